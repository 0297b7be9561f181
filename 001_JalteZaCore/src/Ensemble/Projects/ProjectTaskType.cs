namespace JalteZa.Core.Ensemble.Projects {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ProjectTaskType : EntityBase {
        
        private string projectTaskTypeIDField;
        
        private string projectIDField;
        
        private string nameField;
        
        /// <remarks/>
        public string ProjectTaskTypeID {
            get {
                return this.projectTaskTypeIDField;
            }
            set {
                this.projectTaskTypeIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProjectID {
            get {
                return this.projectIDField;
            }
            set {
                this.projectIDField = value;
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
