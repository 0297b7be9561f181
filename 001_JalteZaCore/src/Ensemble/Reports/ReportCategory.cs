namespace JalteZa.Core.Ensemble.Reports {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ReportCategory : EntityBase {
        
        private string reportCategoryIDField;
        
        private string parentIDField;
        
        private string nameField;
        
        /// <remarks/>
        public string ReportCategoryID {
            get {
                return this.reportCategoryIDField;
            }
            set {
                this.reportCategoryIDField = value;
            }
        }
        
        /// <remarks/>
        public string ParentID {
            get {
                return this.parentIDField;
            }
            set {
                this.parentIDField = value;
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
