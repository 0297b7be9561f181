using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Xml.Serialization;	
using JalteZa.Core.Ensemble;	
using JalteZa.Core.Utilities.DataBinding;

namespace JalteZa.Core.Ensemble.ReportingStorageGateway
{
	[GeneratedCode("System.Xml", "2.0.50727.3082"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="http://garrenia.com/ensemble")]
	public class ReportProcessComment : EntityBase, IBizComponentLinksProvider
	{
        private ReportBizComponentLink[] bizComponentLinksField;

		private LogMessageViewLevel viewLevelField;
		
		private string reportProcessCommentIDField;
		
		private string sessionIDField;
		
		private string componentIDField;
		
		private string modelNameField;
		
		private string commentBriefField;
		
		private string commentField;
		
		private DateTime datePostedField;
		
		private long executionOrderField;

		private string userNameField;
		
		/// <remarks/>
        public ReportBizComponentLink[] BizComponentLinks
        {
            get { return this.bizComponentLinksField; }
            set { this.bizComponentLinksField = value; }
        }

		/// <remarks/>
		public LogMessageViewLevel ViewLevel {
			get {
				return this.viewLevelField;
			}
			set {
				this.viewLevelField = value;
			}
		}
		
		/// <remarks/>
		public string ReportProcessCommentID {
			get {
				return this.reportProcessCommentIDField;
			}
			set {
				this.reportProcessCommentIDField = value;
			}
		}
		
		/// <remarks/>
		public string SessionID {
			get {
				return this.sessionIDField;
			}
			set {
				this.sessionIDField = value;
			}
		}
		
		/// <remarks/>
		public string ComponentID {
			get {
				return this.componentIDField;
			}
			set {
				this.componentIDField = value;
			}
		}
		
		/// <remarks/>
		public string ModelName {
			get {
				return this.modelNameField;
			}
			set {
				this.modelNameField = value;
			}
		}
		
		/// <remarks/>
		public string CommentBrief {
			get {
				return this.commentBriefField;
			}
			set {
				this.commentBriefField = value;
			}
		}
		
		/// <remarks/>
		public string Comment {
			get {
				return this.commentField;
			}
			set {
				this.commentField = value;
			}
		}
		
		/// <remarks/>
		public DateTime DatePosted {
			get {
				return this.datePostedField;
			}
			set {
				this.datePostedField = value;
			}
		}
		
		/// <remarks/>
		public long ExecutionOrder {
			get {
				return this.executionOrderField;
			}
			set {
				this.executionOrderField = value;
			}
		}

		/// <remarks/>
		public string UserName
		{
			get
			{
				return this.userNameField;
			}
			set
			{
				this.userNameField = value;
			}
		}
	}
}

namespace JalteZa.Core.Ensemble.ReportingStorageGateway
{
	/// <remarks/>
	[GeneratedCode("System.Xml", "2.0.50727.3082"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="http://garrenia.com/ensemble"), XmlInclude(typeof(LogProcessReport)), XmlInclude(typeof(ProcessData)), XmlInclude(typeof(LogMessageReport)), XmlInclude(typeof(CounterReport)), XmlInclude(typeof(GaugeReport))]
	public abstract class BaseReport
	{
		private string componentIDField;
		
		private string urlOfProcessField;

		private Guid reportIDField;
		
		private DateTime timeOfExecutionField;
		
		private string projectNameField;
		
		private string sessionIDField;
		
		private string modelInWhichComponentWasRunField;
		
		private bool isNewField;
		
		private string componentExecutedMessageField;
		
		private long executionOrderField;
		
		/// <remarks/>
		public string ComponentID {
			get {
				return this.componentIDField;
			}
			set {
				this.componentIDField = value;
			}
		}
		
		/// <remarks/>
		public string UrlOfProcess {
			get {
				return this.urlOfProcessField;
			}
			set {
				this.urlOfProcessField = value;
			}
		}
		
		/// <remarks/>
		public Guid ReportID {
			get {
				return this.reportIDField;
			}
			set {
				this.reportIDField = value;
			}
		}
		
