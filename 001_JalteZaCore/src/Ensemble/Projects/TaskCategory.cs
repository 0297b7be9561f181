namespace JalteZa.Core.Ensemble.Projects {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskCategory : EntityBase {
        
        private string taskCategoryIDField;
        
        private string nameField;
        
        /// <remarks/>
        public string TaskCategoryID {
            get {
                return this.taskCategoryIDField;
            }
            set {
                this.taskCategoryIDField = value;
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
    }
}
