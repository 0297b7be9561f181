namespace JalteZa.Core.Ensemble.Hierarchy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class HierarchyCategoryPermission : AbstractPermissionEntity {
        
        private string hierarchyCategoryIDField;
        
        private PermissionValue canViewField;
        
        private PermissionValue canEditField;
        
        private PermissionValue canDeleteField;
        
        /// <remarks/>
        public string HierarchyCategoryID {
            get {
                return this.hierarchyCategoryIDField;
            }
            set {
                this.hierarchyCategoryIDField = value;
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
