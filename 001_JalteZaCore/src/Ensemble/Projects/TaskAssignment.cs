namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskAssignment : EntityBase {
        
        private string taskAssignmentIDField;
        
        private string taskIDField;
        
        private string assignedToField;
        
        private System.DateTime assignedOnField;
        
        private string assignedByField;
        
        public string TaskAssignmentID {
            get {
                return this.taskAssignmentIDField;
            }
            set {
                this.taskAssignmentIDField = value;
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
        
        public string AssignedTo {
            get {
                return this.assignedToField;
            }
            set {
                this.assignedToField = value;
            }
        }
        
        public System.DateTime AssignedOn {
            get {
                return this.assignedOnField;
            }
            set {
                this.assignedOnField = value;
            }
        }
        
        public string AssignedBy {
            get {
                return this.assignedByField;
            }
            set {
                this.assignedByField = value;
            }
        }
    }
}
