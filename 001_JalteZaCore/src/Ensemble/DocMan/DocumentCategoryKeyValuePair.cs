namespace JalteZa.Core.Ensemble.DocMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class DocumentCategoryKeyValuePair : EntityBase {
        
        private string documentCategoryKeyValuePairIDField;
        
        private string categoryIDField;
        
        private string keyField;
        
        private string valueField;
        
        /// <remarks/>
        public string DocumentCategoryKeyValuePairID {
            get {
                return this.documentCategoryKeyValuePairIDField;
            }
            set {
                this.documentCategoryKeyValuePairIDField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
            }
        }
        
        /// <remarks/>
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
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
