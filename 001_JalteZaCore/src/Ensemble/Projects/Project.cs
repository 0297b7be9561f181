namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class Project : EntityBase {
        
        private bool isHiddenField;
        
        private string projectIDField;
        
        private string parentProjectIDField;
        
        private string documentCategoryIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        private bool activeField;
        
        private string blogIDField;
        
        private int buildNumberField;
        
        private bool processEventsField;
        
        public bool IsHidden {
            get {
                return this.isHiddenField;
            }
            set {
                this.isHiddenField = value;
            }
        }
        
        public string ProjectID {
            get {
                return this.projectIDField;
            }
            set {
                this.projectIDField = value;
            }
        }
        
        public string ParentProjectID {
            get {
                return this.parentProjectIDField;
            }
            set {
                this.parentProjectIDField = value;
            }
        }
        
        public string DocumentCategoryID {
            get {
                return this.documentCategoryIDField;
            }
            set {
                this.documentCategoryIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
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
        
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public string BlogID {
            get {
                return this.blogIDField;
            }
            set {
                this.blogIDField = value;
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
        
        public bool ProcessEvents {
            get {
                return this.processEventsField;
            }
            set {
                this.processEventsField = value;
            }
        }
    }
}
