/*
 * Hanging-path trigger that reports whether it handles a given component and path.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface ISpecificHangingPathTrigger : IHangingPathTrigger
    {
        bool Handled(IData data, IOrchestrationComponent comp, string path);
    }
}
