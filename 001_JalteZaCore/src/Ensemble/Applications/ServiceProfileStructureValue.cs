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
    public class ServiceProfileStructureValue : EntityBase
    {

        private string serviceProfileStructureValueIDField;

        private string serviceProfileStructureIDField;

        private string nameField;

        private string descriptionField;

        private string categoryField;

        private string typeField;

        private bool isArrayField;

        private string defaultValueField;

        public string ServiceProfileStructureValueID
        {
            get { return this.serviceProfileStructureValueIDField; }
            set { this.serviceProfileStructureValueIDField = value; }
        }

        public string ServiceProfileStructureID
        {
            get { return this.serviceProfileStructureIDField; }
            set { this.serviceProfileStructureIDField = value; }
        }

        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public string Description
        {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        public string Category
        {
            get { return this.categoryField; }
            set { this.categoryField = value; }
        }

        public string Type
        {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        public bool IsArray
        {
            get { return this.isArrayField; }
            set { this.isArrayField = value; }
        }

        public string DefaultValue
        {
            get { return this.defaultValueField; }
            set { this.defaultValueField = value; }
        }
    }
}
