/*
 * Client-side calls to a document-management SOAP web service for listing documents and categories
 * and for adding, filing and updating documents. Remote operations are offered in up to three
 * forms, and every form hands off to the base SoapHttpClientProtocol: a blocking method through
 * Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an event-based Async method
 * through InvokeAsync that later raises a Completed event. The operation name string passed to the
 * base class selects the attribute metadata that shapes the XML message. The returned object array
 * carries the response value at index 0. Each SendOrPostCallback field is created on the first
 * event-based call of its operation and reused afterwards.
 */
namespace JalteZa.Core.Ensemble.DocMan {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Finishes a call started with BeginGetAllDocumentsInCategory and must receive the
        /// IAsyncResult that Begin returned. EndInvoke waits if the response has not arrived yet,
        /// and it rethrows any error raised during the request, so failures surface here rather
        /// than in the callback.
        /// </summary>
        public Document[] EndGetAllDocumentsInCategory(System.IAsyncResult asyncResult) {
            // The base class hands back the response parameters as an object array, and the
            // operation's return value is in the first slot.
            object[] results = this.EndInvoke(asyncResult);
            // The first slot is cast to Document[]; if the deserialized value were of another
            // type, the cast would throw InvalidCastException at this line.
            return ((Document[])(results[0]));
        }
        
        /// <summary>
        /// Starts the event-based call with a null user state, so the completion event sees null in
        /// UserState and cannot tell overlapping calls of this operation apart by state.
        /// </summary>
        public void GetAllDocumentsInCategoryAsync(string sessionID, string categoryID) {
            // Delegates to the overload below, which does the actual start.
            this.GetAllDocumentsInCategoryAsync(sessionID, categoryID, null);
        }
        
