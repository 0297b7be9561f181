namespace JalteZa.Core.Ensemble.ArticlesMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class BlogEntryHistory : EntityBase {
        
        private string blogEntryHistoryIDField;
        
        private string blogEntryIDField;
        
        private string userIDField;
        
        private string messageField;
        
        private System.DateTime dateField;
        
        /// <remarks/>
        public string BlogEntryHistoryID {
            get {
                return this.blogEntryHistoryIDField;
            }
            set {
                this.blogEntryHistoryIDField = value;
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
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Date {
            get {
                return this.dateField;
            }
            set {
                this.dateField = value;
            }
        }
    }
}
