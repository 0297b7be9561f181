using System;
using JalteZa.Framework;
using System.ServiceModel;
using System.IO;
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
    public class Directory : EntityBase {
        
        private string directoryIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string defaultURLField;
        
        private string directoryServiceTypeField;
        
        public string DirectoryID {
            get {
                return this.directoryIDField;
            }
            set {
                this.directoryIDField = value;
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
        
        public string DefaultURL {
            get {
                return this.defaultURLField;
            }
            set {
                this.defaultURLField = value;
            }
        }
        
        public string DirectoryServiceType {
            get {
                return this.directoryServiceTypeField;
            }
            set {
                this.directoryServiceTypeField = value;
            }
        }
    }
}
