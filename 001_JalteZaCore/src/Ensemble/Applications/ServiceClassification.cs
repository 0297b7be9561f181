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
    public class ServiceClassification : EntityBase {
        
        private string serviceClassificationIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string parentClassificationIDField;
        
        public string ServiceClassificationID {
            get {
                return this.serviceClassificationIDField;
            }
            set {
                this.serviceClassificationIDField = value;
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
        
        public string ParentClassificationID {
            get {
                return this.parentClassificationIDField;
            }
            set {
                this.parentClassificationIDField = value;
            }
        }
    }
}
