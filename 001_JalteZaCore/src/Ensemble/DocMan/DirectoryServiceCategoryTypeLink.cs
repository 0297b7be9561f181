namespace JalteZa.Core.Ensemble.DocMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class DirectoryServiceCategoryTypeLink : EntityBase {
        
        private string directoryServiceCategoryTypeLinkIDField;
        
        private string directoryServiceIDField;
        
        private string categoryTypeIDField;
        
        /// <remarks/>
        public string DirectoryServiceCategoryTypeLinkID {
            get {
                return this.directoryServiceCategoryTypeLinkIDField;
            }
            set {
                this.directoryServiceCategoryTypeLinkIDField = value;
            }
        }
        
        /// <remarks/>
        public string DirectoryServiceID {
            get {
                return this.directoryServiceIDField;
            }
            set {
                this.directoryServiceIDField = value;
            }
        }
        
        /// <remarks/>
        public string CategoryTypeID {
            get {
                return this.categoryTypeIDField;
            }
            set {
                this.categoryTypeIDField = value;
            }
        }
    }
}
