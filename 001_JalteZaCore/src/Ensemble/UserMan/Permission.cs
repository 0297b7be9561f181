using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.UserMan
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class Permission : EntityBase
    {
        string permissionIDField;
        string nameField;
        string descriptionField;

        public string PermissionID
        {
            get
            {
                return permissionIDField;
            }
            set
            {
                permissionIDField = value;
            }
        }

        public string Name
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
        public string Description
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
    }
}
