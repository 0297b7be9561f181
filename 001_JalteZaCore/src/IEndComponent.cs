/*
 * Linkable end component that derives a resulting IData from the given IData.
 */
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace JalteZa.Core
{
    public interface IEndComponent : ILinkableComponent
    {
        IData GetResultingData(IData data);
    }
}
