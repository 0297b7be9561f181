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
    public class DocumentKeyValuePair : EntityBase
    {

        private string documentKeyValuePairIDField;

        private string propertyIDField;

        private string documentIDField;

        private string keyField;

        private string valueField;

        public string DocumentKeyValuePairID
        {
            get { return this.documentKeyValuePairIDField; }
            set { this.documentKeyValuePairIDField = value; }
        }

        public string PropertyID
        {
            get { return this.propertyIDField; }
            set { this.propertyIDField = value; }
        }

        public string DocumentID
        {
            get { return this.documentIDField; }
            set { this.documentIDField = value; }
        }

        public string Key
        {
            get { return this.keyField; }
            set { this.keyField = value; }
        }

        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }
}
