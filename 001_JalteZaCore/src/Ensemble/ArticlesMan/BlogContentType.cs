namespace JalteZa.Core.Ensemble.ArticlesMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class BlogContentType : EntityBase {
        
        private string blogContentTypeIDField;
        
        private string nameField;
        
        /// <remarks/>
        public string BlogContentTypeID {
            get {
                return this.blogContentTypeIDField;
            }
            set {
                this.blogContentTypeIDField = value;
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
