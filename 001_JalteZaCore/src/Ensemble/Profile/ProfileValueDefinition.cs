namespace JalteZa.Core.Ensemble.Profile {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ProfileValueDefinition : EntityBase {
        
        private string profileValueDefinitionIDField;
        
        private string profileDefinitionIDField;
        
        private string nameField;
        
        private ProfileValueDataType dataTypeField;
        
        private bool isArrayField;
        
        private string defaultValueField;
        
        private string categoryField;
        
        private int sortOrderField;
        
        /// <remarks/>
        public string ProfileValueDefinitionID {
            get {
                return this.profileValueDefinitionIDField;
            }
            set {
                this.profileValueDefinitionIDField = value;
            }
        }
        
        /// <remarks/>
        public string ProfileDefinitionID {
            get {
                return this.profileDefinitionIDField;
            }
            set {
                this.profileDefinitionIDField = value;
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
        public ProfileValueDataType DataType {
            get {
                return this.dataTypeField;
            }
            set {
                this.dataTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsArray {
            get {
                return this.isArrayField;
            }
            set {
                this.isArrayField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultValue {
            get {
                return this.defaultValueField;
            }
            set {
                this.defaultValueField = value;
            }
        }
        
        /// <remarks/>
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        public int SortOrder {
            get {
                return this.sortOrderField;
            }
            set {
                this.sortOrderField = value;
            }
        }
    }
}
