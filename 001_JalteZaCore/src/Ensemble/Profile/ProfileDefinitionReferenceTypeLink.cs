namespace JalteZa.Core.Ensemble.Profile {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ProfileDefinitionReferenceTypeLink : EntityBase {
        
        private string profileDefinitionIDField;
        
        private string referenceTypeIDField;
        
        /// <remarks/>
        public string ProfileDefinitionID {
            get {
                return this.profileDefinitionIDField;
            }
            set {
                this.profileDefinitionIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceTypeID {
            get {
                return this.referenceTypeIDField;
            }
            set {
                this.referenceTypeIDField = value;
            }
        }
    }
}
