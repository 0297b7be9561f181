namespace JalteZa.Core.Ensemble.WorkflowTasks {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskDelegation : EntityBase {
        
        private string taskDelegationIDField;
        
        private string fromUserIDField;
        
        private string toUserIDField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        /// <remarks/>
        public string TaskDelegationID {
            get {
                return this.taskDelegationIDField;
            }
            set {
                this.taskDelegationIDField = value;
            }
        }
        
        /// <remarks/>
        public string FromUserID {
            get {
                return this.fromUserIDField;
            }
            set {
                this.fromUserIDField = value;
            }
        }
        
        /// <remarks/>
        public string ToUserID {
            get {
                return this.toUserIDField;
            }
            set {
                this.toUserIDField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
    }
}
