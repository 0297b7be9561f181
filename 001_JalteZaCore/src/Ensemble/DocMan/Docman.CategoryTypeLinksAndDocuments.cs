/*
 * Client-side SOAP calls to the document-management service for a group of operations on the
 * Docman client: linking directory services to category types, attaching document profiles and
 * documents to category types, running a category action, and listing documents. Each operation
 * appears in up to four forms, and all of them go through the SoapHttpClientProtocol base. The
 * blocking form uses Invoke, the Begin/End pair uses BeginInvoke and EndInvoke, and the
 * event-based XxxAsync form uses InvokeAsync. On the event-based path, a SendOrPostCallback for
 * each operation is created on first use and kept in a field, and that callback raises the
 * operation's Completed event with the outcome. Every call sends the session ID as its first
 * argument, followed by the operation's own arguments.
 */
#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.DocMan {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Receives the outcome of an event-based
        /// DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeID call; arg is
        /// the InvokeCompletedEventArgs that the base class hands to the cached callback.
        /// </summary>
        private void OnDeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, so a failed call
            // goes unnoticed unless someone listens.
            if ((this.DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so only Error, Cancelled and UserState are
                // forwarded; a SOAP fault arrives in Error rather than being thrown.
                this.DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDirectoryServiceCategoryTypeLinkByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDirectoryServiceCategoryTypeLinkByID(string sessionID, string directoryServiceCategoryTypeLink) {
            // Blocks until the response arrives. The string must equal this method's own name,
            // because the base class finds the SoapDocumentMethod metadata by that name; renaming
            // one without the other breaks the call. A SOAP fault is thrown as SoapException.
            this.Invoke("DeleteDirectoryServiceCategoryTypeLinkByID", new object[] {
                        sessionID,
                        directoryServiceCategoryTypeLink});
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteDirectoryServiceCategoryTypeLinkByID(string sessionID, string directoryServiceCategoryTypeLink, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking; the asyncState passed in comes back as the
            // AsyncState of the returned IAsyncResult, and that token must later be given to
            // EndDeleteDirectoryServiceCategoryTypeLinkByID.
            return this.BeginInvoke("DeleteDirectoryServiceCategoryTypeLinkByID", new object[] {
                        sessionID,
                        directoryServiceCategoryTypeLink}, callback, asyncState);
        }

        /// <remarks/>
        public void EndDeleteDirectoryServiceCategoryTypeLinkByID(System.IAsyncResult asyncResult) {
            // Waits if the request is still in flight, then rethrows any fault it produced; the
            // empty result array is discarded.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteDirectoryServiceCategoryTypeLinkByIDAsync(string sessionID, string directoryServiceCategoryTypeLink) {
            // Delegates with a null userState, so a Completed handler cannot tell apart several
            // calls started through this overload.
            this.DeleteDirectoryServiceCategoryTypeLinkByIDAsync(sessionID, directoryServiceCategoryTypeLink, null);
        }
        
        /// <remarks/>
        public void DeleteDirectoryServiceCategoryTypeLinkByIDAsync(string sessionID, string directoryServiceCategoryTypeLink, object userState) {
            // The callback delegate is built once per client instance and reused by every later
            // event-based call of this operation.
            if ((this.DeleteDirectoryServiceCategoryTypeLinkByIDOperationCompleted == null)) {
                this.DeleteDirectoryServiceCategoryTypeLinkByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryServiceCategoryTypeLinkByIDOperationCompleted);
            }
            // Returns at once; the outcome is later posted to the cached callback through the
            // synchronization context captured when this call starts, so a UI caller's handler
            // runs on the caller's thread.
            this.InvokeAsync("DeleteDirectoryServiceCategoryTypeLinkByID", new object[] {
                        sessionID,
                        directoryServiceCategoryTypeLink}, this.DeleteDirectoryServiceCategoryTypeLinkByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based delete-by-ID call; runs in the context captured
        /// by DeleteDirectoryServiceCategoryTypeLinkByIDAsync.
        /// </summary>
        private void OnDeleteDirectoryServiceCategoryTypeLinkByIDOperationCompleted(object arg) {
            // Checking for subscribers first avoids building event args that nobody would read.
            if ((this.DeleteDirectoryServiceCategoryTypeLinkByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here because the delete sends nothing
                // back.
                this.DeleteDirectoryServiceCategoryTypeLinkByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryServiceCategoryTypeLinkByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryServiceCategoryTypeLink GetDirectoryServiceCategoryTypeLinkByID(string sessionID, string directoryServiceCategoryTypeLinkID) {
            // Invoke returns the deserialized response values as an object array, with the
            // operation's return value in the first slot.
            object[] results = this.Invoke("GetDirectoryServiceCategoryTypeLinkByID", new object[] {
                        sessionID,
                        directoryServiceCategoryTypeLinkID});
            // A null first element passes through the cast as null; an element of any other type
            // would throw InvalidCastException.
            return ((DirectoryServiceCategoryTypeLink)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDirectoryServiceCategoryTypeLinkByID(string sessionID, string directoryServiceCategoryTypeLinkID, System.AsyncCallback callback, object asyncState) {
            // Same request as the blocking form, but returns immediately with a token to hand to
            // EndGetDirectoryServiceCategoryTypeLinkByID.
            return this.BeginInvoke("GetDirectoryServiceCategoryTypeLinkByID", new object[] {
                        sessionID,
                        directoryServiceCategoryTypeLinkID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DirectoryServiceCategoryTypeLink EndGetDirectoryServiceCategoryTypeLinkByID(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the response is in and rethrows any fault, so the result is
            // read only after a successful call.
            object[] results = this.EndInvoke(asyncResult);
            // Same extraction as the blocking form: the link is the first and only result value.
            return ((DirectoryServiceCategoryTypeLink)(results[0]));
        }
        
        /// <remarks/>
        public void GetDirectoryServiceCategoryTypeLinkByIDAsync(string sessionID, string directoryServiceCategoryTypeLinkID) {
            // Convenience overload that starts the call with a null userState.
            this.GetDirectoryServiceCategoryTypeLinkByIDAsync(sessionID, directoryServiceCategoryTypeLinkID, null);
        }
        
        /// <remarks/>
        public void GetDirectoryServiceCategoryTypeLinkByIDAsync(string sessionID, string directoryServiceCategoryTypeLinkID, object userState) {
            // Lazy creation keeps one delegate per operation instead of allocating a new one for
            // each call.
            if ((this.GetDirectoryServiceCategoryTypeLinkByIDOperationCompleted == null)) {
                this.GetDirectoryServiceCategoryTypeLinkByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryServiceCategoryTypeLinkByIDOperationCompleted);
            }
            // userState travels with the request and returns unchanged in the completion
            // arguments, which lets a handler match replies to requests.
            this.InvokeAsync("GetDirectoryServiceCategoryTypeLinkByID", new object[] {
                        sessionID,
                        directoryServiceCategoryTypeLinkID}, this.GetDirectoryServiceCategoryTypeLinkByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based fetch of one link by its ID.
        /// </summary>
        private void OnGetDirectoryServiceCategoryTypeLinkByIDOperationCompleted(object arg) {
            if ((this.GetDirectoryServiceCategoryTypeLinkByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, the whole Results array goes into
                // GetDirectoryServiceCategoryTypeLinkByIDCompletedEventArgs so the subscriber can
                // reach the returned link along with the error state.
                this.GetDirectoryServiceCategoryTypeLinkByIDCompleted(this, new GetDirectoryServiceCategoryTypeLinkByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryLinksByCategoryTypeID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryServiceCategoryTypeLink[] GetDirectoryLinksByCategoryTypeID(string sessionID, string categoryTypeID) {
            // Sends the session and the category type ID; the reply is the set of
            // directory-service links for that category type.
            object[] results = this.Invoke("GetDirectoryLinksByCategoryTypeID", new object[] {
                        sessionID,
                        categoryTypeID});
            // The first result must be a DirectoryServiceCategoryTypeLink array or null; the cast
            // performs no conversion.
            return ((DirectoryServiceCategoryTypeLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDirectoryLinksByCategoryTypeID(string sessionID, string categoryTypeID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the link listing; finish it with
            // EndGetDirectoryLinksByCategoryTypeID using the returned token.
            return this.BeginInvoke("GetDirectoryLinksByCategoryTypeID", new object[] {
                        sessionID,
                        categoryTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DirectoryServiceCategoryTypeLink[] EndGetDirectoryLinksByCategoryTypeID(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult produced by BeginGetDirectoryLinksByCategoryTypeID on
            // this instance; waits for the response if it is not yet in.
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryServiceCategoryTypeLink[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDirectoryLinksByCategoryTypeIDAsync(string sessionID, string categoryTypeID) {
            // Starts the listing with no user state attached.
            this.GetDirectoryLinksByCategoryTypeIDAsync(sessionID, categoryTypeID, null);
        }
        
        /// <remarks/>
        public void GetDirectoryLinksByCategoryTypeIDAsync(string sessionID, string categoryTypeID, object userState) {
            // The field is set only once, so every event-based listing call reuses the same
            // callback.
            if ((this.GetDirectoryLinksByCategoryTypeIDOperationCompleted == null)) {
                this.GetDirectoryLinksByCategoryTypeIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryLinksByCategoryTypeIDOperationCompleted);
            }
            // Completes on the context captured here; subscribe to
            // GetDirectoryLinksByCategoryTypeIDCompleted before calling, or the result is lost.
            this.InvokeAsync("GetDirectoryLinksByCategoryTypeID", new object[] {
                        sessionID,
                        categoryTypeID}, this.GetDirectoryLinksByCategoryTypeIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base class's completion data into the typed
        /// GetDirectoryLinksByCategoryTypeIDCompleted event.
        /// </summary>
        private void OnGetDirectoryLinksByCategoryTypeIDOperationCompleted(object arg) {
            if ((this.GetDirectoryLinksByCategoryTypeIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded as is; when Error is set the array carries no usable
                // listing, so a handler should look at Error first.
                this.GetDirectoryLinksByCategoryTypeIDCompleted(this, new GetDirectoryLinksByCategoryTypeIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDirectoryServiceCategoryTypeLink", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDirectoryServiceCategoryTypeLink(string sessionID, DirectoryServiceCategoryTypeLink link) {
            // The link object is serialized into the request body as a child element named after
            // the link parameter, because the call uses the literal, wrapped style.
            object[] results = this.Invoke("AddDirectoryServiceCategoryTypeLink", new object[] {
                        sessionID,
                        link});
            // Returns whatever string the service puts in the first result slot; a null element
            // stays null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDirectoryServiceCategoryTypeLink(string sessionID, DirectoryServiceCategoryTypeLink link, System.AsyncCallback callback, object asyncState) {
            // Non-blocking add; the string reply is only available through
            // EndAddDirectoryServiceCategoryTypeLink.
            return this.BeginInvoke("AddDirectoryServiceCategoryTypeLink", new object[] {
                        sessionID,
                        link}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddDirectoryServiceCategoryTypeLink(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the add here, not at the Begin call.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddDirectoryServiceCategoryTypeLinkAsync(string sessionID, DirectoryServiceCategoryTypeLink link) {
            // Starts the add with a null userState.
            this.AddDirectoryServiceCategoryTypeLinkAsync(sessionID, link, null);
        }
        
        /// <remarks/>
        public void AddDirectoryServiceCategoryTypeLinkAsync(string sessionID, DirectoryServiceCategoryTypeLink link, object userState) {
            // Callback creation happens on the first event-based add and is then reused.
            if ((this.AddDirectoryServiceCategoryTypeLinkOperationCompleted == null)) {
                this.AddDirectoryServiceCategoryTypeLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDirectoryServiceCategoryTypeLinkOperationCompleted);
            }
            // The link object is serialized when the request is built, so later changes to it do
            // not affect the call.
            this.InvokeAsync("AddDirectoryServiceCategoryTypeLink", new object[] {
                        sessionID,
                        link}, this.AddDirectoryServiceCategoryTypeLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based add.
        /// </summary>
        private void OnAddDirectoryServiceCategoryTypeLinkOperationCompleted(object arg) {
            if ((this.AddDirectoryServiceCategoryTypeLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string reaches subscribers inside
                // AddDirectoryServiceCategoryTypeLinkCompletedEventArgs together with the error
                // and cancel state.
                this.AddDirectoryServiceCategoryTypeLinkCompleted(this, new AddDirectoryServiceCategoryTypeLinkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDirectoryServiceCategoryTypeLink", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDirectoryServiceCategoryTypeLink(string sessionID, DirectoryServiceCategoryTypeLink link) {
            // Parameter names are used as element names in the wrapped request, so renaming a
            // parameter changes what is sent to the service. The reply carries no value.
            this.Invoke("UpdateDirectoryServiceCategoryTypeLink", new object[] {
                        sessionID,
                        link});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDirectoryServiceCategoryTypeLink(string sessionID, DirectoryServiceCategoryTypeLink link, System.AsyncCallback callback, object asyncState) {
            // Non-blocking update; completion and any fault are observed through
            // EndUpdateDirectoryServiceCategoryTypeLink.
            return this.BeginInvoke("UpdateDirectoryServiceCategoryTypeLink", new object[] {
                        sessionID,
                        link}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateDirectoryServiceCategoryTypeLink(System.IAsyncResult asyncResult) {
            // The only way to learn whether a Begin-started update failed is this call, which
            // rethrows the fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDirectoryServiceCategoryTypeLinkAsync(string sessionID, DirectoryServiceCategoryTypeLink link) {
            // Starts the update with a null userState.
            this.UpdateDirectoryServiceCategoryTypeLinkAsync(sessionID, link, null);
        }
        
        /// <remarks/>
        public void UpdateDirectoryServiceCategoryTypeLinkAsync(string sessionID, DirectoryServiceCategoryTypeLink link, object userState) {
            // The same delegate is shared by all event-based updates on this instance.
            if ((this.UpdateDirectoryServiceCategoryTypeLinkOperationCompleted == null)) {
                this.UpdateDirectoryServiceCategoryTypeLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDirectoryServiceCategoryTypeLinkOperationCompleted);
            }
            // Returns immediately; the outcome arrives through
            // UpdateDirectoryServiceCategoryTypeLinkCompleted.
            this.InvokeAsync("UpdateDirectoryServiceCategoryTypeLink", new object[] {
                        sessionID,
                        link}, this.UpdateDirectoryServiceCategoryTypeLinkOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based update.
        /// </summary>
        private void OnUpdateDirectoryServiceCategoryTypeLinkOperationCompleted(object arg) {
            if ((this.UpdateDirectoryServiceCategoryTypeLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The update returns no data, so plain AsyncCompletedEventArgs carries only the
                // error, cancel flag and user state.
                this.UpdateDirectoryServiceCategoryTypeLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ExecuteCategoryAction", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExecuteCategoryAction(string sessionID, string documentCategoryID, string directoryServiceID, string[] documentIDs, string subject, string message, string[] otherData) {
            // The seven values must stay in the same order as the method's parameters, because the
            // base class pairs them with the parameter metadata by position. The two string arrays
            // are serialized as nested element lists.
            this.Invoke("ExecuteCategoryAction", new object[] {
                        sessionID,
                        documentCategoryID,
                        directoryServiceID,
                        documentIDs,
                        subject,
                        message,
                        otherData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteCategoryAction(string sessionID, string documentCategoryID, string directoryServiceID, string[] documentIDs, string subject, string message, string[] otherData, System.AsyncCallback callback, object asyncState) {
            // Same seven values in the same order, followed by the callback and state for the
            // Begin/End pattern.
            return this.BeginInvoke("ExecuteCategoryAction", new object[] {
                        sessionID,
                        documentCategoryID,
                        directoryServiceID,
                        documentIDs,
                        subject,
                        message,
                        otherData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndExecuteCategoryAction(System.IAsyncResult asyncResult) {
            // Ends a Begin-started category action and rethrows any fault; there is no result to
            // return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void ExecuteCategoryActionAsync(string sessionID, string documentCategoryID, string directoryServiceID, string[] documentIDs, string subject, string message, string[] otherData) {
            // Forwards all seven arguments unchanged and adds a null userState.
            this.ExecuteCategoryActionAsync(sessionID, documentCategoryID, directoryServiceID, documentIDs, subject, message, otherData, null);
        }
        
        /// <remarks/>
        public void ExecuteCategoryActionAsync(string sessionID, string documentCategoryID, string directoryServiceID, string[] documentIDs, string subject, string message, string[] otherData, object userState) {
            // The delegate is created on the first event-based category action and kept for later
            // calls.
            if ((this.ExecuteCategoryActionOperationCompleted == null)) {
                this.ExecuteCategoryActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteCategoryActionOperationCompleted);
            }
            // The argument array is built fresh for each call, while the callback field is shared
            // between calls.
            this.InvokeAsync("ExecuteCategoryAction", new object[] {
                        sessionID,
                        documentCategoryID,
                        directoryServiceID,
                        documentIDs,
                        subject,
                        message,
                        otherData}, this.ExecuteCategoryActionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the event-based category action.
        /// </summary>
        private void OnExecuteCategoryActionOperationCompleted(object arg) {
            if ((this.ExecuteCategoryActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status and user state are forwarded, because the action returns nothing.
                this.ExecuteCategoryActionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentProfileToCategoryType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDocumentProfileToCategoryType(string sessionID, string categoryTypeID, string profileID) {
            // Three request values: session, category type and profile.
            object[] results = this.Invoke("AddDocumentProfileToCategoryType", new object[] {
                        sessionID,
                        categoryTypeID,
                        profileID});
            // The service's string reply sits in the first result slot and is returned without
            // conversion.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDocumentProfileToCategoryType(string sessionID, string categoryTypeID, string profileID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start; read the string reply through
            // EndAddDocumentProfileToCategoryType.
            return this.BeginInvoke("AddDocumentProfileToCategoryType", new object[] {
                        sessionID,
                        categoryTypeID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddDocumentProfileToCategoryType(System.IAsyncResult asyncResult) {
            // Waits for the reply and rethrows any fault before the result is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddDocumentProfileToCategoryTypeAsync(string sessionID, string categoryTypeID, string profileID) {
            // Starts the event-based add with a null userState.
            this.AddDocumentProfileToCategoryTypeAsync(sessionID, categoryTypeID, profileID, null);
        }
        
        /// <remarks/>
        public void AddDocumentProfileToCategoryTypeAsync(string sessionID, string categoryTypeID, string profileID, object userState) {
            // One callback per operation, created on first use.
            if ((this.AddDocumentProfileToCategoryTypeOperationCompleted == null)) {
                this.AddDocumentProfileToCategoryTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentProfileToCategoryTypeOperationCompleted);
            }
            // The reply string reaches AddDocumentProfileToCategoryTypeCompleted subscribers, not
            // the caller of this method.
            this.InvokeAsync("AddDocumentProfileToCategoryType", new object[] {
                        sessionID,
                        categoryTypeID,
                        profileID}, this.AddDocumentProfileToCategoryTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for adding a profile to a category type.
        /// </summary>
        private void OnAddDocumentProfileToCategoryTypeOperationCompleted(object arg) {
            if ((this.AddDocumentProfileToCategoryTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into the typed event args so the subscriber can reach the returned
                // string.
                this.AddDocumentProfileToCategoryTypeCompleted(this, new AddDocumentProfileToCategoryTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocumentProfileFromCategoryType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDocumentProfileFromCategoryType(string sessionID, string categoryTypeID, string profileID) {
            // Same three request values as the add; the reply has no content, so the result array
            // is ignored.
            this.Invoke("DeleteDocumentProfileFromCategoryType", new object[] {
                        sessionID,
                        categoryTypeID,
                        profileID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteDocumentProfileFromCategoryType(string sessionID, string categoryTypeID, string profileID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking removal; pair it with EndDeleteDocumentProfileFromCategoryType.
            return this.BeginInvoke("DeleteDocumentProfileFromCategoryType", new object[] {
                        sessionID,
                        categoryTypeID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteDocumentProfileFromCategoryType(System.IAsyncResult asyncResult) {
            // Surfaces any fault from the removal.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteDocumentProfileFromCategoryTypeAsync(string sessionID, string categoryTypeID, string profileID) {
            // Starts the removal with a null userState.
            this.DeleteDocumentProfileFromCategoryTypeAsync(sessionID, categoryTypeID, profileID, null);
        }
        
        /// <remarks/>
        public void DeleteDocumentProfileFromCategoryTypeAsync(string sessionID, string categoryTypeID, string profileID, object userState) {
            // The cached delegate is reused by every later event-based removal.
            if ((this.DeleteDocumentProfileFromCategoryTypeOperationCompleted == null)) {
                this.DeleteDocumentProfileFromCategoryTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentProfileFromCategoryTypeOperationCompleted);
            }
            // Completion is reported through DeleteDocumentProfileFromCategoryTypeCompleted.
            this.InvokeAsync("DeleteDocumentProfileFromCategoryType", new object[] {
                        sessionID,
                        categoryTypeID,
                        profileID}, this.DeleteDocumentProfileFromCategoryTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for removing a profile from a category type.
        /// </summary>
        private void OnDeleteDocumentProfileFromCategoryTypeOperationCompleted(object arg) {
            if ((this.DeleteDocumentProfileFromCategoryTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result data exists, so only status and user state are passed on.
                this.DeleteDocumentProfileFromCategoryTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentCategoryTypeProfiles", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentProfile[] GetDocumentCategoryTypeProfiles(string sessionID, string categoryTypeID) {
            // Asks for the document profiles linked to one category type.
            object[] results = this.Invoke("GetDocumentCategoryTypeProfiles", new object[] {
                        sessionID,
                        categoryTypeID});
            // The first result must be a DocumentProfile array or null.
            return ((DocumentProfile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentCategoryTypeProfiles(string sessionID, string categoryTypeID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking profile listing; the array is returned by
            // EndGetDocumentCategoryTypeProfiles.
            return this.BeginInvoke("GetDocumentCategoryTypeProfiles", new object[] {
                        sessionID,
                        categoryTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentProfile[] EndGetDocumentCategoryTypeProfiles(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any fault before the array is extracted.
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentProfile[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentCategoryTypeProfilesAsync(string sessionID, string categoryTypeID) {
            // Starts the event-based listing with a null userState.
            this.GetDocumentCategoryTypeProfilesAsync(sessionID, categoryTypeID, null);
        }
        
        /// <remarks/>
        public void GetDocumentCategoryTypeProfilesAsync(string sessionID, string categoryTypeID, object userState) {
            // The callback is created only on the first call.
            if ((this.GetDocumentCategoryTypeProfilesOperationCompleted == null)) {
                this.GetDocumentCategoryTypeProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentCategoryTypeProfilesOperationCompleted);
            }
            // The profiles array arrives through GetDocumentCategoryTypeProfilesCompleted.
            this.InvokeAsync("GetDocumentCategoryTypeProfiles", new object[] {
                        sessionID,
                        categoryTypeID}, this.GetDocumentCategoryTypeProfilesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the profile listing.
        /// </summary>
        private void OnGetDocumentCategoryTypeProfilesOperationCompleted(object arg) {
            if ((this.GetDocumentCategoryTypeProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the Results array inside typed event args so the profiles can be read
                // there.
                this.GetDocumentCategoryTypeProfilesCompleted(this, new GetDocumentCategoryTypeProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentToCategoryType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDocumentToCategoryType(string sessionID, DocumentCategoryTypeDocument categoryTypeDocument) {
            // Sends a single DocumentCategoryTypeDocument object, serialized as a whole, instead
            // of separate IDs.
            this.Invoke("AddDocumentToCategoryType", new object[] {
                        sessionID,
                        categoryTypeDocument});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDocumentToCategoryType(string sessionID, DocumentCategoryTypeDocument categoryTypeDocument, System.AsyncCallback callback, object asyncState) {
            // Non-blocking add; finish it with EndAddDocumentToCategoryType to see any fault.
            return this.BeginInvoke("AddDocumentToCategoryType", new object[] {
                        sessionID,
                        categoryTypeDocument}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddDocumentToCategoryType(System.IAsyncResult asyncResult) {
            // Rethrows a fault from the add; nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddDocumentToCategoryTypeAsync(string sessionID, DocumentCategoryTypeDocument categoryTypeDocument) {
            // Starts the add with a null userState.
            this.AddDocumentToCategoryTypeAsync(sessionID, categoryTypeDocument, null);
        }
        
        /// <remarks/>
        public void AddDocumentToCategoryTypeAsync(string sessionID, DocumentCategoryTypeDocument categoryTypeDocument, object userState) {
            // The delegate is shared by all event-based adds on this instance.
            if ((this.AddDocumentToCategoryTypeOperationCompleted == null)) {
                this.AddDocumentToCategoryTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentToCategoryTypeOperationCompleted);
            }
            // Returns at once; AddDocumentToCategoryTypeCompleted reports the outcome.
            this.InvokeAsync("AddDocumentToCategoryType", new object[] {
                        sessionID,
                        categoryTypeDocument}, this.AddDocumentToCategoryTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for adding a document to a category type.
        /// </summary>
        private void OnAddDocumentToCategoryTypeOperationCompleted(object arg) {
            if ((this.AddDocumentToCategoryTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain completion args are used, since this operation returns no value.
                this.AddDocumentToCategoryTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocumentFromCategoryType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDocumentFromCategoryType(string sessionID, string categoryTypeDocumentID) {
            // The removal is addressed by the ID of the category-type document entry, not by a
            // document ID plus a category type ID.
            this.Invoke("DeleteDocumentFromCategoryType", new object[] {
                        sessionID,
                        categoryTypeDocumentID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteDocumentFromCategoryType(string sessionID, string categoryTypeDocumentID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking removal; pair it with EndDeleteDocumentFromCategoryType.
            return this.BeginInvoke("DeleteDocumentFromCategoryType", new object[] {
                        sessionID,
                        categoryTypeDocumentID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteDocumentFromCategoryType(System.IAsyncResult asyncResult) {
            // Waits for and validates the removal, rethrowing any fault.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteDocumentFromCategoryTypeAsync(string sessionID, string categoryTypeDocumentID) {
            // Starts the removal with a null userState.
            this.DeleteDocumentFromCategoryTypeAsync(sessionID, categoryTypeDocumentID, null);
        }
        
        /// <remarks/>
        public void DeleteDocumentFromCategoryTypeAsync(string sessionID, string categoryTypeDocumentID, object userState) {
            // Created once, then reused by later event-based removals.
            if ((this.DeleteDocumentFromCategoryTypeOperationCompleted == null)) {
                this.DeleteDocumentFromCategoryTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentFromCategoryTypeOperationCompleted);
            }
            // The outcome arrives through DeleteDocumentFromCategoryTypeCompleted.
            this.InvokeAsync("DeleteDocumentFromCategoryType", new object[] {
                        sessionID,
                        categoryTypeDocumentID}, this.DeleteDocumentFromCategoryTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for removing a document from a category type.
        /// </summary>
        private void OnDeleteDocumentFromCategoryTypeOperationCompleted(object arg) {
            if ((this.DeleteDocumentFromCategoryTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only status and user state are forwarded, because nothing is returned.
                this.DeleteDocumentFromCategoryTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentCategoryTypeDocuments", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategoryTypeDocument[] GetDocumentCategoryTypeDocuments(string sessionID, string categoryTypeID) {
            // Lists the document entries attached to one category type.
            object[] results = this.Invoke("GetDocumentCategoryTypeDocuments", new object[] {
                        sessionID,
                        categoryTypeID});
            // The first result must be a DocumentCategoryTypeDocument array or null.
            return ((DocumentCategoryTypeDocument[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentCategoryTypeDocuments(string sessionID, string categoryTypeID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking listing; the array is returned by EndGetDocumentCategoryTypeDocuments.
            return this.BeginInvoke("GetDocumentCategoryTypeDocuments", new object[] {
                        sessionID,
                        categoryTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentCategoryTypeDocument[] EndGetDocumentCategoryTypeDocuments(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any fault before the array is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategoryTypeDocument[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentCategoryTypeDocumentsAsync(string sessionID, string categoryTypeID) {
            // Starts the event-based listing with a null userState.
            this.GetDocumentCategoryTypeDocumentsAsync(sessionID, categoryTypeID, null);
        }
        
        /// <remarks/>
        public void GetDocumentCategoryTypeDocumentsAsync(string sessionID, string categoryTypeID, object userState) {
            // The callback is created on first use only.
            if ((this.GetDocumentCategoryTypeDocumentsOperationCompleted == null)) {
                this.GetDocumentCategoryTypeDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentCategoryTypeDocumentsOperationCompleted);
            }
            // The array arrives through GetDocumentCategoryTypeDocumentsCompleted.
            this.InvokeAsync("GetDocumentCategoryTypeDocuments", new object[] {
                        sessionID,
                        categoryTypeID}, this.GetDocumentCategoryTypeDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the category-type document listing.
        /// </summary>
        private void OnGetDocumentCategoryTypeDocumentsOperationCompleted(object arg) {
            if ((this.GetDocumentCategoryTypeDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is wrapped in typed event args so subscribers can reach the returned
                // array.
                this.GetDocumentCategoryTypeDocumentsCompleted(this, new GetDocumentCategoryTypeDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllDocumentsInCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Document[] GetAllDocumentsInCategory(string sessionID, string categoryID) {
            // Takes a category ID, not a category type ID, and returns full Document objects
            // rather than link entries.
            object[] results = this.Invoke("GetAllDocumentsInCategory", new object[] {
                        sessionID,
                        categoryID});
            // The first result must be a Document array or null.
            return ((Document[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllDocumentsInCategory(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the category document listing; the returned token identifies
            // this request when it is completed.
            return this.BeginInvoke("GetAllDocumentsInCategory", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
    }
}
