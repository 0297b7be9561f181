namespace JalteZa.Core.Models.Workflow {
    
    
    public interface IStatusService {
        
        void Store(WorkStatus item);
        
        void Add(string workflowTrackingID, WorkStatusItem item);
        
        bool Exists(string workflowTrackingID);
        
        WorkStatus Retrieve(string id);
        
        PropertyRequirement[] RequiredProperties {
            get;
        }
        
        void SetProperties(JalteZa.Core.Data.IData properties);
    }
}
