namespace JalteZa.Core.Ensemble.DocMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class DocumentPermission : AbstractPermissionEntity {
        
        private string documentIDField;
        
        private PermissionValue canViewField;
        
        private PermissionValue canEditField;
        
        private PermissionValue canDeleteField;
        
        /// <remarks/>
        public string DocumentID {
            get {
                return this.documentIDField;
            }
            set {
                this.documentIDField = value;
            }
        }
        
        /// <remarks/>
        public PermissionValue CanView {
            get {
                return this.canViewField;
            }
            set {
                this.canViewField = value;
            }
        }
        
        /// <remarks/>
        public PermissionValue CanEdit {
            get {
                return this.canEditField;
            }
            set {
                this.canEditField = value;
            }
        }
        
        /// <remarks/>
        public PermissionValue CanDelete {
            get {
                return this.canDeleteField;
            }
            set {
                this.canDeleteField = value;
            }
        }
    }
}
