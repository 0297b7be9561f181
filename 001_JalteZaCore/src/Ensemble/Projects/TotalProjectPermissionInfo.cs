namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TotalProjectPermissionInfo {
        private ProjectPermission projectPermissionField;
        
        private BlogPermission blogPermissionField;
        
        private DocumentCategoryPermission documentCategoryPermissionField;

        private string entityNameField;
        
        public ProjectPermission ProjectPermission {
            get {
                return this.projectPermissionField;
            }
            set {
                this.projectPermissionField = value;
            }
        }
        
        public BlogPermission BlogPermission {
            get {
                return this.blogPermissionField;
            }
            set {
                this.blogPermissionField = value;
            }
        }
        
        public DocumentCategoryPermission DocumentCategoryPermission {
            get {
                return this.documentCategoryPermissionField;
            }
            set {
                this.documentCategoryPermissionField = value;
            }
        }
        public string EntityName {
            get {
                return this.entityNameField;
            }
            set {
                this.entityNameField = value;
            }
        }
    }
}
