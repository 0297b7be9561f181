namespace JalteZa.Core.Ensemble.DocMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ExpectedDocumentSource : EntityBase {
        
        private string expectedDocumentSourceIDField;
        
        private string expectedDocumentIDField;
        
        private string documentIDField;
        
        /// <remarks/>
        public string ExpectedDocumentSourceID {
            get {
                return this.expectedDocumentSourceIDField;
            }
            set {
                this.expectedDocumentSourceIDField = value;
            }
        }
        
        /// <remarks/>
        public string ExpectedDocumentID {
            get {
                return this.expectedDocumentIDField;
            }
            set {
                this.expectedDocumentIDField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
    }
}
