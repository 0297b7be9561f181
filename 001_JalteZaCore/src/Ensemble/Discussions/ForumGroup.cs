namespace JalteZa.Core.Ensemble.Discussions {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ForumGroup : EntityBase {
        
        private string forumGroupIDField;
        
        private string nameField;
        
        /// <remarks/>
        public string ForumGroupID {
            get {
                return this.forumGroupIDField;
            }
            set {
                this.forumGroupIDField = value;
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
