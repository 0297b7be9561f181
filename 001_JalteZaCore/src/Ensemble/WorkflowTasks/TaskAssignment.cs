namespace JalteZa.Core.Ensemble.WorkflowTasks {
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskAssignment : EntityBase {
        
        private string taskAssignmentIDField;
        
        private string taskIDField;
        
        private PermissionType referenceTypeField;
        
        private string referenceIDField;
        
        private string referenceNameField;
        
        private System.DateTime assignedDateField;
        
        private System.DateTime assignFromDateField;
        
        private System.DateTime assignToDateField;
        
        private bool assignmentBeginField;
        
        private bool assignmentEndsField;
        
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

        public PermissionType ReferenceType {
            get {
                return this.referenceTypeField;
            }
            set {
                this.referenceTypeField = value;
            }
        }

        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
            }
        }
        
        public string ReferenceName {
            get {
                return this.referenceNameField;
            }
            set {
                this.referenceNameField = value;
            }
        }
        
        public System.DateTime AssignedDate {
            get {
                return this.assignedDateField;
            }
            set {
                this.assignedDateField = value;
            }
        }
        
        public System.DateTime AssignFromDate {
            get {
                return this.assignFromDateField;
            }
            set {
                this.assignFromDateField = value;
            }
        }
        
        public System.DateTime AssignToDate {
            get {
                return this.assignToDateField;
            }
            set {
                this.assignToDateField = value;
            }
        }
        
        public bool AssignmentBegin {
            get {
                return this.assignmentBeginField;
            }
            set {
                this.assignmentBeginField = value;
            }
        }
        
        public bool AssignmentEnds {
            get {
                return this.assignmentEndsField;
            }
            set {
                this.assignmentEndsField = value;
            }
        }
    }
}
