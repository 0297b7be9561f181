namespace JalteZa.Licensing.LicenseWebService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// A customer as the licensing web service returns it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Client {
        
        private string clientIDField;
        
        private string nameField;
        
        private bool siteLicenseField;
        
        private System.DateTime dateCreatedField;
        
        public string ClientID {
            get {
                return this.clientIDField;
            }
            set {
                this.clientIDField = value;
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
        
        public bool SiteLicense {
            get {
                return this.siteLicenseField;
            }
            set {
                this.siteLicenseField = value;
            }
        }
        
        public System.DateTime DateCreated {
            get {
                return this.dateCreatedField;
            }
            set {
                this.dateCreatedField = value;
            }
        }
    }
}
