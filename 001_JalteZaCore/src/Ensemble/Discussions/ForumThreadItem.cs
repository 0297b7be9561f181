namespace JalteZa.Core.Ensemble.Discussions {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ForumThreadItem : EntityBase {
        
        private string forumThreadItemIDField;
        
        private string forumThreadIDField;
        
        private string userIDField;
        
        private string textField;
        
        /// <remarks/>
        public string ForumThreadItemID {
            get {
                return this.forumThreadItemIDField;
            }
            set {
                this.forumThreadItemIDField = value;
            }
        }
        
        /// <remarks/>
        public string ForumThreadID {
            get {
                return this.forumThreadIDField;
            }
            set {
                this.forumThreadIDField = value;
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
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}
