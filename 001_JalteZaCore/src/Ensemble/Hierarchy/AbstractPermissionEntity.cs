namespace JalteZa.Core.Ensemble.Hierarchy {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(HierarchyCategoryPermission))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public abstract class AbstractPermissionEntity : EntityBase {
        
        private string entityIDColumnNameField;
        
        private string entityIDField;
        
        private string permissionIDField;
        
        private string referenceIDField;
        
        private PermissionType referenceTypeField;
        
        public string EntityIDColumnName {
            get {
                return this.entityIDColumnNameField;
            }
            set {
                this.entityIDColumnNameField = value;
            }
        }
        
        public string EntityID {
            get {
                return this.entityIDField;
            }
            set {
                this.entityIDField = value;
            }
        }
        
        public string PermissionID {
            get {
                return this.permissionIDField;
            }
            set {
                this.permissionIDField = value;
            }
        }
        
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
            }
        }
        
        public PermissionType ReferenceType {
            get {
                return this.referenceTypeField;
            }
            set {
                this.referenceTypeField = value;
            }
        }
    }
}
