/*
 * Client-side calls to a remote SOAP document-management service that reads and changes category
 * key/value pairs and document category types, lists directory services by category type, and
 * removes links between a directory service and a category type. Each remote operation is offered
 * in four forms: a blocking call through Invoke, a Begin/End pair through BeginInvoke and
 * EndInvoke, and two event-based Async overloads through InvokeAsync. The event-based form keeps
 * one lazily created SendOrPostCallback field per operation. That callback sends completion to a
 * private On...Completed handler, which raises the public Completed event of the same name. The
 * session ID is always the first request parameter, and any return value is read from element zero
 * of the object array that the base class deserializes from the response.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.DocMan {
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The action URI, request and response namespaces, literal use and wrapped style define
        /// the wire shape. Parameters are written as child elements of a wrapper element named
        /// after the operation, in the given namespace. If any of these strings changes, requests
        /// stop matching what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateCategoryKeyValuePair", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCategoryKeyValuePair(string sessionID, DocumentCategoryKeyValuePair kvp) {
            // Invoke serializes the argument array in order, so its order must match the parameter
            // order of this method. A void operation ignores the response body, and a SOAP fault
            // returned by the service is thrown as an exception from this call.
            this.Invoke("UpdateCategoryKeyValuePair", new object[] {
                        sessionID,
                        kvp});
        }

        /// <summary>
        /// Starts the same request without blocking the caller. The callback runs when the request
        /// finishes, and asyncState can be read back from the returned IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginUpdateCategoryKeyValuePair(string sessionID, DocumentCategoryKeyValuePair kvp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCategoryKeyValuePair", new object[] {
                        sessionID,
                        kvp}, callback, asyncState);
        }

        /// <summary>
        /// Must receive the IAsyncResult returned by BeginUpdateCategoryKeyValuePair. It blocks
        /// until that request ends and rethrows any error it hit, so an unchecked failure is lost
        /// if this is never called.
        /// </summary>
        public void EndUpdateCategoryKeyValuePair(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null userState, so the UserState in the Completed event arguments is
        /// null for calls made through this overload.
        /// </summary>
        public void UpdateCategoryKeyValuePairAsync(string sessionID, DocumentCategoryKeyValuePair kvp) {
            this.UpdateCategoryKeyValuePairAsync(sessionID, kvp, null);
        }

        /// <summary>
        /// Event-based form: this returns at once, and the outcome arrives only through
        /// UpdateCategoryKeyValuePairCompleted. userState is how a handler tells concurrent calls
        /// apart.
        /// </summary>
        public void UpdateCategoryKeyValuePairAsync(string sessionID, DocumentCategoryKeyValuePair kvp, object userState) {
            // The delegate is created on the first async call and then reused by every later call
            // on this proxy instance, rather than allocated per request.
            if ((this.UpdateCategoryKeyValuePairOperationCompleted == null)) {
                this.UpdateCategoryKeyValuePairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCategoryKeyValuePairOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context when the call starts and
            // posts completion back through it. In a UI application, the handler below therefore
            // runs on the thread that started the call.
            this.InvokeAsync("UpdateCategoryKeyValuePair", new object[] {
                        sessionID,
                        kvp}, this.UpdateCategoryKeyValuePairOperationCompleted, userState);
        }

        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by the base class. If no one has subscribed
        /// to the event, the completion and any error it carries are dropped with no other trace.
        /// </summary>
        private void OnUpdateCategoryKeyValuePairOperationCompleted(object arg) {
            if ((this.UpdateCategoryKeyValuePairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs is enough: it
                // passes on Error, Cancelled and UserState but not Results.
                this.UpdateCategoryKeyValuePairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Deletes a key/value pair identified only by its ID string, using the same wire settings
        /// as the update operation above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteCategoryKeyValuePair", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCategoryKeyValuePair(string sessionID, string kvpID) {
            // Void call, so a failed delete shows up only as an exception from Invoke, never as a
            // return value.
            this.Invoke("DeleteCategoryKeyValuePair", new object[] {
                        sessionID,
                        kvpID});
        }

        /// <summary>
        /// Non-blocking start of the delete. EndDeleteCategoryKeyValuePair must be given the
        /// IAsyncResult returned here.
        /// </summary>
        public System.IAsyncResult BeginDeleteCategoryKeyValuePair(string sessionID, string kvpID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCategoryKeyValuePair", new object[] {
                        sessionID,
                        kvpID}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the delete finishes and rethrows any exception raised while it ran.
        /// </summary>
        public void EndDeleteCategoryKeyValuePair(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DeleteCategoryKeyValuePairAsync(string sessionID, string kvpID) {
            this.DeleteCategoryKeyValuePairAsync(sessionID, kvpID, null);
        }

        /// <summary>
        /// Same lazy callback setup as the update path, but with its own field, so completions of
        /// different operations never share a handler.
        /// </summary>
        public void DeleteCategoryKeyValuePairAsync(string sessionID, string kvpID, object userState) {
            if ((this.DeleteCategoryKeyValuePairOperationCompleted == null)) {
                this.DeleteCategoryKeyValuePairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCategoryKeyValuePairOperationCompleted);
            }
            this.InvokeAsync("DeleteCategoryKeyValuePair", new object[] {
                        sessionID,
                        kvpID}, this.DeleteCategoryKeyValuePairOperationCompleted, userState);
        }

        /// <summary>
        /// No subscriber means a failed delete goes unnoticed on this path.
        /// </summary>
        private void OnDeleteCategoryKeyValuePairOperationCompleted(object arg) {
            if ((this.DeleteCategoryKeyValuePairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCategoryKeyValuePairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches a single key/value pair by ID. The response wrapper holds one result element,
        /// which is deserialized into DocumentCategoryKeyValuePair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoryKeyValuePairByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategoryKeyValuePair GetCategoryKeyValuePairByID(string sessionID, string kvpID) {
            // The returned array holds the deserialized out-values in order, and element zero is
            // the method's return value.
            object[] results = this.Invoke("GetCategoryKeyValuePairByID", new object[] {
                        sessionID,
                        kvpID});
            // Casting a null element to a reference type yields null and does not throw, so
            // callers should be ready for null when the response carries no pair.
            return ((DocumentCategoryKeyValuePair)(results[0]));
        }

        public System.IAsyncResult BeginGetCategoryKeyValuePairByID(string sessionID, string kvpID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryKeyValuePairByID", new object[] {
                        sessionID,
                        kvpID}, callback, asyncState);
        }

        /// <summary>
        /// Reads the result from element zero of the array returned by EndInvoke, exactly as the
        /// blocking call does.
        /// </summary>
        public DocumentCategoryKeyValuePair EndGetCategoryKeyValuePairByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategoryKeyValuePair)(results[0]));
        }

        public void GetCategoryKeyValuePairByIDAsync(string sessionID, string kvpID) {
            this.GetCategoryKeyValuePairByIDAsync(sessionID, kvpID, null);
        }

        /// <summary>
        /// The userState given here comes back unchanged in
        /// GetCategoryKeyValuePairByIDCompletedEventArgs.UserState.
        /// </summary>
        public void GetCategoryKeyValuePairByIDAsync(string sessionID, string kvpID, object userState) {
            if ((this.GetCategoryKeyValuePairByIDOperationCompleted == null)) {
                this.GetCategoryKeyValuePairByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryKeyValuePairByIDOperationCompleted);
            }
            this.InvokeAsync("GetCategoryKeyValuePairByID", new object[] {
                        sessionID,
                        kvpID}, this.GetCategoryKeyValuePairByIDOperationCompleted, userState);
        }

        /// <summary>
        /// Unlike the void operations, this one passes the whole Results array to typed event
        /// arguments, so the handler can read the fetched pair from them.
        /// </summary>
        private void OnGetCategoryKeyValuePairByIDOperationCompleted(object arg) {
            if ((this.GetCategoryKeyValuePairByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoryKeyValuePairByIDCompleted(this, new GetCategoryKeyValuePairByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns every key/value pair that belongs to one category, deserialized as an array of
        /// DocumentCategoryKeyValuePair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoryKeyValuePairsByCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategoryKeyValuePair[] GetCategoryKeyValuePairsByCategoryID(string sessionID, string categoryID) {
            object[] results = this.Invoke("GetCategoryKeyValuePairsByCategoryID", new object[] {
                        sessionID,
                        categoryID});
            // A missing or nil result element becomes a null array, not an empty one, so check for
            // null before enumerating.
            return ((DocumentCategoryKeyValuePair[])(results[0]));
        }

        public System.IAsyncResult BeginGetCategoryKeyValuePairsByCategoryID(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryKeyValuePairsByCategoryID", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }

        /// <summary>
        /// Same unpacking as the blocking call: element zero of the EndInvoke result, cast to the
        /// array type.
        /// </summary>
        public DocumentCategoryKeyValuePair[] EndGetCategoryKeyValuePairsByCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategoryKeyValuePair[])(results[0]));
        }

        public void GetCategoryKeyValuePairsByCategoryIDAsync(string sessionID, string categoryID) {
            this.GetCategoryKeyValuePairsByCategoryIDAsync(sessionID, categoryID, null);
        }

        /// <summary>
        /// Starts the category lookup without blocking. The result is delivered through
        /// GetCategoryKeyValuePairsByCategoryIDCompleted.
        /// </summary>
        public void GetCategoryKeyValuePairsByCategoryIDAsync(string sessionID, string categoryID, object userState) {
            if ((this.GetCategoryKeyValuePairsByCategoryIDOperationCompleted == null)) {
                this.GetCategoryKeyValuePairsByCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryKeyValuePairsByCategoryIDOperationCompleted);
            }
            this.InvokeAsync("GetCategoryKeyValuePairsByCategoryID", new object[] {
                        sessionID,
                        categoryID}, this.GetCategoryKeyValuePairsByCategoryIDOperationCompleted, userState);
        }

        /// <summary>
        /// Passes the Results array to typed event arguments, so the handler receives the pair
        /// array along with any error or cancellation flag.
        /// </summary>
        private void OnGetCategoryKeyValuePairsByCategoryIDOperationCompleted(object arg) {
            if ((this.GetCategoryKeyValuePairsByCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoryKeyValuePairsByCategoryIDCompleted(this, new GetCategoryKeyValuePairsByCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes both a category ID and a profile ID and returns the key/value pairs for that
        /// combination. Both IDs are passed as plain strings, so swapping them still compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoryProfileValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategoryKeyValuePair[] GetCategoryProfileValues(string sessionID, string categoryID, string profileID) {
            // Argument order is sessionID, categoryID, profileID. Invoke writes elements in this
            // order, so it must match the parameter list.
            object[] results = this.Invoke("GetCategoryProfileValues", new object[] {
                        sessionID,
                        categoryID,
                        profileID});
            return ((DocumentCategoryKeyValuePair[])(results[0]));
        }

        /// <summary>
        /// The Begin form takes the three identifiers first, followed by the callback and state,
        /// matching the blocking call's parameter order.
        /// </summary>
        public System.IAsyncResult BeginGetCategoryProfileValues(string sessionID, string categoryID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryProfileValues", new object[] {
                        sessionID,
                        categoryID,
                        profileID}, callback, asyncState);
        }

        /// <summary>
        /// Reads the pair array from the first slot of the EndInvoke result. If the response had no
        /// array, the value is null.
        /// </summary>
        public DocumentCategoryKeyValuePair[] EndGetCategoryProfileValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategoryKeyValuePair[])(results[0]));
        }

        public void GetCategoryProfileValuesAsync(string sessionID, string categoryID, string profileID) {
            this.GetCategoryProfileValuesAsync(sessionID, categoryID, profileID, null);
        }

        /// <summary>
        /// Forwards all three identifiers plus userState. The completion handler gets Results,
        /// Error, Cancelled and UserState.
        /// </summary>
        public void GetCategoryProfileValuesAsync(string sessionID, string categoryID, string profileID, object userState) {
            if ((this.GetCategoryProfileValuesOperationCompleted == null)) {
                this.GetCategoryProfileValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryProfileValuesOperationCompleted);
            }
            this.InvokeAsync("GetCategoryProfileValues", new object[] {
                        sessionID,
                        categoryID,
                        profileID}, this.GetCategoryProfileValuesOperationCompleted, userState);
        }

        /// <summary>
        /// The event fires only if a handler is attached when completion arrives, so subscribe
        /// before calling GetCategoryProfileValuesAsync.
        /// </summary>
        private void OnGetCategoryProfileValuesOperationCompleted(object arg) {
            if ((this.GetCategoryProfileValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoryProfileValuesCompleted(this, new GetCategoryProfileValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Lists every document category type the service returns for the session. The session ID
        /// is the only request parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentCategoryTypes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategoryType[] GetDocumentCategoryTypes(string sessionID) {
            // A one-element argument array: the wrapper element carries only the session ID.
            object[] results = this.Invoke("GetDocumentCategoryTypes", new object[] {
                        sessionID});
            // The cast yields null if the result element is absent, so callers cannot assume a
            // non-null array.
            return ((DocumentCategoryType[])(results[0]));
        }

        public System.IAsyncResult BeginGetDocumentCategoryTypes(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentCategoryTypes", new object[] {
                        sessionID}, callback, asyncState);
        }

        /// <summary>
        /// Returns the same typed array as the blocking call, taken from slot zero of the EndInvoke
        /// result.
        /// </summary>
        public DocumentCategoryType[] EndGetDocumentCategoryTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategoryType[])(results[0]));
        }

        public void GetDocumentCategoryTypesAsync(string sessionID) {
            this.GetDocumentCategoryTypesAsync(sessionID, null);
        }

        /// <summary>
        /// The callback field is set up lazily here, as it is in every other async operation in
        /// this class.
        /// </summary>
        public void GetDocumentCategoryTypesAsync(string sessionID, object userState) {
            if ((this.GetDocumentCategoryTypesOperationCompleted == null)) {
                this.GetDocumentCategoryTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentCategoryTypesOperationCompleted);
            }
            this.InvokeAsync("GetDocumentCategoryTypes", new object[] {
                        sessionID}, this.GetDocumentCategoryTypesOperationCompleted, userState);
        }

        /// <summary>
        /// Typed event arguments carry the Results array, so the handler can read the category
        /// types without a second request.
        /// </summary>
        private void OnGetDocumentCategoryTypesOperationCompleted(object arg) {
            if ((this.GetDocumentCategoryTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentCategoryTypesCompleted(this, new GetDocumentCategoryTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up one category type by ID, using the same wrapped literal wire settings as the
        /// other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentCategoryTypeByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategoryType GetDocumentCategoryTypeByID(string sessionID, string categoryTypeID) {
            object[] results = this.Invoke("GetDocumentCategoryTypeByID", new object[] {
                        sessionID,
                        categoryTypeID});
            // A null reply becomes a null DocumentCategoryType because the cast does not throw on
            // null.
            return ((DocumentCategoryType)(results[0]));
        }

        public System.IAsyncResult BeginGetDocumentCategoryTypeByID(string sessionID, string categoryTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentCategoryTypeByID", new object[] {
                        sessionID,
                        categoryTypeID}, callback, asyncState);
        }

        /// <summary>
        /// Must be paired with the IAsyncResult from BeginGetDocumentCategoryTypeByID. Pairing it
        /// with another operation's result will not give a DocumentCategoryType.
        /// </summary>
        public DocumentCategoryType EndGetDocumentCategoryTypeByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategoryType)(results[0]));
        }

        public void GetDocumentCategoryTypeByIDAsync(string sessionID, string categoryTypeID) {
            this.GetDocumentCategoryTypeByIDAsync(sessionID, categoryTypeID, null);
        }

        /// <summary>
        /// The userState passed here returns in the Completed event arguments, which lets several
        /// outstanding lookups be matched to their replies.
        /// </summary>
        public void GetDocumentCategoryTypeByIDAsync(string sessionID, string categoryTypeID, object userState) {
            if ((this.GetDocumentCategoryTypeByIDOperationCompleted == null)) {
                this.GetDocumentCategoryTypeByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentCategoryTypeByIDOperationCompleted);
            }
            this.InvokeAsync("GetDocumentCategoryTypeByID", new object[] {
                        sessionID,
                        categoryTypeID}, this.GetDocumentCategoryTypeByIDOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards Results together with Error and Cancelled, so the handler must look at Error
        /// before trusting the returned type.
        /// </summary>
        private void OnGetDocumentCategoryTypeByIDOperationCompleted(object arg) {
            if ((this.GetDocumentCategoryTypeByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentCategoryTypeByIDCompleted(this, new GetDocumentCategoryTypeByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a whole DocumentCategoryType object to be added. The return type is void, so
        /// nothing comes back from the service, such as a new ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentCategoryType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDocumentCategoryType(string sessionID, DocumentCategoryType categoryType) {
            // The categoryType object is XML-serialized as the second child element of the request
            // wrapper.
            this.Invoke("AddDocumentCategoryType", new object[] {
                        sessionID,
                        categoryType});
        }

        public System.IAsyncResult BeginAddDocumentCategoryType(string sessionID, DocumentCategoryType categoryType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDocumentCategoryType", new object[] {
                        sessionID,
                        categoryType}, callback, asyncState);
        }

        /// <summary>
        /// Completes the asynchronous add. Its only effect is to rethrow a failure from the
        /// request.
        /// </summary>
        public void EndAddDocumentCategoryType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void AddDocumentCategoryTypeAsync(string sessionID, DocumentCategoryType categoryType) {
            this.AddDocumentCategoryTypeAsync(sessionID, categoryType, null);
        }

        /// <summary>
        /// Event-based add. Success is shown only by a Completed event whose Error is null.
        /// </summary>
        public void AddDocumentCategoryTypeAsync(string sessionID, DocumentCategoryType categoryType, object userState) {
            if ((this.AddDocumentCategoryTypeOperationCompleted == null)) {
                this.AddDocumentCategoryTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentCategoryTypeOperationCompleted);
            }
            this.InvokeAsync("AddDocumentCategoryType", new object[] {
                        sessionID,
                        categoryType}, this.AddDocumentCategoryTypeOperationCompleted, userState);
        }

        /// <summary>
        /// A void operation, so the event arguments carry no result, just error, cancellation and
        /// user state.
        /// </summary>
        private void OnAddDocumentCategoryTypeOperationCompleted(object arg) {
            if ((this.AddDocumentCategoryTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDocumentCategoryTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the category type object for update. It is serialized in full, and nothing is
        /// returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDocumentCategoryType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDocumentCategoryType(string sessionID, DocumentCategoryType categoryType) {
            this.Invoke("UpdateDocumentCategoryType", new object[] {
                        sessionID,
                        categoryType});
        }

        /// <summary>
        /// Starts the update without blocking. The categoryType argument is serialized when the
        /// request is built.
        /// </summary>
        public System.IAsyncResult BeginUpdateDocumentCategoryType(string sessionID, DocumentCategoryType categoryType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDocumentCategoryType", new object[] {
                        sessionID,
                        categoryType}, callback, asyncState);
        }

        /// <summary>
        /// Waits for the update and rethrows any error. The call has no other outcome.
        /// </summary>
        public void EndUpdateDocumentCategoryType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void UpdateDocumentCategoryTypeAsync(string sessionID, DocumentCategoryType categoryType) {
            this.UpdateDocumentCategoryTypeAsync(sessionID, categoryType, null);
        }

        /// <summary>
        /// Reuses the lazily created callback on repeat calls, so many concurrent updates share one
        /// delegate and are told apart only by userState.
        /// </summary>
        public void UpdateDocumentCategoryTypeAsync(string sessionID, DocumentCategoryType categoryType, object userState) {
            if ((this.UpdateDocumentCategoryTypeOperationCompleted == null)) {
                this.UpdateDocumentCategoryTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentCategoryTypeOperationCompleted);
            }
            this.InvokeAsync("UpdateDocumentCategoryType", new object[] {
                        sessionID,
                        categoryType}, this.UpdateDocumentCategoryTypeOperationCompleted, userState);
        }

        /// <summary>
        /// Failures reach callers only through the Error property of the event arguments, and only
        /// when a handler is attached.
        /// </summary>
        private void OnUpdateDocumentCategoryTypeOperationCompleted(object arg) {
            if ((this.UpdateDocumentCategoryTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDocumentCategoryTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Deletes a category type by its ID string. Unlike add and update, it does not send the
        /// whole object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocumentCategoryType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDocumentCategoryType(string sessionID, string categoryTypeID) {
            this.Invoke("DeleteDocumentCategoryType", new object[] {
                        sessionID,
                        categoryTypeID});
        }

        /// <summary>
        /// Begin form of the delete. The IAsyncResult it returns must be passed to
        /// EndDeleteDocumentCategoryType.
        /// </summary>
        public System.IAsyncResult BeginDeleteDocumentCategoryType(string sessionID, string categoryTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDocumentCategoryType", new object[] {
                        sessionID,
                        categoryTypeID}, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the delete ends and rethrows any fault the service returned.
        /// </summary>
        public void EndDeleteDocumentCategoryType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DeleteDocumentCategoryTypeAsync(string sessionID, string categoryTypeID) {
            this.DeleteDocumentCategoryTypeAsync(sessionID, categoryTypeID, null);
        }

        /// <summary>
        /// The userState travels through InvokeAsync and comes back in
        /// AsyncCompletedEventArgs.UserState.
        /// </summary>
        public void DeleteDocumentCategoryTypeAsync(string sessionID, string categoryTypeID, object userState) {
            if ((this.DeleteDocumentCategoryTypeOperationCompleted == null)) {
                this.DeleteDocumentCategoryTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentCategoryTypeOperationCompleted);
            }
            this.InvokeAsync("DeleteDocumentCategoryType", new object[] {
                        sessionID,
                        categoryTypeID}, this.DeleteDocumentCategoryTypeOperationCompleted, userState);
        }

        /// <summary>
        /// Like the other void handlers, this one builds plain AsyncCompletedEventArgs with no
        /// Results.
        /// </summary>
        private void OnDeleteDocumentCategoryTypeOperationCompleted(object arg) {
            if ((this.DeleteDocumentCategoryTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDocumentCategoryTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The local method name differs from the wire names. The action, request element and
        /// response element all use the longer WithActions name, so this overload calls a different
        /// remote operation from the two-parameter overload further on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryServicesByCategoryTypeIDWithActions" +
            "", RequestElementName="GetDirectoryServicesByCategoryTypeIDWithActions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetDirectoryServicesByCategoryTypeIDWithActionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetDirectoryServicesByCategoryTypeIDWithActionsResult")]
        public Directory[] GetDirectoryServicesByCategoryTypeID(string sessionID, string categoryTypeID, bool IsCategoryAction, bool IsGeneralCategoryAction) {
            // The key passed to Invoke is this method's own name, with no suffix. The two flags
            // are serialized as boolean elements after the category type ID.
            object[] results = this.Invoke("GetDirectoryServicesByCategoryTypeID", new object[] {
                        sessionID,
                        categoryTypeID,
                        IsCategoryAction,
                        IsGeneralCategoryAction});
            // The XmlArrayAttribute on the return value names the response element that is read
            // into this Directory array. A missing element gives null.
            return ((Directory[])(results[0]));
        }

        /// <summary>
        /// The Begin form has no numeric suffix, which ties it to this four-parameter overload
        /// rather than the two-parameter one.
        /// </summary>
        public System.IAsyncResult BeginGetDirectoryServicesByCategoryTypeID(string sessionID, string categoryTypeID, bool IsCategoryAction, bool IsGeneralCategoryAction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryServicesByCategoryTypeID", new object[] {
                        sessionID,
                        categoryTypeID,
                        IsCategoryAction,
                        IsGeneralCategoryAction}, callback, asyncState);
        }

        /// <summary>
        /// Unpacks the Directory array from slot zero of the EndInvoke result.
        /// </summary>
        public Directory[] EndGetDirectoryServicesByCategoryTypeID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Directory[])(results[0]));
        }

        public void GetDirectoryServicesByCategoryTypeIDAsync(string sessionID, string categoryTypeID, bool IsCategoryAction, bool IsGeneralCategoryAction) {
            this.GetDirectoryServicesByCategoryTypeIDAsync(sessionID, categoryTypeID, IsCategoryAction, IsGeneralCategoryAction, null);
        }

        /// <summary>
        /// Both flags are passed positionally after categoryTypeID. Swapping IsCategoryAction and
        /// IsGeneralCategoryAction still compiles but sends the values to the wrong parameters.
        /// </summary>
        public void GetDirectoryServicesByCategoryTypeIDAsync(string sessionID, string categoryTypeID, bool IsCategoryAction, bool IsGeneralCategoryAction, object userState) {
            if ((this.GetDirectoryServicesByCategoryTypeIDOperationCompleted == null)) {
                this.GetDirectoryServicesByCategoryTypeIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryServicesByCategoryTypeIDOperationCompleted);
            }
            this.InvokeAsync("GetDirectoryServicesByCategoryTypeID", new object[] {
                        sessionID,
                        categoryTypeID,
                        IsCategoryAction,
                        IsGeneralCategoryAction}, this.GetDirectoryServicesByCategoryTypeIDOperationCompleted, userState);
        }

        /// <summary>
        /// Typed event arguments wrap the Results array, so the handler gets the Directory array
        /// along with the error state.
        /// </summary>
        private void OnGetDirectoryServicesByCategoryTypeIDOperationCompleted(object arg) {
            if ((this.GetDirectoryServicesByCategoryTypeIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryServicesByCategoryTypeIDCompleted(this, new GetDirectoryServicesByCategoryTypeIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The two-parameter overload of the same C# name. Its MessageName of
        /// GetDirectoryServicesByCategoryTypeID1 keeps the two overloads apart, while the action
        /// and element names on the wire have no suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryServicesByCategoryTypeID", RequestElementName="GetDirectoryServicesByCategoryTypeID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetDirectoryServicesByCategoryTypeIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDirectoryServicesByCategoryTypeID1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetDirectoryServicesByCategoryTypeIDResult")]
        public Directory[] GetDirectoryServicesByCategoryTypeID(string sessionID, string categoryTypeID) {
            // Invoke is given the MessageName with the 1 suffix. This is how the base class finds
            // this overload's metadata and not the four-parameter one's.
            object[] results = this.Invoke("GetDirectoryServicesByCategoryTypeID1", new object[] {
                        sessionID,
                        categoryTypeID});
            // The Directory array is read from the response element named in the return
            // XmlArrayAttribute, and a nil result gives null.
            return ((Directory[])(results[0]));
        }

        /// <summary>
        /// The Begin and End names carry the 1 suffix so that they match the MessageName passed to
        /// BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginGetDirectoryServicesByCategoryTypeID1(string sessionID, string categoryTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryServicesByCategoryTypeID1", new object[] {
                        sessionID,
                        categoryTypeID}, callback, asyncState);
        }

        /// <summary>
        /// Gives the same kind of Directory array as the four-parameter End method, but for the
        /// two-parameter remote operation.
        /// </summary>
        public Directory[] EndGetDirectoryServicesByCategoryTypeID1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Directory[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState to the suffixed async overload.
        /// </summary>
        public void GetDirectoryServicesByCategoryTypeID1Async(string sessionID, string categoryTypeID) {
            this.GetDirectoryServicesByCategoryTypeID1Async(sessionID, categoryTypeID, null);
        }

        /// <summary>
        /// This async path has its own callback field and its own Completed event, both with the 1
        /// suffix, so its completions never reach the four-parameter overload's handlers.
        /// </summary>
        public void GetDirectoryServicesByCategoryTypeID1Async(string sessionID, string categoryTypeID, object userState) {
            if ((this.GetDirectoryServicesByCategoryTypeID1OperationCompleted == null)) {
                this.GetDirectoryServicesByCategoryTypeID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryServicesByCategoryTypeID1OperationCompleted);
            }
            this.InvokeAsync("GetDirectoryServicesByCategoryTypeID1", new object[] {
                        sessionID,
                        categoryTypeID}, this.GetDirectoryServicesByCategoryTypeID1OperationCompleted, userState);
        }

        /// <summary>
        /// Raises the suffixed Completed event with typed arguments built from the Results array.
        /// </summary>
        private void OnGetDirectoryServicesByCategoryTypeID1OperationCompleted(object arg) {
            if ((this.GetDirectoryServicesByCategoryTypeID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryServicesByCategoryTypeID1Completed(this, new GetDirectoryServicesByCategoryTypeID1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Removes the link between one directory service and one category type. The action string
        /// is split across two literals only to keep the line short, and the joined value is the
        /// full action URI.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDirectoryServiceCategoryTypeLinkByDirectoryS" +
            "erviceIDAndCategoryTypeID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeID(string sessionID, string directoryServiceID, string categoryTypeID) {
            // Three string arguments in the order sessionID, directoryServiceID, categoryTypeID.
            // Passing them in the wrong order still compiles, because all three are strings.
            this.Invoke("DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeID", new object[] {
                        sessionID,
                        directoryServiceID,
                        categoryTypeID});
        }

        /// <summary>
        /// Starts the link removal without blocking. The callback runs on completion, with
        /// asyncState available from the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginDeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeID(string sessionID, string directoryServiceID, string categoryTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeID", new object[] {
                        sessionID,
                        directoryServiceID,
                        categoryTypeID}, callback, asyncState);
        }

        /// <summary>
        /// Rethrows any fault from the link removal. There is nothing else to return.
        /// </summary>
        public void EndDeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <summary>
        /// Forwards with a null userState, which leaves nothing to tell overlapping removals apart
        /// in the Completed event.
        /// </summary>
        public void DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDAsync(string sessionID, string directoryServiceID, string categoryTypeID) {
            this.DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDAsync(sessionID, directoryServiceID, categoryTypeID, null);
        }

        /// <summary>
        /// Event-based form of the link removal. The outcome arrives only through its Completed
        /// event.
        /// </summary>
        public void DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDAsync(string sessionID, string directoryServiceID, string categoryTypeID, object userState) {
            // The callback field is created on first use and reused after that, as for every other
            // operation here.
            if ((this.DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDOperationCompleted == null)) {
                this.DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDOperationCompleted);
            }
            // Completion is routed through the lazily created callback to the private handler for
            // this operation, which raises its Completed event with plain AsyncCompletedEventArgs.
            this.InvokeAsync("DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeID", new object[] {
                        sessionID,
                        directoryServiceID,
                        categoryTypeID}, this.DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDOperationCompleted, userState);
        }
    }
}
