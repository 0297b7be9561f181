using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Forms
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class DirectoryCategoryEntryPermissions:AbstractPermissionEntity
    {
        string directoryCategoryEntriesIDField;
        PermissionValue canEditField;
        PermissionValue canViewField;
        PermissionValue canDeleteField;
        string directoryTypeField;

        public string DirectoryCategoryEntriesID
        {
            get
            {
                return directoryCategoryEntriesIDField;
            }
            set
            {
                directoryCategoryEntriesIDField = value;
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

        public PermissionValue CanView
        {
            get
            {
                return canViewField;
            }
            set
            {
                canViewField = value;
            }
        }

        public PermissionValue CanDelete
        {
            get
            {
                return canDeleteField;
            }
            set
            {
                canDeleteField = value;
            }
        }

        public string DirectoryType
        {
            get
            {
                return directoryTypeField;
            }
            set
            {
                directoryTypeField = value;
            }
        }
    }
}
