namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskHistory : EntityBase {
        private string taskHistoryIDField;
        
        private string taskIDField;
        
        private string createdByField;
        
        private System.DateTime createdOnField;
        
        private TaskStatus taskStatusField;
        
        private string notesField;
        
        private string documentNameField;
        
        private TaskStatus proposedStatusField;
        
        private TaskResolutionType proposedResolutionTypeField;
        
        private float proposedPercentageCompleteField;
        
        private bool proposedStatusPostedField;
        
        private int timeSpentField;
        
        private int buildNumberField;
        
        public string TaskHistoryID {
            get {
                return this.taskHistoryIDField;
            }
            set {
                this.taskHistoryIDField = value;
            }
        }
        
        public string TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
            }
        }
        
        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }
        
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
        
        public TaskStatus TaskStatus {
            get {
                return this.taskStatusField;
            }
            set {
                this.taskStatusField = value;
            }
        }
        
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        public string DocumentName {
            get {
                return this.documentNameField;
            }
            set {
                this.documentNameField = value;
            }
        }
        
        public TaskStatus ProposedStatus {
            get {
                return this.proposedStatusField;
            }
            set {
                this.proposedStatusField = value;
            }
        }
        
        public TaskResolutionType ProposedResolutionType {
            get {
                return this.proposedResolutionTypeField;
            }
            set {
                this.proposedResolutionTypeField = value;
            }
        }
        
        public float ProposedPercentageComplete {
            get {
                return this.proposedPercentageCompleteField;
            }
            set {
                this.proposedPercentageCompleteField = value;
            }
        }
        
        public bool ProposedStatusPosted {
            get {
                return this.proposedStatusPostedField;
            }
            set {
                this.proposedStatusPostedField = value;
            }
        }
        
        public int TimeSpent {
            get {
                return this.timeSpentField;
            }
            set {
                this.timeSpentField = value;
            }
        }
        
        public int BuildNumber {
            get {
                return this.buildNumberField;
            }
            set {
                this.buildNumberField = value;
            }
        }
    }
}
