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
    public class ServiceProfile : EntityBase {

        private string serviceProfileIDField;

        private string serviceProfileStructureIDField;

        private string nameField;

        private bool enabledField;

        private string profileCodeField;

        private string descriptionField;

        private string structureNameField;

        public string ServiceProfileID {
            get {
                return this.serviceProfileIDField;
            }
            set {
                this.serviceProfileIDField = value;
            }
        }

        public string ServiceProfileStructureID {
            get {
                return this.serviceProfileStructureIDField;
            }
            set {
                this.serviceProfileStructureIDField = value;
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

        public bool Enabled {
            get {
                return this.enabledField;
            }
            set {
                this.enabledField = value;
            }
        }

        public string ProfileCode {
            get {
                return this.profileCodeField;
            }
            set {
                this.profileCodeField = value;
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

        public string StructureName {
            get {
                return this.structureNameField;
            }
            set {
                this.structureNameField = value;
            }
        }
    }
}
