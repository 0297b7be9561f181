namespace JalteZa.Core.Ensemble.UserMan {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class UserPhoneNumber : EntityBase {
        
        private string userPhoneNumberIDField;
        
        private string userIDField;
        
        private string phoneNumberField;
        
        private bool canReceiveSMSField;
        
        /// <remarks/>
        public string UserPhoneNumberID {
            get {
                return this.userPhoneNumberIDField;
            }
            set {
                this.userPhoneNumberIDField = value;
            }
        }
        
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
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool CanReceiveSMS {
            get {
                return this.canReceiveSMSField;
            }
            set {
                this.canReceiveSMSField = value;
            }
        }
    }
}
