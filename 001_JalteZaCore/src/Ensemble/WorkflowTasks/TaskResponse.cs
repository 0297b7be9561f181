#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.WorkflowTasks {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public partial class TaskResponse : EntityBase {
        
        private string titleField;
        
        private string categoryField;
        
        private string taskResponseIDField;
        
        private string taskIDField;
        
        private string uRLField;
        
        private string descriptionField;
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string TaskResponseID {
            get {
                return this.taskResponseIDField;
            }
            set {
                this.taskResponseIDField = value;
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
        
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}

#pragma warning restore 1591
