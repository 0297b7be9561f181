namespace JalteZa.Core.Ensemble.UserMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class UsersRelationship : EntityBase {
        
        private string userIDField;
        
        private string relatesToUserIDField;
        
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
        public string RelatesToUserID {
            get {
                return this.relatesToUserIDField;
            }
            set {
                this.relatesToUserIDField = value;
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
