namespace JalteZa.Core.Ensemble.WorkflowTasks {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskAttributeValue : EntityBase {
        
        private string taskAttributeValueIDField;
        
        private string taskIDField;
        
        private string taskAttributeIDField;
        
        private string nameField;
        
        private string valueField;
        
        /// <remarks/>
        public string TaskAttributeValueID {
            get {
                return this.taskAttributeValueIDField;
            }
            set {
                this.taskAttributeValueIDField = value;
            }
        }
        
        /// <remarks/>
        public string TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
            }
        }
        
        /// <remarks/>
        public string TaskAttributeID {
            get {
                return this.taskAttributeIDField;
            }
            set {
                this.taskAttributeIDField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
