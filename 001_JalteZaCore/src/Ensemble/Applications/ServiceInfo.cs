using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace JalteZa.Core.Ensemble.Applications {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://garrenia.com/ensemble")]
    public class ServiceInfo {

        private string webRootField;

        private string sessionIDField;

        private string selectedVersionIDField;

        private string serviceIDField;

        private string serviceClassificationIDField;

        private string applicationIDField;

        private string documentCategoryIDField;

        private string nameField;

        private string descriptionField;

        private string serviceTypeField;

        private int releaseVersionField;

        private int majorVersionField;

        private ServicePermissionType userPermissionsField;

        private ServiceAttribute[] attributesField;

        private ServiceProfile[] profilesField;

        private ServiceVersion[] versionsField;

        private VersionFile[] documentsField;

        public string WebRoot {
            get {
                return this.webRootField;
            }
            set {
                this.webRootField = value;
            }
        }

        public string SessionID {
            get {
                return this.sessionIDField;
            }
            set {
                this.sessionIDField = value;
            }
        }

        public string SelectedVersionID {
            get {
                return this.selectedVersionIDField;
            }
            set {
                this.selectedVersionIDField = value;
            }
        }

        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }

        public string ServiceClassificationID {
            get {
                return this.serviceClassificationIDField;
            }
            set {
                this.serviceClassificationIDField = value;
            }
        }

        public string ApplicationID {
            get {
                return this.applicationIDField;
            }
            set {
                this.applicationIDField = value;
            }
        }

        public string DocumentCategoryID {
            get {
                return this.documentCategoryIDField;
            }
            set {
                this.documentCategoryIDField = value;
            }
        }

        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string ServiceType {
            get {
                return this.serviceTypeField;
            }
            set {
                this.serviceTypeField = value;
            }
        }

        public int ReleaseVersion {
            get {
                return this.releaseVersionField;
            }
            set {
                this.releaseVersionField = value;
            }
        }

        public int MajorVersion {
            get {
                return this.majorVersionField;
            }
            set {
                this.majorVersionField = value;
            }
        }

        public ServicePermissionType UserPermissions {
            get {
                return this.userPermissionsField;
            }
            set {
                this.userPermissionsField = value;
            }
        }

        public ServiceAttribute[] Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }

        public ServiceProfile[] Profiles {
            get {
                return this.profilesField;
            }
            set {
                this.profilesField = value;
            }
        }

        public ServiceVersion[] Versions {
            get {
                return this.versionsField;
            }
            set {
                this.versionsField = value;
            }
        }

        public VersionFile[] Documents {
            get {
                return this.documentsField;
            }
            set {
                this.documentsField = value;
            }
        }
    }
}
