namespace JalteZa.Core.Ensemble.Forms {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class FormsCategory : EntityBase {
        
        private string formsCategoryIDField;
        
        private string nameField;
        
        /// <remarks/>
        public string FormsCategoryID {
            get {
                return this.formsCategoryIDField;
            }
            set {
                this.formsCategoryIDField = value;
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
