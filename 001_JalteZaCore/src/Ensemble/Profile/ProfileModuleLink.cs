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
    public class ProfileModuleLink : EntityBase
    {
        private string profileModuleLinkIDField;
        private string moduleIDField;
        private string profileDefinitionIDField;
        private string referenceTypeIDField;

        public string ProfileModuleLinkID
        {
            get { return profileModuleLinkIDField; }
            set { profileModuleLinkIDField = value; }
        }

        public string ModuleID
        {
            get { return moduleIDField; }
            set { moduleIDField = value; }
        }

        public string ProfileDefinitionID
        {
            get { return profileDefinitionIDField; }
            set { profileDefinitionIDField = value; }
        }

        public string ReferenceTypeID
        {
            get { return referenceTypeIDField; }
            set { referenceTypeIDField = value; }
        }
    }
}
