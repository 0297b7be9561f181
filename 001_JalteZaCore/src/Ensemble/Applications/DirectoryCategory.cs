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
    public class DirectoryCategory : EntityBase {
        
        private string directoryCategoryIDField;
        
        private string categoryNameField;
        
        private string descriptionField;
        
        private string parentDirectoryCategoryIDField;
        
        private string serviceTypeField;
        
        public string DirectoryCategoryID {
            get {
                return this.directoryCategoryIDField;
            }
            set {
                this.directoryCategoryIDField = value;
            }
        }
        
        public string CategoryName {
            get {
                return this.categoryNameField;
            }
            set {
                this.categoryNameField = value;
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
        
        public string ParentDirectoryCategoryID {
            get {
                return this.parentDirectoryCategoryIDField;
            }
            set {
                this.parentDirectoryCategoryIDField = value;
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
    }
}
