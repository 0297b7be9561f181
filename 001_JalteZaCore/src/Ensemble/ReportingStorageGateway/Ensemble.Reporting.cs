namespace JalteZa.Core.Ensemble.ReportingStorageGateway {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GaugeReport))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class CounterReport : BaseReport {
        
        private string typeField;
        
        private string subtypeField;
        
        private decimal reportValueField;
        
        private decimal counterResultField;
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Subtype {
            get {
                return this.subtypeField;
            }
            set {
                this.subtypeField = value;
            }
        }
        
        public decimal ReportValue {
            get {
                return this.reportValueField;
            }
            set {
                this.reportValueField = value;
            }
        }
        
        public decimal CounterResult {
            get {
                return this.counterResultField;
            }
            set {
                this.counterResultField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ExchangeAttribute {
        
        private string keyField;
        
        private object valueField;
        
        public string Key {
            get {
                return this.keyField;
            }
            set {
                this.keyField = value;
            }
        }
        
        public object Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class Message {
        
        private string idField;
        
        private object payLoadField;
        
        private System.Nullable<System.DateTime> expirationDateField;
        
        private ExchangeAttribute[] attributesField;
        
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public object PayLoad {
            get {
                return this.payLoadField;
            }
            set {
                this.payLoadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }
        
        public ExchangeAttribute[] Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }
    }


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ProcessHistoryData {
        
        private ReportProcessComment[] commentsField;
        
        private ReportProcessHistory[] historyField;
        
        private ReportProcessStatusHistory[] statusHistoryField;
        
        public ReportProcessComment[] Comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
            }
        }
        
        public ReportProcessHistory[] History {
            get {
                return this.historyField;
            }
            set {
                this.historyField = value;
            }
        }
        
        public ReportProcessStatusHistory[] StatusHistory {
            get {
                return this.statusHistoryField;
            }
            set {
                this.statusHistoryField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ReportBizComponentLink : EntityBase  {
        
        private string reportBizComponentLinkIDField;
        private string modelNameField;

        private string bizComponentIDField;
        
        private string bizComponentNameField;
        
        private string bizComponentTypeField;

        private System.Guid logMessageReportingComponentIDField;
        
        public string ReportBizComponentLinkID {
            get {
                return this.reportBizComponentLinkIDField;
            }
            set {
                this.reportBizComponentLinkIDField = value;
            }
        }

        public string ModelName {
            get {
                return this.modelNameField;
            }
            set {
                this.modelNameField = value;
            }
        }
        
        public string BizComponentID {
            get {
                return this.bizComponentIDField;
            }
            set {
                this.bizComponentIDField = value;
            }
        }
        
        public string BizComponentName {
            get {
                return this.bizComponentNameField;
            }
            set {
                this.bizComponentNameField = value;
            }
        }
        
        public string BizComponentType {
            get {
                return this.bizComponentTypeField;
            }
            set {
                this.bizComponentTypeField = value;
            }
        }
        
        public System.Guid LogMessageReportingComponentID {
            get {
                return this.logMessageReportingComponentIDField;
            }
            set {
                this.logMessageReportingComponentIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ReportProcessHistory : EntityBase  {
        
        private LogMessageType historyMessageTypeField;
        
        private ReportBizComponentLink[] bizComponentLinksField;
        
        private System.Guid idField;
        
        private System.DateTime timeOfExecutionField;
        
        private string projectNameField;
        
        private string componentExecutedNameField;
        
        private string componentExecutedMessageField;

        private string modelInWhichComponentWasRunField;
        
        private string urlOfProcessField;
        
        private string componentIDField;
        
        private string sessionIDField;
        
        private string componentTypeField;
        
        private byte messageTypeField;
        
        private string messageBriefField;
        
        private long executionOrderField;
        
        private string userNameField;
        
        public LogMessageType HistoryMessageType {
            get {
                return this.historyMessageTypeField;
            }
            set {
                this.historyMessageTypeField = value;
            }
        }
        
        public ReportBizComponentLink[] BizComponentLinks {
            get {
                return this.bizComponentLinksField;
            }
            set {
                this.bizComponentLinksField = value;
            }
        }
        
        public System.Guid ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public System.DateTime TimeOfExecution {
            get {
                return this.timeOfExecutionField;
            }
            set {
                this.timeOfExecutionField = value;
            }
        }
        
        public string ProjectName {
            get {
                return this.projectNameField;
            }
            set {
                this.projectNameField = value;
            }
        }
        
        public string ComponentExecutedName {
            get {
                return this.componentExecutedNameField;
            }
            set {
                this.componentExecutedNameField = value;
            }
        }

        public string ComponentExecutedMessage {
            get {
                return this.componentExecutedMessageField;
            }
            set {
                this.componentExecutedMessageField = value;
            }
        }

        public string ModelInWhichComponentWasRun {
            get {
                return this.modelInWhichComponentWasRunField;
            }
            set {
                this.modelInWhichComponentWasRunField = value;
            }
        }

        public string UrlOfProcess {
            get {
                return this.urlOfProcessField;
            }
            set {
                this.urlOfProcessField = value;
            }
        }
        
        public string ComponentID {
            get {
                return this.componentIDField;
            }
            set {
                this.componentIDField = value;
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
        
        public string ComponentType {
            get {
                return this.componentTypeField;
            }
            set {
                this.componentTypeField = value;
            }
        }
        
        public byte MessageType {
            get {
                return this.messageTypeField;
            }
            set {
                this.messageTypeField = value;
            }
        }

        public string MessageBrief {
            get {
                return this.messageBriefField;
            }
            set {
                this.messageBriefField = value;
            }
        }

        public long ExecutionOrder {
            get {
                return this.executionOrderField;
            }
            set {
                this.executionOrderField = value;
            }
        }
        
        public string UserName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }
    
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

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskAssignment : EntityBase  {
        
        private string taskAssignmentIDField;
        
        private string taskIDField;
        
        private PermissionType referenceTypeField;
        
        private string referenceIDField;
        
        private string referenceNameField;
        
        private System.DateTime assignedDateField;
        
        private System.DateTime assignFromDateField;
        
        private System.DateTime assignToDateField;
        
        private bool assignmentBeginField;
        
        private bool assignmentEndsField;
        
        public string TaskAssignmentID {
            get {
                return this.taskAssignmentIDField;
            }
            set {
                this.taskAssignmentIDField = value;
            }
        }
        
        public string TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
            }
        }
        
        public PermissionType ReferenceType {
            get {
                return this.referenceTypeField;
            }
            set {
                this.referenceTypeField = value;
            }
        }
        
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
            }
        }
        
        public string ReferenceName {
            get {
                return this.referenceNameField;
            }
            set {
                this.referenceNameField = value;
            }
        }
        
        public System.DateTime AssignedDate {
            get {
                return this.assignedDateField;
            }
            set {
                this.assignedDateField = value;
            }
        }
        
        public System.DateTime AssignFromDate {
            get {
                return this.assignFromDateField;
            }
            set {
                this.assignFromDateField = value;
            }
        }
        
        public System.DateTime AssignToDate {
            get {
                return this.assignToDateField;
            }
            set {
                this.assignToDateField = value;
            }
        }
        
        public bool AssignmentBegin {
            get {
                return this.assignmentBeginField;
            }
            set {
                this.assignmentBeginField = value;
            }
        }
        
        public bool AssignmentEnds {
            get {
                return this.assignmentEndsField;
            }
            set {
                this.assignmentEndsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskResponse : EntityBase  {
        
        private string titleField;
        
        private string categoryField;
        
        private string taskResponseIDField;
        
        private string taskIDField;
        
        private string uRLField;
        
        private string descriptionField;
        
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string TaskResponseID {
            get {
                return this.taskResponseIDField;
            }
            set {
                this.taskResponseIDField = value;
            }
        }
        
        public string TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
            }
        }
        
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskData))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class Task : EntityBase  {
        
        private string taskIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        private System.DateTime assignedDateField;
        
        private System.DateTime lateDateField;
        
        private System.DateTime dueDateField;
        
        private TaskPriority priorityField;
        
        private bool canBeCompletedField;
        
        private bool doNotShowInTaskListField;
        
        private string urlOfProcessField;
        
        private string urlOfResponseServiceField;
        
        private string trackingIDField;
        
        private string originatorField;
        
        private System.DateTime autoDeleteDateField;
        
        private bool autoDeleteField;
        
        private string leasedByField;
        
        private System.DateTime leasedUntilField;
        
        private bool ignoreLeasedField;
        
        private int formWidthField;
        
        private int formHeightField;
        
        private string taskTypeIdField;
        
        private string respondDisplayFormatField;
        
        private string createdByField;
        
        private int taskNumberField;
        
        private bool isCompletedField;
        
        private System.DateTime completedOnField;
        
        private string completedByField;
        
        private string sessionIDField;

        private string wFTaskNumberField;

        private string wFTaskNumberPrefixField;
        public string TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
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
        
        public System.DateTime AssignedDate {
            get {
                return this.assignedDateField;
            }
            set {
                this.assignedDateField = value;
            }
        }
        
        public System.DateTime LateDate {
            get {
                return this.lateDateField;
            }
            set {
                this.lateDateField = value;
            }
        }
        
        public System.DateTime DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        public TaskPriority Priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
            }
        }
        
        public bool CanBeCompleted {
            get {
                return this.canBeCompletedField;
            }
            set {
                this.canBeCompletedField = value;
            }
        }
        
        public bool DoNotShowInTaskList {
            get {
                return this.doNotShowInTaskListField;
            }
            set {
                this.doNotShowInTaskListField = value;
            }
        }
        
        public string UrlOfProcess {
            get {
                return this.urlOfProcessField;
            }
            set {
                this.urlOfProcessField = value;
            }
        }
        
        public string UrlOfResponseService {
            get {
                return this.urlOfResponseServiceField;
            }
            set {
                this.urlOfResponseServiceField = value;
            }
        }
        
        public string TrackingID {
            get {
                return this.trackingIDField;
            }
            set {
                this.trackingIDField = value;
            }
        }
        
        public string Originator {
            get {
                return this.originatorField;
            }
            set {
                this.originatorField = value;
            }
        }
        
        public System.DateTime AutoDeleteDate {
            get {
                return this.autoDeleteDateField;
            }
            set {
                this.autoDeleteDateField = value;
            }
        }
        
        public bool AutoDelete {
            get {
                return this.autoDeleteField;
            }
            set {
                this.autoDeleteField = value;
            }
        }
        
        public string LeasedBy {
            get {
                return this.leasedByField;
            }
            set {
                this.leasedByField = value;
            }
        }
        
        public System.DateTime LeasedUntil {
            get {
                return this.leasedUntilField;
            }
            set {
                this.leasedUntilField = value;
            }
        }
        
        public bool IgnoreLeased {
            get {
                return this.ignoreLeasedField;
            }
            set {
                this.ignoreLeasedField = value;
            }
        }
        
        public int FormWidth {
            get {
                return this.formWidthField;
            }
            set {
                this.formWidthField = value;
            }
        }
        
        public int FormHeight {
            get {
                return this.formHeightField;
            }
            set {
                this.formHeightField = value;
            }
        }

        public string TaskTypeId {
            get {
                return this.taskTypeIdField;
            }
            set {
                this.taskTypeIdField = value;
            }
        }

        
        public string RespondDisplayFormat {
            get {
                return this.respondDisplayFormatField;
            }
            set {
                this.respondDisplayFormatField = value;
            }
        }

        public string CreatedBy {
            get {
                return this.createdByField;
            }
            set {
                this.createdByField = value;
            }
        }

        public int TaskNumber {
            get {
                return this.taskNumberField;
            }
            set {
                this.taskNumberField = value;
            }
        }

        public bool IsCompleted {
            get {
                return this.isCompletedField;
            }
            set {
                this.isCompletedField = value;
            }
        }
        
        public System.DateTime CompletedOn {
            get {
                return this.completedOnField;
            }
            set {
                this.completedOnField = value;
            }
        }
        
        public string CompletedBy {
            get {
                return this.completedByField;
            }
            set {
                this.completedByField = value;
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

        public string WFTaskNumber {
            get {
                return this.wFTaskNumberField;
            }
            set {
                this.wFTaskNumberField = value;
            }
        }

        public string WFTaskNumberPrefix {
            get {
                return this.wFTaskNumberPrefixField;
            }
            set {
                this.wFTaskNumberPrefixField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class TaskData : Task {
        
        private TaskResponse[] taskResponsesField;
        
        private TaskAssignment[] taskAssignmentsField;
        
        public TaskResponse[] TaskResponses {
            get {
                return this.taskResponsesField;
            }
            set {
                this.taskResponsesField = value;
            }
        }
        
        public TaskAssignment[] TaskAssignments {
            get {
                return this.taskAssignmentsField;
            }
            set {
                this.taskAssignmentsField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ReportProcessTiming : EntityBase  {
        
        private string reportProcessTimingIDField;
        
        private string sessionIDField;
        
        private long timeSpentField;
        
        private string spentOnField;
        
        private long executionOrderField;

        private System.DateTime datePostedField;
        
        private string userIDField;
        
        public string ReportProcessTimingID {
            get {
                return this.reportProcessTimingIDField;
            }
            set {
                this.reportProcessTimingIDField = value;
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
        
        public long TimeSpent {
            get {
                return this.timeSpentField;
            }
            set {
                this.timeSpentField = value;
            }
        }
        
        public string SpentOn {
            get {
                return this.spentOnField;
            }
            set {
                this.spentOnField = value;
            }
        }
        
        public long ExecutionOrder {
            get {
                return this.executionOrderField;
            }
            set {
                this.executionOrderField = value;
            }
        }

        public System.DateTime DatePosted {
            get {
                return this.datePostedField;
            }
            set {
                this.datePostedField = value;
            }
        }
        
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ReportProcessRelationship : EntityBase  {
        
        private string reportProcessRelationshipIDField;
        
        private string parentProcessIDField;
        
        private string childProcessIDField;
        
        private string nameField;
        
        private bool isSessionJoinField;
        
        public string ReportProcessRelationshipID {
            get {
                return this.reportProcessRelationshipIDField;
            }
            set {
                this.reportProcessRelationshipIDField = value;
            }
        }
        
        public string ParentProcessID {
            get {
                return this.parentProcessIDField;
            }
            set {
                this.parentProcessIDField = value;
            }
        }
        
        public string ChildProcessID {
            get {
                return this.childProcessIDField;
            }
            set {
                this.childProcessIDField = value;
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
        
        public bool IsSessionJoin {
            get {
                return this.isSessionJoinField;
            }
            set {
                this.isSessionJoinField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ReportProcessReference : EntityBase  {
        
        private string reportProcessReferenceIDField;
        
        private string sessionIDField;
        
        private string referenceIDField;
        
        private string nameField;
        
        private string descriptionField;
        
        private string urlField;
        
        private string systemNameField;
        
        private string referenceTypeField;
        
        public string ReportProcessReferenceID {
            get {
                return this.reportProcessReferenceIDField;
            }
            set {
                this.reportProcessReferenceIDField = value;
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
        
        public string ReferenceID {
            get {
                return this.referenceIDField;
            }
            set {
                this.referenceIDField = value;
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
        
        public string Url {
            get {
                return this.urlField;
            }
            set {
                this.urlField = value;
            }
        }
        
        public string SystemName {
            get {
                return this.systemNameField;
            }
            set {
                this.systemNameField = value;
            }
        }
        
        public string ReferenceType {
            get {
                return this.referenceTypeField;
            }
            set {
                this.referenceTypeField = value;
            }
        }
    }
}
