namespace JalteZa.Core.Ensemble.UserMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class UserPermission : EntityBase {
        
        private string userIDField;
        
        private string permissionIDField;
        
        private string permissionNameField;
        
        private string relationshipTypeIDField;
        
        /// <remarks/>
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string PermissionID {
            get {
                return this.permissionIDField;
            }
            set {
                this.permissionIDField = value;
            }
        }
        
        /// <remarks/>
        public string PermissionName {
            get {
                return this.permissionNameField;
            }
            set {
                this.permissionNameField = value;
            }
        }
        
        /// <remarks/>
        public string RelationshipTypeID {
            get {
                return this.relationshipTypeIDField;
            }
            set {
                this.relationshipTypeIDField = value;
            }
        }
    }
}
