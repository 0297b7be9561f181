namespace JalteZa.Core.Ensemble.DocMan {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The SOAP action, namespaces and the literal, wrapped style must match the service
        /// contract exactly. In the wrapped literal style each parameter name becomes an XML
        /// element name inside the request wrapper. Renaming SessionId or Categoryid still compiles
        /// for callers but changes the XML the service receives. Parameter casing differs between
        /// operations (SessionId, sessionID), so follow each operation's own spelling rather than
        /// making them uniform.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMissingCategoryDocuments", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExpectedCategoryDocument[] GetMissingCategoryDocuments(string SessionId, string Categoryid) {
            // Invoke blocks until the response arrives. The object array is serialized by position
            // against this method's parameter list, so its order must match the signature. A SOAP
            // fault or transport failure is thrown from here, so the cast below only runs after a
            // successful response.
            object[] results = this.Invoke("GetMissingCategoryDocuments", new object[] {
                        SessionId,
                        Categoryid});
            // The first element of the results array holds the deserialized return value, and any
            // out parameters would follow it. The cast depends on the return type declared on this
            // method. Callers should allow for a null array as well as an empty one.
            return ((ExpectedCategoryDocument[])(results[0]));
        }
        
        /// <summary>
        /// This follows the Begin/End pattern. Every call here should be matched by one
        /// EndGetMissingCategoryDocuments with the returned IAsyncResult, because only that call
        /// yields the result or the error.
        /// </summary>
        public System.IAsyncResult BeginGetMissingCategoryDocuments(string SessionId, string Categoryid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMissingCategoryDocuments", new object[] {
                        SessionId,
                        Categoryid}, callback, asyncState);
        }
        
        public ExpectedCategoryDocument[] EndGetMissingCategoryDocuments(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure from the remote call. Exceptions therefore surface
            // here, not in the Begin method.
            object[] results = this.EndInvoke(asyncResult);
            return ((ExpectedCategoryDocument[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes null as userState, so completions of overlapping calls cannot be
        /// distinguished by state.
        /// </summary>
        public void GetMissingCategoryDocumentsAsync(string SessionId, string Categoryid) {
            this.GetMissingCategoryDocumentsAsync(SessionId, Categoryid, null);
        }

        /// <summary>
        /// The completion delegate is created on first use and then reused by later calls on this
        /// instance. InvokeAsync raises it through the synchronization context current at call
        /// time. A call started on a UI thread therefore reports completion on that thread.
        /// </summary>
        public void GetMissingCategoryDocumentsAsync(string SessionId, string Categoryid, object userState) {
            if ((this.GetMissingCategoryDocumentsOperationCompleted == null)) {
                this.GetMissingCategoryDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMissingCategoryDocumentsOperationCompleted);
            }
            // InvokeAsync returns immediately. The outcome, including any exception, arrives only
            // through the completed event, never as a return value or a throw from this method.
            // The userState given here is handed back in the event args so that overlapping calls
            // can be told apart.
            this.InvokeAsync("GetMissingCategoryDocuments", new object[] {
                        SessionId,
                        Categoryid}, this.GetMissingCategoryDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// When no handler is attached, the result and any error are dropped without notice.
        /// Subscribe to GetMissingCategoryDocumentsCompleted before starting the call.
        /// </summary>
        private void OnGetMissingCategoryDocumentsOperationCompleted(object arg) {
            if ((this.GetMissingCategoryDocumentsCompleted != null)) {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs. Its Results
                // array is forwarded so the typed event args can expose the return value.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMissingCategoryDocumentsCompleted(this, new GetMissingCategoryDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI is split across two literals. The concatenation is a compile-time
        /// constant, so the action is the joined text, and an edit must keep both halves intact.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllExpectedDocumentSourceByExpectedD" +
            "ocumentID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExpectedDocumentSource[] GetAllExpectedDocumentSourceByExpectedDocumentID(string SessionId, string ExpectedDocumentId) {
            // The argument order is SessionId, then ExpectedDocumentId, matching the signature.
            object[] results = this.Invoke("GetAllExpectedDocumentSourceByExpectedDocumentID", new object[] {
                        SessionId,
                        ExpectedDocumentId});
            // The same rules for result and cast apply as in GetMissingCategoryDocuments.
            return ((ExpectedDocumentSource[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllExpectedDocumentSourceByExpectedDocumentID(string SessionId, string ExpectedDocumentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllExpectedDocumentSourceByExpectedDocumentID", new object[] {
                        SessionId,
                        ExpectedDocumentId}, callback, asyncState);
        }
        
        public ExpectedDocumentSource[] EndGetAllExpectedDocumentSourceByExpectedDocumentID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExpectedDocumentSource[])(results[0]));
        }
        
        public void GetAllExpectedDocumentSourceByExpectedDocumentIDAsync(string SessionId, string ExpectedDocumentId) {
            this.GetAllExpectedDocumentSourceByExpectedDocumentIDAsync(SessionId, ExpectedDocumentId, null);
        }

        public void GetAllExpectedDocumentSourceByExpectedDocumentIDAsync(string SessionId, string ExpectedDocumentId, object userState) {
            if ((this.GetAllExpectedDocumentSourceByExpectedDocumentIDOperationCompleted == null)) {
                this.GetAllExpectedDocumentSourceByExpectedDocumentIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllExpectedDocumentSourceByExpectedDocumentIDOperationCompleted);
            }
            this.InvokeAsync("GetAllExpectedDocumentSourceByExpectedDocumentID", new object[] {
                        SessionId,
                        ExpectedDocumentId}, this.GetAllExpectedDocumentSourceByExpectedDocumentIDOperationCompleted, userState);
        }
        
        private void OnGetAllExpectedDocumentSourceByExpectedDocumentIDOperationCompleted(object arg) {
            if ((this.GetAllExpectedDocumentSourceByExpectedDocumentIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllExpectedDocumentSourceByExpectedDocumentIDCompleted(this, new GetAllExpectedDocumentSourceByExpectedDocumentIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns nothing. Success is signalled only by Invoke returning without an
        /// exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddExpectedDocumentSource", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddExpectedDocumentSource(string SessionId, ExpectedDocumentSource ExpDocSource) {
            // The results array from Invoke is discarded because the operation declares no return
            // value.
            this.Invoke("AddExpectedDocumentSource", new object[] {
                        SessionId,
                        ExpDocSource});
        }
        
        public System.IAsyncResult BeginAddExpectedDocumentSource(string SessionId, ExpectedDocumentSource ExpDocSource, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddExpectedDocumentSource", new object[] {
                        SessionId,
                        ExpDocSource}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still required here. It is the only point where a failure of the
        /// asynchronous call is rethrown.
        /// </summary>
        public void EndAddExpectedDocumentSource(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddExpectedDocumentSourceAsync(string SessionId, ExpectedDocumentSource ExpDocSource) {
            this.AddExpectedDocumentSourceAsync(SessionId, ExpDocSource, null);
        }

        public void AddExpectedDocumentSourceAsync(string SessionId, ExpectedDocumentSource ExpDocSource, object userState) {
            if ((this.AddExpectedDocumentSourceOperationCompleted == null)) {
                this.AddExpectedDocumentSourceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddExpectedDocumentSourceOperationCompleted);
            }
            this.InvokeAsync("AddExpectedDocumentSource", new object[] {
                        SessionId,
                        ExpDocSource}, this.AddExpectedDocumentSourceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations report through plain AsyncCompletedEventArgs, which carry only Error,
        /// Cancelled and UserState, with no result to read.
        /// </summary>
        private void OnAddExpectedDocumentSourceOperationCompleted(object arg) {
            if ((this.AddExpectedDocumentSourceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is not forwarded because there is no return value.
                this.AddExpectedDocumentSourceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This action URI is also split across literals, and the joined value is what the service
        /// matches on.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteExpectedDocumentSourceByDocumentI" +
            "d", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteExpectedDocumentSourceByDocumentId(string SessionId, string ExpectedDocumentId) {
            // This call returns no value. A completed call with no exception is the only sign that
            // the service accepted the delete.
            this.Invoke("DeleteExpectedDocumentSourceByDocumentId", new object[] {
                        SessionId,
                        ExpectedDocumentId});
        }
        
        public System.IAsyncResult BeginDeleteExpectedDocumentSourceByDocumentId(string SessionId, string ExpectedDocumentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteExpectedDocumentSourceByDocumentId", new object[] {
                        SessionId,
                        ExpectedDocumentId}, callback, asyncState);
        }
        
        public void EndDeleteExpectedDocumentSourceByDocumentId(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteExpectedDocumentSourceByDocumentIdAsync(string SessionId, string ExpectedDocumentId) {
            this.DeleteExpectedDocumentSourceByDocumentIdAsync(SessionId, ExpectedDocumentId, null);
        }

        public void DeleteExpectedDocumentSourceByDocumentIdAsync(string SessionId, string ExpectedDocumentId, object userState) {
            if ((this.DeleteExpectedDocumentSourceByDocumentIdOperationCompleted == null)) {
                this.DeleteExpectedDocumentSourceByDocumentIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteExpectedDocumentSourceByDocumentIdOperationCompleted);
            }
            this.InvokeAsync("DeleteExpectedDocumentSourceByDocumentId", new object[] {
                        SessionId,
                        ExpectedDocumentId}, this.DeleteExpectedDocumentSourceByDocumentIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler behaves like the other void completions: no subscriber means errors go
        /// unseen.
        /// </summary>
        private void OnDeleteExpectedDocumentSourceByDocumentIdOperationCompleted(object arg) {
            if ((this.DeleteExpectedDocumentSourceByDocumentIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteExpectedDocumentSourceByDocumentIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first parameter is spelled sessionID here. Its element name on the wire differs in
        /// case from the SessionId used by neighbouring operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserExpectedDocumentsByCategoryId", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ExpectedCategoryDocument[] GetUserExpectedDocumentsByCategoryId(string sessionID, string DocumentCategoryId) {
            // The parameters are sent in the order sessionID, then DocumentCategoryId.
            object[] results = this.Invoke("GetUserExpectedDocumentsByCategoryId", new object[] {
                        sessionID,
                        DocumentCategoryId});
            return ((ExpectedCategoryDocument[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserExpectedDocumentsByCategoryId(string sessionID, string DocumentCategoryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserExpectedDocumentsByCategoryId", new object[] {
                        sessionID,
                        DocumentCategoryId}, callback, asyncState);
        }
        
        public ExpectedCategoryDocument[] EndGetUserExpectedDocumentsByCategoryId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ExpectedCategoryDocument[])(results[0]));
        }
        
        public void GetUserExpectedDocumentsByCategoryIdAsync(string sessionID, string DocumentCategoryId) {
            this.GetUserExpectedDocumentsByCategoryIdAsync(sessionID, DocumentCategoryId, null);
        }

        public void GetUserExpectedDocumentsByCategoryIdAsync(string sessionID, string DocumentCategoryId, object userState) {
            if ((this.GetUserExpectedDocumentsByCategoryIdOperationCompleted == null)) {
                this.GetUserExpectedDocumentsByCategoryIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserExpectedDocumentsByCategoryIdOperationCompleted);
            }
            this.InvokeAsync("GetUserExpectedDocumentsByCategoryId", new object[] {
                        sessionID,
                        DocumentCategoryId}, this.GetUserExpectedDocumentsByCategoryIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Results array is forwarded so the typed event args can return the
        /// ExpectedCategoryDocument array.
        /// </summary>
        private void OnGetUserExpectedDocumentsByCategoryIdOperationCompleted(object arg) {
            if ((this.GetUserExpectedDocumentsByCategoryIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserExpectedDocumentsByCategoryIdCompleted(this, new GetUserExpectedDocumentsByCategoryIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// forTree travels as a boolean element after searchString. It is passed through unchanged,
        /// and its effect is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategory[] SearchCategory(string SessionId, string searchString, bool forTree) {
            // The three arguments are serialized by position. A reordered array would put the
            // boolean where the string is expected.
            object[] results = this.Invoke("SearchCategory", new object[] {
                        SessionId,
                        searchString,
                        forTree});
            return ((DocumentCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchCategory(string SessionId, string searchString, bool forTree, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchCategory", new object[] {
                        SessionId,
                        searchString,
                        forTree}, callback, asyncState);
        }
        
        /// <summary>
        /// EndSearchCategory pairs only with BeginSearchCategory's IAsyncResult.
        /// </summary>
        public DocumentCategory[] EndSearchCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory[])(results[0]));
        }
        
        public void SearchCategoryAsync(string SessionId, string searchString, bool forTree) {
            this.SearchCategoryAsync(SessionId, searchString, forTree, null);
        }

        public void SearchCategoryAsync(string SessionId, string searchString, bool forTree, object userState) {
            if ((this.SearchCategoryOperationCompleted == null)) {
                this.SearchCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchCategoryOperationCompleted);
            }
            this.InvokeAsync("SearchCategory", new object[] {
                        SessionId,
                        searchString,
                        forTree}, this.SearchCategoryOperationCompleted, userState);
        }
        
        private void OnSearchCategoryOperationCompleted(object arg) {
            if ((this.SearchCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchCategoryCompleted(this, new SearchCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// searchText is forwarded as given. Trimming or validation, if any, happens on the service
        /// side, not in this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetSearchDocumentResult", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo[] GetSearchDocumentResult(string sessionID, string searchText) {
            object[] results = this.Invoke("GetSearchDocumentResult", new object[] {
                        sessionID,
                        searchText});
            return ((DocumentInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSearchDocumentResult(string sessionID, string searchText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSearchDocumentResult", new object[] {
                        sessionID,
                        searchText}, callback, asyncState);
        }
        
        public DocumentInfo[] EndGetSearchDocumentResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo[])(results[0]));
        }
        
        public void GetSearchDocumentResultAsync(string sessionID, string searchText) {
            this.GetSearchDocumentResultAsync(sessionID, searchText, null);
        }

        public void GetSearchDocumentResultAsync(string sessionID, string searchText, object userState) {
            if ((this.GetSearchDocumentResultOperationCompleted == null)) {
                this.GetSearchDocumentResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchDocumentResultOperationCompleted);
            }
            this.InvokeAsync("GetSearchDocumentResult", new object[] {
                        sessionID,
                        searchText}, this.GetSearchDocumentResultOperationCompleted, userState);
        }
        
        private void OnGetSearchDocumentResultOperationCompleted(object arg) {
            if ((this.GetSearchDocumentResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSearchDocumentResultCompleted(this, new GetSearchDocumentResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// canViewAll is sent as a plain boolean and is not checked locally.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentInfosByCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo[] GetDocumentInfosByCategoryID(string sessionID, string categoryID, bool canViewAll) {
            // The argument order is sessionID, categoryID, canViewAll.
            object[] results = this.Invoke("GetDocumentInfosByCategoryID", new object[] {
                        sessionID,
                        categoryID,
                        canViewAll});
            return ((DocumentInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentInfosByCategoryID(string sessionID, string categoryID, bool canViewAll, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentInfosByCategoryID", new object[] {
                        sessionID,
                        categoryID,
                        canViewAll}, callback, asyncState);
        }
        
        public DocumentInfo[] EndGetDocumentInfosByCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo[])(results[0]));
        }
        
        public void GetDocumentInfosByCategoryIDAsync(string sessionID, string categoryID, bool canViewAll) {
            this.GetDocumentInfosByCategoryIDAsync(sessionID, categoryID, canViewAll, null);
        }

        public void GetDocumentInfosByCategoryIDAsync(string sessionID, string categoryID, bool canViewAll, object userState) {
            if ((this.GetDocumentInfosByCategoryIDOperationCompleted == null)) {
                this.GetDocumentInfosByCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentInfosByCategoryIDOperationCompleted);
            }
            this.InvokeAsync("GetDocumentInfosByCategoryID", new object[] {
                        sessionID,
                        categoryID,
                        canViewAll}, this.GetDocumentInfosByCategoryIDOperationCompleted, userState);
        }
        
        private void OnGetDocumentInfosByCategoryIDOperationCompleted(object arg) {
            if ((this.GetDocumentInfosByCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentInfosByCategoryIDCompleted(this, new GetDocumentInfosByCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven arguments must be kept in this exact order: the search text, then the four look-in
        /// flags, then lookProfiles. The flags are independent booleans sent as they are.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAdvanceSearchResult", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo[] GetAdvanceSearchResult(string sessionID, string searchName, bool lookInName, bool lookInDescription, bool lookInKeyword, bool lookInVersionNotes, bool lookProfiles) {
            // A reordered flag in this array would silently change which fields the service
            // searches, because the values are all the same type and nothing fails at compile
            // time.
            object[] results = this.Invoke("GetAdvanceSearchResult", new object[] {
                        sessionID,
                        searchName,
                        lookInName,
                        lookInDescription,
                        lookInKeyword,
                        lookInVersionNotes,
                        lookProfiles});
            return ((DocumentInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAdvanceSearchResult(string sessionID, string searchName, bool lookInName, bool lookInDescription, bool lookInKeyword, bool lookInVersionNotes, bool lookProfiles, System.AsyncCallback callback, object asyncState) {
            // The flag order must stay the same as in the synchronous overload.
            return this.BeginInvoke("GetAdvanceSearchResult", new object[] {
                        sessionID,
                        searchName,
                        lookInName,
                        lookInDescription,
                        lookInKeyword,
                        lookInVersionNotes,
                        lookProfiles}, callback, asyncState);
        }
        
        public DocumentInfo[] EndGetAdvanceSearchResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo[])(results[0]));
        }
        
        public void GetAdvanceSearchResultAsync(string sessionID, string searchName, bool lookInName, bool lookInDescription, bool lookInKeyword, bool lookInVersionNotes, bool lookProfiles) {
            this.GetAdvanceSearchResultAsync(sessionID, searchName, lookInName, lookInDescription, lookInKeyword, lookInVersionNotes, lookProfiles, null);
        }

        public void GetAdvanceSearchResultAsync(string sessionID, string searchName, bool lookInName, bool lookInDescription, bool lookInKeyword, bool lookInVersionNotes, bool lookProfiles, object userState) {
            if ((this.GetAdvanceSearchResultOperationCompleted == null)) {
                this.GetAdvanceSearchResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdvanceSearchResultOperationCompleted);
            }
            // This is the same positional array again. Keep all three copies in step when the
            // signature changes.
            this.InvokeAsync("GetAdvanceSearchResult", new object[] {
                        sessionID,
                        searchName,
                        lookInName,
                        lookInDescription,
                        lookInKeyword,
                        lookInVersionNotes,
                        lookProfiles}, this.GetAdvanceSearchResultOperationCompleted, userState);
        }
        
        private void OnGetAdvanceSearchResultOperationCompleted(object arg) {
            if ((this.GetAdvanceSearchResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAdvanceSearchResultCompleted(this, new GetAdvanceSearchResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the two-argument AddCategory without MessageName. Its element names are derived
        /// from the method name AddCategory, and the operation returns a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddCategory(string sessionID, DocumentCategory category) {
            object[] results = this.Invoke("AddCategory", new object[] {
                        sessionID,
                        category});
            // The returned string is passed through unchanged, with no check for null or empty.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddCategory(string sessionID, DocumentCategory category, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCategory", new object[] {
                        sessionID,
                        category}, callback, asyncState);
        }
        
        public string EndAddCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddCategoryAsync(string sessionID, DocumentCategory category) {
            this.AddCategoryAsync(sessionID, category, null);
        }

        public void AddCategoryAsync(string sessionID, DocumentCategory category, object userState) {
            if ((this.AddCategoryOperationCompleted == null)) {
                this.AddCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCategoryOperationCompleted);
            }
            this.InvokeAsync("AddCategory", new object[] {
                        sessionID,
                        category}, this.AddCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Results array is forwarded so the typed event args can return the string from the
        /// service.
        /// </summary>
        private void OnAddCategoryOperationCompleted(object arg) {
            if ((this.AddCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCategoryCompleted(this, new AddCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload shares the C# name AddCategory with two others, so it needs MessageName
        /// "AddCategory1" to get its own SOAP metadata. RequestElementName, ResponseElementName and
        /// the return element name are set explicitly because otherwise they would be derived from
        /// "AddCategory1". The service expects AddCategoryWithPermissions,
        /// AddCategoryWithPermissionsResponse and AddCategoryWithPermissionsResult. If any one of
        /// these strings changes, the request is rejected or the result comes back unread.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCategoryWithPermissions", RequestElementName="AddCategoryWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddCategoryWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddCategory1")]
        [return: System.Xml.Serialization.XmlElementAttribute("AddCategoryWithPermissionsResult")]
        public string AddCategory(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions) {
            // Invoke is given the message name, not the C# name. The protocol looks up
            // serialization metadata by this string, and "AddCategory" would resolve to the
            // two-argument overload. The array would then not match its parameter list.
            object[] results = this.Invoke("AddCategory1", new object[] {
                        sessionID,
                        category,
                        permissions});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Begin, End and Async members carry the suffix 1 because they are named after the
        /// message, not the C# overload. They all address the same AddCategoryWithPermissions
        /// operation as the three-argument AddCategory.
        /// </summary>
        public System.IAsyncResult BeginAddCategory1(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCategory1", new object[] {
                        sessionID,
                        category,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// EndAddCategory1 must receive an IAsyncResult produced by BeginAddCategory1. A result
        /// from another Begin method would be read against the wrong metadata.
        /// </summary>
        public string EndAddCategory1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddCategory1Async(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions) {
            this.AddCategory1Async(sessionID, category, permissions, null);
        }

        public void AddCategory1Async(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, object userState) {
            if ((this.AddCategory1OperationCompleted == null)) {
                this.AddCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCategory1OperationCompleted);
            }
            this.InvokeAsync("AddCategory1", new object[] {
                        sessionID,
                        category,
                        permissions}, this.AddCategory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// This completion handler belongs to the three-argument overload, via its message name.
        /// </summary>
        private void OnAddCategory1OperationCompleted(object arg) {
            if ((this.AddCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCategory1Completed(this, new AddCategory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the same overload scheme as AddCategory1, with MessageName "AddCategory2". The
        /// wrapper, response and result elements are pinned to the
        /// AddCategoryWithPermissionsAndPairs names expected by the service. Keep all four names in
        /// step with the service contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCategoryWithPermissionsAndPairs", RequestElementName="AddCategoryWithPermissionsAndPairs", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddCategoryWithPermissionsAndPairsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddCategory2")]
        [return: System.Xml.Serialization.XmlElementAttribute("AddCategoryWithPermissionsAndPairsResult")]
        public string AddCategory(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, DocumentCategoryKeyValuePair[] pairs) {
            // This must stay "AddCategory2" so the four-argument metadata is used. The array must
            // hold exactly sessionID, category, permissions and pairs, in that order.
            object[] results = this.Invoke("AddCategory2", new object[] {
                        sessionID,
                        category,
                        permissions,
                        pairs});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The suffix 2 follows MessageName "AddCategory2". Pass pairs in the same position as in
        /// the synchronous overload.
        /// </summary>
        public System.IAsyncResult BeginAddCategory2(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, DocumentCategoryKeyValuePair[] pairs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCategory2", new object[] {
                        sessionID,
                        category,
                        permissions,
                        pairs}, callback, asyncState);
        }
        
        public string EndAddCategory2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddCategory2Async(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, DocumentCategoryKeyValuePair[] pairs) {
            this.AddCategory2Async(sessionID, category, permissions, pairs, null);
        }

        public void AddCategory2Async(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, DocumentCategoryKeyValuePair[] pairs, object userState) {
            if ((this.AddCategory2OperationCompleted == null)) {
                this.AddCategory2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCategory2OperationCompleted);
            }
            this.InvokeAsync("AddCategory2", new object[] {
                        sessionID,
                        category,
                        permissions,
                        pairs}, this.AddCategory2OperationCompleted, userState);
        }
        
        /// <summary>
        /// This completion handler belongs to the four-argument overload, via MessageName
        /// "AddCategory2".
        /// </summary>
        private void OnAddCategory2OperationCompleted(object arg) {
            if ((this.AddCategory2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCategory2Completed(this, new AddCategory2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns nothing. An exception from Invoke is the only failure signal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCategory(string sessionID, DocumentCategory category) {
            this.Invoke("UpdateCategory", new object[] {
                        sessionID,
                        category});
        }
        
        public System.IAsyncResult BeginUpdateCategory(string sessionID, DocumentCategory category, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCategory", new object[] {
                        sessionID,
                        category}, callback, asyncState);
        }
        
        public void EndUpdateCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateCategoryAsync(string sessionID, DocumentCategory category) {
            this.UpdateCategoryAsync(sessionID, category, null);
        }

        public void UpdateCategoryAsync(string sessionID, DocumentCategory category, object userState) {
            if ((this.UpdateCategoryOperationCompleted == null)) {
                this.UpdateCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCategoryOperationCompleted);
            }
            this.InvokeAsync("UpdateCategory", new object[] {
                        sessionID,
                        category}, this.UpdateCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber, an update failure started through UpdateCategoryAsync goes
        /// unreported.
        /// </summary>
        private void OnUpdateCategoryOperationCompleted(object arg) {
            if ((this.UpdateCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has a unique C# name, unlike the AddCategory overloads, so it uses the
        /// default element names and needs no MessageName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateCategoryWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCategoryWithPermissions(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions) {
            // The arguments are sent in the order sessionID, category, permissions, and the array
            // is serialized as supplied.
            this.Invoke("UpdateCategoryWithPermissions", new object[] {
                        sessionID,
                        category,
                        permissions});
        }
    }
}
