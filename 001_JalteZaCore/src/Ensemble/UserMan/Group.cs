namespace JalteZa.Core.Ensemble.UserMan {
    using System.Diagnostics;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class Group : EntityBase {
        
        private string groupIDField;
        
        private string groupNameField;
        
        private string homePageField;
        
        private string emailAddressField;
        
        private long lastUSNField;

        public string GroupID {
            get { return this.groupIDField; }
            set { this.groupIDField = value; }
        }

        public string GroupName {
            get { return this.groupNameField; }
            set { this.groupNameField = value; }
        }

        public string HomePage {
            get { return this.homePageField; }
            set { this.homePageField = value; }
        }

        public string EmailAddress {
            get { return this.emailAddressField; }
            set { this.emailAddressField = value; }
        }
        
        public long LastUSN {
            get { return this.lastUSNField; }
            set { this.lastUSNField = value; }
        }
    }
}
