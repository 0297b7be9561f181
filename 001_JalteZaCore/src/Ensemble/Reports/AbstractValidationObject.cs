namespace JalteZa.Core.Ensemble.Reports {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class AbstractValidationObject : EntityBase {
        
        private string validationMessageField;
        
        /// <remarks/>
        public string ValidationMessage {
            get {
                return this.validationMessageField;
            }
            set {
                this.validationMessageField = value;
            }
        }
    }
}
