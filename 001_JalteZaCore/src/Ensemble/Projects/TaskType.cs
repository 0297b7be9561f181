#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public partial class TaskType : EntityBase {
        
        private string taskTypeIDField;
        
        private string taskTypeNameField;
        
        private string taskTypeImageField;
        
        public string TaskTypeID {
            get {
                return this.taskTypeIDField;
            }
            set {
                this.taskTypeIDField = value;
            }
        }
        
        public string TaskTypeName {
            get {
                return this.taskTypeNameField;
            }
            set {
                this.taskTypeNameField = value;
            }
        }
        
        public string TaskTypeImage {
            get {
                return this.taskTypeImageField;
            }
            set {
                this.taskTypeImageField = value;
            }
        }
    }
}

#pragma warning restore 1591
