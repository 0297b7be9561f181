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
    public class ApplicationInvocationPoint : EntityBase {
        
        private string applicationInvocationPointIDField;
        
        private string applicationIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        private bool needSessionIDField;
        
        private bool needApplicationIDField;
        
        private bool needProfileIDField;
        
        private bool needUserApplicationIDField;
        
        private string relativeUrlField;
        
        public string ApplicationInvocationPointID {
            get {
                return this.applicationInvocationPointIDField;
            }
            set {
                this.applicationInvocationPointIDField = value;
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
        
        public bool NeedSessionID {
            get {
                return this.needSessionIDField;
            }
            set {
                this.needSessionIDField = value;
            }
        }
        
        public bool NeedApplicationID {
            get {
                return this.needApplicationIDField;
            }
            set {
                this.needApplicationIDField = value;
            }
        }
        
        public bool NeedProfileID {
            get {
                return this.needProfileIDField;
            }
            set {
                this.needProfileIDField = value;
            }
        }
        
        public bool NeedUserApplicationID {
            get {
                return this.needUserApplicationIDField;
            }
            set {
                this.needUserApplicationIDField = value;
            }
        }
        
        public string RelativeUrl {
            get {
                return this.relativeUrlField;
            }
            set {
                this.relativeUrlField = value;
            }
        }
    }
}
