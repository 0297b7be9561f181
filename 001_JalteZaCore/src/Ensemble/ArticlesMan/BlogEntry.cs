namespace JalteZa.Core.Ensemble.ArticlesMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class BlogEntry : EntityBase {
        
        private string blogEntryIDField;
        
        private string blogIDField;
        
        private string titleField;
        
        private string contentField;
        
        private System.DateTime createdOnField;
        
        /// <remarks/>
        public string BlogEntryID {
            get {
                return this.blogEntryIDField;
            }
            set {
                this.blogEntryIDField = value;
            }
        }
        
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
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Content {
            get {
                return this.contentField;
            }
            set {
                this.contentField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
            }
        }
    }
}
