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
    public class Service : EntityBase {
        
        private string serviceIDField;
        
        private string serviceClassificationIDField;
        
        private string documentCategoryIDField;
        
        private string nameField;
        
        private string serviceTypeField;
        
        private int currentReleaseVersionField;
        
        private int currentMajorVersionField;
        
        private string descriptionField;
        
        private string baseUrlField;
        
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        public string ServiceClassificationID {
            get {
                return this.serviceClassificationIDField;
            }
            set {
                this.serviceClassificationIDField = value;
            }
        }
        
        public string DocumentCategoryID {
            get {
                return this.documentCategoryIDField;
            }
            set {
                this.documentCategoryIDField = value;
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
        
        public string ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }
        
        public int CurrentReleaseVersion {
            get {
                return this.currentReleaseVersionField;
            }
            set {
                this.currentReleaseVersionField = value;
            }
        }
        
        public int CurrentMajorVersion {
            get {
                return this.currentMajorVersionField;
            }
            set {
                this.currentMajorVersionField = value;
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
        
        public string BaseUrl {
            get {
                return this.baseUrlField;
            }
            set {
                this.baseUrlField = value;
            }
        }
    }
}
