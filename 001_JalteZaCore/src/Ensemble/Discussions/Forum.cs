namespace JalteZa.Core.Ensemble.Discussions {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class Forum : EntityBase {
        
        private string forumIDField;
        
        private string forumGroupIDField;
        
        private string nameField;
        
        private string descriptionField;
        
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
