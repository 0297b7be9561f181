/*
 * Client-side proxy methods that call remote SOAP operations for document profiles, the
 * permissions on those profiles, and expected category documents. Each operation is offered in up
 * to three calling styles on the same instance: a blocking call, a Begin/End pair built on
 * IAsyncResult, and an event-based Async method whose outcome comes back through a private
 * completion handler. In every style the arguments are packed, in a fixed order, into an object
 * array and sent under the operation's name. For operations that return a value, the value comes
 * back in the first slot of the result array. The instance holds one cached SendOrPostCallback
 * field and one Completed event per operation. A caller must pass each IAsyncResult only to the
 * matching End method, and must subscribe to a Completed event before starting the Async call
 * whose outcome it wants.
 */
namespace JalteZa.Core.Ensemble.DocMan {
    using System;
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using JalteZa.Framework.Utilities;
    using JalteZa.Core.Ensemble.DocMan;
    
    
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts AddDocumentProfileToDocument without blocking and returns at once. The returned
        /// IAsyncResult must later be handed to EndAddDocumentProfileToDocument to finish the call
        /// and surface any failure. The callback fires once the exchange finishes, and asyncState
        /// is carried through unchanged. The pairs array is passed to the serializer as given.
        /// </summary>
        public System.IAsyncResult BeginAddDocumentProfileToDocument(string sessionID, string documentID, string newProfileID, DocumentKeyValuePair[] pairs, System.AsyncCallback callback, object asyncState) {
            // The operation name must match the SOAP-attributed method of that name, because the
            // protocol looks up the message layout by this string. The array order must also match
            // that method's parameters: sessionID, documentID, newProfileID, pairs.
            return this.BeginInvoke("AddDocumentProfileToDocument", new object[] {
                        sessionID,
                        documentID,
                        newProfileID,
                        pairs}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request begun by BeginAddDocumentProfileToDocument completes. A server
        /// fault or transport error is thrown here, not from the Begin call. The operation returns
        /// nothing, so the result array from EndInvoke is discarded.
        /// </summary>
        public void EndAddDocumentProfileToDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Same as the userState overload with a null state, so the completion event cannot tell
        /// overlapping calls of this operation apart.
        /// </summary>
        public void AddDocumentProfileToDocumentAsync(string sessionID, string documentID, string newProfileID, DocumentKeyValuePair[] pairs) {
            this.AddDocumentProfileToDocumentAsync(sessionID, documentID, newProfileID, pairs, null);
        }
        
        /// <summary>
        /// Event-based start: the outcome arrives through the AddDocumentProfileToDocumentCompleted
        /// event, not through a return value or exception. Pass a distinct userState for each
        /// concurrent call to match results to requests.
        /// </summary>
        public void AddDocumentProfileToDocumentAsync(string sessionID, string documentID, string newProfileID, DocumentKeyValuePair[] pairs, object userState) {
            // The completion delegate is built on the first call and cached in the field, so later
            // calls reuse the same delegate instead of allocating a new one.
            if ((this.AddDocumentProfileToDocumentOperationCompleted == null)) {
                this.AddDocumentProfileToDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentProfileToDocumentOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context. The completion handler
            // therefore runs on that context, for example the UI thread of a desktop app, rather
            // than on the thread that received the response.
            this.InvokeAsync("AddDocumentProfileToDocument", new object[] {
                        sessionID,
                        documentID,
                        newProfileID,
                        pairs}, this.AddDocumentProfileToDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the protocol's InvokeCompletedEventArgs boxed as object. When nobody has
        /// subscribed to the event, the outcome, including any error, is silently dropped.
        /// </summary>
        private void OnAddDocumentProfileToDocumentOperationCompleted(object arg) {
            if ((this.AddDocumentProfileToDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded because this operation returns
                // nothing. A failed call appears as a non-null Error on the event args instead of
                // a thrown exception.
                this.AddDocumentProfileToDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document-literal, wrapped style: the parameters become child elements of one wrapper
        /// element named after the operation, placed in the request namespace. The response is read
        /// from a wrapper in the response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocumentProfileFromDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDocumentProfileFromDocument(string sessionID, string documentID, string profileID) {
            // Blocking call: the calling thread waits for the response. Faults are raised as
            // exceptions, and the returned array is ignored because the operation is void.
            this.Invoke("DeleteDocumentProfileFromDocument", new object[] {
                        sessionID,
                        documentID,
                        profileID});
        }
        
        /// <summary>
        /// Non-blocking counterpart of DeleteDocumentProfileFromDocument. The three identifiers are
        /// sent in the same order as in the blocking call, and the IAsyncResult belongs to
        /// EndDeleteDocumentProfileFromDocument.
        /// </summary>
        public System.IAsyncResult BeginDeleteDocumentProfileFromDocument(string sessionID, string documentID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDocumentProfileFromDocument", new object[] {
                        sessionID,
                        documentID,
                        profileID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure from the started request. Nothing is
        /// returned.
        /// </summary>
        public void EndDeleteDocumentProfileFromDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards a null userState, which leaves overlapping calls indistinguishable in the
        /// completion event.
        /// </summary>
        public void DeleteDocumentProfileFromDocumentAsync(string sessionID, string documentID, string profileID) {
            this.DeleteDocumentProfileFromDocumentAsync(sessionID, documentID, profileID, null);
        }
        
        public void DeleteDocumentProfileFromDocumentAsync(string sessionID, string documentID, string profileID, object userState) {
            // Lazily creates and caches the delegate that routes completion back to
            // OnDeleteDocumentProfileFromDocumentOperationCompleted.
            if ((this.DeleteDocumentProfileFromDocumentOperationCompleted == null)) {
                this.DeleteDocumentProfileFromDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentProfileFromDocumentOperationCompleted);
            }
            // The argument order sessionID, documentID, profileID must line up with the attributed
            // method's parameters. A swap would send one identifier in the other's element.
            this.InvokeAsync("DeleteDocumentProfileFromDocument", new object[] {
                        sessionID,
                        documentID,
                        profileID}, this.DeleteDocumentProfileFromDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once the request ends. It does nothing if
        /// the event has no subscribers.
        /// </summary>
        private void OnDeleteDocumentProfileFromDocumentOperationCompleted(object arg) {
            if ((this.DeleteDocumentProfileFromDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled and Error travel together with the caller's userState, so a handler
                // must check Error before treating the deletion as done.
                this.DeleteDocumentProfileFromDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The permission object is serialized as a single element. Its serializable public members
        /// decide what the service receives, and a null permission is sent as whatever the
        /// serializer emits for null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToDocumentProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionToDocumentProfile(string sessionID, DocumentProfilePermission permission) {
            // Sends the session and permission in one blocking call. There is no return value, so
            // success is signalled only by the absence of an exception.
            this.Invoke("AddPermissionToDocumentProfile", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <summary>
        /// Starts the add without blocking. Pair the returned IAsyncResult with
        /// EndAddPermissionToDocumentProfile to learn whether it succeeded.
        /// </summary>
        public System.IAsyncResult BeginAddPermissionToDocumentProfile(string sessionID, DocumentProfilePermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToDocumentProfile", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the add and throws any fault that the service or transport produced.
        /// </summary>
        public void EndAddPermissionToDocumentProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shortcut with a null userState.
        /// </summary>
        public void AddPermissionToDocumentProfileAsync(string sessionID, DocumentProfilePermission permission) {
            this.AddPermissionToDocumentProfileAsync(sessionID, permission, null);
        }
        
        public void AddPermissionToDocumentProfileAsync(string sessionID, DocumentProfilePermission permission, object userState) {
            // One SendOrPostCallback per operation is cached here and shared by every later
            // AddPermissionToDocumentProfileAsync call on this instance.
            if ((this.AddPermissionToDocumentProfileOperationCompleted == null)) {
                this.AddPermissionToDocumentProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToDocumentProfileOperationCompleted);
            }
            // The two-element array keeps the same positions as the blocking call, so all three
            // styles produce identical request bodies.
            this.InvokeAsync("AddPermissionToDocumentProfile", new object[] {
                        sessionID,
                        permission}, this.AddPermissionToDocumentProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the protocol's completion data into the public event. The cast assumes the
        /// protocol always passes InvokeCompletedEventArgs here.
        /// </summary>
        private void OnAddPermissionToDocumentProfileOperationCompleted(object arg) {
            if ((this.AddPermissionToDocumentProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermissionToDocumentProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same message shape as AddPermissionToDocumentProfile: only the operation name differs.
        /// Copying one method to make the other therefore needs the name strings changed
        /// consistently in every style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermissionForDocumentProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePermissionForDocumentProfile(string sessionID, DocumentProfilePermission permission) {
            // Blocking update of an existing permission, with errors raised as exceptions and no
            // value returned.
            this.Invoke("UpdatePermissionForDocumentProfile", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <summary>
        /// Begins the update asynchronously. The state object comes back in IAsyncResult.AsyncState
        /// for the callback to use.
        /// </summary>
        public System.IAsyncResult BeginUpdatePermissionForDocumentProfile(string sessionID, DocumentProfilePermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePermissionForDocumentProfile", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginUpdatePermissionForDocumentProfile. It blocks
        /// until that call ends and rethrows its failure.
        /// </summary>
        public void EndUpdatePermissionForDocumentProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdatePermissionForDocumentProfileAsync(string sessionID, DocumentProfilePermission permission) {
            this.UpdatePermissionForDocumentProfileAsync(sessionID, permission, null);
        }
        
        /// <summary>
        /// Event-based update whose outcome is reported through
        /// UpdatePermissionForDocumentProfileCompleted.
        /// </summary>
        public void UpdatePermissionForDocumentProfileAsync(string sessionID, DocumentProfilePermission permission, object userState) {
            if ((this.UpdatePermissionForDocumentProfileOperationCompleted == null)) {
                this.UpdatePermissionForDocumentProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermissionForDocumentProfileOperationCompleted);
            }
            // The name string here must match the blocking method's name, or the protocol cannot
            // find the matching message layout.
            this.InvokeAsync("UpdatePermissionForDocumentProfile", new object[] {
                        sessionID,
                        permission}, this.UpdatePermissionForDocumentProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips raising the event when no handler is attached. Errors are then never observed.
        /// </summary>
        private void OnUpdatePermissionForDocumentProfileOperationCompleted(object arg) {
            if ((this.UpdatePermissionForDocumentProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePermissionForDocumentProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletion is addressed by the permission's own identifier alone, not by profile plus
        /// permission.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionFromDocumentProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionFromDocumentProfile(string sessionID, string permissionID) {
            // Blocking delete with a two-element argument array: session first, then permission
            // identifier.
            this.Invoke("DeletePermissionFromDocumentProfile", new object[] {
                        sessionID,
                        permissionID});
        }
        
        /// <summary>
        /// Asynchronous start of the delete. Complete it with
        /// EndDeletePermissionFromDocumentProfile.
        /// </summary>
        public System.IAsyncResult BeginDeletePermissionFromDocumentProfile(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionFromDocumentProfile", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the delete and turns any fault into an exception at this point.
        /// </summary>
        public void EndDeletePermissionFromDocumentProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeletePermissionFromDocumentProfileAsync(string sessionID, string permissionID) {
            this.DeletePermissionFromDocumentProfileAsync(sessionID, permissionID, null);
        }
        
        /// <summary>
        /// Event-based delete. The userState overload lets concurrent deletes be matched to their
        /// completions.
        /// </summary>
        public void DeletePermissionFromDocumentProfileAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeletePermissionFromDocumentProfileOperationCompleted == null)) {
                this.DeletePermissionFromDocumentProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionFromDocumentProfileOperationCompleted);
            }
            // Uses the cached callback so completion is marshalled back through
            // OnDeletePermissionFromDocumentProfileOperationCompleted.
            this.InvokeAsync("DeletePermissionFromDocumentProfile", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionFromDocumentProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeletePermissionFromDocumentProfileCompleted with error, cancellation flag and
        /// user state only, since nothing is returned.
        /// </summary>
        private void OnDeletePermissionFromDocumentProfileOperationCompleted(object arg) {
            if ((this.DeletePermissionFromDocumentProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionFromDocumentProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of permissions, read from the wrapped response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForDocumentProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentProfilePermission[] GetAllPermissionsForDocumentProfile(string sessionID, string profileID) {
            // Invoke returns the deserialized response parts as an object array, and the
            // operation's return value sits at index 0.
            object[] results = this.Invoke("GetAllPermissionsForDocumentProfile", new object[] {
                        sessionID,
                        profileID});
            // Example: a response carrying three permissions gives a one-element results array
            // whose slot 0 is a DocumentProfilePermission array of length 3. The cast throws
            // InvalidCastException if that slot holds another type.
            return ((DocumentProfilePermission[])(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup without blocking. The permissions are obtained only by passing the
        /// returned IAsyncResult to EndGetAllPermissionsForDocumentProfile.
        /// </summary>
        public System.IAsyncResult BeginGetAllPermissionsForDocumentProfile(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForDocumentProfile", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the lookup, rethrows any failure, then unpacks slot 0 exactly as the blocking
        /// method does.
        /// </summary>
        public DocumentProfilePermission[] EndGetAllPermissionsForDocumentProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentProfilePermission[])(results[0]));
        }
        
        public void GetAllPermissionsForDocumentProfileAsync(string sessionID, string profileID) {
            this.GetAllPermissionsForDocumentProfileAsync(sessionID, profileID, null);
        }
        
        /// <summary>
        /// Event-based lookup: the permissions are delivered inside
        /// GetAllPermissionsForDocumentProfileCompletedEventArgs, not returned.
        /// </summary>
        public void GetAllPermissionsForDocumentProfileAsync(string sessionID, string profileID, object userState) {
            if ((this.GetAllPermissionsForDocumentProfileOperationCompleted == null)) {
                this.GetAllPermissionsForDocumentProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForDocumentProfileOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForDocumentProfile", new object[] {
                        sessionID,
                        profileID}, this.GetAllPermissionsForDocumentProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler passes the whole Results array along, so the
        /// typed event args can expose the returned permissions.
        /// </summary>
        private void OnGetAllPermissionsForDocumentProfileOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForDocumentProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are all forwarded. When Error is set,
                // Results may not hold a usable value.
                this.GetAllPermissionsForDocumentProfileCompleted(this, new GetAllPermissionsForDocumentProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single DocumentProfilePermissionType value for the session's user on the given
        /// profile, rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForDocumentProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentProfilePermissionType GetUserPermissionsForDocumentProfile(string sessionID, string profileID) {
            object[] results = this.Invoke("GetUserPermissionsForDocumentProfile", new object[] {
                        sessionID,
                        profileID});
            // Slot 0 of the response holds the deserialized return value. The cast converts it to
            // DocumentProfilePermissionType.
            return ((DocumentProfilePermissionType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserPermissionsForDocumentProfile(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForDocumentProfile", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the asynchronous query and unpacks slot 0 the same way as the blocking call,
        /// so both styles yield the same value.
        /// </summary>
        public DocumentProfilePermissionType EndGetUserPermissionsForDocumentProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentProfilePermissionType)(results[0]));
        }
        
        public void GetUserPermissionsForDocumentProfileAsync(string sessionID, string profileID) {
            this.GetUserPermissionsForDocumentProfileAsync(sessionID, profileID, null);
        }
        
        /// <summary>
        /// Starts the query with the result delivered through
        /// GetUserPermissionsForDocumentProfileCompleted.
        /// </summary>
        public void GetUserPermissionsForDocumentProfileAsync(string sessionID, string profileID, object userState) {
            if ((this.GetUserPermissionsForDocumentProfileOperationCompleted == null)) {
                this.GetUserPermissionsForDocumentProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForDocumentProfileOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissionsForDocumentProfile", new object[] {
                        sessionID,
                        profileID}, this.GetUserPermissionsForDocumentProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the result array to a typed event args object so handlers can read the
        /// permission type.
        /// </summary>
        private void OnGetUserPermissionsForDocumentProfileOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForDocumentProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForDocumentProfileCompleted(this, new GetUserPermissionsForDocumentProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameters here are named SessionId and ExpectedDocumentId. In wrapped literal
        /// style, parameter names become element names by default, so renaming them changes what
        /// the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetExpectedDocumentById", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExpectedCategoryDocument GetExpectedDocumentById(string SessionId, string ExpectedDocumentId) {
            // Blocking fetch of one expected document by its identifier.
            object[] results = this.Invoke("GetExpectedDocumentById", new object[] {
                        SessionId,
                        ExpectedDocumentId});
            // The single returned element is cast to ExpectedCategoryDocument. Whatever the
            // serializer produced for an absent element reaches the caller unchanged.
            return ((ExpectedCategoryDocument)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking fetch by identifier, finished by EndGetExpectedDocumentById.
        /// </summary>
        public System.IAsyncResult BeginGetExpectedDocumentById(string SessionId, string ExpectedDocumentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetExpectedDocumentById", new object[] {
                        SessionId,
                        ExpectedDocumentId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the fetch, surfaces any fault, and unpacks the document from slot 0.
        /// </summary>
        public ExpectedCategoryDocument EndGetExpectedDocumentById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExpectedCategoryDocument)(results[0]));
        }
        
        public void GetExpectedDocumentByIdAsync(string SessionId, string ExpectedDocumentId) {
            this.GetExpectedDocumentByIdAsync(SessionId, ExpectedDocumentId, null);
        }
        
        /// <summary>
        /// Event-based fetch. The document is exposed through
        /// GetExpectedDocumentByIdCompletedEventArgs when the call ends.
        /// </summary>
        public void GetExpectedDocumentByIdAsync(string SessionId, string ExpectedDocumentId, object userState) {
            if ((this.GetExpectedDocumentByIdOperationCompleted == null)) {
                this.GetExpectedDocumentByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExpectedDocumentByIdOperationCompleted);
            }
            this.InvokeAsync("GetExpectedDocumentById", new object[] {
                        SessionId,
                        ExpectedDocumentId}, this.GetExpectedDocumentByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Marshals completion into GetExpectedDocumentByIdCompleted with the full results array.
        /// Nothing is raised when no handler is attached.
        /// </summary>
        private void OnGetExpectedDocumentByIdOperationCompleted(object arg) {
            if ((this.GetExpectedDocumentByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExpectedDocumentByIdCompleted(this, new GetExpectedDocumentByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up an expected document by name instead of identifier, using the same wrapped
        /// message shape as the by-id operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetExpectedDocumentByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExpectedCategoryDocument GetExpectedDocumentByName(string SessionId, string ExpectedDocumentName) {
            // Sends the session and name positionally. The element names come from the attributed
            // method's parameter names.
            object[] results = this.Invoke("GetExpectedDocumentByName", new object[] {
                        SessionId,
                        ExpectedDocumentName});
            // Unpacks the single document from slot 0 of the response.
            return ((ExpectedCategoryDocument)(results[0]));
        }
        
        public System.IAsyncResult BeginGetExpectedDocumentByName(string SessionId, string ExpectedDocumentName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetExpectedDocumentByName", new object[] {
                        SessionId,
                        ExpectedDocumentName}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the asynchronous by-name lookup and returns the same cast value as the blocking
        /// method.
        /// </summary>
        public ExpectedCategoryDocument EndGetExpectedDocumentByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExpectedCategoryDocument)(results[0]));
        }
        
        public void GetExpectedDocumentByNameAsync(string SessionId, string ExpectedDocumentName) {
            this.GetExpectedDocumentByNameAsync(SessionId, ExpectedDocumentName, null);
        }
        
        /// <summary>
        /// Starts the by-name lookup, reporting through GetExpectedDocumentByNameCompleted.
        /// </summary>
        public void GetExpectedDocumentByNameAsync(string SessionId, string ExpectedDocumentName, object userState) {
            if ((this.GetExpectedDocumentByNameOperationCompleted == null)) {
                this.GetExpectedDocumentByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetExpectedDocumentByNameOperationCompleted);
            }
            this.InvokeAsync("GetExpectedDocumentByName", new object[] {
                        SessionId,
                        ExpectedDocumentName}, this.GetExpectedDocumentByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results to the typed args so handlers can read the document found by name.
        /// </summary>
        private void OnGetExpectedDocumentByNameOperationCompleted(object arg) {
            if ((this.GetExpectedDocumentByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetExpectedDocumentByNameCompleted(this, new GetExpectedDocumentByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session, so the request array has a single element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllExpectedDocuments", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExpectedCategoryDocument[] GetAllExpectedDocuments(string SessionId) {
            // Blocking call returning every expected document visible to this operation.
            object[] results = this.Invoke("GetAllExpectedDocuments", new object[] {
                        SessionId});
            // Slot 0 holds the whole array. For example, five documents in the response give a
            // results array of length 1 whose first element has length 5.
            return ((ExpectedCategoryDocument[])(results[0]));
        }
        
        /// <summary>
        /// Starts the full listing without blocking. The caller must still call
        /// EndGetAllExpectedDocuments to obtain the array.
        /// </summary>
        public System.IAsyncResult BeginGetAllExpectedDocuments(string SessionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllExpectedDocuments", new object[] {
                        SessionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the listing arrives, rethrowing any fault, and casts slot 0 to the document
        /// array.
        /// </summary>
        public ExpectedCategoryDocument[] EndGetAllExpectedDocuments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExpectedCategoryDocument[])(results[0]));
        }
        
        public void GetAllExpectedDocumentsAsync(string SessionId) {
            this.GetAllExpectedDocumentsAsync(SessionId, null);
        }
        
        /// <summary>
        /// Event-based listing delivered through GetAllExpectedDocumentsCompletedEventArgs.
        /// </summary>
        public void GetAllExpectedDocumentsAsync(string SessionId, object userState) {
            if ((this.GetAllExpectedDocumentsOperationCompleted == null)) {
                this.GetAllExpectedDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllExpectedDocumentsOperationCompleted);
            }
            this.InvokeAsync("GetAllExpectedDocuments", new object[] {
                        SessionId}, this.GetAllExpectedDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllExpectedDocumentsCompleted on the captured context with the complete
        /// results array.
        /// </summary>
        private void OnGetAllExpectedDocumentsOperationCompleted(object arg) {
            if ((this.GetAllExpectedDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllExpectedDocumentsCompleted(this, new GetAllExpectedDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filters expected documents by category identifier, returning an array in the same shape
        /// as the unfiltered listing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllExpectedDocumentByCategoryId", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExpectedCategoryDocument[] GetAllExpectedDocumentByCategoryId(string SessionId, string CategoryId) {
            // The session comes first and the category identifier second, matching the attributed
            // method's parameter order.
            object[] results = this.Invoke("GetAllExpectedDocumentByCategoryId", new object[] {
                        SessionId,
                        CategoryId});
            // Casts slot 0 to the document array. An InvalidCastException here means the response
            // did not match the expected element type.
            return ((ExpectedCategoryDocument[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllExpectedDocumentByCategoryId(string SessionId, string CategoryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllExpectedDocumentByCategoryId", new object[] {
                        SessionId,
                        CategoryId}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the filtered listing begun by BeginGetAllExpectedDocumentByCategoryId and
        /// unpacks the array.
        /// </summary>
        public ExpectedCategoryDocument[] EndGetAllExpectedDocumentByCategoryId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExpectedCategoryDocument[])(results[0]));
        }
        
        public void GetAllExpectedDocumentByCategoryIdAsync(string SessionId, string CategoryId) {
            this.GetAllExpectedDocumentByCategoryIdAsync(SessionId, CategoryId, null);
        }
        
        /// <summary>
        /// Event-based filtered listing. Supply a userState to tell results for different
        /// categories apart.
        /// </summary>
        public void GetAllExpectedDocumentByCategoryIdAsync(string SessionId, string CategoryId, object userState) {
            if ((this.GetAllExpectedDocumentByCategoryIdOperationCompleted == null)) {
                this.GetAllExpectedDocumentByCategoryIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllExpectedDocumentByCategoryIdOperationCompleted);
            }
            this.InvokeAsync("GetAllExpectedDocumentByCategoryId", new object[] {
                        SessionId,
                        CategoryId}, this.GetAllExpectedDocumentByCategoryIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the filtered results through
        /// GetAllExpectedDocumentByCategoryIdCompletedEventArgs.
        /// </summary>
        private void OnGetAllExpectedDocumentByCategoryIdOperationCompleted(object arg) {
            if ((this.GetAllExpectedDocumentByCategoryIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllExpectedDocumentByCategoryIdCompleted(this, new GetAllExpectedDocumentByCategoryIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole ExpectedCategoryDocument and returns the string the service sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddExpectedDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddExpectedDocument(string SessionId, ExpectedCategoryDocument CategoryDocument) {
            // Blocking add. The document is serialized from its public members at the moment of
            // the call, so later changes to the object do not affect this request.
            object[] results = this.Invoke("AddExpectedDocument", new object[] {
                        SessionId,
                        CategoryDocument});
            // The service's string reply is taken from slot 0 and cast. A non-string value would
            // throw InvalidCastException.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddExpectedDocument(string SessionId, ExpectedCategoryDocument CategoryDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddExpectedDocument", new object[] {
                        SessionId,
                        CategoryDocument}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the asynchronous add and returns the same string as the blocking method would.
        /// </summary>
        public string EndAddExpectedDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddExpectedDocumentAsync(string SessionId, ExpectedCategoryDocument CategoryDocument) {
            this.AddExpectedDocumentAsync(SessionId, CategoryDocument, null);
        }
        
        /// <summary>
        /// Event-based add. The returned string is exposed through
        /// AddExpectedDocumentCompletedEventArgs, not through this void method.
        /// </summary>
        public void AddExpectedDocumentAsync(string SessionId, ExpectedCategoryDocument CategoryDocument, object userState) {
            if ((this.AddExpectedDocumentOperationCompleted == null)) {
                this.AddExpectedDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddExpectedDocumentOperationCompleted);
            }
            this.InvokeAsync("AddExpectedDocument", new object[] {
                        SessionId,
                        CategoryDocument}, this.AddExpectedDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the other void-looking Async paths, this one forwards Results, because the
        /// operation itself returns a string.
        /// </summary>
        private void OnAddExpectedDocumentOperationCompleted(object arg) {
            if ((this.AddExpectedDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddExpectedDocumentCompleted(this, new AddExpectedDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes an expected document identified by ExpectedDocumentId. No value comes back, so
        /// success means no exception was thrown.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteExpectedDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteExpectedDocument(string SessionId, string ExpectedDocumentId) {
            // Blocking delete: session first, then document identifier.
            this.Invoke("DeleteExpectedDocument", new object[] {
                        SessionId,
                        ExpectedDocumentId});
        }
        
        /// <summary>
        /// Non-blocking delete. Pair it with EndDeleteExpectedDocument to observe failures.
        /// </summary>
        public System.IAsyncResult BeginDeleteExpectedDocument(string SessionId, string ExpectedDocumentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteExpectedDocument", new object[] {
                        SessionId,
                        ExpectedDocumentId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the delete and rethrows any fault. The result array is discarded.
        /// </summary>
        public void EndDeleteExpectedDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteExpectedDocumentAsync(string SessionId, string ExpectedDocumentId) {
            this.DeleteExpectedDocumentAsync(SessionId, ExpectedDocumentId, null);
        }
        
        /// <summary>
        /// Event-based delete reporting through DeleteExpectedDocumentCompleted.
        /// </summary>
        public void DeleteExpectedDocumentAsync(string SessionId, string ExpectedDocumentId, object userState) {
            if ((this.DeleteExpectedDocumentOperationCompleted == null)) {
                this.DeleteExpectedDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteExpectedDocumentOperationCompleted);
            }
            this.InvokeAsync("DeleteExpectedDocument", new object[] {
                        SessionId,
                        ExpectedDocumentId}, this.DeleteExpectedDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only error, cancellation and user state, because the delete returns nothing.
        /// </summary>
        private void OnDeleteExpectedDocumentOperationCompleted(object arg) {
            if ((this.DeleteExpectedDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteExpectedDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the full ExpectedCategoryDocument to replace an existing one. The message shape
        /// matches AddExpectedDocument, but this operation returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateExpectedDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateExpectedDocument(string SessionId, ExpectedCategoryDocument CategoryDocument) {
            // Blocking update. Errors surface as exceptions, and the ignored result array carries
            // no value.
            this.Invoke("UpdateExpectedDocument", new object[] {
                        SessionId,
                        CategoryDocument});
        }
        
        /// <summary>
        /// Starts the update asynchronously. EndUpdateExpectedDocument must be called with this
        /// IAsyncResult to learn the outcome.
        /// </summary>
        public System.IAsyncResult BeginUpdateExpectedDocument(string SessionId, ExpectedCategoryDocument CategoryDocument, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateExpectedDocument", new object[] {
                        SessionId,
                        CategoryDocument}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update and throws any fault from the service or transport.
        /// </summary>
        public void EndUpdateExpectedDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateExpectedDocumentAsync(string SessionId, ExpectedCategoryDocument CategoryDocument) {
            this.UpdateExpectedDocumentAsync(SessionId, CategoryDocument, null);
        }
        
        /// <summary>
        /// Event-based update. The outcome is visible only through UpdateExpectedDocumentCompleted,
        /// so subscribe before calling.
        /// </summary>
        public void UpdateExpectedDocumentAsync(string SessionId, ExpectedCategoryDocument CategoryDocument, object userState) {
            if ((this.UpdateExpectedDocumentOperationCompleted == null)) {
                this.UpdateExpectedDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateExpectedDocumentOperationCompleted);
            }
            this.InvokeAsync("UpdateExpectedDocument", new object[] {
                        SessionId,
                        CategoryDocument}, this.UpdateExpectedDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Last completion handler: the update's outcome reaches subscribers as error, cancellation
        /// flag and user state. Without subscribers, it is not seen at all.
        /// </summary>
        private void OnUpdateExpectedDocumentOperationCompleted(object arg) {
            if ((this.UpdateExpectedDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateExpectedDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
