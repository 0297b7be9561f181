namespace JalteZa.Core.Ensemble.Reports {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ReportDefinition : EntityBase {
        
        private string reportDefinitionIDField;
        
        private string nameField;
        
        private string definitionField;
        
        /// <remarks/>
        public string ReportDefinitionID {
            get {
                return this.reportDefinitionIDField;
            }
            set {
                this.reportDefinitionIDField = value;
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
        public string Definition {
            get {
                return this.definitionField;
            }
            set {
                this.definitionField = value;
            }
        }
    }
}
