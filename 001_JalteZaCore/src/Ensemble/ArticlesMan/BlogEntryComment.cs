namespace JalteZa.Core.Ensemble.ArticlesMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class BlogEntryComment : EntityBase {
        
        private string blogEntryCommentIDField;
        
        private string blogEntryIDField;
        
        private string userIDField;
        
        private string commentField;
        
        /// <remarks/>
        public string BlogEntryCommentID {
            get {
                return this.blogEntryCommentIDField;
            }
            set {
                this.blogEntryCommentIDField = value;
            }
        }
        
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
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string Comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
    }
}
