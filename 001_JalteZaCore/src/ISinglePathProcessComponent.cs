/*
 * Single-path component that runs its work on the data.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface ISinglePathProcessComponent : ISinglePathLinkableComponent
    {
        void Run(IData data);
    }
}
