using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class DirectoryCategoryPermission : AbstractPermissionEntity
    {
        string directoryCategoryIDField;
        string directoryCategoryTypeField;
        PermissionValue canEditField;
        PermissionValue canViewField;
        PermissionValue canDeployField;
        PermissionValue canDeleteField;
        PermissionValue canAddServicesField;
        PermissionValue canAddVersionField;
        PermissionValue canDeleteVersionsField;
        PermissionValue addDirectoryCategoryEntryField;
        PermissionValue canEditPermissionsField;
        PermissionValue canAddSubDirectoryCategoryField;

        public string DirectoryCategoryID
        {
            get
            {
                return directoryCategoryIDField;
            }
            set
            {
                directoryCategoryIDField = value;
            }
        }

        public string DirectoryCategoryType
        {
            get
            {
                return directoryCategoryTypeField;
            }
            set
            {
                directoryCategoryTypeField = value;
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

        public PermissionValue CanDeploy
        {
            get
            {
                return canDeployField;
            }
            set
            {
                canDeployField = value;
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

        public PermissionValue CanAddServices
        {
            get
            {
                return canAddServicesField;
            }
            set
            {
                canAddServicesField = value;
            }
        }

        public PermissionValue CanAddVersion
        {
            get
            {
                return canAddVersionField;
            }
            set
            {
                canAddVersionField = value;
            }
        }

        public PermissionValue CanDeleteVersions
        {
            get
            {
                return canDeleteVersionsField;
            }
            set
            {
                canDeleteVersionsField = value;
            }
        }

        public PermissionValue AddDirectoryCategoryEntry
        {
            get
            {
                return addDirectoryCategoryEntryField;
            }
            set
            {
                addDirectoryCategoryEntryField = value;
            }
        }

        public PermissionValue CanEditPermissions
        {
            get
            {
                return canEditPermissionsField;
            }
            set
            {
                canEditPermissionsField = value;
            }
        }

        public PermissionValue CanAddSubDirectoryCategory
        {
            get
            {
                return canAddSubDirectoryCategoryField;
            }
            set
            {
                canAddSubDirectoryCategoryField = value;
            }
        }

  
    }
}
