namespace JalteZa.Core.Ensemble.ArticlesMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class Blog : EntityBase {
        
        private string blogIDField;
        
        private string blogCategoryIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        /// <remarks/>
        public string BlogID {
            get {
                return this.blogIDField;
            }
            set {
                this.blogIDField = value;
            }
        }
        
        /// <remarks/>
        public string BlogCategoryID {
            get {
                return this.blogCategoryIDField;
            }
            set {
                this.blogCategoryIDField = value;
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
