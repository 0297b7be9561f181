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
    public class ApplicationBillingPlan : EntityBase {
        
        private string applicationBillingPlanIDField;
        
        private string applicationIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string planTypeField;
        
        private bool activeField;
        
        private decimal setupFeeField;
        
        private decimal monthlyFeeField;
        
        private decimal transactionFeeField;
        
        private int transactionCountField;
        
        private int maxTransactionCountField;
        
        public string ApplicationBillingPlanID {
            get {
                return this.applicationBillingPlanIDField;
            }
            set {
                this.applicationBillingPlanIDField = value;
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
        
        public string PlanType {
            get {
                return this.planTypeField;
            }
            set {
                this.planTypeField = value;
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
        
        public decimal SetupFee {
            get {
                return this.setupFeeField;
            }
            set {
                this.setupFeeField = value;
            }
        }
        
        public decimal MonthlyFee {
            get {
                return this.monthlyFeeField;
            }
            set {
                this.monthlyFeeField = value;
            }
        }
        
        public decimal TransactionFee {
            get {
                return this.transactionFeeField;
            }
            set {
                this.transactionFeeField = value;
            }
        }
        
        public int TransactionCount {
            get {
                return this.transactionCountField;
            }
            set {
                this.transactionCountField = value;
            }
        }
        
        public int MaxTransactionCount {
            get {
                return this.maxTransactionCountField;
            }
            set {
                this.maxTransactionCountField = value;
            }
        }
    }
}