        /// <summary>
        /// Returns at once without a result; the document array arrives later through the
        /// GetAllDocumentsInCategoryCompleted event, so handlers should be attached before this is
        /// called. The userState object comes back in the event's UserState and is the key
        /// CancelAsync uses to cancel this call.
        /// </summary>
        public void GetAllDocumentsInCategoryAsync(string sessionID, string categoryID, object userState) {
            // The callback delegate is built only when the field is still null, so later calls
            // reuse one instance instead of allocating a delegate per request.
            if ((this.GetAllDocumentsInCategoryOperationCompleted == null)) {
                // The callback points at the private completion method below, which turns the base
                // class's generic result into this operation's event.
                this.GetAllDocumentsInCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDocumentsInCategoryOperationCompleted);
            }
            // The name must match the operation the base class knows, and the argument array must
            // follow the synchronous method's parameter order, here session ID first and category
            // ID second.
            this.InvokeAsync("GetAllDocumentsInCategory", new object[] {
                        sessionID,
                        categoryID}, this.GetAllDocumentsInCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked by the base class when InvokeAsync completes. The base class posts it through
        /// the synchronization context captured when the call started, so in a UI application it
        /// runs on the thread that began the call.
        /// </summary>
        private void OnGetAllDocumentsInCategoryOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, and nothing is
            // thrown.
            if ((this.GetAllDocumentsInCategoryCompleted != null)) {
                // The argument from the base class is always InvokeCompletedEventArgs, which
                // carries results, error, cancellation flag and user state together.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw result array in the operation-specific event arguments so
                // subscribers can read a typed result; Error, Cancelled and UserState pass through
                // unchanged.
                this.GetAllDocumentsInCategoryCompleted(this, new GetAllDocumentsInCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action and request and response namespaces must match the service description.
        /// With literal use and wrapped style, the parameters become child elements of a wrapper
        /// element named after the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllDocumentInfosInCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo[] GetAllDocumentInfosInCategory(string sessionID, string categoryID) {
            // Blocks the calling thread until the HTTP response is in; a SOAP fault from the
            // server comes back as an exception from Invoke, so the cast below never runs on
            // failure.
            object[] results = this.Invoke("GetAllDocumentInfosInCategory", new object[] {
                        sessionID,
                        categoryID});
            // This operation's result is cast to DocumentInfo[] rather than Document[], so each
            // listing call must read its result as its own type.
            return ((DocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Returns immediately with an IAsyncResult; the optional callback runs when the response
        /// arrives, and asyncState is handed back through the IAsyncResult's AsyncState property.
        /// </summary>
        public System.IAsyncResult BeginGetAllDocumentInfosInCategory(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            // Uses the same operation name and argument order as the blocking form, so both send
            // the same message.
            return this.BeginInvoke("GetAllDocumentInfosInCategory", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetAllDocumentInfosInCategory; calling it before the call has finished
        /// blocks until it has.
        /// </summary>
        public DocumentInfo[] EndGetAllDocumentInfosInCategory(System.IAsyncResult asyncResult) {
            // Any error from the request is rethrown here, before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            // Same first-slot cast as the blocking form, so both paths give the same typed array.
            return ((DocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, which gives up the ability to cancel this specific call by its
        /// state object.
        /// </summary>
        public void GetAllDocumentInfosInCategoryAsync(string sessionID, string categoryID) {
            this.GetAllDocumentInfosInCategoryAsync(sessionID, categoryID, null);
        }
        
        /// <summary>
        /// Result delivery goes through GetAllDocumentInfosInCategoryCompleted, not through a
        /// return value.
        /// </summary>
        public void GetAllDocumentInfosInCategoryAsync(string sessionID, string categoryID, object userState) {
            // Lazily creates the shared callback once for this operation; each operation keeps its
            // own field so completions are routed to the right event.
            if ((this.GetAllDocumentInfosInCategoryOperationCompleted == null)) {
                this.GetAllDocumentInfosInCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDocumentInfosInCategoryOperationCompleted);
            }
            // Same two-argument order as the synchronous method: session ID, then category ID.
            this.InvokeAsync("GetAllDocumentInfosInCategory", new object[] {
                        sessionID,
                        categoryID}, this.GetAllDocumentInfosInCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured at start and raises the typed completion event for this
        /// operation.
        /// </summary>
        private void OnGetAllDocumentInfosInCategoryOperationCompleted(object arg) {
            // An operation with no listeners completes silently.
            if ((this.GetAllDocumentInfosInCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, which holds DocumentInfo[] in slot 0, is handed on without
                // being read here; the event arguments class does the typed read.
                this.GetAllDocumentInfosInCategoryCompleted(this, new GetAllDocumentInfosInCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the session ID, so the server alone decides which documents fall into this
        /// listing; no category is passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllOrphanDocuments", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Document[] GetAllOrphanDocuments(string sessionID) {
            // Single-element argument array, matching the single parameter.
            object[] results = this.Invoke("GetAllOrphanDocuments", new object[] {
                        sessionID});
            // Returns the first response slot as Document[].
            return ((Document[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the same single-argument request.
        /// </summary>
        public System.IAsyncResult BeginGetAllOrphanDocuments(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllOrphanDocuments", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault from the request is rethrown from EndInvoke before the cast.
        /// </summary>
        public Document[] EndGetAllOrphanDocuments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAllOrphanDocumentsAsync(string sessionID) {
            this.GetAllOrphanDocumentsAsync(sessionID, null);
        }
        
        /// <summary>
        /// Results are delivered through GetAllOrphanDocumentsCompleted.
        /// </summary>
        public void GetAllOrphanDocumentsAsync(string sessionID, object userState) {
            // The callback field is created only on first use and then kept for later calls.
            if ((this.GetAllOrphanDocumentsOperationCompleted == null)) {
                this.GetAllOrphanDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllOrphanDocumentsOperationCompleted);
            }
            // The callback passed here is the one the base class will post back to on completion.
            this.InvokeAsync("GetAllOrphanDocuments", new object[] {
                        sessionID}, this.GetAllOrphanDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base class's completion into the typed orphan-documents event.
        /// </summary>
        private void OnGetAllOrphanDocumentsOperationCompleted(object arg) {
            if ((this.GetAllOrphanDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation and state are forwarded in that order to the event
                // arguments constructor.
                this.GetAllOrphanDocumentsCompleted(this, new GetAllOrphanDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as the orphan document listing, but the response is read as
        /// DocumentInfo[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllOrphanDocumentInfos", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo[] GetAllOrphanDocumentInfos(string sessionID) {
            // Blocks until the response is back.
            object[] results = this.Invoke("GetAllOrphanDocumentInfos", new object[] {
                        sessionID});
            // The first response slot is cast to DocumentInfo[].
            return ((DocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start; pair the returned IAsyncResult with EndGetAllOrphanDocumentInfos.
        /// </summary>
        public System.IAsyncResult BeginGetAllOrphanDocumentInfos(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllOrphanDocumentInfos", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows request errors and then reads the typed result.
        /// </summary>
        public DocumentInfo[] EndGetAllOrphanDocumentInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetAllOrphanDocumentInfosAsync(string sessionID) {
            this.GetAllOrphanDocumentInfosAsync(sessionID, null);
        }
        
        /// <summary>
        /// Completion is reported through GetAllOrphanDocumentInfosCompleted.
        /// </summary>
        public void GetAllOrphanDocumentInfosAsync(string sessionID, object userState) {
            if ((this.GetAllOrphanDocumentInfosOperationCompleted == null)) {
                this.GetAllOrphanDocumentInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllOrphanDocumentInfosOperationCompleted);
            }
            // One-element argument array holding only the session ID.
            this.InvokeAsync("GetAllOrphanDocumentInfos", new object[] {
                        sessionID}, this.GetAllOrphanDocumentInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event only when someone has subscribed.
        /// </summary>
        private void OnGetAllOrphanDocumentInfosOperationCompleted(object arg) {
            if ((this.GetAllOrphanDocumentInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllOrphanDocumentInfosCompleted(this, new GetAllOrphanDocumentInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the session ID is sent; which documents count as recent is decided by the server,
        /// not by any argument here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetRecentDocuments", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Document[] GetRecentDocuments(string sessionID) {
            // Blocking call; a SOAP fault surfaces as an exception from Invoke.
            object[] results = this.Invoke("GetRecentDocuments", new object[] {
                        sessionID});
            // The first response slot is cast to Document[].
            return ((Document[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the recent-documents request; asyncState comes back on the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetRecentDocuments(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRecentDocuments", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginGetRecentDocuments.
        /// </summary>
        public Document[] EndGetRecentDocuments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Document[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with no user state.
        /// </summary>
        public void GetRecentDocumentsAsync(string sessionID) {
            this.GetRecentDocumentsAsync(sessionID, null);
        }
        
        /// <summary>
        /// The result arrives through GetRecentDocumentsCompleted.
        /// </summary>
        public void GetRecentDocumentsAsync(string sessionID, object userState) {
            if ((this.GetRecentDocumentsOperationCompleted == null)) {
                this.GetRecentDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentDocumentsOperationCompleted);
            }
            // Same single-argument request as the blocking form.
            this.InvokeAsync("GetRecentDocuments", new object[] {
                        sessionID}, this.GetRecentDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the generic completion to the recent-documents event.
        /// </summary>
        private void OnGetRecentDocumentsOperationCompleted(object arg) {
            if ((this.GetRecentDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecentDocumentsCompleted(this, new GetRecentDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request as GetRecentDocuments, with the result read as DocumentInfo[] instead of
        /// full documents.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetRecentDocumentInfos", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo[] GetRecentDocumentInfos(string sessionID) {
            // Blocks until the server responds.
            object[] results = this.Invoke("GetRecentDocumentInfos", new object[] {
                        sessionID});
            // The first response slot is cast to DocumentInfo[].
            return ((DocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetRecentDocumentInfos(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRecentDocumentInfos", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows request errors before returning the typed array.
        /// </summary>
        public DocumentInfo[] EndGetRecentDocumentInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null user state variant.
        /// </summary>
        public void GetRecentDocumentInfosAsync(string sessionID) {
            this.GetRecentDocumentInfosAsync(sessionID, null);
        }
        
        /// <summary>
        /// Results arrive through GetRecentDocumentInfosCompleted.
        /// </summary>
        public void GetRecentDocumentInfosAsync(string sessionID, object userState) {
            if ((this.GetRecentDocumentInfosOperationCompleted == null)) {
                this.GetRecentDocumentInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentDocumentInfosOperationCompleted);
            }
            // The base class posts completion to the callback field set just above.
            this.InvokeAsync("GetRecentDocumentInfos", new object[] {
                        sessionID}, this.GetRecentDocumentInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results for the typed recent-infos event.
        /// </summary>
        private void OnGetRecentDocumentInfosOperationCompleted(object arg) {
            if ((this.GetRecentDocumentInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecentDocumentInfosCompleted(this, new GetRecentDocumentInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Category listing returned as DocumentCategoryInfo[], a different element type from the
        /// DocumentCategory[] returned by the GetAllCategories overloads below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllCategoriesInfo", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategoryInfo[] GetAllCategoriesInfo(string sessionID) {
            // Sends only the session ID.
            object[] results = this.Invoke("GetAllCategoriesInfo", new object[] {
                        sessionID});
            // The first response slot is cast to DocumentCategoryInfo[].
            return ((DocumentCategoryInfo[])(results[0]));
        }
        
        /// <summary>
        /// Begin form; pair with EndGetAllCategoriesInfo.
        /// </summary>
        public System.IAsyncResult BeginGetAllCategoriesInfo(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllCategoriesInfo", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows errors, then reads the typed array.
        /// </summary>
        public DocumentCategoryInfo[] EndGetAllCategoriesInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategoryInfo[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAllCategoriesInfoAsync(string sessionID) {
            this.GetAllCategoriesInfoAsync(sessionID, null);
        }
        
        /// <summary>
        /// Completion is raised as GetAllCategoriesInfoCompleted.
        /// </summary>
        public void GetAllCategoriesInfoAsync(string sessionID, object userState) {
            if ((this.GetAllCategoriesInfoOperationCompleted == null)) {
                this.GetAllCategoriesInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCategoriesInfoOperationCompleted);
            }
            // Single-argument request, as in the blocking form.
            this.InvokeAsync("GetAllCategoriesInfo", new object[] {
                        sessionID}, this.GetAllCategoriesInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into the typed category-info event.
        /// </summary>
        private void OnGetAllCategoriesInfoOperationCompleted(object arg) {
            if ((this.GetAllCategoriesInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCategoriesInfoCompleted(this, new GetAllCategoriesInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two C# overloads share the name GetAllCategories. This one, which adds a connection
        /// context name, goes over the wire as GetAllCategoriesWithContext through its SOAP action
        /// and RequestElementName, and its response element GetAllCategoriesWithContextResponse
        /// carries the array under GetAllCategoriesWithContextResult, as the XmlArray return
        /// attribute declares.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllCategoriesWithContext", RequestElementName="GetAllCategoriesWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllCategoriesWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllCategoriesWithContextResult")]
        public DocumentCategory[] GetAllCategories(string sessionID, string connectionContextName) {
            // Uses the plain C# name because this overload sets no MessageName; the session-only
            // overload is registered under GetAllCategories1 instead, so this name picks the
            // overload with the connection context.
            object[] results = this.Invoke("GetAllCategories", new object[] {
                        sessionID,
                        connectionContextName});
            // The first response slot is cast to DocumentCategory[].
            return ((DocumentCategory[])(results[0]));
        }
        
        /// <summary>
        /// The Begin and End methods for this overload keep the unsuffixed name; the session-only
        /// overload uses the names with 1.
        /// </summary>
        public System.IAsyncResult BeginGetAllCategories(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllCategories", new object[] {
                        sessionID,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows request errors, then returns the category array.
        /// </summary>
        public DocumentCategory[] EndGetAllCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAllCategoriesAsync(string sessionID, string connectionContextName) {
            this.GetAllCategoriesAsync(sessionID, connectionContextName, null);
        }
        
        /// <summary>
        /// Results arrive through GetAllCategoriesCompleted, which belongs to this overload only.
        /// </summary>
        public void GetAllCategoriesAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetAllCategoriesOperationCompleted == null)) {
                this.GetAllCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCategoriesOperationCompleted);
            }
            // Two arguments in the order of the synchronous method: session ID, then connection
            // context name.
            this.InvokeAsync("GetAllCategories", new object[] {
                        sessionID,
                        connectionContextName}, this.GetAllCategoriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event for the overload with the connection context.
        /// </summary>
        private void OnGetAllCategoriesOperationCompleted(object arg) {
            if ((this.GetAllCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCategoriesCompleted(this, new GetAllCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The session-only overload is told apart on the client by MessageName GetAllCategories1,
        /// while RequestElementName and ResponseElementName keep the wire elements as
        /// GetAllCategories and GetAllCategoriesResponse, so the server sees the plain operation
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllCategories", RequestElementName="GetAllCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllCategoriesResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethod(MessageName="GetAllCategories1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllCategoriesResult")]
        public DocumentCategory[] GetAllCategories(string sessionID) {
            // Must pass the MessageName GetAllCategories1, because the base class finds operations
            // by this name; passing GetAllCategories would select the overload that also expects a
            // connection context.
            object[] results = this.Invoke("GetAllCategories1", new object[] {
                        sessionID});
            // Same DocumentCategory[] cast as the other overload.
            return ((DocumentCategory[])(results[0]));
        }
        
        /// <summary>
        /// The asynchronous members of this overload carry the 1 suffix: BeginGetAllCategories1
        /// pairs with EndGetAllCategories1, and GetAllCategories1Async raises
        /// GetAllCategories1Completed.
        /// </summary>
        public System.IAsyncResult BeginGetAllCategories1(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllCategories1", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows errors from the session-only category request, then returns the array.
        /// </summary>
        public DocumentCategory[] EndGetAllCategories1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAllCategories1Async(string sessionID) {
            this.GetAllCategories1Async(sessionID, null);
        }
        
        /// <summary>
        /// Uses its own callback field and event, separate from the overload with the connection
        /// context, so completions of the two never mix.
        /// </summary>
        public void GetAllCategories1Async(string sessionID, object userState) {
            if ((this.GetAllCategories1OperationCompleted == null)) {
                this.GetAllCategories1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCategories1OperationCompleted);
            }
            // Again uses the suffixed name so the base class resolves the session-only metadata.
            this.InvokeAsync("GetAllCategories1", new object[] {
                        sessionID}, this.GetAllCategories1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllCategories1Completed with the typed arguments.
        /// </summary>
        private void OnGetAllCategories1OperationCompleted(object arg) {
            if ((this.GetAllCategories1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCategories1Completed(this, new GetAllCategories1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another category listing by session ID alone; the server decides which categories are
        /// viewable in the tree.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllCategoriesViewableInTree", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategory[] GetAllCategoriesViewableInTree(string sessionID) {
            // Blocks until the response arrives.
            object[] results = this.Invoke("GetAllCategoriesViewableInTree", new object[] {
                        sessionID});
            // The first response slot is cast to DocumentCategory[].
            return ((DocumentCategory[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the tree category request.
        /// </summary>
        public System.IAsyncResult BeginGetAllCategoriesViewableInTree(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllCategoriesViewableInTree", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetAllCategoriesViewableInTree.
        /// </summary>
        public DocumentCategory[] EndGetAllCategoriesViewableInTree(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetAllCategoriesViewableInTreeAsync(string sessionID) {
            this.GetAllCategoriesViewableInTreeAsync(sessionID, null);
        }
        
        /// <summary>
        /// Completion is reported through GetAllCategoriesViewableInTreeCompleted.
        /// </summary>
        public void GetAllCategoriesViewableInTreeAsync(string sessionID, object userState) {
            if ((this.GetAllCategoriesViewableInTreeOperationCompleted == null)) {
                this.GetAllCategoriesViewableInTreeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCategoriesViewableInTreeOperationCompleted);
            }
            // Single-argument request, as in the blocking form.
            this.InvokeAsync("GetAllCategoriesViewableInTree", new object[] {
                        sessionID}, this.GetAllCategoriesViewableInTreeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Maps the generic completion to the tree categories event.
        /// </summary>
        private void OnGetAllCategoriesViewableInTreeOperationCompleted(object arg) {
            if ((this.GetAllCategoriesViewableInTreeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCategoriesViewableInTreeCompleted(this, new GetAllCategoriesViewableInTreeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Creates a document in one request from its info, category IDs, permissions, a three-part
        /// version number, the content bytes, version notes and key/value pairs. The base64Binary
        /// data type writes versionData as base64 text inside the XML, which takes 4 characters per
        /// 3 bytes, so 3,000,000 bytes of content become 4,000,000 characters of request body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDocument(string sessionID, DocumentInfo documentInfo, string[] categoryIDs, DocumentPermission[] permissions, int releaseVersion, int majorVersion, int minorVersion, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] versionData, string versionNotes, DocumentKeyValuePair[] pairs) {
            // The ten arguments are matched to the parameters by position. With zero-based
            // indexes, sessionID is at 0 and pairs at 9, so releaseVersion 2, majorVersion 1 and
            // minorVersion 0 sit at indexes 4, 5 and 6; reordering this array would send the wrong
            // values to the wrong elements.
            object[] results = this.Invoke("AddDocument", new object[] {
                        sessionID,
                        documentInfo,
                        categoryIDs,
                        permissions,
                        releaseVersion,
                        majorVersion,
                        minorVersion,
                        versionData,
                        versionNotes,
                        pairs});
            // The server's reply is a single string, read from the first response slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Begin form lacks the base64Binary attribute on versionData, but BeginInvoke looks up
        /// the operation by name, so the message follows the attributes on the synchronous
        /// AddDocument.
        /// </summary>
        public System.IAsyncResult BeginAddDocument(string sessionID, DocumentInfo documentInfo, string[] categoryIDs, DocumentPermission[] permissions, int releaseVersion, int majorVersion, int minorVersion, byte[] versionData, string versionNotes, DocumentKeyValuePair[] pairs, System.AsyncCallback callback, object asyncState) {
            // Same ten values in the same order as the blocking call, followed by callback and
            // state.
            return this.BeginInvoke("AddDocument", new object[] {
                        sessionID,
                        documentInfo,
                        categoryIDs,
                        permissions,
                        releaseVersion,
                        majorVersion,
                        minorVersion,
                        versionData,
                        versionNotes,
                        pairs}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same string that the blocking AddDocument would have returned, after
        /// rethrowing any request error.
        /// </summary>
        public string EndAddDocument(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all ten values with a null user state.
        /// </summary>
        public void AddDocumentAsync(string sessionID, DocumentInfo documentInfo, string[] categoryIDs, DocumentPermission[] permissions, int releaseVersion, int majorVersion, int minorVersion, byte[] versionData, string versionNotes, DocumentKeyValuePair[] pairs) {
            this.AddDocumentAsync(sessionID, documentInfo, categoryIDs, permissions, releaseVersion, majorVersion, minorVersion, versionData, versionNotes, pairs, null);
        }
        
        /// <summary>
        /// The returned string arrives through AddDocumentCompleted instead of a return value.
        /// </summary>
        public void AddDocumentAsync(string sessionID, DocumentInfo documentInfo, string[] categoryIDs, DocumentPermission[] permissions, int releaseVersion, int majorVersion, int minorVersion, byte[] versionData, string versionNotes, DocumentKeyValuePair[] pairs, object userState) {
            // Creates the callback once and keeps it for later uploads.
            if ((this.AddDocumentOperationCompleted == null)) {
                this.AddDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentOperationCompleted);
            }
            // Argument order must stay identical to the synchronous method, as in the blocking
            // call.
            this.InvokeAsync("AddDocument", new object[] {
                        sessionID,
                        documentInfo,
                        categoryIDs,
                        permissions,
                        releaseVersion,
                        majorVersion,
                        minorVersion,
                        versionData,
                        versionNotes,
                        pairs}, this.AddDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddDocumentCompleted with typed arguments that expose the returned string.
        /// </summary>
        private void OnAddDocumentOperationCompleted(object arg) {
            if ((this.AddDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, error, cancellation and state are forwarded unchanged.
                this.AddDocumentCompleted(this, new AddDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Files an existing document under a category by ID; the operation returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentToCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDocumentToCategory(string sessionID, string documentID, string categoryID) {
            // The result array from Invoke is ignored because the operation has no return value,
            // but a fault still throws.
            this.Invoke("AddDocumentToCategory", new object[] {
                        sessionID,
                        documentID,
                        categoryID});
        }
        
        /// <summary>
        /// Begin form with three arguments: session, document and category IDs.
        /// </summary>
        public System.IAsyncResult BeginAddDocumentToCategory(string sessionID, string documentID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDocumentToCategory", new object[] {
                        sessionID,
                        documentID,
                        categoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must still be called with the Begin result, because it is the only point where a failure
        /// of this void operation is reported.
        /// </summary>
        public void EndAddDocumentToCategory(System.IAsyncResult asyncResult) {
            // The return value of EndInvoke is discarded since there is no result to read.
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddDocumentToCategoryAsync(string sessionID, string documentID, string categoryID) {
            this.AddDocumentToCategoryAsync(sessionID, documentID, categoryID, null);
        }
        
        /// <summary>
        /// Completion is reported through AddDocumentToCategoryCompleted.
        /// </summary>
        public void AddDocumentToCategoryAsync(string sessionID, string documentID, string categoryID, object userState) {
            if ((this.AddDocumentToCategoryOperationCompleted == null)) {
                this.AddDocumentToCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentToCategoryOperationCompleted);
            }
            // Argument order is session ID, document ID, category ID, as in the synchronous
            // method.
            this.InvokeAsync("AddDocumentToCategory", new object[] {
                        sessionID,
                        documentID,
                        categoryID}, this.AddDocumentToCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event for adding to a category.
        /// </summary>
        private void OnAddDocumentToCategoryOperationCompleted(object arg) {
            if ((this.AddDocumentToCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, the general AsyncCompletedEventArgs is enough;
                // subscribers can only check Error, Cancelled and UserState.
                this.AddDocumentToCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same three IDs as AddDocumentToCategory but sends the
        /// RemoveDocumentFromCategory operation; it returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveDocumentFromCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveDocumentFromCategory(string sessionID, string documentID, string categoryID) {
            // A fault throws from Invoke; a successful call returns no value.
            this.Invoke("RemoveDocumentFromCategory", new object[] {
                        sessionID,
                        documentID,
                        categoryID});
        }
        
        /// <summary>
        /// Begin form of the removal.
        /// </summary>
        public System.IAsyncResult BeginRemoveDocumentFromCategory(string sessionID, string documentID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveDocumentFromCategory", new object[] {
                        sessionID,
                        documentID,
                        categoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Call it to observe errors from the removal; there is no result.
        /// </summary>
        public void EndRemoveDocumentFromCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void RemoveDocumentFromCategoryAsync(string sessionID, string documentID, string categoryID) {
            this.RemoveDocumentFromCategoryAsync(sessionID, documentID, categoryID, null);
        }
        
        /// <summary>
        /// Completion is reported through RemoveDocumentFromCategoryCompleted.
        /// </summary>
        public void RemoveDocumentFromCategoryAsync(string sessionID, string documentID, string categoryID, object userState) {
            if ((this.RemoveDocumentFromCategoryOperationCompleted == null)) {
                this.RemoveDocumentFromCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveDocumentFromCategoryOperationCompleted);
            }
            // The arguments keep the order of the synchronous method so the IDs land in the right
            // elements.
            this.InvokeAsync("RemoveDocumentFromCategory", new object[] {
                        sessionID,
                        documentID,
                        categoryID}, this.RemoveDocumentFromCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the removal completion event.
        /// </summary>
        private void OnRemoveDocumentFromCategoryOperationCompleted(object arg) {
            if ((this.RemoveDocumentFromCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because the operation yields no value.
                this.RemoveDocumentFromCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the session ID and a whole DocumentInfo; there is no separate key argument, so the
        /// document to change is identified only through the values inside documentInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDocument(string sessionID, DocumentInfo documentInfo) {
            // Void call; failures surface as exceptions from Invoke.
            this.Invoke("UpdateDocument", new object[] {
                        sessionID,
                        documentInfo});
        }
        
        /// <summary>
        /// Begin form of the update with the same two arguments.
        /// </summary>
        public System.IAsyncResult BeginUpdateDocument(string sessionID, DocumentInfo documentInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDocument", new object[] {
                        sessionID,
                        documentInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// The only place where errors from an asynchronous update are reported.
        /// </summary>
        public void EndUpdateDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateDocumentAsync(string sessionID, DocumentInfo documentInfo) {
            this.UpdateDocumentAsync(sessionID, documentInfo, null);
        }
        
        /// <summary>
        /// Completion is reported through UpdateDocumentCompleted.
        /// </summary>
        public void UpdateDocumentAsync(string sessionID, DocumentInfo documentInfo, object userState) {
            if ((this.UpdateDocumentOperationCompleted == null)) {
                this.UpdateDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentOperationCompleted);
            }
            // Two-argument request matching the synchronous parameter order.
            this.InvokeAsync("UpdateDocument", new object[] {
                        sessionID,
                        documentInfo}, this.UpdateDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the update completion event.
        /// </summary>
        private void OnUpdateDocumentOperationCompleted(object arg) {
            if ((this.UpdateDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is carried, only error, cancellation and state.
                this.UpdateDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like UpdateDocument, but it also sends a history action and notes as plain strings after
        /// the document info, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDocumentWithHistoryMessage", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDocumentWithHistoryMessage(string sessionID, DocumentInfo documentInfo, string historyAction, string notes) {
            // Four arguments by position: session ID, document info, history action, notes.
            this.Invoke("UpdateDocumentWithHistoryMessage", new object[] {
                        sessionID,
                        documentInfo,
                        historyAction,
                        notes});
        }
        
        /// <summary>
        /// Begin form with the same four arguments, followed by callback and state.
        /// </summary>
        public System.IAsyncResult BeginUpdateDocumentWithHistoryMessage(string sessionID, DocumentInfo documentInfo, string historyAction, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDocumentWithHistoryMessage", new object[] {
                        sessionID,
                        documentInfo,
                        historyAction,
                        notes}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the update with history; there is no return value.
        /// </summary>
        public void EndUpdateDocumentWithHistoryMessage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards the four values with a null user state to the overload that takes userState.
        /// </summary>
        public void UpdateDocumentWithHistoryMessageAsync(string sessionID, DocumentInfo documentInfo, string historyAction, string notes) {
            this.UpdateDocumentWithHistoryMessageAsync(sessionID, documentInfo, historyAction, notes, null);
        }
    }
}
