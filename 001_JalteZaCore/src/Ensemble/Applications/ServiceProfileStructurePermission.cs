using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class ServiceProfileStructurePermission : AbstractPermissionEntity
    {
        PermissionValue canViewField;
        PermissionValue canEditField;
        PermissionValue canDeleteField;
        PermissionValue canUseField;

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

        public PermissionValue CanUse
        {
            get
            {
                return canUseField;
            }
            set
            {
                canUseField = value;
            }
        }
    }

}