		/// <remarks/>
		public DateTime TimeOfExecution {
			get {
				return this.timeOfExecutionField;
			}
			set {
				this.timeOfExecutionField = value;
			}
		}
		
		/// <remarks/>
		public string ProjectName {
			get {
				return this.projectNameField;
			}
			set {
				this.projectNameField = value;
			}
		}
		
		/// <remarks/>
		public string SessionID {
			get {
				return this.sessionIDField;
			}
			set {
				this.sessionIDField = value;
			}
		}
		
		/// <remarks/>
		public string ModelInWhichComponentWasRun {
			get {
				return this.modelInWhichComponentWasRunField;
			}
			set {
				this.modelInWhichComponentWasRunField = value;
			}
		}
		
		/// <remarks/>
		public bool IsNew {
			get {
				return this.isNewField;
			}
			set {
				this.isNewField = value;
			}
		}
		
		/// <remarks/>
		public string ComponentExecutedMessage {
			get {
				return this.componentExecutedMessageField;
			}
			set {
				this.componentExecutedMessageField = value;
			}
		}
		
		/// <remarks/>
		public long ExecutionOrder {
			get {
				return this.executionOrderField;
			}
			set {
				this.executionOrderField = value;
			}
		}
	}
}

namespace JalteZa.Core.Ensemble.ReportingStorageGateway
{
	[GeneratedCode("System.Xml", "2.0.50727.3082"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="http://garrenia.com/ensemble")]
	public class LogMessageReport : BaseReport, IBizComponentLinksProvider
	{
		private string componentExecutedNameField;
		
		private string componentTypeField;
		
		private LogMessageType messageTypeField;
		
		private string messageBriefField;

		private string userNameField;

        private ReportBizComponentLink[] bizComponentLinksField;

		/// <remarks/>
		public string ComponentExecutedName {
			get {
				return this.componentExecutedNameField;
			}
			set {
				this.componentExecutedNameField = value;
			}
		}
		
		/// <remarks/>
		public string ComponentType {
			get {
				return this.componentTypeField;
			}
			set {
				this.componentTypeField = value;
			}
		}
		
		/// <remarks/>
		public LogMessageType MessageType {
			get {
				return this.messageTypeField;
			}
			set {
				this.messageTypeField = value;
			}
		}

        /// <remarks/>
        public string MessageBrief
        {
            get { return this.messageBriefField; }
            set { this.messageBriefField = value; }
        }

        /// <remarks/>
        public string UserName
        {
            get
            {
                return this.userNameField;
            }
            set
            {
                this.userNameField = value;
            }
        }

        /// <remarks/>
        public ReportBizComponentLink[] BizComponentLinks
        {
            get { return this.bizComponentLinksField; }
            set { this.bizComponentLinksField = value; }
        }
    }
}

