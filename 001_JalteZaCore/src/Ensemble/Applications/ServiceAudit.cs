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
    public class ServiceAudit : EntityBase {
        
        private string serviceAuditIDField;
        
        private string serviceIDField;
        
        private System.DateTime auditDateTimeField;
        
        private string serviceAuditTypeField;
        
        private string userIDField;
        
        private string notesField;
        
        public string ServiceAuditID {
            get {
                return this.serviceAuditIDField;
            }
            set {
                this.serviceAuditIDField = value;
            }
        }
        
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        public System.DateTime AuditDateTime {
            get {
                return this.auditDateTimeField;
            }
            set {
                this.auditDateTimeField = value;
            }
        }
        
        public string ServiceAuditType {
            get {
                return this.serviceAuditTypeField;
            }
            set {
                this.serviceAuditTypeField = value;
            }
        }
        
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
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
    }
}
