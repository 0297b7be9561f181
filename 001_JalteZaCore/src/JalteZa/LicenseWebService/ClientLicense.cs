namespace JalteZa.Licensing.LicenseWebService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// A licence bought by a customer, as the licensing web service returns it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClientLicense {
        
        private string clientLicenseIDField;
        
        private string nameField;
        
        private bool expiresField;
        
        private System.DateTime expiringDateTimeField;
        
        public string ClientLicenseID {
            get {
                return this.clientLicenseIDField;
            }
            set {
                this.clientLicenseIDField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public bool Expires {
            get {
                return this.expiresField;
            }
            set {
                this.expiresField = value;
            }
        }
        
        public System.DateTime ExpiringDateTime {
            get {
                return this.expiringDateTimeField;
            }
            set {
                this.expiringDateTimeField = value;
            }
        }
    }
}
