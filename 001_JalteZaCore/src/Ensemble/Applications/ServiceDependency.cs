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
    public class ServiceDependency : EntityBase {
        
        private string serviceDependencyIDField;
        
        private string serviceIDField;
        
        private string childServiceIDField;
        
        private string notesField;
        
        public string ServiceDependencyID {
            get {
                return this.serviceDependencyIDField;
            }
            set {
                this.serviceDependencyIDField = value;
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
        
        public string ChildServiceID {
            get {
                return this.childServiceIDField;
            }
            set {
                this.childServiceIDField = value;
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
