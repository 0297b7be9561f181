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
    public class ServiceProfileValue : EntityBase
    {

        private string serviceProfileValueIDField;

        private string serviceProfileIDField;

        private string serviceProfileStructureValueIDField;

        private string valueField;

        private string nameField;

        private string typeField;

        private string descriptionField;

        private bool isArrayField;

        public string ServiceProfileValueID
        {
            get { return this.serviceProfileValueIDField; }
            set { this.serviceProfileValueIDField = value; }
        }

        public string ServiceProfileID
        {
            get { return this.serviceProfileIDField; }
            set { this.serviceProfileIDField = value; }
        }

        public string ServiceProfileStructureValueID
        {
            get { return this.serviceProfileStructureValueIDField; }
            set { this.serviceProfileStructureValueIDField = value; }
        }

        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }

        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public string Type
        {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        public string Description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        public bool IsArray
        {
            get { return this.isArrayField; }
            set { this.isArrayField = value; }
        }
    }
}