namespace JalteZa.Core.Ensemble.ReportingStorageGateway
{
	[GeneratedCode("System.Xml", "2.0.50727.3082"), Serializable, DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="http://garrenia.com/ensemble")]
	public class ReportProcessStatusHistory : EntityBase, IBizComponentLinksProvider
	{
        private ReportBizComponentLink[] bizComponentLinksField;

        private string reportProcessStatusHistoryIDField;

		private string sessionIDField;
		
		private string componentIDField;
		
		private string modelNameField;
		
		private string statusField;
		
		private string statusMessageField;
		
		private DateTime datePostedField;
		
		private long executionOrderField;

		private string userNameField;
		
		private bool includeStatusChangeInCalculationField;

		/// <remarks/>
        public ReportBizComponentLink[] BizComponentLinks
        {
            get { return this.bizComponentLinksField; }
            set { this.bizComponentLinksField = value; }
        }

        /// <remarks/>
        public string ReportProcessStatusHistoryID
        {
            get { return this.reportProcessStatusHistoryIDField; }
            set { this.reportProcessStatusHistoryIDField = value; }
        }

		/// <remarks/>
		public string SessionID {
			get {
				return this.sessionIDField;
			}
			set {
				this.sessionIDField = value;
			}
		}
		
		/// <remarks/>
		public string ComponentID {
			get {
				return this.componentIDField;
			}
			set {
				this.componentIDField = value;
			}
		}
		
		/// <remarks/>
		public string ModelName {
			get {
				return this.modelNameField;
			}
			set {
				this.modelNameField = value;
			}
		}
		
		/// <remarks/>
		public string Status {
			get {
				return this.statusField;
			}
			set {
				this.statusField = value;
			}
		}
		
		/// <remarks/>
		public string StatusMessage {
			get {
				return this.statusMessageField;
			}
			set {
				this.statusMessageField = value;
			}
		}
		
		/// <remarks/>
		public DateTime DatePosted {
			get {
				return this.datePostedField;
			}
			set {
				this.datePostedField = value;
			}
		}
		
		/// <remarks/>
		public long ExecutionOrder {
			get {
				return this.executionOrderField;
			}
			set {
				this.executionOrderField = value;
			}
		}

		/// <remarks/>
		public string UserName
		{
			get
			{
				return this.userNameField;
			}
			set
			{
				this.userNameField = value;
			}
		}

		/// <remarks/>
		public bool IncludeStatusChangeInCalculation
		{
			get
			{
				return this.includeStatusChangeInCalculationField;
			}
			set
			{
				this.includeStatusChangeInCalculationField = value;
			}
		}
	}
}

