namespace JalteZa.Core.Ensemble.WorkflowTasks {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskGridColumn : EntityBase {
        
        private string taskGridColumnIDField;
        
        private string nameField;
        
        private int sortOrderField;
        
        /// <remarks/>
        public string TaskGridColumnID {
            get {
                return this.taskGridColumnIDField;
            }
            set {
                this.taskGridColumnIDField = value;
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
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
    }
}
