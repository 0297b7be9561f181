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
    public class ProfileValue : EntityBase
    {
        private string profileIDField;
        private string profileValueIDField;
        private string profileValueDefinitionIDField;
        private string valueField;
        private string selectedValueField;
        private string nameField;
        private ProfileValueDataType dataTypeField;
        private string descriptionField;
        private bool isArrayField;

        public string ProfileID
        {
            get { return profileIDField; }
            set { profileIDField = value; }
        }

        public string ProfileValueID
        {
            get { return profileValueIDField; }
            set { profileValueIDField = value; }
        }

        public string ProfileValueDefinitionID
        {
            get { return profileValueDefinitionIDField; }
            set { profileValueDefinitionIDField = value; }
        }

        public string Value
        {
            get { return valueField; }
            set { valueField = value; }
        }

        public string SelectedValue
        {
            get { return selectedValueField; }
            set { selectedValueField = value; }
        }

        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        public ProfileValueDataType DataType
        {
            get { return dataTypeField; }
            set { dataTypeField = value; }
        }

        public string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }

        public bool IsArray
        {
            get { return isArrayField; }
            set { isArrayField = value; }
        }
    }
}
