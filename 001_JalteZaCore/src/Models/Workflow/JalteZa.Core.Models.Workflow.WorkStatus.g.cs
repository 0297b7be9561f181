namespace JalteZa.Core.Models.Workflow {
    using System;
    
    
    [System.SerializableAttribute()]
    public enum InactiveWorkflowType {
        
        Checkpoint,
        
        Exception,
        
        Archive,
    }
    
    [System.SerializableAttribute()]
    public enum WorkQueueTriggerType {
        
        TIMEOUT,
        
        ESCALATION,
    }
    
    public enum WorkflowDataCleanup {
        
        CleanupOnProjectExit,
        
        CleanupOnModelExit,
        
        NoCleanup,
    }
    
    public enum WorkflowDeployInfoType {
        
        Webservice,
        
        AutoStart,
        
        FormStart,
    }
    
    public enum WorkflowDeploymentCheckpoint {
        
        Never,
        
        Manual,
        
        AfterWorkflowComponent,
        
        AfterEveryComponent,
    }
}
