#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.WorkflowTasks {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaskInfo))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public partial class Task : EntityBase {
        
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
}

#pragma warning restore 1591
