namespace JalteZa.Core.Ensemble.Hierarchy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class HierarchyItem : EntityBase {
        
        private string hierarchyItemIDField;
        
        private string hierarchyCategoryIDField;
        
        private string nameField;
        
        private string valueField;
        
        /// <remarks/>
        public string HierarchyItemID {
            get {
                return this.hierarchyItemIDField;
            }
            set {
                this.hierarchyItemIDField = value;
            }
        }
        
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
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
