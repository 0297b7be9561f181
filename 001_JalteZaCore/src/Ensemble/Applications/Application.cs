using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class Application : EntityBase
    {
        string applicationIDField;
        string documentCategoryIDField;
        string nameField;
        string descriptionField;
        Boolean activeField;

        public String ApplicationID
        {
            get
            {
                return applicationIDField;
            }
            set
            {
                applicationIDField = value;
            }
        }

        public String DocumentCategoryID
        {
            get
            {
                return documentCategoryIDField;
            }
            set
            {
                documentCategoryIDField = value;
            }
        }

        public String Name
        {
            get
            {
                return nameField;
            }
            set
            {
                nameField = value;
            }
        }
        public String Description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
            }
        }
        public Boolean Active
        {
            get
            {
                return activeField;
            }
            set
            {
                activeField = value;
            }
        }
    }
}
