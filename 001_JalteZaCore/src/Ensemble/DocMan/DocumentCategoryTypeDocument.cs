namespace JalteZa.Core.Ensemble.DocMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class DocumentCategoryTypeDocument : EntityBase {
        
        private string documentCategoryTypeDocumentIDField;
        
        private string documentCategoryTypeIDField;
        
        private string nameField;
        
        /// <remarks/>
        public string DocumentCategoryTypeDocumentID {
            get {
                return this.documentCategoryTypeDocumentIDField;
            }
            set {
                this.documentCategoryTypeDocumentIDField = value;
            }
        }
        
        /// <remarks/>
        public string DocumentCategoryTypeID {
            get {
                return this.documentCategoryTypeIDField;
            }
            set {
                this.documentCategoryTypeIDField = value;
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
