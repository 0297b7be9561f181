/*
 * Client-side SOAP calls that read and change service versions, version documents and service
 * attributes on a remote server, and that query a user's permissions. Each operation is offered in
 * up to three call styles over the same wire operation. The blocking form calls Invoke and casts
 * the first slot of the returned array. The Begin/End pair splits that work across an
 * IAsyncResult. The ...Async form caches a SendOrPostCallback in a per-operation field, calls
 * InvokeAsync, and its private On...Completed handler turns the framework's completion data into
 * that operation's own Completed event.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Applications {	
	public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		/// <summary>
		/// Event-based form: returns at once, and the outcome arrives later through
		/// TestIfUserHasPermissionForServiceCompleted. The userState object is handed back
		/// unchanged in that event's UserState, so a caller with several calls in flight can tell
		/// them apart. The operation name string must match a method of this class that carries a
		/// SoapDocumentMethod attribute, because InvokeAsync looks up the wire settings by that
		/// name.
		/// </summary>
		public void TestIfUserHasPermissionForServiceAsync(string sessionID, string serviceID, ServicePermissionType permissionType, object userState) {
			// The delegate is built once and then reused by later calls. Two threads making the
			// first call together can each build one, but both point at the same handler, so
			// either copy works.
			if ((this.TestIfUserHasPermissionForServiceOperationCompleted == null)) {
				this.TestIfUserHasPermissionForServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForServiceOperationCompleted);
			}
			// Arguments are matched by position to the parameters of the named method. Swapping
			// the order here sends values under the wrong element names. The permissionType enum
			// goes out as its XML enum name, not its number.
			this.InvokeAsync("TestIfUserHasPermissionForService", new object[] {
						sessionID,
						serviceID,
						permissionType}, this.TestIfUserHasPermissionForServiceOperationCompleted, userState);
		}
		
		/// <summary>
		/// InvokeAsync posts this callback through the synchronization context captured when the
		/// call started, so on a UI thread it runs on that thread. When no handler is subscribed,
		/// the completion is dropped, and so is any error it carries.
		/// </summary>
		private void OnTestIfUserHasPermissionForServiceOperationCompleted(object arg) {
			if ((this.TestIfUserHasPermissionForServiceCompleted != null)) {
				// The framework passes an InvokeCompletedEventArgs here, carrying Results beside
				// Error, Cancelled and UserState.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The whole Results array is handed to the typed event args, which read the answer
				// from it. When Error is set, Results holds nothing usable.
				this.TestIfUserHasPermissionForServiceCompleted(this, new TestIfUserHasPermissionForServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// The action URI is sent as the SOAPAction header. With Literal use and Wrapped style, the
		/// request body is one element named after the operation, in the request namespace, with
		/// one child element per parameter named exactly like the parameter. Renaming a parameter
		/// therefore changes what goes over the wire.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForServiceArray", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ServicePermissionType[] GetUserPermissionsForServiceArray(string sessionID, string[] serviceIDs) {
			// Blocks the calling thread until the response arrives. A SOAP fault from the server
			// surfaces as a SoapException, and a transport failure surfaces as a WebException, so
			// nothing is returned in either case.
			object[] results = this.Invoke("GetUserPermissionsForServiceArray", new object[] {
						sessionID,
						serviceIDs});
			// Slot 0 holds the deserialized return value. The cast lets a null result through, so
			// callers must check before indexing the array.
			return ((ServicePermissionType[])(results[0]));
		}
		
		/// <summary>
		/// Starts the request and returns at once. The callback runs when the response is in, with
		/// no marshalling back to the caller's thread. The returned IAsyncResult must later be
		/// passed to EndGetUserPermissionsForServiceArray to get the array and to see any failure.
		/// </summary>
		public System.IAsyncResult BeginGetUserPermissionsForServiceArray(string sessionID, string[] serviceIDs, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetUserPermissionsForServiceArray", new object[] {
						sessionID,
						serviceIDs}, callback, asyncState);
		}
		
		/// <summary>
		/// EndInvoke waits if the call has not finished, and it rethrows any fault or transport
		/// error here instead of in the Begin call.
		/// </summary>
		public ServicePermissionType[] EndGetUserPermissionsForServiceArray(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ServicePermissionType[])(results[0]));
		}
		
		/// <summary>
		/// Same as the three-argument overload with a null userState, so the completion event
		/// cannot tell this call apart from others.
		/// </summary>
		public void GetUserPermissionsForServiceArrayAsync(string sessionID, string[] serviceIDs) {
			this.GetUserPermissionsForServiceArrayAsync(sessionID, serviceIDs, null);
		}
		
		/// <summary>
		/// Follows the same pattern as TestIfUserHasPermissionForServiceAsync. The result array is
		/// read in the Completed event, not from this method.
		/// </summary>
		public void GetUserPermissionsForServiceArrayAsync(string sessionID, string[] serviceIDs, object userState) {
			if ((this.GetUserPermissionsForServiceArrayOperationCompleted == null)) {
				this.GetUserPermissionsForServiceArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForServiceArrayOperationCompleted);
			}
			this.InvokeAsync("GetUserPermissionsForServiceArray", new object[] {
						sessionID,
						serviceIDs}, this.GetUserPermissionsForServiceArrayOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetUserPermissionsForServiceArrayCompleted, with the response slots wrapped in
		/// typed event args, only when a handler is attached.
		/// </summary>
		private void OnGetUserPermissionsForServiceArrayOperationCompleted(object arg) {
			if ((this.GetUserPermissionsForServiceArrayCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetUserPermissionsForServiceArrayCompleted(this, new GetUserPermissionsForServiceArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Sends five values and expects a single string back. For example, sessionID "s",
		/// serviceID "x", notes "n", virtualDirectory "v" and a versionType value produce five
		/// child elements under an AddServiceVersion element, in that order.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddServiceVersion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string AddServiceVersion(string sessionID, string serviceID, string notes, string virtualDirectory, ServiceVersionType versionType) {
			// versionType is serialized by its enum member name. The other four arguments go out
			// as text, and a null string is left out or marked nil by the serializer.
			object[] results = this.Invoke("AddServiceVersion", new object[] {
						sessionID,
						serviceID,
						notes,
						virtualDirectory,
						versionType});
			// Slot 0 is the server's string answer and may be null.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Begin half of AddServiceVersion. Only EndAddServiceVersion yields the string and raises
		/// any error.
		/// </summary>
		public System.IAsyncResult BeginAddServiceVersion(string sessionID, string serviceID, string notes, string virtualDirectory, ServiceVersionType versionType, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddServiceVersion", new object[] {
						sessionID,
						serviceID,
						notes,
						virtualDirectory,
						versionType}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks until done, then returns slot 0, or rethrows the call's failure.
		/// </summary>
		public string EndAddServiceVersion(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void AddServiceVersionAsync(string sessionID, string serviceID, string notes, string virtualDirectory, ServiceVersionType versionType) {
			this.AddServiceVersionAsync(sessionID, serviceID, notes, virtualDirectory, versionType, null);
		}
		
		/// <summary>
		/// Event-based AddServiceVersion; the string result is delivered through
		/// AddServiceVersionCompleted.
		/// </summary>
		public void AddServiceVersionAsync(string sessionID, string serviceID, string notes, string virtualDirectory, ServiceVersionType versionType, object userState) {
			if ((this.AddServiceVersionOperationCompleted == null)) {
				this.AddServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddServiceVersionOperationCompleted);
			}
			this.InvokeAsync("AddServiceVersion", new object[] {
						sessionID,
						serviceID,
						notes,
						virtualDirectory,
						versionType}, this.AddServiceVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Builds AddServiceVersionCompletedEventArgs from the raw slots and state, only when
		/// someone listens.
		/// </summary>
		private void OnAddServiceVersionOperationCompleted(object arg) {
			if ((this.AddServiceVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddServiceVersionCompleted(this, new AddServiceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// A void operation: the response carries no value, so success means only that Invoke
		/// returned without throwing.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateServiceVersion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void UpdateServiceVersion(string sessionID, ServiceVersion version) {
			// The returned array is ignored because no return value is expected. The whole
			// ServiceVersion object is serialized as one element named version.
			this.Invoke("UpdateServiceVersion", new object[] {
						sessionID,
						version});
		}
		
		/// <summary>
		/// Begin half of UpdateServiceVersion. The caller still needs EndUpdateServiceVersion to
		/// learn whether the update failed.
		/// </summary>
		public System.IAsyncResult BeginUpdateServiceVersion(string sessionID, ServiceVersion version, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateServiceVersion", new object[] {
						sessionID,
						version}, callback, asyncState);
		}
		
		/// <summary>
		/// Returns nothing, but it is the only place in this style where a server fault or
		/// transport error is thrown.
		/// </summary>
		public void EndUpdateServiceVersion(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void UpdateServiceVersionAsync(string sessionID, ServiceVersion version) {
			this.UpdateServiceVersionAsync(sessionID, version, null);
		}
		
		/// <summary>
		/// Event-based UpdateServiceVersion; completion and any error arrive through
		/// UpdateServiceVersionCompleted.
		/// </summary>
		public void UpdateServiceVersionAsync(string sessionID, ServiceVersion version, object userState) {
			if ((this.UpdateServiceVersionOperationCompleted == null)) {
				this.UpdateServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceVersionOperationCompleted);
			}
			this.InvokeAsync("UpdateServiceVersion", new object[] {
						sessionID,
						version}, this.UpdateServiceVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// With no result to carry, the plain AsyncCompletedEventArgs is enough; it holds only
		/// Error, Cancelled and UserState.
		/// </summary>
		private void OnUpdateServiceVersionOperationCompleted(object arg) {
			if ((this.UpdateServiceVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateServiceVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Six values go out in a fixed order. With documentVersionID "d", ReleaseVersion 3 and
		/// MajorVersion 1, the body holds elements named ReleaseVersion and MajorVersion with the
		/// texts "3" and "1". Their capitalized element names come straight from these parameter
		/// names, as does pFile for the file object.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateVersionDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void UpdateVersionDocument(string sessionID, string serviceID, string documentVersionID, int ReleaseVersion, int MajorVersion, VersionFile pFile) {
			// The int arguments are boxed into the object array. Their position, fourth and fifth,
			// must match the parameter list above.
			this.Invoke("UpdateVersionDocument", new object[] {
						sessionID,
						serviceID,
						documentVersionID,
						ReleaseVersion,
						MajorVersion,
						pFile});
		}
		
		/// <summary>
		/// Begin half of UpdateVersionDocument; pair it with EndUpdateVersionDocument to observe
		/// failure.
		/// </summary>
		public System.IAsyncResult BeginUpdateVersionDocument(string sessionID, string serviceID, string documentVersionID, int ReleaseVersion, int MajorVersion, VersionFile pFile, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateVersionDocument", new object[] {
						sessionID,
						serviceID,
						documentVersionID,
						ReleaseVersion,
						MajorVersion,
						pFile}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows any error from the call; otherwise it only finishes the call.
		/// </summary>
		public void EndUpdateVersionDocument(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void UpdateVersionDocumentAsync(string sessionID, string serviceID, string documentVersionID, int ReleaseVersion, int MajorVersion, VersionFile pFile) {
			this.UpdateVersionDocumentAsync(sessionID, serviceID, documentVersionID, ReleaseVersion, MajorVersion, pFile, null);
		}
		
		/// <summary>
		/// Event-based UpdateVersionDocument with the same six arguments in the same order.
		/// </summary>
		public void UpdateVersionDocumentAsync(string sessionID, string serviceID, string documentVersionID, int ReleaseVersion, int MajorVersion, VersionFile pFile, object userState) {
			if ((this.UpdateVersionDocumentOperationCompleted == null)) {
				this.UpdateVersionDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateVersionDocumentOperationCompleted);
			}
			this.InvokeAsync("UpdateVersionDocument", new object[] {
						sessionID,
						serviceID,
						documentVersionID,
						ReleaseVersion,
						MajorVersion,
						pFile}, this.UpdateVersionDocumentOperationCompleted, userState);
		}
		
		/// <summary>
		/// Reports completion through UpdateVersionDocumentCompleted with no result payload.
		/// </summary>
		private void OnUpdateVersionDocumentOperationCompleted(object arg) {
			if ((this.UpdateVersionDocumentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateVersionDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Removes a service version by its ID. Nothing is returned, so a missing or wrong ID is
		/// visible only if the server answers with a fault.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteServiceVersion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteServiceVersion(string sessionID, string serviceVersionID) {
			// Two arguments, session first, matching every other operation in this class.
			this.Invoke("DeleteServiceVersion", new object[] {
						sessionID,
						serviceVersionID});
		}
		
		/// <summary>
		/// Begin half of DeleteServiceVersion.
		/// </summary>
		public System.IAsyncResult BeginDeleteServiceVersion(string sessionID, string serviceVersionID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteServiceVersion", new object[] {
						sessionID,
						serviceVersionID}, callback, asyncState);
		}
		
		/// <summary>
		/// Surfaces the outcome of DeleteServiceVersion by throwing on failure.
		/// </summary>
		public void EndDeleteServiceVersion(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void DeleteServiceVersionAsync(string sessionID, string serviceVersionID) {
			this.DeleteServiceVersionAsync(sessionID, serviceVersionID, null);
		}
		
		/// <summary>
		/// Event-based DeleteServiceVersion; the field cached here is separate from the one for
		/// DeleteVersionDocument, so the two never share a callback.
		/// </summary>
		public void DeleteServiceVersionAsync(string sessionID, string serviceVersionID, object userState) {
			if ((this.DeleteServiceVersionOperationCompleted == null)) {
				this.DeleteServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceVersionOperationCompleted);
			}
			this.InvokeAsync("DeleteServiceVersion", new object[] {
						sessionID,
						serviceVersionID}, this.DeleteServiceVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards Error, Cancelled and UserState to DeleteServiceVersionCompleted.
		/// </summary>
		private void OnDeleteServiceVersionOperationCompleted(object arg) {
			if ((this.DeleteServiceVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteServiceVersionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Removes a version document; it takes a documentVersionID rather than a serviceVersionID,
		/// so the two IDs are not interchangeable in the request.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteVersionDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteVersionDocument(string sessionID, string documentVersionID) {
			// The child element is named documentVersionID after the parameter.
			this.Invoke("DeleteVersionDocument", new object[] {
						sessionID,
						documentVersionID});
		}
		
		/// <summary>
		/// Begin half of DeleteVersionDocument.
		/// </summary>
		public System.IAsyncResult BeginDeleteVersionDocument(string sessionID, string documentVersionID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteVersionDocument", new object[] {
						sessionID,
						documentVersionID}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows any failure from DeleteVersionDocument.
		/// </summary>
		public void EndDeleteVersionDocument(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void DeleteVersionDocumentAsync(string sessionID, string documentVersionID) {
			this.DeleteVersionDocumentAsync(sessionID, documentVersionID, null);
		}
		
		/// <summary>
		/// Event-based DeleteVersionDocument.
		/// </summary>
		public void DeleteVersionDocumentAsync(string sessionID, string documentVersionID, object userState) {
			if ((this.DeleteVersionDocumentOperationCompleted == null)) {
				this.DeleteVersionDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteVersionDocumentOperationCompleted);
			}
			this.InvokeAsync("DeleteVersionDocument", new object[] {
						sessionID,
						documentVersionID}, this.DeleteVersionDocumentOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards the outcome to DeleteVersionDocumentCompleted when it has subscribers.
		/// </summary>
		private void OnDeleteVersionDocumentOperationCompleted(object arg) {
			if ((this.DeleteVersionDocumentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteVersionDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Fetches one ServiceVersion by its ID; the response element is deserialized into that
		/// type.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceVersionByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ServiceVersion GetServiceVersionByID(string sessionID, string serviceVersionID) {
			object[] results = this.Invoke("GetServiceVersionByID", new object[] {
						sessionID,
						serviceVersionID});
			// Null when the response carries no version object, so callers must check for it.
			return ((ServiceVersion)(results[0]));
		}
		
		/// <summary>
		/// Begin half of GetServiceVersionByID.
		/// </summary>
		public System.IAsyncResult BeginGetServiceVersionByID(string sessionID, string serviceVersionID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetServiceVersionByID", new object[] {
						sessionID,
						serviceVersionID}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits if needed, rethrows any failure, then casts slot 0.
		/// </summary>
		public ServiceVersion EndGetServiceVersionByID(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ServiceVersion)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void GetServiceVersionByIDAsync(string sessionID, string serviceVersionID) {
			this.GetServiceVersionByIDAsync(sessionID, serviceVersionID, null);
		}
		
		/// <summary>
		/// Event-based GetServiceVersionByID; the version object is read from the Completed event
		/// args.
		/// </summary>
		public void GetServiceVersionByIDAsync(string sessionID, string serviceVersionID, object userState) {
			if ((this.GetServiceVersionByIDOperationCompleted == null)) {
				this.GetServiceVersionByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceVersionByIDOperationCompleted);
			}
			this.InvokeAsync("GetServiceVersionByID", new object[] {
						sessionID,
						serviceVersionID}, this.GetServiceVersionByIDOperationCompleted, userState);
		}
		
		/// <summary>
		/// Wraps the raw slots in GetServiceVersionByIDCompletedEventArgs.
		/// </summary>
		private void OnGetServiceVersionByIDOperationCompleted(object arg) {
			if ((this.GetServiceVersionByIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetServiceVersionByIDCompleted(this, new GetServiceVersionByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Takes a service ID and returns a version ID string, whereas GetLatestServiceVersion
		/// returns the full object for the same input.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLatestServiceVersionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string GetLatestServiceVersionID(string sessionID, string serviceID) {
			object[] results = this.Invoke("GetLatestServiceVersionID", new object[] {
						sessionID,
						serviceID});
			// Slot 0 cast to string; null passes through.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Begin half of GetLatestServiceVersionID.
		/// </summary>
		public System.IAsyncResult BeginGetLatestServiceVersionID(string sessionID, string serviceID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetLatestServiceVersionID", new object[] {
						sessionID,
						serviceID}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows failure or returns the ID string from slot 0.
		/// </summary>
		public string EndGetLatestServiceVersionID(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void GetLatestServiceVersionIDAsync(string sessionID, string serviceID) {
			this.GetLatestServiceVersionIDAsync(sessionID, serviceID, null);
		}
		
		/// <summary>
		/// Event-based GetLatestServiceVersionID.
		/// </summary>
		public void GetLatestServiceVersionIDAsync(string sessionID, string serviceID, object userState) {
			if ((this.GetLatestServiceVersionIDOperationCompleted == null)) {
				this.GetLatestServiceVersionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestServiceVersionIDOperationCompleted);
			}
			this.InvokeAsync("GetLatestServiceVersionID", new object[] {
						sessionID,
						serviceID}, this.GetLatestServiceVersionIDOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetLatestServiceVersionIDCompleted with typed args built from Results.
		/// </summary>
		private void OnGetLatestServiceVersionIDOperationCompleted(object arg) {
			if ((this.GetLatestServiceVersionIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetLatestServiceVersionIDCompleted(this, new GetLatestServiceVersionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Same inputs as GetLatestServiceVersionID, but it deserializes and returns a whole
		/// ServiceVersion.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLatestServiceVersion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ServiceVersion GetLatestServiceVersion(string sessionID, string serviceID) {
			object[] results = this.Invoke("GetLatestServiceVersion", new object[] {
						sessionID,
						serviceID});
			// The cast admits null when the response has no version.
			return ((ServiceVersion)(results[0]));
		}
		
		/// <summary>
		/// Begin half of GetLatestServiceVersion.
		/// </summary>
		public System.IAsyncResult BeginGetLatestServiceVersion(string sessionID, string serviceID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetLatestServiceVersion", new object[] {
						sessionID,
						serviceID}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows failure or returns the version from slot 0.
		/// </summary>
		public ServiceVersion EndGetLatestServiceVersion(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ServiceVersion)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void GetLatestServiceVersionAsync(string sessionID, string serviceID) {
			this.GetLatestServiceVersionAsync(sessionID, serviceID, null);
		}
		
		/// <summary>
		/// Event-based GetLatestServiceVersion.
		/// </summary>
		public void GetLatestServiceVersionAsync(string sessionID, string serviceID, object userState) {
			if ((this.GetLatestServiceVersionOperationCompleted == null)) {
				this.GetLatestServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestServiceVersionOperationCompleted);
			}
			this.InvokeAsync("GetLatestServiceVersion", new object[] {
						sessionID,
						serviceID}, this.GetLatestServiceVersionOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetLatestServiceVersionCompleted with typed args.
		/// </summary>
		private void OnGetLatestServiceVersionOperationCompleted(object arg) {
			if ((this.GetLatestServiceVersionCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetLatestServiceVersionCompleted(this, new GetLatestServiceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// The first parameter is spelled sessionId, unlike sessionID elsewhere. In the Wrapped
		/// style it becomes the element name, and XML names are case-sensitive, so this spelling
		/// must match what the server expects and must not be renamed casually.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetVersionsByServiceID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ServiceVersion[] GetVersionsByServiceID(string sessionId, string serviceID) {
			// Uses the parameter as spelled, sessionId, in the same first position.
			object[] results = this.Invoke("GetVersionsByServiceID", new object[] {
						sessionId,
						serviceID});
			// The result is an array of versions; the cast admits null, so callers must check it.
			return ((ServiceVersion[])(results[0]));
		}
		
		/// <summary>
		/// Begin half of GetVersionsByServiceID; it keeps the sessionId spelling.
		/// </summary>
		public System.IAsyncResult BeginGetVersionsByServiceID(string sessionId, string serviceID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetVersionsByServiceID", new object[] {
						sessionId,
						serviceID}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows failure or returns the array from slot 0.
		/// </summary>
		public ServiceVersion[] EndGetVersionsByServiceID(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ServiceVersion[])(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void GetVersionsByServiceIDAsync(string sessionId, string serviceID) {
			this.GetVersionsByServiceIDAsync(sessionId, serviceID, null);
		}
		
		/// <summary>
		/// Event-based GetVersionsByServiceID.
		/// </summary>
		public void GetVersionsByServiceIDAsync(string sessionId, string serviceID, object userState) {
			if ((this.GetVersionsByServiceIDOperationCompleted == null)) {
				this.GetVersionsByServiceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionsByServiceIDOperationCompleted);
			}
			this.InvokeAsync("GetVersionsByServiceID", new object[] {
						sessionId,
						serviceID}, this.GetVersionsByServiceIDOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetVersionsByServiceIDCompleted with typed args over Results.
		/// </summary>
		private void OnGetVersionsByServiceIDOperationCompleted(object arg) {
			if ((this.GetVersionsByServiceIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetVersionsByServiceIDCompleted(this, new GetVersionsByServiceIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Sends a whole ServiceAttribute object and returns nothing, so the caller gets no ID or
		/// echo back from this call.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddAttribute", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void AddAttribute(string sessionID, ServiceAttribute attribute) {
			// The attribute is serialized as one element named attribute.
			this.Invoke("AddAttribute", new object[] {
						sessionID,
						attribute});
		}
		
		/// <summary>
		/// Begin half of AddAttribute.
		/// </summary>
		public System.IAsyncResult BeginAddAttribute(string sessionID, ServiceAttribute attribute, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddAttribute", new object[] {
						sessionID,
						attribute}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows any failure from AddAttribute.
		/// </summary>
		public void EndAddAttribute(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void AddAttributeAsync(string sessionID, ServiceAttribute attribute) {
			this.AddAttributeAsync(sessionID, attribute, null);
		}
		
		/// <summary>
		/// Event-based AddAttribute.
		/// </summary>
		public void AddAttributeAsync(string sessionID, ServiceAttribute attribute, object userState) {
			if ((this.AddAttributeOperationCompleted == null)) {
				this.AddAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAttributeOperationCompleted);
			}
			this.InvokeAsync("AddAttribute", new object[] {
						sessionID,
						attribute}, this.AddAttributeOperationCompleted, userState);
		}
		
		/// <summary>
		/// No result slot exists, so plain AsyncCompletedEventArgs are raised.
		/// </summary>
		private void OnAddAttributeOperationCompleted(object arg) {
			if ((this.AddAttributeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Same argument shape as AddAttribute, but a distinct operation name, so the server
		/// applies it as an update.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateServiceAttribute", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void UpdateServiceAttribute(string sessionID, ServiceAttribute attribute) {
			// Returned slots are ignored; success is only the absence of an exception.
			this.Invoke("UpdateServiceAttribute", new object[] {
						sessionID,
						attribute});
		}
		
		/// <summary>
		/// Begin half of UpdateServiceAttribute.
		/// </summary>
		public System.IAsyncResult BeginUpdateServiceAttribute(string sessionID, ServiceAttribute attribute, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateServiceAttribute", new object[] {
						sessionID,
						attribute}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows any failure from UpdateServiceAttribute.
		/// </summary>
		public void EndUpdateServiceAttribute(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void UpdateServiceAttributeAsync(string sessionID, ServiceAttribute attribute) {
			this.UpdateServiceAttributeAsync(sessionID, attribute, null);
		}
		
		/// <summary>
		/// Event-based UpdateServiceAttribute.
		/// </summary>
		public void UpdateServiceAttributeAsync(string sessionID, ServiceAttribute attribute, object userState) {
			if ((this.UpdateServiceAttributeOperationCompleted == null)) {
				this.UpdateServiceAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceAttributeOperationCompleted);
			}
			this.InvokeAsync("UpdateServiceAttribute", new object[] {
						sessionID,
						attribute}, this.UpdateServiceAttributeOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards the outcome to UpdateServiceAttributeCompleted.
		/// </summary>
		private void OnUpdateServiceAttributeOperationCompleted(object arg) {
			if ((this.UpdateServiceAttributeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateServiceAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Fetches one ServiceAttribute by its attribute ID.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceAttributeByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ServiceAttribute GetServiceAttributeByID(string sessionID, string attributeID) {
			// The second element is named attributeID.
			object[] results = this.Invoke("GetServiceAttributeByID", new object[] {
						sessionID,
						attributeID});
			// Null when the response has no attribute.
			return ((ServiceAttribute)(results[0]));
		}
		
		/// <summary>
		/// Begin half of GetServiceAttributeByID.
		/// </summary>
		public System.IAsyncResult BeginGetServiceAttributeByID(string sessionID, string attributeID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetServiceAttributeByID", new object[] {
						sessionID,
						attributeID}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows failure or returns slot 0 as a ServiceAttribute.
		/// </summary>
		public ServiceAttribute EndGetServiceAttributeByID(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ServiceAttribute)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void GetServiceAttributeByIDAsync(string sessionID, string attributeID) {
			this.GetServiceAttributeByIDAsync(sessionID, attributeID, null);
		}
		
		/// <summary>
		/// Event-based GetServiceAttributeByID.
		/// </summary>
		public void GetServiceAttributeByIDAsync(string sessionID, string attributeID, object userState) {
			if ((this.GetServiceAttributeByIDOperationCompleted == null)) {
				this.GetServiceAttributeByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceAttributeByIDOperationCompleted);
			}
			this.InvokeAsync("GetServiceAttributeByID", new object[] {
						sessionID,
						attributeID}, this.GetServiceAttributeByIDOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetServiceAttributeByIDCompleted with typed args.
		/// </summary>
		private void OnGetServiceAttributeByIDOperationCompleted(object arg) {
			if ((this.GetServiceAttributeByIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetServiceAttributeByIDCompleted(this, new GetServiceAttributeByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Lists the attributes of one service, keyed by service ID rather than attribute ID.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceAttributes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ServiceAttribute[] GetServiceAttributes(string sessionID, string serviceID) {
			// Blocks until the array arrives or a fault is thrown.
			object[] results = this.Invoke("GetServiceAttributes", new object[] {
						sessionID,
						serviceID});
			// The array cast admits null.
			return ((ServiceAttribute[])(results[0]));
		}
		
		/// <summary>
		/// Begin half of GetServiceAttributes.
		/// </summary>
		public System.IAsyncResult BeginGetServiceAttributes(string sessionID, string serviceID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetServiceAttributes", new object[] {
						sessionID,
						serviceID}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows failure or returns the array from slot 0.
		/// </summary>
		public ServiceAttribute[] EndGetServiceAttributes(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ServiceAttribute[])(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState on to the full overload.
		/// </summary>
		public void GetServiceAttributesAsync(string sessionID, string serviceID) {
			this.GetServiceAttributesAsync(sessionID, serviceID, null);
		}
		
		/// <summary>
		/// Event-based GetServiceAttributes.
		/// </summary>
		public void GetServiceAttributesAsync(string sessionID, string serviceID, object userState) {
			if ((this.GetServiceAttributesOperationCompleted == null)) {
				this.GetServiceAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceAttributesOperationCompleted);
			}
			this.InvokeAsync("GetServiceAttributes", new object[] {
						sessionID,
						serviceID}, this.GetServiceAttributesOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetServiceAttributesCompleted with typed args over Results.
		/// </summary>
		private void OnGetServiceAttributesOperationCompleted(object arg) {
			if ((this.GetServiceAttributesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetServiceAttributesCompleted(this, new GetServiceAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Removes one attribute by its ID. It is offered here only as a blocking call.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteAttribute", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteAttribute(string sessionID, string attributeID) {
			// Nothing is returned; a server fault is thrown as a SoapException.
			this.Invoke("DeleteAttribute", new object[] {
						sessionID,
						attributeID});
		}
	}
}
