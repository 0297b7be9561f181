namespace JalteZa.Core.Ensemble.Settings {
    using System;
    using System.Xml.Serialization;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class PageDefinition : EntityBase  {
        
        private string[] importWarningsField;
        
        private string pageIDField;
        
        private string parentPageIDField;
        
        private string uRLToPageField;
        
        private bool usePageIDParameterField;
        
        private string menuNameField;
        
        private string menuImageURLField;
        
        private bool isPersonalizableField;
        
        private bool includeInMenuField;
        
        private bool allowUserPersonalizationField;
        
        private string descriptionField;
        
        private int orderField;
        
        private string defaultParametersField;
        
        private bool isEnabledField;
        
        private int evaluationOrderField;
        
        private ProcessViewForProcessesContExtData processViewTypeField;
        
        private bool donotIncludeInViewSwitchField;
        
        private bool isProcessViewPageField;
        
        private LicenseType licenseTypeField;
        
        private bool isBetaField;
        
        private string helpUrlField;
        
        public string[] ImportWarnings {
            get {
                return this.importWarningsField;
            }
            set {
                this.importWarningsField = value;
            }
        }
        
        public string PageID {
            get {
                return this.pageIDField;
            }
            set {
                this.pageIDField = value;
            }
        }
        
        public string ParentPageID {
            get {
                return this.parentPageIDField;
            }
            set {
                this.parentPageIDField = value;
            }
        }
        
        public string URLToPage {
            get {
                return this.uRLToPageField;
            }
            set {
                this.uRLToPageField = value;
            }
        }
        
        public bool UsePageIDParameter {
            get {
                return this.usePageIDParameterField;
            }
            set {
                this.usePageIDParameterField = value;
            }
        }
        
        public string MenuName {
            get {
                return this.menuNameField;
            }
            set {
                this.menuNameField = value;
            }
        }
        
        public string MenuImageURL {
            get {
                return this.menuImageURLField;
            }
            set {
                this.menuImageURLField = value;
            }
        }
        
        public bool IsPersonalizable {
            get {
                return this.isPersonalizableField;
            }
            set {
                this.isPersonalizableField = value;
            }
        }
        
        public bool IncludeInMenu {
            get {
                return this.includeInMenuField;
            }
            set {
                this.includeInMenuField = value;
            }
        }
        
        public bool AllowUserPersonalization {
            get {
                return this.allowUserPersonalizationField;
            }
            set {
                this.allowUserPersonalizationField = value;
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
        
        public int Order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
            }
        }
        
        public string DefaultParameters {
            get {
                return this.defaultParametersField;
            }
            set {
                this.defaultParametersField = value;
            }
        }

        public bool IsEnabled {
            get {
                return isEnabledField;
            }
            set {
                isEnabledField = value;
            }
        }

        public int EvaluationOrder {
            get {
                return this.evaluationOrderField;
            }
            set {
                this.evaluationOrderField = value;
            }
        }

        public ProcessViewForProcessesContExtData ProcessViewType {
            get {
                return this.processViewTypeField;
            }
            set {
                this.processViewTypeField = value;
            }
        }
        
        public bool DonotIncludeInViewSwitch {
            get {
                return this.donotIncludeInViewSwitchField;
            }
            set {
                this.donotIncludeInViewSwitchField = value;
            }
        }
        
        public bool IsProcessViewPage {
            get {
                return this.isProcessViewPageField;
            }
            set {
                this.isProcessViewPageField = value;
            }
        }

        public LicenseType LicenseType {
            get {
                return this.licenseTypeField;
            }
            set {
                this.licenseTypeField = value;
            }
        }

        public bool IsBeta {
            get {
                return this.isBetaField;
            }
            set {
                this.isBetaField = value;
            }
        }

        public string HelpUrl {
            get {
                return this.helpUrlField;
            }
            set {
                this.helpUrlField = value;
            }
        }
    }
}
