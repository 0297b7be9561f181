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
    public class UserDirectoryMethod : EntityBase {
        
        private string userDirectoryMethodIDField;
        
        private string directoryMethodIDField;
        
        private string referenceIDField;

        private PermissionType referenceTypeField;

        private string methodNameField;
        
        public string UserDirectoryMethodID {
            get {
                return this.userDirectoryMethodIDField;
            }
            set {
                this.userDirectoryMethodIDField = value;
            }
        }
        
        public string DirectoryMethodID {
            get {
                return this.directoryMethodIDField;
            }
            set {
                this.directoryMethodIDField = value;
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
        
        public string MethodName {
            get {
                return this.methodNameField;
            }
            set {
                this.methodNameField = value;
            }
        }
    }
}
