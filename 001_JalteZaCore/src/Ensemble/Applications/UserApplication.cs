using System;
using JalteZa.Framework;
using System.ServiceModel;
using System.Web;
using System.Windows.Forms;
using System.Security;
using System.Linq.Expressions;
using System.Xml;
using System.ComponentModel;
using System.ServiceModel.Channels;

namespace JalteZa.Core.Ensemble.Applications
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082"),
     System.SerializableAttribute(),
     System.Diagnostics.DebuggerStepThroughAttribute(),
     System.ComponentModel.DesignerCategoryAttribute("code"),
     System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://garrenia.com/ensemble")]
    public class UserApplication : EntityBase {
        
        private string userApplicationIDField;
        
        private string applicationIDField;
        
        private string applicationBillingPlanIDField;
        
        private PermissionType referenceTypeField;
        
        private string referenceIDField;
        
        private string billingUserIDField;
        
        private string keyField;
        
        private System.DateTime startDateField;
        
        private System.DateTime endDateField;
        
        private decimal overrideAmountField;
        
        private bool activeField;
        
        private string notesField;
        
        private string referenceNameField;
        
        private string billingUserNameField;
        
        private string nameField;
        
        private string descriptionField;

		public string UserApplicationID {
            get {
                return this.userApplicationIDField;
            }
            set {
                this.userApplicationIDField = value;
            }
        }
        
        public string ApplicationID {
            get {
                return this.applicationIDField;
            }
            set {
                this.applicationIDField = value;
            }
        }
        
        public string ApplicationBillingPlanID {
            get {
                return this.applicationBillingPlanIDField;
            }
            set {
                this.applicationBillingPlanIDField = value;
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
        
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
            }
        }
        
        public string BillingUserID {
            get {
                return this.billingUserIDField;
            }
            set {
                this.billingUserIDField = value;
            }
        }
        
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public System.DateTime StartDate {
            get {
                return this.startDateField;
            }
            set {
                this.startDateField = value;
            }
        }
        
        public System.DateTime EndDate {
            get {
                return this.endDateField;
            }
            set {
                this.endDateField = value;
            }
        }
        
        public decimal OverrideAmount {
            get {
                return this.overrideAmountField;
            }
            set {
                this.overrideAmountField = value;
            }
        }
        
        public bool Active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        public string ReferenceName {
            get {
                return this.referenceNameField;
            }
            set {
                this.referenceNameField = value;
            }
        }
        
        public string BillingUserName {
            get {
                return this.billingUserNameField;
            }
            set {
                this.billingUserNameField = value;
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

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
    }
}
