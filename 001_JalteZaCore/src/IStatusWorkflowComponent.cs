/*
 * Workflow component that supplies status descriptions for a task's start, a numbered escalation,
 * a timeout and the finish, each built from the task ID, the workflow ID and the data.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IStatusWorkflowComponent : IWorkflowComponent
    {
        string GetStatusDescriptionForStart(string taskID, string workflowID, IData data);
        string GetStatusDescriptionForEscalation(string taskID, string workflowID, IData data, int escalationNumber);
        string GetStatusDescriptionForTimeout(string taskID, string workflowID, IData data);
        string GetStatusDescriptionForFinish(string taskID, string workflowID, IData data);
    }

   
}
