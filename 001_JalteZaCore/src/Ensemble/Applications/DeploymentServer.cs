using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class DeploymentServer : EntityBase
    {
        String deploymentServerIDField;
        String nickNameField;
        String uRLField;
        Boolean activeField;
        int portField;
        String groupField;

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

        public String NickName
        {
            get
            {
                return nickNameField;
            }
            set
            {
                nickNameField = value;
            }
        }

        public String URL
        {
            get
            {
                return uRLField;
            }
            set
            {
                uRLField = value;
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

        public int Port
        {
            get
            {
                return portField;
            }
            set
            {
                portField = value;
            }
        }

        public String Group
        {
            get
            {
                return groupField;
            }
            set
            {
                groupField = value;
            }
        }
    }
}
