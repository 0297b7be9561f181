using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Profile
{
    [XmlType(Namespace = "http://garrenia.com/ensemble")]
    [Serializable]
    [GeneratedCode("System.Xml", "2.0.50727.3082")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    public class ProfileKeyValuePair
    {
        private string keyField;
        private string keyIDField;
        private object itemField;

        public string Key
        {
            get { return keyField; }
            set { keyField = value; }
        }

        public string KeyID
        {
            get { return keyIDField; }
            set { keyIDField = value; }
        }

        [XmlElement("ArrayOfString", typeof (string[]))]
        [XmlElement("double", typeof (double))]
        [XmlElement("dateTime", typeof (DateTime))]
        [XmlElement("long", typeof (long))]
        [XmlElement("ArrayOfInt", typeof (int[]))]
        [XmlElement("string", typeof (string))]
        [XmlElement("ArrayOfDateTime", typeof (DateTime[]))]
        [XmlElement("int", typeof (int))]
        [XmlElement("ArrayOfDouble", typeof (double[]))]
        [XmlElement("boolean", typeof (bool))]
        [XmlElement("ArrayOfBoolean", typeof (bool[]))]
        [XmlElement("ArrayOfLong", typeof (long[]))]
        public object Item
        {
            get { return itemField; }
            set { itemField = value; }
        }
    }
}
