using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class ServiceProfilePermission : AbstractPermissionEntity
    {
        PermissionValue canEditField;
        PermissionValue canDeleteField;
        PermissionValue canViewField;
        PermissionValue canExecuteField;
        PermissionValue userDefaultField;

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

        public PermissionValue CanExecute
        {
            get
            {
                return canExecuteField;
            }
            set
            {
                canExecuteField = value;
            }
        }

        public PermissionValue UserDefault
        {
            get
            {
                return userDefaultField;
            }
            set
            {
                userDefaultField = value;
            }
        }

    }
}
