namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResolvedTasksInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class Task : EntityBase {
        
        private string taskIDField;
        
        private string projectIDField;
        
        private string parentTaskIDField;
        
        private string nameField;
        
        private TaskStatus statusField;
        
        private string descriptionField;
        
        private System.DateTime dueDateField;
        
        private System.DateTime createdOnField;
        
        private string createdByField;
        
        private string reportedByField;
        
        private string reviewerField;
        
        private bool informReportedByWhenClosedField;
        
        private bool requiresCheckInField;
        
        private float percentageCompleteField;
        
        private string componentField;
        
        private string projectTaskTypeIDField;
        
        private string taskTypeNameField;
        
        private TaskType typeField;
        
        private TaskPriority priorityField;
        
        private int taskNumberField;
        
        private System.DateTime scheduleStartDateField;
        
        private System.DateTime scheduleEndDateField;
        
        private string segmentNameField;
        
        private System.DateTime dateClosedField;
        
        private TaskResolutionType resolutionTypeField;
        
        private bool waitingForCheckInField;
        
        private int anticipatedTimeField;
        
        private TaskCategory taskCategoryField;
        
        private string taskGroupField;
        
        public string TaskID {
            get {
                return this.taskIDField;
            }
            set {
                this.taskIDField = value;
            }
        }
        
        public string ProjectID {
            get {
                return this.projectIDField;
            }
            set {
                this.projectIDField = value;
            }
        }
        
        public string ParentTaskID {
            get {
                return this.parentTaskIDField;
            }
            set {
                this.parentTaskIDField = value;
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
        
        public TaskStatus Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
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
        
        public System.DateTime DueDate {
            get {
                return this.dueDateField;
            }
            set {
                this.dueDateField = value;
            }
        }
        
        public System.DateTime CreatedOn {
            get {
                return this.createdOnField;
            }
            set {
                this.createdOnField = value;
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
        
        public string ReportedBy {
            get {
                return this.reportedByField;
            }
            set {
                this.reportedByField = value;
            }
        }
        
        public string Reviewer {
            get {
                return this.reviewerField;
            }
            set {
                this.reviewerField = value;
            }
        }
        
        public bool InformReportedByWhenClosed {
            get {
                return this.informReportedByWhenClosedField;
            }
            set {
                this.informReportedByWhenClosedField = value;
            }
        }
        
        public bool RequiresCheckIn {
            get {
                return this.requiresCheckInField;
            }
            set {
                this.requiresCheckInField = value;
            }
        }
        
        public float PercentageComplete {
            get {
                return this.percentageCompleteField;
            }
            set {
                this.percentageCompleteField = value;
            }
        }
        
        public string Component {
            get {
                return this.componentField;
            }
            set {
                this.componentField = value;
            }
        }
        
        public string ProjectTaskTypeID {
            get {
                return this.projectTaskTypeIDField;
            }
            set {
                this.projectTaskTypeIDField = value;
            }
        }
        
        public string TaskTypeName {
            get {
                return this.taskTypeNameField;
            }
            set {
                this.taskTypeNameField = value;
            }
        }
        
        public TaskType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        
        public int TaskNumber {
            get {
                return this.taskNumberField;
            }
            set {
                this.taskNumberField = value;
            }
        }
        
        public System.DateTime ScheduleStartDate {
            get {
                return this.scheduleStartDateField;
            }
            set {
                this.scheduleStartDateField = value;
            }
        }
        
        public System.DateTime ScheduleEndDate {
            get {
                return this.scheduleEndDateField;
            }
            set {
                this.scheduleEndDateField = value;
            }
        }
        
        public string SegmentName {
            get {
                return this.segmentNameField;
            }
            set {
                this.segmentNameField = value;
            }
        }
        
        public System.DateTime DateClosed {
            get {
                return this.dateClosedField;
            }
            set {
                this.dateClosedField = value;
            }
        }
        
        public TaskResolutionType ResolutionType {
            get {
                return this.resolutionTypeField;
            }
            set {
                this.resolutionTypeField = value;
            }
        }
        
        public bool WaitingForCheckIn {
            get {
                return this.waitingForCheckInField;
            }
            set {
                this.waitingForCheckInField = value;
            }
        }
        
        public int AnticipatedTime {
            get {
                return this.anticipatedTimeField;
            }
            set {
                this.anticipatedTimeField = value;
            }
        }
        
        public TaskCategory TaskCategory {
            get {
                return this.taskCategoryField;
            }
            set {
                this.taskCategoryField = value;
            }
        }
        
        public string TaskGroup {
            get {
                return this.taskGroupField;
            }
            set {
                this.taskGroupField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3053")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ResolvedTasksInfo : Task {
        
        private System.DateTime resolvedDateField;
        
        public System.DateTime ResolvedDate {
            get {
                return this.resolvedDateField;
            }
            set {
                this.resolvedDateField = value;
            }
        }
    }
}
