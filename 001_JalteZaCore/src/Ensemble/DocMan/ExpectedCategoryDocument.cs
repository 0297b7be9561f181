namespace JalteZa.Core.Ensemble.DocMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ExpectedCategoryDocument : EntityBase {
        
        private string expectedDocumentIDField;
        
        private string categoryIDField;
        
        private string nameField;
        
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
        public string CategoryID {
            get {
                return this.categoryIDField;
            }
            set {
                this.categoryIDField = value;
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
