using System;
using System.Xml.Serialization;


namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [XmlInclude(typeof(ServicePermission))]
    [XmlInclude(typeof(DirectoryPermission))]
    [XmlInclude(typeof(ServiceClassificationPermission))]
    [XmlInclude(typeof(ServiceProfileStructurePermission))]
    [XmlInclude(typeof(ServiceProfilePermission))]
    [XmlInclude(typeof(DirectoryCategoryEntryPermissions))]
    [XmlInclude(typeof(DirectoryCategoryPermission))]
    [XmlInclude(typeof(DeploymentServerPermission))]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public abstract class AbstractPermissionEntity : EntityBase
    {
        string entityIDColumnNameField;
        string entityIDField;
        string permissionIDField;
        string referenceIDField;
        PermissionType referenceTypeField;

        public string EntityIDColumnName
        {
            get
            {
                return entityIDColumnNameField;
            }
            set
            {
                entityIDColumnNameField = value;
            }
        }

        public string EntityID
        {
            get
            {
                return entityIDField;
            }
            set
            {
                entityIDField = value;
            }
        }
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
        public string ReferenceID
        {
            get
            {
                return referenceIDField;
            }
            set
            {
                referenceIDField = value;
            }
        }
        public PermissionType ReferenceType
        {
            get
            {
                return referenceTypeField;
            }
            set
            {
                referenceTypeField = value;
            }
        }



    }
}
