namespace JalteZa.Licensing.LicenseWebService {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// A customer's licence assigned to one of its machines, as the licensing web service returns it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ClientMachineLicense {
        
        private string clientMachineLicenseIDField;
        
        private string clientLicenseIDField;
        
        private string clientMachineIDField;
        
        private string licenseIDField;
        
        private string machineIDField;
        
        private string nameField;
        
        private bool expiresField;
        
        private System.DateTime expiringDateTimeField;
        
        private int numberField;
        
        public string ClientMachineLicenseID {
            get {
                return this.clientMachineLicenseIDField;
            }
            set {
                this.clientMachineLicenseIDField = value;
            }
        }
        
        public string ClientLicenseID {
            get {
                return this.clientLicenseIDField;
            }
            set {
                this.clientLicenseIDField = value;
            }
        }
        
        public string ClientMachineID {
            get {
                return this.clientMachineIDField;
            }
            set {
                this.clientMachineIDField = value;
            }
        }
        
        public string LicenseID {
            get {
                return this.licenseIDField;
            }
            set {
                this.licenseIDField = value;
            }
        }
        
        public string MachineID {
            get {
                return this.machineIDField;
            }
            set {
                this.machineIDField = value;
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
        
        public int Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
}
