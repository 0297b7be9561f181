namespace JalteZa.Core.Ensemble.UserMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class RelationshipType : EntityBase {
        
        private string relationshipTypeIDField;
        
        private string nameField;
        
        private string relatesToField;
        
        /// <remarks/>
        public string RelationshipTypeID {
            get {
                return this.relationshipTypeIDField;
            }
            set {
                this.relationshipTypeIDField = value;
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
        public string RelatesTo {
            get {
                return this.relatesToField;
            }
            set {
                this.relatesToField = value;
            }
        }
    }
}
