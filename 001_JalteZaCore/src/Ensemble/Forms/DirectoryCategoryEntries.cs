using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Forms
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("System.Xml", "2.0.50727.3082")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(Namespace="http://garrenia.com/ensemble")]
    public class DirectoryCategoryEntries : EntityBase
    {
        string directoryCategoryEntriesIDField;
        string nameField;
        string descriptionField;
        string uRLField;
        string directoryCategoryIDField;
        string directoryCategoryTypeField;
        bool viewInWindowField;
        bool withChromeField;
        string imageURLField;
        string virtualDirectoryField;
        bool isApplicationDeployedField;
        bool isWebPartField;
        int heightField;
        int widthField;
        string userIdParameterNameField;
        string sessionIdParameterNameField;
        bool passUserIdField;
        bool passSessionIdField;
        string serverIPAddressField;
        string portNumberField;
        bool showInMobileMenuField;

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

        public string URL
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

        public bool ViewInWindow
        {
            get
            {
                return viewInWindowField;
            }
            set
            {
                viewInWindowField = value;
            }
        }

        public bool WithChrome
        {
            get
            {
                return withChromeField;
            }
            set
            {
                withChromeField = value;
            }
        }

        public string ImageURL
        {
            get
            {
                return imageURLField;
            }
            set
            {
                imageURLField = value;
            }
        }

        public string VirtualDirectory
        {
            get
            {
                return virtualDirectoryField;
            }
            set
            {
                virtualDirectoryField = value;
            }
        }

        public bool IsApplicationDeployed
        {
            get
            {
                return isApplicationDeployedField;
            }
            set
            {
                isApplicationDeployedField = value;
            }
        }

        public bool IsWebPart
        {
            get
            {
                return isWebPartField;
            }
            set
            {
                isWebPartField = value;
            }
        }

        public int Height
        {
            get
            {
                return heightField;
            }
            set
            {
                heightField = value;
            }
        }

        public int Width
        {
            get
            {
                return widthField;
            }
            set
            {
                widthField = value;
            }
        }

        public string UserIdParameterName
        {
            get
            {
                return userIdParameterNameField;
            }
            set
            {
                userIdParameterNameField = value;
            }
        }

        public string SessionIdParameterName
        {
            get
            {
                return sessionIdParameterNameField;
            }
            set
            {
                sessionIdParameterNameField = value;
            }
        }

        public bool PassUserId
        {
            get
            {
                return passUserIdField;
            }
            set
            {
                passUserIdField = value;
            }
        }

        public bool PassSessionId
        {
            get
            {
                return passSessionIdField;
            }
            set
            {
                passSessionIdField = value;
            }
        }

        public string ServerIPAddress
        {
            get
            {
                return serverIPAddressField;
            }
            set
            {
                serverIPAddressField = value;
            }
        }

        public string PortNumber
        {
            get
            {
                return portNumberField;
            }
            set
            {
                portNumberField = value;
            }
        }

        public bool ShowInMobileMenu
        {
            get
            {
                return showInMobileMenuField;
            }
            set
            {
                showInMobileMenuField = value;
            }
        }
    }
}
