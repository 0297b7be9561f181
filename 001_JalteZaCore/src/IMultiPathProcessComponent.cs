/*
 * Multi-path component whose Run returns a string computed from the data on each run.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IMultiPathProcessComponent : IMultiPathLinkableComponent
    {
        string Run(IData data);
    }
}
