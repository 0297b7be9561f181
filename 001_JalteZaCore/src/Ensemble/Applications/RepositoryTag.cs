using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class RepositoryTag : EntityBase
    {
        String repositoryTagIDField;
        String repositoryTagNameField;
        String serviceVersionIDField;

        public String RepositoryTagID
        {
            get
            {
                return repositoryTagIDField;
            }
            set
            {
                repositoryTagIDField = value;
            }
        }

        public String RepositoryTagName
        {
            get
            {
                return repositoryTagNameField;
            }
            set
            {
                repositoryTagNameField = value;
            }
        }
        public String ServiceVersionID
        {
            get
            {
                return serviceVersionIDField;
            }
            set
            {
                serviceVersionIDField = value;
            }
        }
    }
}
