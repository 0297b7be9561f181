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
    public class ProfileDefinition : EntityBase
    {
        private string profileDefinitionIDField;
        private string nameField;
        private string descriptionField;
        private string referenceTypeIDField;
        private bool hiddenField;
        private bool fromExistingTableField;
        private string existTableNameField;

        public string ProfileDefinitionID
        {
            get { return profileDefinitionIDField; }
            set { profileDefinitionIDField = value; }
        }

        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }

        public string Description
        {
            get { return descriptionField; }
            set { descriptionField = value; }
        }

        public string ReferenceTypeID
        {
            get { return referenceTypeIDField; }
            set { referenceTypeIDField = value; }
        }

        public bool Hidden
        {
            get { return hiddenField; }
            set { hiddenField = value; }
        }

        public bool FromExistingTable
        {
            get { return fromExistingTableField; }
            set { fromExistingTableField = value; }
        }

        public string ExistTableName
        {
            get { return existTableNameField; }
            set { existTableNameField = value; }
        }
    }
}
