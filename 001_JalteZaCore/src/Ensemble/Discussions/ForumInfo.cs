namespace JalteZa.Core.Ensemble.Discussions {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ForumInfo {
        
        private string forumIDField;
        
        private string nameField;
        
        private int threadCountField;
        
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
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public int ThreadCount {
            get {
                return this.threadCountField;
            }
            set {
                this.threadCountField = value;
            }
        }
    }
}
