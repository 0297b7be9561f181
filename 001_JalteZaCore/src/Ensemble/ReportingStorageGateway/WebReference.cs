namespace JalteZa.Core.Ensemble.ReportingStorageGateway {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProcessData))]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LogProcessReport : BaseReport {
        
        private string reportLogProcessIDField;
        
        private string reportProcessIDField;
        
        private System.DateTime processStartedField;
        
        private System.DateTime processEndedField;
        
        private string resultDataField;
        
        private string inputDataField;
        
        private string resultIDataField;
        
        private string resultField;
        
        private string resultAnnotationField;
        
        private string languagePreferenceField;
        
        private string browserField;
        
        private string platformField;
        
        private string referralURLField;
        
        private string userHostAddressField;
        
        private string userHostNameField;
        
        private string anonymousIDField;
        
        private string logonUserIdentityField;
        
        private string isAuthenticatedField;
        
        private string isSecureField;
        
        private string isLocalField;
        
        private string descriptionField;
        
        private string processNameField;
        
        private int percentCompleteField;
        
        private string processTitleField;
        
        private string priorityNameField;
        
        private string priorityColorField;
        
        private System.DateTime scheduleCompleteDateField;
        
        private string documentCategoryIDField;
        
        private long lastElapsedTimeField;
        
        private string processViewerPageIDField;
        
        private ReportLogProcessPermission[] permissionsField;
        
        private string serviceIDField;
        
        public string ReportLogProcessID {
            get {
                return this.reportLogProcessIDField;
            }
            set {
                this.reportLogProcessIDField = value;
            }
        }
        
        public string ReportProcessID {
            get {
                return this.reportProcessIDField;
            }
            set {
                this.reportProcessIDField = value;
            }
        }
        
        public System.DateTime ProcessStarted {
            get {
                return this.processStartedField;
            }
            set {
                this.processStartedField = value;
            }
        }
        
        public System.DateTime ProcessEnded {
            get {
                return this.processEndedField;
            }
            set {
                this.processEndedField = value;
            }
        }
        
        public string ResultData {
            get {
                return this.resultDataField;
            }
            set {
                this.resultDataField = value;
            }
        }
        
        public string InputData {
            get {
                return this.inputDataField;
            }
            set {
                this.inputDataField = value;
            }
        }
        
        public string ResultIData {
            get {
                return this.resultIDataField;
            }
            set {
                this.resultIDataField = value;
            }
        }
        
        public string Result {
            get {
                return this.resultField;
            }
            set {
                this.resultField = value;
            }
        }
        
        public string ResultAnnotation {
            get {
                return this.resultAnnotationField;
            }
            set {
                this.resultAnnotationField = value;
            }
        }
        
        public string LanguagePreference {
            get {
                return this.languagePreferenceField;
            }
            set {
                this.languagePreferenceField = value;
            }
        }
        
        public string Browser {
            get {
                return this.browserField;
            }
            set {
                this.browserField = value;
            }
        }
        
        public string Platform {
            get {
                return this.platformField;
            }
            set {
                this.platformField = value;
            }
        }
        
        public string ReferralURL {
            get {
                return this.referralURLField;
            }
            set {
                this.referralURLField = value;
            }
        }
        
        public string UserHostAddress {
            get {
                return this.userHostAddressField;
            }
            set {
                this.userHostAddressField = value;
            }
        }
        
        public string UserHostName {
            get {
                return this.userHostNameField;
            }
            set {
                this.userHostNameField = value;
            }
        }
        
        public string AnonymousID {
            get {
                return this.anonymousIDField;
            }
            set {
                this.anonymousIDField = value;
            }
        }
        
        public string LogonUserIdentity {
            get {
                return this.logonUserIdentityField;
            }
            set {
                this.logonUserIdentityField = value;
            }
        }
        
        public string IsAuthenticated {
            get {
                return this.isAuthenticatedField;
            }
            set {
                this.isAuthenticatedField = value;
            }
        }
        
        public string IsSecure {
            get {
                return this.isSecureField;
            }
            set {
                this.isSecureField = value;
            }
        }
        
        public string IsLocal {
            get {
                return this.isLocalField;
            }
            set {
                this.isLocalField = value;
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
        
        public string ProcessName {
            get {
                return this.processNameField;
            }
            set {
                this.processNameField = value;
            }
        }
        
        public int PercentComplete {
            get {
                return this.percentCompleteField;
            }
            set {
                this.percentCompleteField = value;
            }
        }
        
        public string ProcessTitle {
            get {
                return this.processTitleField;
            }
            set {
                this.processTitleField = value;
            }
        }
        
        public string PriorityName {
            get {
                return this.priorityNameField;
            }
            set {
                this.priorityNameField = value;
            }
        }
        
        public string PriorityColor {
            get {
                return this.priorityColorField;
            }
            set {
                this.priorityColorField = value;
            }
        }
        
        public System.DateTime ScheduleCompleteDate {
            get {
                return this.scheduleCompleteDateField;
            }
            set {
                this.scheduleCompleteDateField = value;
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
        
        public long LastElapsedTime {
            get {
                return this.lastElapsedTimeField;
            }
            set {
                this.lastElapsedTimeField = value;
            }
        }
        
        public string ProcessViewerPageID {
            get {
                return this.processViewerPageIDField;
            }
            set {
                this.processViewerPageIDField = value;
            }
        }
        
        public ReportLogProcessPermission[] Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ProcessData : LogProcessReport {
        
        private ReportProcessRelationship[] relationshipField;
        
        private LogProcessReport[] relatedReportsField;
        
        private ReportProcessTiming[] processTimingField;
        
        private ReportProcessContact[] processContactsField;
        
        private ReportProcessReference[] referencesField;
        
        private TaskData[] tasksField;
        
        public ReportProcessRelationship[] Relationship {
            get {
                return this.relationshipField;
            }
            set {
                this.relationshipField = value;
            }
        }
        
        public LogProcessReport[] RelatedReports {
            get {
                return this.relatedReportsField;
            }
            set {
                this.relatedReportsField = value;
            }
        }
        
        public ReportProcessTiming[] ProcessTiming {
            get {
                return this.processTimingField;
            }
            set {
                this.processTimingField = value;
            }
        }
        
        public ReportProcessContact[] ProcessContacts {
            get {
                return this.processContactsField;
            }
            set {
                this.processContactsField = value;
            }
        }
        
        public ReportProcessReference[] References {
            get {
                return this.referencesField;
            }
            set {
                this.referencesField = value;
            }
        }
        
        public TaskData[] Tasks {
            get {
                return this.tasksField;
            }
            set {
                this.tasksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GaugeReport : CounterReport {
        
        private string valueUnitField;
        
        public string ValueUnit {
            get {
                return this.valueUnitField;
            }
            set {
                this.valueUnitField = value;
            }
        }
    }
}
