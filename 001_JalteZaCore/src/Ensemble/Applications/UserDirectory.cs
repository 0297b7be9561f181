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
    public class UserDirectory : EntityBase {
        
        private string userDirectoryIDField;
        
        private string directoryIDField;
        
        private string referenceIDField;
        
        private PermissionType referenceTypeField;
        
        private string uRLField;
        
        public string UserDirectoryID {
            get {
                return this.userDirectoryIDField;
            }
            set {
                this.userDirectoryIDField = value;
            }
        }
        
        public string DirectoryID {
            get {
                return this.directoryIDField;
            }
            set {
                this.directoryIDField = value;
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
        
        public PermissionType ReferenceType {
            get {
                return this.referenceTypeField;
            }
            set {
                this.referenceTypeField = value;
            }
        }
        
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
    }
}
