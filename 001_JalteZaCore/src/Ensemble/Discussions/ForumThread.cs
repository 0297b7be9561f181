namespace JalteZa.Core.Ensemble.Discussions {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ForumThread : EntityBase {
        
        private string forumThreadIDField;
        
        private string forumIDField;
        
        private string subjectField;
        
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
        public string ForumID {
            get {
                return this.forumIDField;
            }
            set {
                this.forumIDField = value;
            }
        }
        
        /// <remarks/>
        public string Subject {
            get {
                return this.subjectField;
            }
            set {
                this.subjectField = value;
            }
        }
    }
}
