/*
 * Workflow component with escalation support: it lists escalation date-times for a task and
 * handles a numbered escalation level for that task.
 */
namespace JalteZa.Core
{
    using System.Runtime.CompilerServices;
    using JalteZa.Core.Data;

    public interface IEscalationWorkflowComponent : IWorkflowComponent, IMultiPathComponent, ILinkableComponent
    {
        void HandleEscalation(string taskID, string workflowID, IData data, int level);
        EscalationReturnStructure[] GetEscalationDateTimes(string taskID, string workflowID, IData data);
    }
}
