namespace JalteZa.Core.Ensemble.ArticlesMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class BlogCategory : EntityBase {
        
        private string blogCategoryIDField;
        
        private string parentIDField;
        
        private string nameField;
        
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
        public string ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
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
