namespace JalteZa.Core.Ensemble.DocMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class DocumentProperty : EntityBase {
        
        private string documentPropertyIDField;
        
        private string documentProfileIDField;
        
        private string nameField;
        
        private string valueField;
        
        /// <remarks/>
        public string DocumentPropertyID {
            get {
                return this.documentPropertyIDField;
            }
            set {
                this.documentPropertyIDField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentProfileID {
            get {
                return this.documentProfileIDField;
            }
            set {
                this.documentProfileIDField = value;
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
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
