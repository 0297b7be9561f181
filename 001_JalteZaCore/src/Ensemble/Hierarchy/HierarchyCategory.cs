namespace JalteZa.Core.Ensemble.Hierarchy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class HierarchyCategory : EntityBase {
        
        private string hierarchyCategoryIDField;
        
        private string nameField;
        
        /// <remarks/>
        public string HierarchyCategoryID {
            get {
                return this.hierarchyCategoryIDField;
            }
            set {
                this.hierarchyCategoryIDField = value;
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
