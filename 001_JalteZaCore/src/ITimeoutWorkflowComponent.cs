/*
 * Workflow component that gives a timeout time for a task, handles that timeout, and names the
 * path used for timeouts.
 */
using System;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface ITimeoutWorkflowComponent : IWorkflowComponent
    {
        void HandleTimeout(string taskID, string workflowTrackingID, IData data);
        string TimeoutPathName { get; }
        DateTime GetTimeoutDateTime(string taskID, string workflowID, IData data);
    }
}
