namespace JalteZa.Core.Ensemble.DocMan
{
	using System.Diagnostics;
	using System.Web.Services;
	using System.ComponentModel;
	using System.Web.Services.Protocols;
	using System;
	using System.Xml.Serialization;

	public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
		public void UpdateDocumentWithHistoryMessageAsync(string sessionID, JalteZa.Core.Ensemble.DocMan.DocumentInfo documentInfo, string historyAction, string notes, object userState) {
			if ((this.UpdateDocumentWithHistoryMessageOperationCompleted == null)) {
				this.UpdateDocumentWithHistoryMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentWithHistoryMessageOperationCompleted);
			}
			this.InvokeAsync("UpdateDocumentWithHistoryMessage", new object[] {
						sessionID,
						documentInfo,
						historyAction,
						notes}, this.UpdateDocumentWithHistoryMessageOperationCompleted, userState);
		}
		
		private void OnUpdateDocumentWithHistoryMessageOperationCompleted(object arg) {
			if ((this.UpdateDocumentWithHistoryMessageCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateDocumentWithHistoryMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDocumentWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void UpdateDocumentWithPermissions(string sessionID, JalteZa.Core.Ensemble.DocMan.DocumentInfo documentInfo, JalteZa.Core.Ensemble.DocMan.DocumentPermission[] permissions) {
			this.Invoke("UpdateDocumentWithPermissions", new object[] {
						sessionID,
						documentInfo,
						permissions});
		}

		public System.IAsyncResult BeginUpdateDocumentWithPermissions(string sessionID, JalteZa.Core.Ensemble.DocMan.DocumentInfo documentInfo, JalteZa.Core.Ensemble.DocMan.DocumentPermission[] permissions, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateDocumentWithPermissions", new object[] {
						sessionID,
						documentInfo,
						permissions}, callback, asyncState);
		}

		public void EndUpdateDocumentWithPermissions(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}

		public void UpdateDocumentWithPermissionsAsync(string sessionID, JalteZa.Core.Ensemble.DocMan.DocumentInfo documentInfo, JalteZa.Core.Ensemble.DocMan.DocumentPermission[] permissions) {
			this.UpdateDocumentWithPermissionsAsync(sessionID, documentInfo, permissions, null);
		}

		public void UpdateDocumentWithPermissionsAsync(string sessionID, JalteZa.Core.Ensemble.DocMan.DocumentInfo documentInfo, JalteZa.Core.Ensemble.DocMan.DocumentPermission[] permissions, object userState) {
			if ((this.UpdateDocumentWithPermissionsOperationCompleted == null)) {
				this.UpdateDocumentWithPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentWithPermissionsOperationCompleted);
			}
			this.InvokeAsync("UpdateDocumentWithPermissions", new object[] {
						sessionID,
						documentInfo,
						permissions}, this.UpdateDocumentWithPermissionsOperationCompleted, userState);
		}
		
		private void OnUpdateDocumentWithPermissionsOperationCompleted(object arg) {
			if ((this.UpdateDocumentWithPermissionsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateDocumentWithPermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteDocument(string sessionID, string documentID) {
			this.Invoke("DeleteDocument", new object[] {
						sessionID,
						documentID});
		}

		public System.IAsyncResult BeginDeleteDocument(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteDocument", new object[] {
						sessionID,
						documentID}, callback, asyncState);
		}

		public void EndDeleteDocument(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}

		public void DeleteDocumentAsync(string sessionID, string documentID) {
			this.DeleteDocumentAsync(sessionID, documentID, null);
		}

		public void DeleteDocumentAsync(string sessionID, string documentID, object userState) {
			if ((this.DeleteDocumentOperationCompleted == null)) {
				this.DeleteDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentOperationCompleted);
			}
			this.InvokeAsync("DeleteDocument", new object[] {
						sessionID,
						documentID}, this.DeleteDocumentOperationCompleted, userState);
		}
		
		private void OnDeleteDocumentOperationCompleted(object arg) {
			if ((this.DeleteDocumentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public JalteZa.Core.Ensemble.DocMan.Document GetDocumentByID(string sessionID, string documentID) {
			object[] results = this.Invoke("GetDocumentByID", new object[] {
						sessionID,
						documentID});
			return ((JalteZa.Core.Ensemble.DocMan.Document)(results[0]));
		}

		public System.IAsyncResult BeginGetDocumentByID(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetDocumentByID", new object[] {
						sessionID,
						documentID}, callback, asyncState);
		}

		public JalteZa.Core.Ensemble.DocMan.Document EndGetDocumentByID(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((JalteZa.Core.Ensemble.DocMan.Document)(results[0]));
		}

		public void GetDocumentByIDAsync(string sessionID, string documentID) {
			this.GetDocumentByIDAsync(sessionID, documentID, null);
		}

		public void GetDocumentByIDAsync(string sessionID, string documentID, object userState) {
			if ((this.GetDocumentByIDOperationCompleted == null)) {
				this.GetDocumentByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentByIDOperationCompleted);
			}
			this.InvokeAsync("GetDocumentByID", new object[] {
						sessionID,
						documentID}, this.GetDocumentByIDOperationCompleted, userState);
		}
		
		private void OnGetDocumentByIDOperationCompleted(object arg) {
			if ((this.GetDocumentByIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetDocumentByIDCompleted(this, new GetDocumentByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public JalteZa.Core.Ensemble.DocMan.DocumentInfo[] GetDocumentByName(string sessionID, string documentName) {
			object[] results = this.Invoke("GetDocumentByName", new object[] {
						sessionID,
						documentName});
			return ((JalteZa.Core.Ensemble.DocMan.DocumentInfo[])(results[0]));
		}

		public System.IAsyncResult BeginGetDocumentByName(string sessionID, string documentName, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetDocumentByName", new object[] {
						sessionID,
						documentName}, callback, asyncState);
		}

		public JalteZa.Core.Ensemble.DocMan.DocumentInfo[] EndGetDocumentByName(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((JalteZa.Core.Ensemble.DocMan.DocumentInfo[])(results[0]));
		}

		public void GetDocumentByNameAsync(string sessionID, string documentName) {
			this.GetDocumentByNameAsync(sessionID, documentName, null);
		}

		public void GetDocumentByNameAsync(string sessionID, string documentName, object userState) {
			if ((this.GetDocumentByNameOperationCompleted == null)) {
				this.GetDocumentByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentByNameOperationCompleted);
			}
			this.InvokeAsync("GetDocumentByName", new object[] {
						sessionID,
						documentName}, this.GetDocumentByNameOperationCompleted, userState);
		}
		
		private void OnGetDocumentByNameOperationCompleted(object arg) {
			if ((this.GetDocumentByNameCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetDocumentByNameCompleted(this, new GetDocumentByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		public new void CancelAsync(object userState) {
			base.CancelAsync(userState);
		}
		
		private bool IsLocalFileSystemWebService(string url) {
			if (((url == null) 
						|| (url == string.Empty))) {
				return false;
			}
			System.Uri wsUri = new System.Uri(url);
			if (((wsUri.Port >= 1024) 
						&& (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
				return true;
			}
			return false;
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentProfile))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExpectedDocumentSource))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractPermissionEntity))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectoryServiceCategoryTypeLink))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(Directory))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentCategoryType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentCategoryHistory))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentCategoryKeyValuePair))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentCategory))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentCategoryInfo))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExpectedCategoryDocument))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentHistory))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentProperty))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentVersion))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentKeyValuePair))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentCategoryPermission))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentCategoryTypeDocument))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentProfilePermission))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentPermission))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentType))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentInfo))]
	public abstract class EntityBase {
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
	public class DocumentInfo : EntityBase {
		private string documentIDField;

		private string nameField;

		private string descriptionField;

		private string keywordsField;

		private string documentTypeIDField;

		private string expectedDocumentIdField;

		private string checkedoutUserIDField;

		private System.DateTime checkedoutDateField;

		private JalteZa.Core.Ensemble.DocMan.CheckoutType? checkedoutTypeField;

		private System.DateTime checkedoutUntilField;

		private int releaseVersionsToKeepField;

		private int majorVersionsToKeepField;

		private int minorVersionsToKeepField;

		private bool keepMajorVersionsOfPriorReleaseVersionsField;

		private bool keepMinorVersionsOfPriorMajorVersionsField;

		private string lastDocumentVersionIDField;

		private string documentTypeNameField;

		private string documentTypeExtensionField;

		private string documentMimeTypeField;

		private int lastReleaseVersionField;

		private int lastMajorVersionField;

		private int lastMinorVersionField;

		private System.DateTime lastPostedOnField;

		private string lastPostedByUserField;

		private long lastDocumentSizeBeforeCompressionField;

		private long lastDocumentSizeAfterCompressionField;

		private string lastVersionNotesField;

		public string DocumentID {
			get {
				return this.documentIDField;
			}
			set {
				this.documentIDField = value;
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

		public string Keywords {
			get {
				return this.keywordsField;
			}
			set {
				this.keywordsField = value;
			}
		}

		public string DocumentTypeID {
			get {
				return this.documentTypeIDField;
			}
			set {
				this.documentTypeIDField = value;
			}
		}

		public string ExpectedDocumentId {
			get {
				return this.expectedDocumentIdField;
			}
			set {
				this.expectedDocumentIdField = value;
			}
		}

		public string CheckedoutUserID {
			get {
				return this.checkedoutUserIDField;
			}
			set {
				this.checkedoutUserIDField = value;
			}
		}

		public System.DateTime CheckedoutDate {
			get {
				return this.checkedoutDateField;
			}
			set {
				this.checkedoutDateField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public JalteZa.Core.Ensemble.DocMan.CheckoutType? CheckedoutType {
			get {
				return this.checkedoutTypeField;
			}
			set {
				this.checkedoutTypeField = value;
			}
		}

		public System.DateTime CheckedoutUntil {
			get {
				return this.checkedoutUntilField;
			}
			set {
				this.checkedoutUntilField = value;
			}
		}

		public int ReleaseVersionsToKeep {
			get {
				return this.releaseVersionsToKeepField;
			}
			set {
				this.releaseVersionsToKeepField = value;
			}
		}

		public int MajorVersionsToKeep {
			get {
				return this.majorVersionsToKeepField;
			}
			set {
				this.majorVersionsToKeepField = value;
			}
		}

		public int MinorVersionsToKeep {
			get {
				return this.minorVersionsToKeepField;
			}
			set {
				this.minorVersionsToKeepField = value;
			}
		}

		public bool KeepMajorVersionsOfPriorReleaseVersions {
			get {
				return this.keepMajorVersionsOfPriorReleaseVersionsField;
			}
			set {
				this.keepMajorVersionsOfPriorReleaseVersionsField = value;
			}
		}

		public bool KeepMinorVersionsOfPriorMajorVersions {
			get {
				return this.keepMinorVersionsOfPriorMajorVersionsField;
			}
			set {
				this.keepMinorVersionsOfPriorMajorVersionsField = value;
			}
		}

		public string LastDocumentVersionID {
			get {
				return this.lastDocumentVersionIDField;
			}
			set {
				this.lastDocumentVersionIDField = value;
			}
		}

		public string DocumentTypeName {
			get {
				return this.documentTypeNameField;
			}
			set {
				this.documentTypeNameField = value;
			}
		}

		public string DocumentTypeExtension {
			get {
				return this.documentTypeExtensionField;
			}
			set {
				this.documentTypeExtensionField = value;
			}
		}

		public string DocumentMimeType {
			get {
				return this.documentMimeTypeField;
			}
			set {
				this.documentMimeTypeField = value;
			}
		}

		public int LastReleaseVersion {
			get {
				return this.lastReleaseVersionField;
			}
			set {
				this.lastReleaseVersionField = value;
			}
		}

		public int LastMajorVersion {
			get {
				return this.lastMajorVersionField;
			}
			set {
				this.lastMajorVersionField = value;
			}
		}

		public int LastMinorVersion {
			get {
				return this.lastMinorVersionField;
			}
			set {
				this.lastMinorVersionField = value;
			}
		}

		public System.DateTime LastPostedOn {
			get {
				return this.lastPostedOnField;
			}
			set {
				this.lastPostedOnField = value;
			}
		}

		public string LastPostedByUser {
			get {
				return this.lastPostedByUserField;
			}
			set {
				this.lastPostedByUserField = value;
			}
		}

		public long LastDocumentSizeBeforeCompression {
			get {
				return this.lastDocumentSizeBeforeCompressionField;
			}
			set {
				this.lastDocumentSizeBeforeCompressionField = value;
			}
		}

		public long LastDocumentSizeAfterCompression {
			get {
				return this.lastDocumentSizeAfterCompressionField;
			}
			set {
				this.lastDocumentSizeAfterCompressionField = value;
			}
		}

		public string LastVersionNotes {
			get {
				return this.lastVersionNotesField;
			}
			set {
				this.lastVersionNotesField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
	public class Document {
		private string documentIDField;

		private string nameField;

		private string descriptionField;

		private string keywordsField;

		private int releaseVersionsToKeepField;

		private int majorVersionsToKeepField;

		private int minorVersionsToKeepField;

		private bool keepMajorVersionsOfPriorReleaseVersionsField;

		private bool keepMinorVersionsOfPriorMajorVersionsField;

		private DocumentType documentTypeField;

		private DocumentCategory[] categoriesField;

		private DocumentVersion[] versionsField;

		private JalteZa.Core.Ensemble.DocMan.DocumentPermission[] permissionsField;

		private JalteZa.Core.Ensemble.DocMan.DocumentPermissionType userPermissionsField;

		private DocumentKeyValuePair[] kVPsField;

		private DocumentProfile[] profilesField;

		private string lastDocumentVersionIDField;

		private int currentReleaseVersionField;

		private int currentMajorVersionField;

		private int currentMinorVersionField;

		private System.DateTime lastPostedOnField;

		private string lastPostedByUserField;

		private long lastDocumentSizeBeforeCompressionField;

		private long lastDocumentSizeAfterCompressionField;

		private string lastVersionNotesField;

		private string checkedoutUserIDField;

		private System.DateTime checkedoutDateField;

		private JalteZa.Core.Ensemble.DocMan.CheckoutType? checkedoutTypeField;

		private System.DateTime checkedoutUntilField;

		public string DocumentID {
			get {
				return this.documentIDField;
			}
			set {
				this.documentIDField = value;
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

		public string Keywords {
			get {
				return this.keywordsField;
			}
			set {
				this.keywordsField = value;
			}
		}

		public int ReleaseVersionsToKeep {
			get {
				return this.releaseVersionsToKeepField;
			}
			set {
				this.releaseVersionsToKeepField = value;
			}
		}

		public int MajorVersionsToKeep {
			get {
				return this.majorVersionsToKeepField;
			}
			set {
				this.majorVersionsToKeepField = value;
			}
		}

		public int MinorVersionsToKeep {
			get {
				return this.minorVersionsToKeepField;
			}
			set {
				this.minorVersionsToKeepField = value;
			}
		}

		public bool KeepMajorVersionsOfPriorReleaseVersions {
			get {
				return this.keepMajorVersionsOfPriorReleaseVersionsField;
			}
			set {
				this.keepMajorVersionsOfPriorReleaseVersionsField = value;
			}
		}

		public bool KeepMinorVersionsOfPriorMajorVersions {
			get {
				return this.keepMinorVersionsOfPriorMajorVersionsField;
			}
			set {
				this.keepMinorVersionsOfPriorMajorVersionsField = value;
			}
		}

		public DocumentType DocumentType {
			get {
				return this.documentTypeField;
			}
			set {
				this.documentTypeField = value;
			}
		}

		public DocumentCategory[] Categories {
			get {
				return this.categoriesField;
			}
			set {
				this.categoriesField = value;
			}
		}

		public DocumentVersion[] Versions {
			get {
				return this.versionsField;
			}
			set {
				this.versionsField = value;
			}
		}

		public JalteZa.Core.Ensemble.DocMan.DocumentPermission[] Permissions {
			get {
				return this.permissionsField;
			}
			set {
				this.permissionsField = value;
			}
		}

		public JalteZa.Core.Ensemble.DocMan.DocumentPermissionType UserPermissions {
			get {
				return this.userPermissionsField;
			}
			set {
				this.userPermissionsField = value;
			}
		}

		public DocumentKeyValuePair[] KVPs {
			get {
				return this.kVPsField;
			}
			set {
				this.kVPsField = value;
			}
		}

		public DocumentProfile[] Profiles {
			get {
				return this.profilesField;
			}
			set {
				this.profilesField = value;
			}
		}

		public string LastDocumentVersionID {
			get {
				return this.lastDocumentVersionIDField;
			}
			set {
				this.lastDocumentVersionIDField = value;
			}
		}

		public int CurrentReleaseVersion {
			get {
				return this.currentReleaseVersionField;
			}
			set {
				this.currentReleaseVersionField = value;
			}
		}

		public int CurrentMajorVersion {
			get {
				return this.currentMajorVersionField;
			}
			set {
				this.currentMajorVersionField = value;
			}
		}

		public int CurrentMinorVersion {
			get {
				return this.currentMinorVersionField;
			}
			set {
				this.currentMinorVersionField = value;
			}
		}

		public System.DateTime LastPostedOn {
			get {
				return this.lastPostedOnField;
			}
			set {
				this.lastPostedOnField = value;
			}
		}

		public string LastPostedByUser {
			get {
				return this.lastPostedByUserField;
			}
			set {
				this.lastPostedByUserField = value;
			}
		}

		public long LastDocumentSizeBeforeCompression {
			get {
				return this.lastDocumentSizeBeforeCompressionField;
			}
			set {
				this.lastDocumentSizeBeforeCompressionField = value;
			}
		}

		public long LastDocumentSizeAfterCompression {
			get {
				return this.lastDocumentSizeAfterCompressionField;
			}
			set {
				this.lastDocumentSizeAfterCompressionField = value;
			}
		}

		public string LastVersionNotes {
			get {
				return this.lastVersionNotesField;
			}
			set {
				this.lastVersionNotesField = value;
			}
		}

		public string CheckedoutUserID {
			get {
				return this.checkedoutUserIDField;
			}
			set {
				this.checkedoutUserIDField = value;
			}
		}

		public System.DateTime CheckedoutDate {
			get {
				return this.checkedoutDateField;
			}
			set {
				this.checkedoutDateField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
		public JalteZa.Core.Ensemble.DocMan.CheckoutType? CheckedoutType {
			get {
				return this.checkedoutTypeField;
			}
			set {
				this.checkedoutTypeField = value;
			}
		}

		public System.DateTime CheckedoutUntil {
			get {
				return this.checkedoutUntilField;
			}
			set {
				this.checkedoutUntilField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
	public class DocumentType : EntityBase {
		private string documentTypeIDField;

		private string nameField;

		private string mimeTypeField;

		private string extensionField;

		private bool compressField;

		public string DocumentTypeID {
			get {
				return this.documentTypeIDField;
			}
			set {
				this.documentTypeIDField = value;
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

		public string MimeType {
			get {
				return this.mimeTypeField;
			}
			set {
				this.mimeTypeField = value;
			}
		}

		public string Extension {
			get {
				return this.extensionField;
			}
			set {
				this.extensionField = value;
			}
		}

		public bool Compress {
			get {
				return this.compressField;
			}
			set {
				this.compressField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentCategoryInfo))]
	public class DocumentCategory : EntityBase {
		private string categoryIDField;

		private string parentCategoryIDField;

		private string nameField;

		private string headerTextField;

		private bool hideInCategoryTreeField;

		private string documentCategoryTypeIDField;

		private bool processEventsField;

		public string CategoryID {
			get {
				return this.categoryIDField;
			}
			set {
				this.categoryIDField = value;
			}
		}

		public string ParentCategoryID {
			get {
				return this.parentCategoryIDField;
			}
			set {
				this.parentCategoryIDField = value;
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

		public string HeaderText {
			get {
				return this.headerTextField;
			}
			set {
				this.headerTextField = value;
			}
		}

		public bool HideInCategoryTree {
			get {
				return this.hideInCategoryTreeField;
			}
			set {
				this.hideInCategoryTreeField = value;
			}
		}

		public string DocumentCategoryTypeID {
			get {
				return this.documentCategoryTypeIDField;
			}
			set {
				this.documentCategoryTypeIDField = value;
			}
		}

		public bool ProcessEvents {
			get {
				return this.processEventsField;
			}
			set {
				this.processEventsField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
	public class DocumentCategoryInfo : DocumentCategory {
		private DocumentCategoryPermission[] permissionsField;

		private DocumentProfile[] profilesField;

		private DocumentCategoryPermissionType userPermissionField;

		private DocumentCategoryKeyValuePair[] kVPsField;

		public DocumentCategoryPermission[] Permissions {
			get {
				return this.permissionsField;
			}
			set {
				this.permissionsField = value;
			}
		}

		public DocumentProfile[] Profiles {
			get {
				return this.profilesField;
			}
			set {
				this.profilesField = value;
			}
		}

		public DocumentCategoryPermissionType UserPermission {
			get {
				return this.userPermissionField;
			}
			set {
				this.userPermissionField = value;
			}
		}

		public DocumentCategoryKeyValuePair[] KVPs {
			get {
				return this.kVPsField;
			}
			set {
				this.kVPsField = value;
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.3082")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentCategoryPermission))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(ExpectedDocumentSource))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentProfilePermission))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(DocumentPermission))]
	public abstract class AbstractPermissionEntity : EntityBase {
		private string entityIDColumnNameField;

		private string entityIDField;

		private string permissionIDField;

		private string referenceIDField;

		private PermissionType referenceTypeField;

		public string EntityIDColumnName {
			get {
				return this.entityIDColumnNameField;
			}
			set {
				this.entityIDColumnNameField = value;
			}
		}

		public string EntityID {
			get {
				return this.entityIDField;
			}
			set {
				this.entityIDField = value;
			}
		}

		public string PermissionID {
			get {
				return this.permissionIDField;
			}
			set {
				this.permissionIDField = value;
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

		public PermissionType ReferenceType {
			get {
				return this.referenceTypeField;
			}
			set {
				this.referenceTypeField = value;
			}
		}
	}
}
