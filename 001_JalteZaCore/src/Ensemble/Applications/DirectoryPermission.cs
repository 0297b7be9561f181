using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class DirectoryPermission:AbstractPermissionEntity
    {   
        string directoryIDField;
        PermissionValue canEditField;

        public string DirectoryID
        {
            get
            {
                return directoryIDField;
            }
            set
            {
                directoryIDField = value;
            }
        }

        public PermissionValue CanEdit
        {
            get
            {
                return canEditField;
            }
            set
            {
                canEditField = value;
            }
        }
    }
}
