using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class ServicePermission : AbstractPermissionEntity
    {
        string servicePermissionIDField;
        string serviceIDField;
        PermissionValue canEditField;
        PermissionValue canDeleteField;
        PermissionValue canViewField;
        PermissionValue canDeployField;
        PermissionValue canViewVersionsField;
        PermissionValue canAddVersionField;
        PermissionValue canDeleteVersionsField;
        PermissionValue canAccessAuditField;

        public string ServicePermissionID
        {
            get
            {
                return servicePermissionIDField;
            }
            set
            {
                servicePermissionIDField = value;
            }
        }

        public string ServiceID
        {
            get
            {
                return serviceIDField;
            }
            set
            {
                serviceIDField = value;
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

        public PermissionValue CanViewVersions
        {
            get
            {
                return canViewVersionsField;
            }
            set
            {
                canViewVersionsField = value;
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

        public PermissionValue CanAccessAudit
        {
            get
            {
                return canAccessAuditField;
            }
            set
            {
                canAccessAuditField = value;
            }
        }

    }
}
