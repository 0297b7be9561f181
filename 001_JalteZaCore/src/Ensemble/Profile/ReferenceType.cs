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
    public class ReferenceType : EntityBase
    {
        private string referenceTypeNameField;
        private string referenceTypeIDField;
        private bool canBeDeletedField;

        public string ReferenceTypeName
        {
            get { return referenceTypeNameField; }
            set { referenceTypeNameField = value; }
        }

        public string ReferenceTypeID
        {
            get { return referenceTypeIDField; }
            set { referenceTypeIDField = value; }
        }

        public bool CanBeDeleted
        {
            get { return canBeDeletedField; }
            set { canBeDeletedField = value; }
        }
    }
}
