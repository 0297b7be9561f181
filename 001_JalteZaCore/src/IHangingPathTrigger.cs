/*
 * Trigger that runs with the data, a component and the name of a path.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IHangingPathTrigger : ISinglePathDataAdded, ITrigger
    {
        void RunTrigger(IData data, IOrchestrationComponent comp, string path);
    }
}
