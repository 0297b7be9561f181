namespace JalteZa.Core.Models.Workflow {
    
    
    public interface IWorkQueueTaskSource {
        
        void DoTaskAssignment(TaskAssignmentStructure structure, JalteZa.Core.Data.IData data);
        
        void RemoveAssignment(string taskID);
        
        int GetUnassignedTasksCount();
        
        Assignment[] GetAssignments(TaskAssignmentType type);
        
        void AddAssignment(string taskID, string name, TaskAssignmentType type);
        
        void RemoveAssignment(string taskID, string name, TaskAssignmentType type);
        
        TaskAssignmentStructure[] GetUnassignedTasks();
        
        TaskAssignmentStructure[] GetTasks(string name, TaskAssignmentType type);
        
        WorkflowProcess[] GetCurrentProcesses();
        
        TaskAssignmentStructure[] GetTasksForProcess(string workflowTrackingId);
        
        int GetWorkflowProcessCount();
        
        TaskAssignmentStructure GetTaskAssignment(string taskID);
        
        void StoreWorkflowError(string trackingID, WorkflowExecutionContext context, JalteZa.Core.Data.IData data, IOrchestrationComponent componentWithError, System.Exception exception);
        
        void StoreCheckpoint(string trackingID, WorkflowExecutionContext context, JalteZa.Core.Data.IData data, IOrchestrationComponent lastComponent);
        
        void StoreArchive(string trackingID, IOrchestrationComponent lastComponent, JalteZa.Core.Data.IData lastData, JalteZa.Core.Data.IData resultingData, WorkflowExecutionContext context);
        
        long GetInactiveWorkflowCount(InactiveWorkflowType type);
        
        InactiveWorkflowHeader[] GetInactiveWorkflowWorkflows(InactiveWorkflowType type, bool count);
        
        InactiveWorkflowData GetInactiveWorkflowData(string archiveID);
        
        InactiveWorkflowData[] GetInactiveWorkflowDataForTrackingID(string trackingID);
        
        WorkflowComponentHistoryStructure[] GetInactiveWorkflowHistory(string achiveID);
        
        void RestartWorkflow(string inactiveWorkflowID);
        
        void RestartWorkflowAt(string inactiveWorkflowID, string dataID, string modelID, string componentID);
        
        JalteZa.Core.Data.IData GetResultingDataForWorkflowTrackingID(string workflowTrackingID);
    }
}