namespace JalteZa.Core.Ensemble.ReportingStorageGateway
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ReportLogProcessPermission : EntityBase, JalteZa.Core.Utilities.WSPartialClasses.IToStringExtension
    {

        private string displayName;

        private string permissionIDField;
        
        private string entityIDField;
        
        private string reportLogProcessPermissionIDField;
        
        private string sessionIDField;
        
        private string referenceIDField;
        
        private PermissionType referenceTypeField;
        
        private PermissionValue canViewField;
        
        private PermissionValue canEditField;
        
        private PermissionValue canAdministrateField;
        
        /// <remarks/>
        public string PermissionID
        {
            get
            {
                return this.permissionIDField;
            }
            set
            {
                this.permissionIDField = value;
            }
        }
        
        /// <remarks/>
        public string EntityID
        {
            get
            {
                return this.entityIDField;
            }
            set
            {
                this.entityIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReportLogProcessPermissionID
        {
            get
            {
                return this.reportLogProcessPermissionIDField;
            }
            set
            {
                this.reportLogProcessPermissionIDField = value;
            }
        }
        
        /// <remarks/>
        public string SessionID
        {
            get
            {
                return this.sessionIDField;
            }
            set
            {
                this.sessionIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceID
        {
            get
            {
                return this.referenceIDField;
            }
            set
            {
                this.referenceIDField = value;
            }
        }
        
        /// <remarks/>
        public PermissionType ReferenceType
        {
            get
            {
                return this.referenceTypeField;
            }
            set
            {
                this.referenceTypeField = value;
            }
        }
        
        /// <remarks/>
        public PermissionValue CanView
        {
            get
            {
                return this.canViewField;
            }
            set
            {
                this.canViewField = value;
            }
        }
        
        /// <remarks/>
        public PermissionValue CanEdit
        {
            get
            {
                return this.canEditField;
            }
            set
            {
                this.canEditField = value;
            }
        }
        
        /// <remarks/>
        public PermissionValue CanAdministrate
        {
            get
            {
                return this.canAdministrateField;
            }
            set
            {
                this.canAdministrateField = value;
            }
        }

        /// <summary>
        /// overridden ToString so that this object can be bound in tables that use ToString
        /// for the display.  This in turn allows the table link object to be displayed.
        /// </summary>
        public override string ToString() {
			if (!string.IsNullOrEmpty(displayName)) {
				return string.Format("{0} {1}", displayName, BuildPermissionDescription());
			}

            return string.Format("{0}: {1} {2}", ReferenceType, ReferenceID, BuildPermissionDescription());
        }

        private string BuildPermissionDescription() {
            System.Configuration.CommaDelimitedStringCollection allow = new System.Configuration.CommaDelimitedStringCollection();
            System.Configuration.CommaDelimitedStringCollection denied = new System.Configuration.CommaDelimitedStringCollection();

            BuildToStringText(CanEdit, "Edit", allow, denied);
            BuildToStringText(CanView, "View", allow, denied);
            
            string returnMsg = ""; 

            if (allow.Count != 0) {
                returnMsg += string.Format("Allow: {0}", allow);
            }

            if (denied.Count != 0) {
                if (!string.IsNullOrEmpty(returnMsg)) {
                    returnMsg += "; ";
                }
                returnMsg += string.Format("Denied: {0}", denied);
            }

            return returnMsg;
            
        }

        private static void BuildToStringText(PermissionValue perm, string name, System.Configuration.CommaDelimitedStringCollection allow, System.Configuration.CommaDelimitedStringCollection denied) {
            if (perm == PermissionValue.Allow) {
                allow.Add(name);
            } else if (perm == PermissionValue.Deny) {
                denied.Add(name);
            }
        }

        /// <summary>
        /// Call after constructing to set what's going to be shown in the ToString.  Otherwise action will do it's best to auto-generate a display type.
        /// </summary>
		public void SetToStringData(string _displayName) {
			displayName = _displayName;
		}
    }
}

namespace JalteZa.Core.Ensemble.ReportingStorageGateway
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ReportProcessContact : EntityBase, JalteZa.Core.Utilities.WSPartialClasses.IToStringExtension
    {

		private string displayName;

        private string referenceNameField;
        
        private string reportProcessContactIDField;
        
        private string sessionIDField;
        
        private string referenceIDField;
        
        private string contactTypeField;
        
        private bool isPrimaryField;
        
        private string contactNotesField;
        
        private System.DateTime dateContactAddedField;
        
        private PermissionType referenceTypeField;
        
        /// <remarks/>
        public string DisplayName {
			get  {
				if (!string.IsNullOrEmpty(displayName)) return displayName;
				return ToString();
			}
			set { displayName = value; }
        }

        /// <remarks/>
        public string ReferenceName
        {
            get
            {
                return this.referenceNameField;
            }
            set
            {
                this.referenceNameField = value;
            }
        }
        
        /// <remarks/>
        public string ReportProcessContactID
        {
            get
            {
                return this.reportProcessContactIDField;
            }
            set
            {
                this.reportProcessContactIDField = value;
            }
        }
        
        /// <remarks/>
        public string SessionID
        {
            get
            {
                return this.sessionIDField;
            }
            set
            {
                this.sessionIDField = value;
            }
        }
        
        /// <remarks/>
        public string ReferenceID
        {
            get
            {
                return this.referenceIDField;
            }
            set
            {
                this.referenceIDField = value;
            }
        }
        
        /// <remarks/>
        public string ContactType
        {
            get
            {
                return this.contactTypeField;
            }
            set
            {
                this.contactTypeField = value;
            }
        }
        
        /// <remarks/>
        public bool IsPrimary
        {
            get
            {
                return this.isPrimaryField;
            }
            set
            {
                this.isPrimaryField = value;
            }
        }
        
        /// <remarks/>
        public string ContactNotes
        {
            get
            {
                return this.contactNotesField;
            }
            set
            {
                this.contactNotesField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime DateContactAdded
        {
            get
            {
                return this.dateContactAddedField;
            }
            set
            {
                this.dateContactAddedField = value;
            }
        }
        
        /// <remarks/>
        public PermissionType ReferenceType
        {
            get
            {
                return this.referenceTypeField;
            }
            set
            {
                this.referenceTypeField = value;
            }
        }

        public override string ToString()
        {
			if (!string.IsNullOrEmpty(displayName)) return displayName;
            return string.Format("{0}", ReferenceName);
        }

        /// <summary>
        /// Call after constructing to set what's going to be shown in the ToString.  Otherwise action will do it's best to auto-generate a display type.
        /// </summary>
		public void SetToStringData(string _displayName) {
			displayName = _displayName;
		}
    }
}
