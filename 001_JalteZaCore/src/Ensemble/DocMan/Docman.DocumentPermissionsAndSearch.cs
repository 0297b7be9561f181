/*
 * Client-side calls to a remote SOAP document service that fetch document info and history, manage
 * document permissions, search documents and upload a new document version. Each call puts its
 * arguments into an object array and hands it to the SoapHttpClientProtocol base class, which
 * serializes the request, sends it and returns the deserialized response values. Most operations
 * come in three forms. The first is a blocking call through Invoke. The second is a Begin/End pair
 * through BeginInvoke and EndInvoke. The third is an event-based Async call through InvokeAsync,
 * whose completion goes to a private On...OperationCompleted method that raises a typed Completed
 * event. All forms of one operation pass the same operation name and the same argument order, and
 * every call sends a session identifier first.
 */
namespace JalteZa.Core.Ensemble.DocMan {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public event DeleteDocumentCompletedEventHandler DeleteDocumentCompleted;
        
        public event GetDocumentByIDCompletedEventHandler GetDocumentByIDCompleted;
        
        public event GetDocumentByNameCompletedEventHandler GetDocumentByNameCompleted;
        
        /// <summary>
        /// Blocking fetch of one document's info record. Invoke uses the name string to find this
        /// method's SOAP metadata from the attribute (action, wrapped literal style, request and
        /// response namespaces). It then writes the arguments as child elements in array order and
        /// waits for the reply. A SOAP fault returned by the service surfaces as an exception from
        /// Invoke rather than as a null result. The array order has to match the parameter order,
        /// because values are paired with parameters by position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentInfoByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo GetDocumentInfoByID(string sessionID, string documentID) {
            object[] results = this.Invoke("GetDocumentInfoByID", new object[] {
                        sessionID,
                        documentID});
            // With the wrapped style the response carries a single return value, so it sits at
            // index 0 and is cast back to DocumentInfo.
            return ((DocumentInfo)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later be passed
        /// to EndGetDocumentInfoByID to get the value, and callback, if supplied, runs once the
        /// response has arrived.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentInfoByID(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentInfoByID", new object[] {
                        sessionID,
                        documentID}, callback, asyncState);
        }
        
        public DocumentInfo EndGetDocumentInfoByID(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any error from the
            // exchange, so failures of the Begin call show up here and not in the callback.
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo)(results[0]));
        }
        
        /// <summary>
        /// Overload without user state. The completion event then reports a null UserState.
        /// </summary>
        public void GetDocumentInfoByIDAsync(string sessionID, string documentID) {
            this.GetDocumentInfoByIDAsync(sessionID, documentID, null);
        }
        
        /// <summary>
        /// The completion delegate is created on first use and kept in a field, so later calls
        /// reuse the same delegate instead of allocating a new one each time.
        /// </summary>
        public void GetDocumentInfoByIDAsync(string sessionID, string documentID, object userState) {
            if ((this.GetDocumentInfoByIDOperationCompleted == null)) {
                this.GetDocumentInfoByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentInfoByIDOperationCompleted);
            }
            // InvokeAsync returns at once. When the call finishes, the base class posts the
            // callback through the synchronization context captured at this call, so on a UI
            // thread the handler normally runs back on that thread. userState is returned
            // unchanged in the event args, which lets a caller tell overlapping calls apart.
            this.InvokeAsync("GetDocumentInfoByID", new object[] {
                        sessionID,
                        documentID}, this.GetDocumentInfoByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds and raises the typed event only when a handler is attached. With no subscriber
        /// the result of the asynchronous call is simply dropped.
        /// </summary>
        private void OnGetDocumentInfoByIDOperationCompleted(object arg) {
            if ((this.GetDocumentInfoByIDCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs holding the result array, any
                // error, the cancellation flag and the user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors are not thrown on this path. They travel in the Error property for the
                // handler to check before using the result.
                this.GetDocumentInfoByIDCompleted(this, new GetDocumentInfoByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a document's history entries as an array. The request is the same as
        /// GetDocumentInfoByID and differs only in operation name and result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentHistory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentHistory[] GetDocumentHistory(string sessionID, string documentID) {
            object[] results = this.Invoke("GetDocumentHistory", new object[] {
                        sessionID,
                        documentID});
            // The XML serializer builds the array from the repeated elements of the response, and
            // the cast expects exactly DocumentHistory[].
            return ((DocumentHistory[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the history request; finish it with EndGetDocumentHistory using
        /// the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentHistory(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentHistory", new object[] {
                        sessionID,
                        documentID}, callback, asyncState);
        }
        
        public DocumentHistory[] EndGetDocumentHistory(System.IAsyncResult asyncResult) {
            // Blocks until the history response is in and rethrows any failure of the exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentHistory[])(results[0]));
        }
        
        public void GetDocumentHistoryAsync(string sessionID, string documentID) {
            this.GetDocumentHistoryAsync(sessionID, documentID, null);
        }
        
        public void GetDocumentHistoryAsync(string sessionID, string documentID, object userState) {
            // Same lazy, one-time creation of the completion delegate as the other Async methods,
            // kept in its own field per operation.
            if ((this.GetDocumentHistoryOperationCompleted == null)) {
                this.GetDocumentHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentHistoryOperationCompleted);
            }
            this.InvokeAsync("GetDocumentHistory", new object[] {
                        sessionID,
                        documentID}, this.GetDocumentHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in GetDocumentHistoryCompletedEventArgs so the handler receives a
        /// typed result, only when someone is subscribed.
        /// </summary>
        private void OnGetDocumentHistoryOperationCompleted(object arg) {
            if ((this.GetDocumentHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentHistoryCompleted(this, new GetDocumentHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole DocumentPermission object, which the XML serializer writes out as nested
        /// elements. The operation has no return value, so the array returned by Invoke is
        /// discarded and success is shown only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionToDocument(string sessionID, DocumentPermission permission) {
            this.Invoke("AddPermissionToDocument", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <summary>
        /// Begin form of the permission add. The completion callback receives no value, only the
        /// signal that the exchange ended.
        /// </summary>
        public System.IAsyncResult BeginAddPermissionToDocument(string sessionID, DocumentPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToDocument", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <summary>
        /// Called only to finish the exchange and raise any error. There is nothing to read back.
        /// </summary>
        public void EndAddPermissionToDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddPermissionToDocumentAsync(string sessionID, DocumentPermission permission) {
            this.AddPermissionToDocumentAsync(sessionID, permission, null);
        }
        
        public void AddPermissionToDocumentAsync(string sessionID, DocumentPermission permission, object userState) {
            if ((this.AddPermissionToDocumentOperationCompleted == null)) {
                this.AddPermissionToDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToDocumentOperationCompleted);
            }
            // The permission object is passed by reference into the array and serialized when the
            // request is sent, so changing it before the send may change what goes out.
            this.InvokeAsync("AddPermissionToDocument", new object[] {
                        sessionID,
                        permission}, this.AddPermissionToDocumentOperationCompleted, userState);
        }
        
        private void OnAddPermissionToDocumentOperationCompleted(object arg) {
            if ((this.AddPermissionToDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations report completion with plain AsyncCompletedEventArgs: error,
                // cancellation and user state, but no result.
                this.AddPermissionToDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape and argument types as AddPermissionToDocument, differing only in operation
        /// name and SOAP action. Choosing the wrong one of the two sends the same payload as the
        /// other request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermissionForDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePermissionForDocument(string sessionID, DocumentPermission permission) {
            this.Invoke("UpdatePermissionForDocument", new object[] {
                        sessionID,
                        permission});
        }
        
        public System.IAsyncResult BeginUpdatePermissionForDocument(string sessionID, DocumentPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePermissionForDocument", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update and rethrows any error. There is no result.
        /// </summary>
        public void EndUpdatePermissionForDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdatePermissionForDocumentAsync(string sessionID, DocumentPermission permission) {
            this.UpdatePermissionForDocumentAsync(sessionID, permission, null);
        }
        
        public void UpdatePermissionForDocumentAsync(string sessionID, DocumentPermission permission, object userState) {
            if ((this.UpdatePermissionForDocumentOperationCompleted == null)) {
                this.UpdatePermissionForDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermissionForDocumentOperationCompleted);
            }
            // Fire-and-forget from the caller's view. Success or failure is visible only through
            // the UpdatePermissionForDocumentCompleted event's Error property.
            this.InvokeAsync("UpdatePermissionForDocument", new object[] {
                        sessionID,
                        permission}, this.UpdatePermissionForDocumentOperationCompleted, userState);
        }
        
        private void OnUpdatePermissionForDocumentOperationCompleted(object arg) {
            if ((this.UpdatePermissionForDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePermissionForDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike add and update, removal names the permission by its ID string instead of sending
        /// the whole permission object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionFromDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionFromDocument(string sessionID, string permissionID) {
            this.Invoke("DeletePermissionFromDocument", new object[] {
                        sessionID,
                        permissionID});
        }
        
        public System.IAsyncResult BeginDeletePermissionFromDocument(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionFromDocument", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the removal and rethrows any error from the exchange.
        /// </summary>
        public void EndDeletePermissionFromDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeletePermissionFromDocumentAsync(string sessionID, string permissionID) {
            this.DeletePermissionFromDocumentAsync(sessionID, permissionID, null);
        }
        
        public void DeletePermissionFromDocumentAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeletePermissionFromDocumentOperationCompleted == null)) {
                this.DeletePermissionFromDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionFromDocumentOperationCompleted);
            }
            // The permission ID goes out as a plain string, and the client does not check it
            // before sending.
            this.InvokeAsync("DeletePermissionFromDocument", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionFromDocumentOperationCompleted, userState);
        }
        
        private void OnDeletePermissionFromDocumentOperationCompleted(object arg) {
            if ((this.DeletePermissionFromDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionFromDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of two overloads sharing one C# name. RequestElementName and ResponseElementName
        /// set the wire element names explicitly, so this call goes out as
        /// GetAllPermissionsForDocumentByID even though the method name is
        /// GetAllPermissionsForDocument. The return attribute names the element that wraps the
        /// result array in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForDocumentByID", RequestElementName="GetAllPermissionsForDocumentByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForDocumentByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForDocumentByIDResult")]
        public DocumentPermission[] GetAllPermissionsForDocument(string sessionID, string documentID) {
            // The string given to Invoke is the method name, not the wire element name, because
            // the base class looks up the method metadata by this string.
            object[] results = this.Invoke("GetAllPermissionsForDocument", new object[] {
                        sessionID,
                        documentID});
            return ((DocumentPermission[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPermissionsForDocument(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForDocument", new object[] {
                        sessionID,
                        documentID}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the unfiltered permission list once the Begin call has finished.
        /// </summary>
        public DocumentPermission[] EndGetAllPermissionsForDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentPermission[])(results[0]));
        }
        
        public void GetAllPermissionsForDocumentAsync(string sessionID, string documentID) {
            this.GetAllPermissionsForDocumentAsync(sessionID, documentID, null);
        }
        
        public void GetAllPermissionsForDocumentAsync(string sessionID, string documentID, object userState) {
            // This operation and its filtered counterpart keep separate delegate fields and
            // separate events, so their completions never mix.
            if ((this.GetAllPermissionsForDocumentOperationCompleted == null)) {
                this.GetAllPermissionsForDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForDocumentOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForDocument", new object[] {
                        sessionID,
                        documentID}, this.GetAllPermissionsForDocumentOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForDocumentOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForDocumentCompleted(this, new GetAllPermissionsForDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Second overload, which adds a permission-type filter. Because two methods share a C#
        /// name, the WebMethod MessageName gives this one the distinct name
        /// GetAllPermissionsForDocument1. Invoke, BeginInvoke and InvokeAsync for this overload
        /// must all pass that name, because the plain name resolves to the unfiltered overload's
        /// two-parameter metadata.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForDocumentFilter", RequestElementName="GetAllPermissionsForDocumentFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForDocumentFilterResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForDocumentFilterResult")]
        [System.Web.Services.WebMethod(MessageName="GetAllPermissionsForDocument1")]
        public DocumentPermission[] GetAllPermissionsForDocument(string sessionID, string documentID, DocumentPermissionType permFilter) {
            // permFilter is an enum, a value type, so a filter value is always sent and can never
            // be omitted the way a null reference argument could be.
            object[] results = this.Invoke("GetAllPermissionsForDocument1", new object[] {
                        sessionID,
                        documentID,
                        permFilter});
            return ((DocumentPermission[])(results[0]));
        }
        
        /// <summary>
        /// The Begin, End and Async forms carry a 1 suffix so they do not clash with the unfiltered
        /// overload's forms, whose C# names would otherwise be the same.
        /// </summary>
        public System.IAsyncResult BeginGetAllPermissionsForDocument1(string sessionID, string documentID, DocumentPermissionType permFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForDocument1", new object[] {
                        sessionID,
                        documentID,
                        permFilter}, callback, asyncState);
        }
        
        public DocumentPermission[] EndGetAllPermissionsForDocument1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentPermission[])(results[0]));
        }
        
        public void GetAllPermissionsForDocument1Async(string sessionID, string documentID, DocumentPermissionType permFilter) {
            this.GetAllPermissionsForDocument1Async(sessionID, documentID, permFilter, null);
        }
        
        public void GetAllPermissionsForDocument1Async(string sessionID, string documentID, DocumentPermissionType permFilter, object userState) {
            if ((this.GetAllPermissionsForDocument1OperationCompleted == null)) {
                this.GetAllPermissionsForDocument1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForDocument1OperationCompleted);
            }
            // Three arguments here against two for the unfiltered version. The array must keep
            // documentID before permFilter to match the method signature.
            this.InvokeAsync("GetAllPermissionsForDocument1", new object[] {
                        sessionID,
                        documentID,
                        permFilter}, this.GetAllPermissionsForDocument1OperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForDocument1OperationCompleted(object arg) {
            if ((this.GetAllPermissionsForDocument1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses its own event args type, so handlers for the filtered and unfiltered lists
                // are attached separately.
                this.GetAllPermissionsForDocument1Completed(this, new GetAllPermissionsForDocument1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one DocumentPermissionType value for a single document instead of a list of
        /// permission records. The session identifier is the only user-related input sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentPermissionType GetUserPermissionsForDocument(string sessionID, string documentID) {
            object[] results = this.Invoke("GetUserPermissionsForDocument", new object[] {
                        sessionID,
                        documentID});
            // results[0] holds a boxed enum, and the cast unboxes it. If the entry were null, the
            // unboxing would throw instead of yielding a default value.
            return ((DocumentPermissionType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserPermissionsForDocument(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForDocument", new object[] {
                        sessionID,
                        documentID}, callback, asyncState);
        }
        
        public DocumentPermissionType EndGetUserPermissionsForDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking form, applied to the result array taken from
            // EndInvoke.
            return ((DocumentPermissionType)(results[0]));
        }
        
        public void GetUserPermissionsForDocumentAsync(string sessionID, string documentID) {
            this.GetUserPermissionsForDocumentAsync(sessionID, documentID, null);
        }
        
        public void GetUserPermissionsForDocumentAsync(string sessionID, string documentID, object userState) {
            if ((this.GetUserPermissionsForDocumentOperationCompleted == null)) {
                this.GetUserPermissionsForDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForDocumentOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissionsForDocument", new object[] {
                        sessionID,
                        documentID}, this.GetUserPermissionsForDocumentOperationCompleted, userState);
        }
        
        private void OnGetUserPermissionsForDocumentOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results array and expose the permission value to
                // the handler.
                this.GetUserPermissionsForDocumentCompleted(this, new GetUserPermissionsForDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch form that sends several document IDs in one request. The string array is
        /// serialized as a sequence of elements, and the reply is an array of
        /// DocumentPermissionType values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForDocumentArray", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentPermissionType[] GetUserPermissionsForDocumentArray(string sessionID, string[] documentIDs) {
            object[] results = this.Invoke("GetUserPermissionsForDocumentArray", new object[] {
                        sessionID,
                        documentIDs});
            // The result is cast to an array of enum values. No count check against documentIDs is
            // made on the client side.
            return ((DocumentPermissionType[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserPermissionsForDocumentArray(string sessionID, string[] documentIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForDocumentArray", new object[] {
                        sessionID,
                        documentIDs}, callback, asyncState);
        }
        
        public DocumentPermissionType[] EndGetUserPermissionsForDocumentArray(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentPermissionType[])(results[0]));
        }
        
        public void GetUserPermissionsForDocumentArrayAsync(string sessionID, string[] documentIDs) {
            this.GetUserPermissionsForDocumentArrayAsync(sessionID, documentIDs, null);
        }
        
        public void GetUserPermissionsForDocumentArrayAsync(string sessionID, string[] documentIDs, object userState) {
            if ((this.GetUserPermissionsForDocumentArrayOperationCompleted == null)) {
                this.GetUserPermissionsForDocumentArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForDocumentArrayOperationCompleted);
            }
            // The caller's documentIDs array is placed in the request as is, not copied here.
            this.InvokeAsync("GetUserPermissionsForDocumentArray", new object[] {
                        sessionID,
                        documentIDs}, this.GetUserPermissionsForDocumentArrayOperationCompleted, userState);
        }
        
        private void OnGetUserPermissionsForDocumentArrayOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForDocumentArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForDocumentArrayCompleted(this, new GetUserPermissionsForDocumentArrayCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document search with ten inputs after the session ID. postedOn is a DateTime value type,
        /// so a date is always sent even when the caller has no date to filter on. The five boolean
        /// flags are likewise always sent as true or false. kvps adds key/value criteria as an
        /// array of DocumentKeyValuePair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchUserDocuments", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo[] SearchUserDocuments(string sessionID, string searchName, string documentTypeID, System.DateTime postedOn, string postedBy, bool lookInName, bool lookInDescription, bool lookInKeyword, bool lookInVersionNotes, bool lookProfiles, DocumentKeyValuePair[] kvps) {
            // The array lists all eleven arguments in parameter order. Adding or reordering a
            // parameter means changing this array and the matching arrays in
            // BeginSearchUserDocuments and SearchUserDocumentsAsync together, or the arguments
            // would be paired with the wrong parameters.
            object[] results = this.Invoke("SearchUserDocuments", new object[] {
                        sessionID,
                        searchName,
                        documentTypeID,
                        postedOn,
                        postedBy,
                        lookInName,
                        lookInDescription,
                        lookInKeyword,
                        lookInVersionNotes,
                        lookProfiles,
                        kvps});
            return ((DocumentInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchUserDocuments(string sessionID, string searchName, string documentTypeID, System.DateTime postedOn, string postedBy, bool lookInName, bool lookInDescription, bool lookInKeyword, bool lookInVersionNotes, bool lookProfiles, DocumentKeyValuePair[] kvps, System.AsyncCallback callback, object asyncState) {
            // Same eleven values in the same order as the blocking call, followed by the callback
            // and state the Begin pattern needs.
            return this.BeginInvoke("SearchUserDocuments", new object[] {
                        sessionID,
                        searchName,
                        documentTypeID,
                        postedOn,
                        postedBy,
                        lookInName,
                        lookInDescription,
                        lookInKeyword,
                        lookInVersionNotes,
                        lookProfiles,
                        kvps}, callback, asyncState);
        }
        
        public DocumentInfo[] EndSearchUserDocuments(System.IAsyncResult asyncResult) {
            // Returns the matching DocumentInfo records once the search response has arrived,
            // rethrowing any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo[])(results[0]));
        }
        
        public void SearchUserDocumentsAsync(string sessionID, string searchName, string documentTypeID, System.DateTime postedOn, string postedBy, bool lookInName, bool lookInDescription, bool lookInKeyword, bool lookInVersionNotes, bool lookProfiles, DocumentKeyValuePair[] kvps) {
            // Forwards all eleven arguments plus a null user state to the full overload.
            this.SearchUserDocumentsAsync(sessionID, searchName, documentTypeID, postedOn, postedBy, lookInName, lookInDescription, lookInKeyword, lookInVersionNotes, lookProfiles, kvps, null);
        }
        
        public void SearchUserDocumentsAsync(string sessionID, string searchName, string documentTypeID, System.DateTime postedOn, string postedBy, bool lookInName, bool lookInDescription, bool lookInKeyword, bool lookInVersionNotes, bool lookProfiles, DocumentKeyValuePair[] kvps, object userState) {
            if ((this.SearchUserDocumentsOperationCompleted == null)) {
                this.SearchUserDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUserDocumentsOperationCompleted);
            }
            // The argument list here must stay in step with the other two search forms, because
            // all three share the one metadata entry looked up by the name SearchUserDocuments.
            this.InvokeAsync("SearchUserDocuments", new object[] {
                        sessionID,
                        searchName,
                        documentTypeID,
                        postedOn,
                        postedBy,
                        lookInName,
                        lookInDescription,
                        lookInKeyword,
                        lookInVersionNotes,
                        lookProfiles,
                        kvps}, this.SearchUserDocumentsOperationCompleted, userState);
        }
        
        private void OnSearchUserDocumentsOperationCompleted(object arg) {
            if ((this.SearchUserDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchUserDocumentsCompleted(this, new SearchUserDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Finds documents by a single profile ID string and returns their info records.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchUserDocumentsByProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo[] SearchUserDocumentsByProfile(string sessionID, string profileID) {
            object[] results = this.Invoke("SearchUserDocumentsByProfile", new object[] {
                        sessionID,
                        profileID});
            return ((DocumentInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchUserDocumentsByProfile(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchUserDocumentsByProfile", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the profile search started by BeginSearchUserDocumentsByProfile.
        /// </summary>
        public DocumentInfo[] EndSearchUserDocumentsByProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo[])(results[0]));
        }
        
        public void SearchUserDocumentsByProfileAsync(string sessionID, string profileID) {
            this.SearchUserDocumentsByProfileAsync(sessionID, profileID, null);
        }
        
        public void SearchUserDocumentsByProfileAsync(string sessionID, string profileID, object userState) {
            if ((this.SearchUserDocumentsByProfileOperationCompleted == null)) {
                this.SearchUserDocumentsByProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUserDocumentsByProfileOperationCompleted);
            }
            // Profile searches report through their own event and delegate field, separate from
            // the general search.
            this.InvokeAsync("SearchUserDocumentsByProfile", new object[] {
                        sessionID,
                        profileID}, this.SearchUserDocumentsByProfileOperationCompleted, userState);
        }
        
        private void OnSearchUserDocumentsByProfileOperationCompleted(object arg) {
            if ((this.SearchUserDocumentsByProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchUserDocumentsByProfileCompleted(this, new SearchUserDocumentsByProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Searches by one property ID and a value for it. Both go out as plain strings, and the
        /// client does no conversion or validation of the value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchUserDocumentsByProfileValue", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo[] SearchUserDocumentsByProfileValue(string sessionID, string propertyID, string propValue) {
            // Property ID comes before the value in the array, matching the parameter order.
            // Swapping them would still compile, since both are strings, but would send the wrong
            // request.
            object[] results = this.Invoke("SearchUserDocumentsByProfileValue", new object[] {
                        sessionID,
                        propertyID,
                        propValue});
            return ((DocumentInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchUserDocumentsByProfileValue(string sessionID, string propertyID, string propValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchUserDocumentsByProfileValue", new object[] {
                        sessionID,
                        propertyID,
                        propValue}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the matching DocumentInfo array from the finished value search.
        /// </summary>
        public DocumentInfo[] EndSearchUserDocumentsByProfileValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo[])(results[0]));
        }
        
        public void SearchUserDocumentsByProfileValueAsync(string sessionID, string propertyID, string propValue) {
            this.SearchUserDocumentsByProfileValueAsync(sessionID, propertyID, propValue, null);
        }
        
        public void SearchUserDocumentsByProfileValueAsync(string sessionID, string propertyID, string propValue, object userState) {
            if ((this.SearchUserDocumentsByProfileValueOperationCompleted == null)) {
                this.SearchUserDocumentsByProfileValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUserDocumentsByProfileValueOperationCompleted);
            }
            this.InvokeAsync("SearchUserDocumentsByProfileValue", new object[] {
                        sessionID,
                        propertyID,
                        propValue}, this.SearchUserDocumentsByProfileValueOperationCompleted, userState);
        }
        
        private void OnSearchUserDocumentsByProfileValueOperationCompleted(object arg) {
            if ((this.SearchUserDocumentsByProfileValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler gets a typed args object wrapping the results, error, cancellation
                // flag and user state.
                this.SearchUserDocumentsByProfileValueCompleted(this, new SearchUserDocumentsByProfileValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads new content for a document together with notes, a version type and three prior
        /// version numbers (release, major and minor). The XmlElement attribute with DataType
        /// base64Binary makes the serializer encode documentData as base64 text inside the message.
        /// The encoded form grows by about a third over the raw bytes: 3,000 bytes become 4,000
        /// characters. The whole byte array is held in memory and sent in a single request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentVersionWithCheck", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDocumentVersionWithCheck(string sessionID, string documentID, string notes, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] documentData, DocumentVersionType versionType, int priorRelease, int priorMajor, int priorMinor) {
            object[] results = this.Invoke("AddDocumentVersionWithCheck", new object[] {
                        sessionID,
                        documentID,
                        notes,
                        documentData,
                        versionType,
                        priorRelease,
                        priorMajor,
                        priorMinor});
            // The reply is a single string read from the first result slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Begin form has no base64 attribute on its parameter. The encoding still applies,
        /// because it comes from the blocking method's metadata, which the base class looks up by
        /// the shared operation name.
        /// </summary>
        public System.IAsyncResult BeginAddDocumentVersionWithCheck(string sessionID, string documentID, string notes, byte[] documentData, DocumentVersionType versionType, int priorRelease, int priorMajor, int priorMinor, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDocumentVersionWithCheck", new object[] {
                        sessionID,
                        documentID,
                        notes,
                        documentData,
                        versionType,
                        priorRelease,
                        priorMajor,
                        priorMinor}, callback, asyncState);
        }
        
        public string EndAddDocumentVersionWithCheck(System.IAsyncResult asyncResult) {
            // Completes the upload and returns the service's string reply, rethrowing any failure
            // of the exchange.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state to the nine-argument overload, so completions of several
        /// uploads started this way cannot be told apart by UserState.
        /// </summary>
        public void AddDocumentVersionWithCheckAsync(string sessionID, string documentID, string notes, byte[] documentData, DocumentVersionType versionType, int priorRelease, int priorMajor, int priorMinor) {
            this.AddDocumentVersionWithCheckAsync(sessionID, documentID, notes, documentData, versionType, priorRelease, priorMajor, priorMinor, null);
        }
    }
}
