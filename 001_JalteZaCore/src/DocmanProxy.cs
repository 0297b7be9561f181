/*
 * Wraps the document-version, checkout and login operations of a remote SOAP web service as
 * client-side methods. Each method hands off to the SoapHttpClientProtocol base class, which
 * serializes the arguments into a SOAP request, sends it over HTTP and deserializes the reply.
 * Most operations come in three shapes: a blocking call through Invoke, a Begin/End pair built on
 * IAsyncResult, and an event-based XxxAsync method. The event-based form sends its completion
 * through a lazily created SendOrPostCallback field to an XxxCompleted event. The name string
 * passed to Invoke, BeginInvoke or InvokeAsync must match an attributed blocking method, because
 * the base class reads that method's SOAP attributes to build the message. Every operation except
 * LoginUser takes a session identifier as its first argument.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Core.Ensemble.DocMan; namespace JalteZa.Core.Ensemble.DocMan {
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Starts the operation without blocking. The eight values go to the service as request
		/// parameters in exactly this order, and the proxy does not check priorRelease, priorMajor
		/// or priorMinor. The outcome comes back through AddDocumentVersionWithCheckCompleted, with
		/// userState handed back in the event args.
		/// </summary>
		public void AddDocumentVersionWithCheckAsync(string sessionID, string documentID, string notes, byte[] documentData, DocumentVersionType versionType, int priorRelease, int priorMajor, int priorMinor, object userState) {
			// The delegate is created on the first call and kept in the field, so later calls on
			// the same instance reuse it instead of allocating a new one.
			if ((this.AddDocumentVersionWithCheckOperationCompleted == null)) {
				this.AddDocumentVersionWithCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentVersionWithCheckOperationCompleted);
			}
			// InvokeAsync captures the caller's synchronization context and later posts the
			// callback back to it. When the call starts on a UI thread, the Completed event is
			// raised on that same thread.
			this.InvokeAsync("AddDocumentVersionWithCheck", new object[] {
                        sessionID,
                        documentID,
                        notes,
                        documentData,
                        versionType,
                        priorRelease,
                        priorMajor,
                        priorMinor}, this.AddDocumentVersionWithCheckOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs once the asynchronous call has finished. arg is the InvokeCompletedEventArgs that
		/// the base class builds, and its four parts are copied into the operation-specific event
		/// args.
		/// </summary>
		private void OnAddDocumentVersionWithCheckOperationCompleted(object arg) {
			// If nothing is subscribed, the outcome is discarded, including any Error. A caller
			// that needs to see failures must attach a handler before starting the call.
			if ((this.AddDocumentVersionWithCheckCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The sender is this proxy. Check Error and Cancelled before reading the result,
				// because Results is only meaningful when the call succeeded.
				this.AddDocumentVersionWithCheckCompleted(this, new AddDocumentVersionWithCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The attribute sets the SOAPAction and the request and response namespaces. Literal use
		/// with Wrapped style makes each parameter a child element, named after the parameter,
		/// inside one element named after the operation.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentVersion", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string AddDocumentVersion(string sessionID, string documentID, string notes, [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] documentData, DocumentVersionType versionType) {
			// Invoke blocks until the reply arrives. A SOAP fault or a transport failure surfaces
			// as an exception thrown here instead of a return value.
			object[] results = this.Invoke("AddDocumentVersion", new object[] {
                        sessionID,
                        documentID,
                        notes,
                        documentData,
                        versionType});
			// In a wrapped reply the return value sits first in the results array, and the cast
			// expects a string element there.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Sends the same request without waiting. The IAsyncResult returned here must later be
		/// passed to EndAddDocumentVersion to collect the result, and callback is run when the
		/// reply is in.
		/// </summary>
		public System.IAsyncResult BeginAddDocumentVersion(string sessionID, string documentID, string notes, byte[] documentData, DocumentVersionType versionType, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddDocumentVersion", new object[] {
                        sessionID,
                        documentID,
                        notes,
                        documentData,
                        versionType}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks if the call is still running, then returns the first result element. Faults from
		/// the request are thrown here, not from the Begin call.
		/// </summary>
		public string EndAddDocumentVersion(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Passes null as userState, so the Completed event reports a null UserState and
		/// overlapping calls cannot be told apart by it.
		/// </summary>
		public void AddDocumentVersionAsync(string sessionID, string documentID, string notes, byte[] documentData, DocumentVersionType versionType) {
			this.AddDocumentVersionAsync(sessionID, documentID, notes, documentData, versionType, null);
		}
		
		/// <summary>
		/// userState is handed back in the event args and is the token CancelAsync takes to cancel
		/// this call. Give each overlapping call its own object, because the base class tracks
		/// outstanding calls by it.
		/// </summary>
		public void AddDocumentVersionAsync(string sessionID, string documentID, string notes, byte[] documentData, DocumentVersionType versionType, object userState) {
			// Created lazily, once per proxy instance, like the other completion delegates.
			if ((this.AddDocumentVersionOperationCompleted == null)) {
				this.AddDocumentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentVersionOperationCompleted);
			}
			// The arguments are boxed into an object array in wire order. versionType is written
			// by XmlSerializer as its enum member name, not its number.
			this.InvokeAsync("AddDocumentVersion", new object[] {
                        sessionID,
                        documentID,
                        notes,
                        documentData,
                        versionType}, this.AddDocumentVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for AddDocumentVersionAsync. Results holds the string the service
		/// returned.
		/// </summary>
		private void OnAddDocumentVersionOperationCompleted(object arg) {
			if ((this.AddDocumentVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Error, Cancelled and UserState pass straight through, so a failed call still
				// reaches the handler, just with Error set.
				this.AddDocumentVersionCompleted(this, new AddDocumentVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Same binding as AddDocumentVersion, with one extra boolean element, checkin, sent after
		/// versionType.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentVersionAndCheckin", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string AddDocumentVersionAndCheckin(string sessionID, string documentID, string notes, [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] documentData, DocumentVersionType versionType, bool checkin) {
			// The six values must stay in the same order as the method's parameters, because the
			// serializer pairs them by position.
			object[] results = this.Invoke("AddDocumentVersionAndCheckin", new object[] {
                        sessionID,
                        documentID,
                        notes,
                        documentData,
                        versionType,
                        checkin});
			// Returns the first element of the wrapped reply, cast to string.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// The Begin half of the pattern. Keep the returned IAsyncResult for
		/// EndAddDocumentVersionAndCheckin.
		/// </summary>
		public System.IAsyncResult BeginAddDocumentVersionAndCheckin(string sessionID, string documentID, string notes, byte[] documentData, DocumentVersionType versionType, bool checkin, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddDocumentVersionAndCheckin", new object[] {
                        sessionID,
                        documentID,
                        notes,
                        documentData,
                        versionType,
                        checkin}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for the call to finish if it has not, and rethrows any fault raised by the
		/// request.
		/// </summary>
		public string EndAddDocumentVersionAndCheckin(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Overload with no user state: it forwards null as userState.
		/// </summary>
		public void AddDocumentVersionAndCheckinAsync(string sessionID, string documentID, string notes, byte[] documentData, DocumentVersionType versionType, bool checkin) {
			this.AddDocumentVersionAndCheckinAsync(sessionID, documentID, notes, documentData, versionType, checkin, null);
		}
		
		/// <summary>
		/// Event-based variant. The result arrives in AddDocumentVersionAndCheckinCompleted on the
		/// context captured at this call.
		/// </summary>
		public void AddDocumentVersionAndCheckinAsync(string sessionID, string documentID, string notes, byte[] documentData, DocumentVersionType versionType, bool checkin, object userState) {
			// The callback field is filled once and then reused by later calls.
			if ((this.AddDocumentVersionAndCheckinOperationCompleted == null)) {
				this.AddDocumentVersionAndCheckinOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentVersionAndCheckinOperationCompleted);
			}
			// The operation name must name the attributed blocking method above, because
			// InvokeAsync looks up its SOAP settings by that name.
			this.InvokeAsync("AddDocumentVersionAndCheckin", new object[] {
                        sessionID,
                        documentID,
                        notes,
                        documentData,
                        versionType,
                        checkin}, this.AddDocumentVersionAndCheckinOperationCompleted, userState);
		}
		
		/// <summary>
		/// Adapts the base-class completion data into
		/// AddDocumentVersionAndCheckinCompletedEventArgs.
		/// </summary>
		private void OnAddDocumentVersionAndCheckinOperationCompleted(object arg) {
			// No handler means the outcome, including any failure, goes unobserved.
			if ((this.AddDocumentVersionAndCheckinCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddDocumentVersionAndCheckinCompleted(this, new AddDocumentVersionAndCheckinCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// One-way in effect: the reply carries no value, so the caller only learns of failure
		/// through an exception.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocumentVersion", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteDocumentVersion(string sessionID, string documentVersionID) {
			// The results array from Invoke is ignored, so the method succeeds exactly when Invoke
			// does not throw.
			this.Invoke("DeleteDocumentVersion", new object[] {
                        sessionID,
                        documentVersionID});
		}
		
		/// <summary>
		/// Starts the delete in the background and returns a handle for EndDeleteDocumentVersion.
		/// </summary>
		public System.IAsyncResult BeginDeleteDocumentVersion(string sessionID, string documentVersionID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteDocumentVersion", new object[] {
                        sessionID,
                        documentVersionID}, callback, asyncState);
		}
		
		/// <summary>
		/// Returns nothing but must still be called, both to wait for the call and to see any fault
		/// it raised.
		/// </summary>
		public void EndDeleteDocumentVersion(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void DeleteDocumentVersionAsync(string sessionID, string documentVersionID) {
			this.DeleteDocumentVersionAsync(sessionID, documentVersionID, null);
		}
		
		/// <summary>
		/// The event-based delete. Its completion carries no result, only error and cancellation
		/// state.
		/// </summary>
		public void DeleteDocumentVersionAsync(string sessionID, string documentVersionID, object userState) {
			// Lazily sets up the completion delegate on the first call.
			if ((this.DeleteDocumentVersionOperationCompleted == null)) {
				this.DeleteDocumentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentVersionOperationCompleted);
			}
			this.InvokeAsync("DeleteDocumentVersion", new object[] {
                        sessionID,
                        documentVersionID}, this.DeleteDocumentVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the delete operation.
		/// </summary>
		private void OnDeleteDocumentVersionOperationCompleted(object arg) {
			if ((this.DeleteDocumentVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Plain AsyncCompletedEventArgs is used because a void operation has no Results to
				// wrap.
				this.DeleteDocumentVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends a whole DocumentVersion object. XmlSerializer writes its public fields and
		/// properties as child elements alongside docName, docTypeID and the base64 data.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDocumentVersion", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void UpdateDocumentVersion(string sessionID, string docName, DocumentVersion ver, string docTypeID, [System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")] byte[] documentData) {
			// Five parameters in wire order. ver is nested as structured XML, not as a string.
			this.Invoke("UpdateDocumentVersion", new object[] {
                        sessionID,
                        docName,
                        ver,
                        docTypeID,
                        documentData});
		}
		
		/// <summary>
		/// Background form of UpdateDocumentVersion. Pair it with EndUpdateDocumentVersion.
		/// </summary>
		public System.IAsyncResult BeginUpdateDocumentVersion(string sessionID, string docName, DocumentVersion ver, string docTypeID, byte[] documentData, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateDocumentVersion", new object[] {
                        sessionID,
                        docName,
                        ver,
                        docTypeID,
                        documentData}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes the update and rethrows any fault. There is no value to return.
		/// </summary>
		public void EndUpdateDocumentVersion(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void UpdateDocumentVersionAsync(string sessionID, string docName, DocumentVersion ver, string docTypeID, byte[] documentData) {
			this.UpdateDocumentVersionAsync(sessionID, docName, ver, docTypeID, documentData, null);
		}
		
		/// <summary>
		/// Event-based update, completed through UpdateDocumentVersionCompleted.
		/// </summary>
		public void UpdateDocumentVersionAsync(string sessionID, string docName, DocumentVersion ver, string docTypeID, byte[] documentData, object userState) {
			// The completion delegate is built once and kept.
			if ((this.UpdateDocumentVersionOperationCompleted == null)) {
				this.UpdateDocumentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentVersionOperationCompleted);
			}
			this.InvokeAsync("UpdateDocumentVersion", new object[] {
                        sessionID,
                        docName,
                        ver,
                        docTypeID,
                        documentData}, this.UpdateDocumentVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the update operation.
		/// </summary>
		private void OnUpdateDocumentVersionOperationCompleted(object arg) {
			if ((this.UpdateDocumentVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Only Error, Cancelled and UserState are reported, since the operation returns
				// nothing.
				this.UpdateDocumentVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The wire names differ from the C# name. The request element is GetDocumentVersionByID,
		/// the reply is GetDocumentVersionByIDResponse and the result element is
		/// GetDocumentVersionByIDResult, while callers use GetDocumentVersion.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentVersionByID", RequestElementName = "GetDocumentVersionByID", RequestNamespace = "http://garrenia.com/ensemble", ResponseElementName = "GetDocumentVersionByIDResponse", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("GetDocumentVersionByIDResult")]
		public DocumentVersion GetDocumentVersion(string sessionID, string documentVersionID) {
			// This string names the C# method, not the wire element, because the base class finds
			// the attributes above by method name.
			object[] results = this.Invoke("GetDocumentVersion", new object[] {
                        sessionID,
                        documentVersionID});
			// The first result is deserialized into a DocumentVersion from the result element
			// named above.
			return ((DocumentVersion)(results[0]));
		}
		
		/// <summary>
		/// Background variant. The request still goes out under the GetDocumentVersionByID element.
		/// </summary>
		public System.IAsyncResult BeginGetDocumentVersion(string sessionID, string documentVersionID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetDocumentVersion", new object[] {
                        sessionID,
                        documentVersionID}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks until the call completes, then casts the first result to DocumentVersion.
		/// </summary>
		public DocumentVersion EndGetDocumentVersion(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DocumentVersion)(results[0]));
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void GetDocumentVersionAsync(string sessionID, string documentVersionID) {
			this.GetDocumentVersionAsync(sessionID, documentVersionID, null);
		}
		
		/// <summary>
		/// Event-based lookup. Its result is delivered through GetDocumentVersionCompleted.
		/// </summary>
		public void GetDocumentVersionAsync(string sessionID, string documentVersionID, object userState) {
			// One delegate per proxy instance, created on first use.
			if ((this.GetDocumentVersionOperationCompleted == null)) {
				this.GetDocumentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentVersionOperationCompleted);
			}
			this.InvokeAsync("GetDocumentVersion", new object[] {
                        sessionID,
                        documentVersionID}, this.GetDocumentVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the version lookup.
		/// </summary>
		private void OnGetDocumentVersionOperationCompleted(object arg) {
			if ((this.GetDocumentVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results is passed along so the event args can expose the DocumentVersion that
				// came back.
				this.GetDocumentVersionCompleted(this, new GetDocumentVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Looks up by document identifier, not version identifier. Which version counts as latest
		/// is decided by the service.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLatestDocumentVersion", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DocumentVersion GetLatestDocumentVersion(string sessionID, string documentID) {
			// Two parameters, in the order the wire binding expects.
			object[] results = this.Invoke("GetLatestDocumentVersion", new object[] {
                        sessionID,
                        documentID});
			// Casts the first wrapped result to DocumentVersion.
			return ((DocumentVersion)(results[0]));
		}
		
		/// <summary>
		/// Starts the lookup without blocking.
		/// </summary>
		public System.IAsyncResult BeginGetLatestDocumentVersion(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetLatestDocumentVersion", new object[] {
                        sessionID,
                        documentID}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for and returns the latest-version result, rethrowing any fault from the call.
		/// </summary>
		public DocumentVersion EndGetLatestDocumentVersion(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DocumentVersion)(results[0]));
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void GetLatestDocumentVersionAsync(string sessionID, string documentID) {
			this.GetLatestDocumentVersionAsync(sessionID, documentID, null);
		}
		
		/// <summary>
		/// Event-based variant, completed through GetLatestDocumentVersionCompleted.
		/// </summary>
		public void GetLatestDocumentVersionAsync(string sessionID, string documentID, object userState) {
			// The delegate is created only when the field is still null.
			if ((this.GetLatestDocumentVersionOperationCompleted == null)) {
				this.GetLatestDocumentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestDocumentVersionOperationCompleted);
			}
			this.InvokeAsync("GetLatestDocumentVersion", new object[] {
                        sessionID,
                        documentID}, this.GetLatestDocumentVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler that wraps Results for GetLatestDocumentVersionCompleted.
		/// </summary>
		private void OnGetLatestDocumentVersionOperationCompleted(object arg) {
			if ((this.GetLatestDocumentVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetLatestDocumentVersionCompleted(this, new GetLatestDocumentVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// extractedText goes as a plain string element. The serializer escapes characters such as
		/// &lt; and &amp;, so the caller passes raw text.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SetDocumentVersionExtractedText", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void SetDocumentVersionExtractedText(string sessionID, string documentVersionID, string extractedText) {
			// Three parameters in wire order. The reply carries no value.
			this.Invoke("SetDocumentVersionExtractedText", new object[] {
                        sessionID,
                        documentVersionID,
                        extractedText});
		}
		
		/// <summary>
		/// Background form. Complete it with EndSetDocumentVersionExtractedText.
		/// </summary>
		public System.IAsyncResult BeginSetDocumentVersionExtractedText(string sessionID, string documentVersionID, string extractedText, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("SetDocumentVersionExtractedText", new object[] {
                        sessionID,
                        documentVersionID,
                        extractedText}, callback, asyncState);
		}
		
		/// <summary>
		/// Finishes the call. Any fault from the service is thrown here.
		/// </summary>
		public void EndSetDocumentVersionExtractedText(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void SetDocumentVersionExtractedTextAsync(string sessionID, string documentVersionID, string extractedText) {
			this.SetDocumentVersionExtractedTextAsync(sessionID, documentVersionID, extractedText, null);
		}
		
		/// <summary>
		/// Event-based form. Completion reports only error and cancellation state.
		/// </summary>
		public void SetDocumentVersionExtractedTextAsync(string sessionID, string documentVersionID, string extractedText, object userState) {
			// Lazy, one-time creation of the completion delegate.
			if ((this.SetDocumentVersionExtractedTextOperationCompleted == null)) {
				this.SetDocumentVersionExtractedTextOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetDocumentVersionExtractedTextOperationCompleted);
			}
			this.InvokeAsync("SetDocumentVersionExtractedText", new object[] {
                        sessionID,
                        documentVersionID,
                        extractedText}, this.SetDocumentVersionExtractedTextOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the extracted-text update.
		/// </summary>
		private void OnSetDocumentVersionExtractedTextOperationCompleted(object arg) {
			if ((this.SetDocumentVersionExtractedTextCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Uses AsyncCompletedEventArgs because there is no result to carry.
				this.SetDocumentVersionExtractedTextCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes only the session. Which versions are returned is decided entirely by the service.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentVersionsForExtraction", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DocumentVersion[] GetDocumentVersionsForExtraction(string sessionID) {
			// The single-element array still follows the wrapped format, with the session as the
			// only child element.
			object[] results = this.Invoke("GetDocumentVersionsForExtraction", new object[] {
                        sessionID});
			// XmlSerializer gives null when the array element is absent and an empty array when it
			// is present but empty, so callers should handle both.
			return ((DocumentVersion[])(results[0]));
		}
		
		/// <summary>
		/// Starts the query without waiting for the reply.
		/// </summary>
		public System.IAsyncResult BeginGetDocumentVersionsForExtraction(string sessionID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetDocumentVersionsForExtraction", new object[] {
                        sessionID}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks for the reply and returns the deserialized array, which may be null or empty.
		/// </summary>
		public DocumentVersion[] EndGetDocumentVersionsForExtraction(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DocumentVersion[])(results[0]));
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void GetDocumentVersionsForExtractionAsync(string sessionID) {
			this.GetDocumentVersionsForExtractionAsync(sessionID, null);
		}
		
		/// <summary>
		/// Event-based query, delivered through GetDocumentVersionsForExtractionCompleted.
		/// </summary>
		public void GetDocumentVersionsForExtractionAsync(string sessionID, object userState) {
			// The delegate is created on the first call only.
			if ((this.GetDocumentVersionsForExtractionOperationCompleted == null)) {
				this.GetDocumentVersionsForExtractionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentVersionsForExtractionOperationCompleted);
			}
			this.InvokeAsync("GetDocumentVersionsForExtraction", new object[] {
                        sessionID}, this.GetDocumentVersionsForExtractionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler that wraps the array result for the event.
		/// </summary>
		private void OnGetDocumentVersionsForExtractionOperationCompleted(object arg) {
			if ((this.GetDocumentVersionsForExtractionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetDocumentVersionsForExtractionCompleted(this, new GetDocumentVersionsForExtractionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The reply body is base64 text that the serializer decodes back into bytes. The compress
		/// flag is only passed on to the service, and this proxy decompresses nothing.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentVersionData", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute(DataType = "base64Binary")]
		public byte[] GetDocumentVersionData(string sessionID, string documentVersionID, bool compress) {
			// compress travels as a boolean element after the version identifier.
			object[] results = this.Invoke("GetDocumentVersionData", new object[] {
                        sessionID,
                        documentVersionID,
                        compress});
			// Returns the bytes exactly as decoded from the reply, whatever encoding the service
			// chose.
			return ((byte[])(results[0]));
		}
		
		/// <summary>
		/// Background download, completed with EndGetDocumentVersionData.
		/// </summary>
		public System.IAsyncResult BeginGetDocumentVersionData(string sessionID, string documentVersionID, bool compress, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetDocumentVersionData", new object[] {
                        sessionID,
                        documentVersionID,
                        compress}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for the download and returns the decoded byte array, rethrowing any fault.
		/// </summary>
		public byte[] EndGetDocumentVersionData(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((byte[])(results[0]));
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void GetDocumentVersionDataAsync(string sessionID, string documentVersionID, bool compress) {
			this.GetDocumentVersionDataAsync(sessionID, documentVersionID, compress, null);
		}
		
		/// <summary>
		/// Event-based download. The bytes reach the handler through
		/// GetDocumentVersionDataCompleted.
		/// </summary>
		public void GetDocumentVersionDataAsync(string sessionID, string documentVersionID, bool compress, object userState) {
			// Creates the completion delegate once per instance.
			if ((this.GetDocumentVersionDataOperationCompleted == null)) {
				this.GetDocumentVersionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentVersionDataOperationCompleted);
			}
			this.InvokeAsync("GetDocumentVersionData", new object[] {
                        sessionID,
                        documentVersionID,
                        compress}, this.GetDocumentVersionDataOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the data download.
		/// </summary>
		private void OnGetDocumentVersionDataOperationCompleted(object arg) {
			if ((this.GetDocumentVersionDataCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Results holds the decoded byte array for the event args to expose.
				this.GetDocumentVersionDataCompleted(this, new GetDocumentVersionDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The first parameter is spelled sessionId here. Parameter names become element names in
		/// the wrapped request, so renaming a C# parameter changes what the service receives.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllDocumentVersions", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public DocumentVersion[] GetAllDocumentVersions(string sessionId, string documentID) {
			// The same two values, in wire order.
			object[] results = this.Invoke("GetAllDocumentVersions", new object[] {
                        sessionId,
                        documentID});
			// Casts the first result to an array, which may be null when the reply omits the
			// element.
			return ((DocumentVersion[])(results[0]));
		}
		
		/// <summary>
		/// Background form of the version listing.
		/// </summary>
		public System.IAsyncResult BeginGetAllDocumentVersions(string sessionId, string documentID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetAllDocumentVersions", new object[] {
                        sessionId,
                        documentID}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for the listing and returns it, rethrowing any fault.
		/// </summary>
		public DocumentVersion[] EndGetAllDocumentVersions(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((DocumentVersion[])(results[0]));
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void GetAllDocumentVersionsAsync(string sessionId, string documentID) {
			this.GetAllDocumentVersionsAsync(sessionId, documentID, null);
		}
		
		/// <summary>
		/// Event-based listing, completed through GetAllDocumentVersionsCompleted.
		/// </summary>
		public void GetAllDocumentVersionsAsync(string sessionId, string documentID, object userState) {
			// The delegate is built lazily and reused.
			if ((this.GetAllDocumentVersionsOperationCompleted == null)) {
				this.GetAllDocumentVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDocumentVersionsOperationCompleted);
			}
			this.InvokeAsync("GetAllDocumentVersions", new object[] {
                        sessionId,
                        documentID}, this.GetAllDocumentVersionsOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the version listing.
		/// </summary>
		private void OnGetAllDocumentVersionsOperationCompleted(object arg) {
			if ((this.GetAllDocumentVersionsCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetAllDocumentVersionsCompleted(this, new GetAllDocumentVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends the version identifier and notes. The service's reply carries no value.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/PromoteDocumentVersion", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void PromoteDocumentVersion(string sessionID, string documentVersionID, string notes) {
			// Success is shown only by Invoke returning without an exception.
			this.Invoke("PromoteDocumentVersion", new object[] {
                        sessionID,
                        documentVersionID,
                        notes});
		}
		
		/// <summary>
		/// Starts the promotion without blocking.
		/// </summary>
		public System.IAsyncResult BeginPromoteDocumentVersion(string sessionID, string documentVersionID, string notes, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("PromoteDocumentVersion", new object[] {
                        sessionID,
                        documentVersionID,
                        notes}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes the promotion. There is no result, but faults are rethrown here.
		/// </summary>
		public void EndPromoteDocumentVersion(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void PromoteDocumentVersionAsync(string sessionID, string documentVersionID, string notes) {
			this.PromoteDocumentVersionAsync(sessionID, documentVersionID, notes, null);
		}
		
		/// <summary>
		/// Event-based promotion. Completion reports only error and cancellation state.
		/// </summary>
		public void PromoteDocumentVersionAsync(string sessionID, string documentVersionID, string notes, object userState) {
			// The completion delegate is created on the first call.
			if ((this.PromoteDocumentVersionOperationCompleted == null)) {
				this.PromoteDocumentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPromoteDocumentVersionOperationCompleted);
			}
			this.InvokeAsync("PromoteDocumentVersion", new object[] {
                        sessionID,
                        documentVersionID,
                        notes}, this.PromoteDocumentVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the promotion.
		/// </summary>
		private void OnPromoteDocumentVersionOperationCompleted(object arg) {
			if ((this.PromoteDocumentVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.PromoteDocumentVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// checkedoutUntil is written as an xsd dateTime whose text depends on its Kind: Utc adds
		/// Z, Local adds the machine's offset, Unspecified adds none. The same instant can
		/// therefore reach the service differently.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CheckoutDocument", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void CheckoutDocument(string sessionID, string documentID, CheckoutType checkoutType, System.DateTime checkedoutUntil) {
			// checkoutType is written as its enum member name, followed by the date element.
			this.Invoke("CheckoutDocument", new object[] {
                        sessionID,
                        documentID,
                        checkoutType,
                        checkedoutUntil});
		}
		
		/// <summary>
		/// Background form. Pair it with EndCheckoutDocument.
		/// </summary>
		public System.IAsyncResult BeginCheckoutDocument(string sessionID, string documentID, CheckoutType checkoutType, System.DateTime checkedoutUntil, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("CheckoutDocument", new object[] {
                        sessionID,
                        documentID,
                        checkoutType,
                        checkedoutUntil}, callback, asyncState);
		}
		
		/// <summary>
		/// Finishes the checkout and rethrows any fault. There is no value to return.
		/// </summary>
		public void EndCheckoutDocument(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void CheckoutDocumentAsync(string sessionID, string documentID, CheckoutType checkoutType, System.DateTime checkedoutUntil) {
			this.CheckoutDocumentAsync(sessionID, documentID, checkoutType, checkedoutUntil, null);
		}
		
		/// <summary>
		/// Event-based checkout, completed through CheckoutDocumentCompleted.
		/// </summary>
		public void CheckoutDocumentAsync(string sessionID, string documentID, CheckoutType checkoutType, System.DateTime checkedoutUntil, object userState) {
			// Lazy, one-time delegate creation.
			if ((this.CheckoutDocumentOperationCompleted == null)) {
				this.CheckoutDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckoutDocumentOperationCompleted);
			}
			this.InvokeAsync("CheckoutDocument", new object[] {
                        sessionID,
                        documentID,
                        checkoutType,
                        checkedoutUntil}, this.CheckoutDocumentOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for the checkout.
		/// </summary>
		private void OnCheckoutDocumentOperationCompleted(object arg) {
			if ((this.CheckoutDocumentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.CheckoutDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Takes only the session and the document identifier, with no checkout type or date.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UndocheckoutDocument", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void UndocheckoutDocument(string sessionID, string documentID) {
			// The reply carries no value, so the method succeeds exactly when Invoke does not
			// throw.
			this.Invoke("UndocheckoutDocument", new object[] {
                        sessionID,
                        documentID});
		}
		
		/// <summary>
		/// Starts the request without blocking.
		/// </summary>
		public System.IAsyncResult BeginUndocheckoutDocument(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UndocheckoutDocument", new object[] {
                        sessionID,
                        documentID}, callback, asyncState);
		}
		
		/// <summary>
		/// Completes the request, rethrowing any fault it raised.
		/// </summary>
		public void EndUndocheckoutDocument(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void UndocheckoutDocumentAsync(string sessionID, string documentID) {
			this.UndocheckoutDocumentAsync(sessionID, documentID, null);
		}
		
		/// <summary>
		/// Event-based variant. Completion carries no result.
		/// </summary>
		public void UndocheckoutDocumentAsync(string sessionID, string documentID, object userState) {
			// The delegate is created once and reused.
			if ((this.UndocheckoutDocumentOperationCompleted == null)) {
				this.UndocheckoutDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUndocheckoutDocumentOperationCompleted);
			}
			this.InvokeAsync("UndocheckoutDocument", new object[] {
                        sessionID,
                        documentID}, this.UndocheckoutDocumentOperationCompleted, userState);
		}
		
		/// <summary>
		/// Completion handler for undoing a checkout.
		/// </summary>
		private void OnUndocheckoutDocumentOperationCompleted(object arg) {
			if ((this.UndocheckoutDocumentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UndocheckoutDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The only operation here with no session argument. The two strings are sent as plain
		/// elements in the SOAP body, and the returned string is passed back without inspection.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoginUser", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string LoginUser(string userEmail, string password) {
			// Credentials go in wire order: the email first, then the password.
			object[] results = this.Invoke("LoginUser", new object[] {
                        userEmail,
                        password});
			// The first result element, cast to string, is returned as issued by the service.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Background login, completed with EndLoginUser.
		/// </summary>
		public System.IAsyncResult BeginLoginUser(string userEmail, string password, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("LoginUser", new object[] {
                        userEmail,
                        password}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for the login reply and returns its string, rethrowing any fault.
		/// </summary>
		public string EndLoginUser(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Forwards null as userState.
		/// </summary>
		public void LoginUserAsync(string userEmail, string password) {
			this.LoginUserAsync(userEmail, password, null);
		}
		
		/// <summary>
		/// Event-based login. userState is handed back in the completion event args.
		/// </summary>
		public void LoginUserAsync(string userEmail, string password, object userState) {
			// Fills the callback field only on the first call, matching the other operations.
			if ((this.LoginUserOperationCompleted == null)) {
				this.LoginUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserOperationCompleted);
			}
			// The operation name must match the attributed LoginUser method, from which the base
			// class builds the request.
			this.InvokeAsync("LoginUser", new object[] {
                        userEmail,
                        password}, this.LoginUserOperationCompleted, userState);
		}
	}
}
