namespace JalteZa.Core.Models.Workflow {
    
    
    public interface IWorkQueue {
        
        void Store(string serviceID, WorkQueueItem item);
        
        void AddWorkQueueItem(string serviceID, WorkQueueItem item);
        
        void RemoveWorkQueueItem(string serviceID, string id);
        
        WorkQueueItem GetItem(string serviceID, string id);
        
        string[] GetCurrentWorkflowTaskIDs(string serviceID, string workflowTrackingID);
        
        WorkflowTaskResult[] GetCurrentWorkflowTasks(string serviceID, string workflowTrackingID);
        
        string[] GetTriggerItemIds(string serviceID, int maxNumber);
        
        void ClearWorkflow(string serviceID, string workflowTrackingID);
        
        void AddTrigger(string serviceID, string workflowTaskID, WorkQueueTrigger trigger);
        
        PropertyRequirement[] RequiredProperties {
            get;
        }
        
        void SetProperties(JalteZa.Core.Data.IData properties);
        
        void AddWorkflowProcess(string trackingId);
        
        void AddInProcessIndicator(string workflowTrackingID, string contextID);
        
        void RemoveInProcessIndicator(string workflowTrackingID, string contextID);
        
        int GetInProcessIndicatorCountFor(string workflowTrackingID);
    }
}
