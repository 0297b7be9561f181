using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class DeploymentServerPermission : AbstractPermissionEntity
    {
        String deploymentServerPermissionIDField;
        String deploymentServerIDField;
        PermissionValue canDeployToField;
        PermissionValue canRemoveDeploymentField;
        PermissionValue canCheckDeploymentField;

        public String DeploymentServerPermissionID
        {
            get
            {
                return deploymentServerPermissionIDField;
            }
            set
            {
                deploymentServerPermissionIDField = value;
            }
        }

        public String DeploymentServerID
        {
            get
            {
                return deploymentServerIDField;
            }
            set
            {
                deploymentServerIDField = value;
            }
        }

        public PermissionValue CanDeployTo
        {
            get
            {
                return canDeployToField;
            }
            set
            {
                canDeployToField = value;
            }
        }

        public PermissionValue CanRemoveDeployment
        {
            get
            {
                return canRemoveDeploymentField;
            }
            set
            {
                canRemoveDeploymentField = value;
            }
        }

        public PermissionValue CanCheckDeployment
        {
            get
            {
                return canCheckDeploymentField;
            }
            set
            {
                canCheckDeploymentField = value;
            }
        }
    }
}
