namespace JalteZa.Core.Ensemble.UserMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ActiveDirectoryServer : EntityBase {
        
        private string activeDirectoryServerIDField;
        
        private string nameField;
        
        private string pathField;
        
        /// <remarks/>
        public string ActiveDirectoryServerID {
            get {
                return this.activeDirectoryServerIDField;
            }
            set {
                this.activeDirectoryServerIDField = value;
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
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
    }
}
