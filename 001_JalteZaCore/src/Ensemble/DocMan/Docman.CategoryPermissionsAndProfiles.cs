namespace JalteZa.Core.Ensemble.DocMan {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// This part of the partial Docman proxy covers category permissions, category profiles and
        /// category key/value pairs. Every operation has the same shape: a blocking call, a
        /// Begin/End pair, and an event-based Async pair that reports through a matching Completed
        /// event. This handler belongs to the add-permission operation declared in another part of
        /// the class. Handlers here raise their event only when it has a subscriber. With none, the
        /// outcome of the call, including any Error, is dropped without notice.
        /// </summary>
        private void OnAddPermissionToDocumentCategory1OperationCompleted(object arg) {
            if ((this.AddPermissionToDocumentCategory1Completed != null)) {
                // The base class always passes these callbacks an InvokeCompletedEventArgs, so the
                // cast holds. For a void operation only Error, Cancelled and UserState are
                // forwarded, because there is no result to carry.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermissionToDocumentCategory1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermissionForDocumentCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePermissionForDocumentCategory(string sessionID, DocumentCategoryPermission permission) {
            // The first argument to Invoke is the proxy method's name, or its MessageName, not the
            // SOAP action. The base class uses it to find this method's attributes by reflection,
            // so it must match a method on this class. The object array must list the arguments in
            // the same order as the method's parameters, because they are serialized by position.
            // A SOAP fault returned by the service surfaces here as an exception.
            this.Invoke("UpdatePermissionForDocumentCategory", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePermissionForDocumentCategory(string sessionID, DocumentCategoryPermission permission, System.AsyncCallback callback, object asyncState) {
            // Starts the same request without blocking. The callback and asyncState travel with
            // the returned IAsyncResult.
            return this.BeginInvoke("UpdatePermissionForDocumentCategory", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePermissionForDocumentCategory(System.IAsyncResult asyncResult) {
            // Takes the IAsyncResult from the matching Begin call. A fault from the request is
            // thrown here, not in Begin.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePermissionForDocumentCategoryAsync(string sessionID, DocumentCategoryPermission permission) {
            // A null userState leaves the call without a token, so CancelAsync cannot single it
            // out.
            this.UpdatePermissionForDocumentCategoryAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void UpdatePermissionForDocumentCategoryAsync(string sessionID, DocumentCategoryPermission permission, object userState) {
            // The callback delegate is created on first use and then reused for every later call
            // of this operation.
            if ((this.UpdatePermissionForDocumentCategoryOperationCompleted == null)) {
                this.UpdatePermissionForDocumentCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermissionForDocumentCategoryOperationCompleted);
            }
            // The base class tracks outstanding event-based calls by userState, so calls that run
            // at the same time need distinct userState values. The Completed event is raised
            // through the synchronization context that was current when this call was made.
            this.InvokeAsync("UpdatePermissionForDocumentCategory", new object[] {
                        sessionID,
                        permission}, this.UpdatePermissionForDocumentCategoryOperationCompleted, userState);
        }
        
        private void OnUpdatePermissionForDocumentCategoryOperationCompleted(object arg) {
            if ((this.UpdatePermissionForDocumentCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set when the request failed. Subscribers should check it before
                // treating the update as applied.
                this.UpdatePermissionForDocumentCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="UpdatePermissionForDocumentCategory1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermissionForDocumentCategoryRecursive" +
            "", RequestElementName="UpdatePermissionForDocumentCategoryRecursive", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdatePermissionForDocumentCategoryRecursiveResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePermissionForDocumentCategory(string sessionID, DocumentCategoryPermission permission, bool recursive) {
            // This overload is exposed under MessageName "UpdatePermissionForDocumentCategory1"
            // because it cannot share a message name with the two-argument overload. Invoke must
            // be given that MessageName. On the wire, the request goes out as
            // UpdatePermissionForDocumentCategoryRecursive. Renaming either side breaks the
            // reflection lookup.
            this.Invoke("UpdatePermissionForDocumentCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePermissionForDocumentCategory1(string sessionID, DocumentCategoryPermission permission, bool recursive, System.AsyncCallback callback, object asyncState) {
            // The Begin, End and Async members carry the "1" suffix so they stay distinct from the
            // non-recursive operation's members.
            return this.BeginInvoke("UpdatePermissionForDocumentCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePermissionForDocumentCategory1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePermissionForDocumentCategory1Async(string sessionID, DocumentCategoryPermission permission, bool recursive) {
            // recursive is forwarded unchanged. Only the full overload adds the userState.
            this.UpdatePermissionForDocumentCategory1Async(sessionID, permission, recursive, null);
        }
        
        /// <remarks/>
        public void UpdatePermissionForDocumentCategory1Async(string sessionID, DocumentCategoryPermission permission, bool recursive, object userState) {
            // This operation uses its own callback field, separate from the two-argument overload,
            // so each of the two operations raises its own Completed event.
            if ((this.UpdatePermissionForDocumentCategory1OperationCompleted == null)) {
                this.UpdatePermissionForDocumentCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermissionForDocumentCategory1OperationCompleted);
            }
            this.InvokeAsync("UpdatePermissionForDocumentCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive}, this.UpdatePermissionForDocumentCategory1OperationCompleted, userState);
        }
        
        private void OnUpdatePermissionForDocumentCategory1OperationCompleted(object arg) {
            if ((this.UpdatePermissionForDocumentCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePermissionForDocumentCategory1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionFromDocumentCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionFromDocumentCategory(string sessionID, string permissionID) {
            // Only the permission ID is sent. The request does not name the category.
            this.Invoke("DeletePermissionFromDocumentCategory", new object[] {
                        sessionID,
                        permissionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePermissionFromDocumentCategory(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionFromDocumentCategory", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePermissionFromDocumentCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePermissionFromDocumentCategoryAsync(string sessionID, string permissionID) {
            this.DeletePermissionFromDocumentCategoryAsync(sessionID, permissionID, null);
        }
        
        /// <remarks/>
        public void DeletePermissionFromDocumentCategoryAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeletePermissionFromDocumentCategoryOperationCompleted == null)) {
                this.DeletePermissionFromDocumentCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionFromDocumentCategoryOperationCompleted);
            }
            this.InvokeAsync("DeletePermissionFromDocumentCategory", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionFromDocumentCategoryOperationCompleted, userState);
        }
        
        private void OnDeletePermissionFromDocumentCategoryOperationCompleted(object arg) {
            if ((this.DeletePermissionFromDocumentCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionFromDocumentCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionFromDocumentCategoryRecursive" +
            "", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionFromDocumentCategoryRecursive(string sessionID, string permissionID) {
            // Unlike the update, the recursive delete is a separately named method rather than an
            // overload. It therefore needs no MessageName, and Invoke uses the plain name.
            this.Invoke("DeletePermissionFromDocumentCategoryRecursive", new object[] {
                        sessionID,
                        permissionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePermissionFromDocumentCategoryRecursive(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionFromDocumentCategoryRecursive", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePermissionFromDocumentCategoryRecursive(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePermissionFromDocumentCategoryRecursiveAsync(string sessionID, string permissionID) {
            this.DeletePermissionFromDocumentCategoryRecursiveAsync(sessionID, permissionID, null);
        }
        
        /// <remarks/>
        public void DeletePermissionFromDocumentCategoryRecursiveAsync(string sessionID, string permissionID, object userState) {
            // This callback field is separate from the one used by the non-recursive delete, so
            // the two completions never share an event.
            if ((this.DeletePermissionFromDocumentCategoryRecursiveOperationCompleted == null)) {
                this.DeletePermissionFromDocumentCategoryRecursiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionFromDocumentCategoryRecursiveOperationCompleted);
            }
            this.InvokeAsync("DeletePermissionFromDocumentCategoryRecursive", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionFromDocumentCategoryRecursiveOperationCompleted, userState);
        }
        
        private void OnDeletePermissionFromDocumentCategoryRecursiveOperationCompleted(object arg) {
            if ((this.DeletePermissionFromDocumentCategoryRecursiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionFromDocumentCategoryRecursiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForCategoryByID", RequestElementName="GetAllPermissionsForCategoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForCategoryByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForCategoryByIDResult")]
        public DocumentCategoryPermission[] GetAllPermissionsForCategory(string sessionID, string categoryID) {
            // Invoke is keyed by the method name GetAllPermissionsForCategory. The request element
            // on the wire is GetAllPermissionsForCategoryByID. The two names are independent, and
            // only the attribute decides what is sent.
            object[] results = this.Invoke("GetAllPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID});
            // results[0] holds the deserialized return value. The XmlArray attribute above names
            // the element it is read from, so that name must match the service's response.
            return ((DocumentCategoryPermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForCategory(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentCategoryPermission[] EndGetAllPermissionsForCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The returned value is read the same way as in the blocking call, so both paths yield
            // the same array for the same response.
            return ((DocumentCategoryPermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForCategoryAsync(string sessionID, string categoryID) {
            this.GetAllPermissionsForCategoryAsync(sessionID, categoryID, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForCategoryAsync(string sessionID, string categoryID, object userState) {
            if ((this.GetAllPermissionsForCategoryOperationCompleted == null)) {
                this.GetAllPermissionsForCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForCategoryOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID}, this.GetAllPermissionsForCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler passes invokeArgs.Results, so the typed event
        /// args can expose the returned array.
        /// </summary>
        private void OnGetAllPermissionsForCategoryOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForCategoryCompleted(this, new GetAllPermissionsForCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllPermissionsForCategory1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForCategoryFilter", RequestElementName="GetAllPermissionsForCategoryFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForCategoryFilterResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForCategoryFilterResult")]
        public DocumentCategoryPermission[] GetAllPermissionsForCategory(string sessionID, string categoryID, DocumentCategoryPermissionType permFilter) {
            // This call is keyed by MessageName "GetAllPermissionsForCategory1" and sent as
            // GetAllPermissionsForCategoryFilter, with permFilter as the third element.
            object[] results = this.Invoke("GetAllPermissionsForCategory1", new object[] {
                        sessionID,
                        categoryID,
                        permFilter});
            return ((DocumentCategoryPermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForCategory1(string sessionID, string categoryID, DocumentCategoryPermissionType permFilter, System.AsyncCallback callback, object asyncState) {
            // The suffixed Begin and End names keep this filtered operation apart from the
            // unfiltered one, whose result element has a different name.
            return this.BeginInvoke("GetAllPermissionsForCategory1", new object[] {
                        sessionID,
                        categoryID,
                        permFilter}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentCategoryPermission[] EndGetAllPermissionsForCategory1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategoryPermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForCategory1Async(string sessionID, string categoryID, DocumentCategoryPermissionType permFilter) {
            this.GetAllPermissionsForCategory1Async(sessionID, categoryID, permFilter, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForCategory1Async(string sessionID, string categoryID, DocumentCategoryPermissionType permFilter, object userState) {
            if ((this.GetAllPermissionsForCategory1OperationCompleted == null)) {
                this.GetAllPermissionsForCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForCategory1OperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForCategory1", new object[] {
                        sessionID,
                        categoryID,
                        permFilter}, this.GetAllPermissionsForCategory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler raises its own event with its own typed args. Completions of the filtered
        /// and unfiltered queries never arrive on the same event.
        /// </summary>
        private void OnGetAllPermissionsForCategory1OperationCompleted(object arg) {
            if ((this.GetAllPermissionsForCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForCategory1Completed(this, new GetAllPermissionsForCategory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategoryPermissionType GetUserPermissionsForCategory(string sessionID, string categoryID) {
            object[] results = this.Invoke("GetUserPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID});
            // The service returns a single enum value rather than an array. The unboxing cast
            // depends on the response carrying a DocumentCategoryPermissionType.
            return ((DocumentCategoryPermissionType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserPermissionsForCategory(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentCategoryPermissionType EndGetUserPermissionsForCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategoryPermissionType)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPermissionsForCategoryAsync(string sessionID, string categoryID) {
            this.GetUserPermissionsForCategoryAsync(sessionID, categoryID, null);
        }
        
        /// <remarks/>
        public void GetUserPermissionsForCategoryAsync(string sessionID, string categoryID, object userState) {
            if ((this.GetUserPermissionsForCategoryOperationCompleted == null)) {
                this.GetUserPermissionsForCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForCategoryOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID}, this.GetUserPermissionsForCategoryOperationCompleted, userState);
        }
        
        private void OnGetUserPermissionsForCategoryOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForCategoryCompleted(this, new GetUserPermissionsForCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchUserCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategory[] SearchUserCategories(string sessionID, string key, bool forTree, bool lookInName, bool lookInDescription, bool lookProfileValues, DocumentCategoryKeyValuePair[] kvps) {
            // Seven arguments are serialized by position. The four bool flags sit next to each
            // other, so swapping two of them in the array would still compile and would silently
            // send a different search.
            object[] results = this.Invoke("SearchUserCategories", new object[] {
                        sessionID,
                        key,
                        forTree,
                        lookInName,
                        lookInDescription,
                        lookProfileValues,
                        kvps});
            return ((DocumentCategory[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchUserCategories(string sessionID, string key, bool forTree, bool lookInName, bool lookInDescription, bool lookProfileValues, DocumentCategoryKeyValuePair[] kvps, System.AsyncCallback callback, object asyncState) {
            // The argument list must stay identical to the blocking call. A mismatch between the
            // two paths would not be caught when compiling.
            return this.BeginInvoke("SearchUserCategories", new object[] {
                        sessionID,
                        key,
                        forTree,
                        lookInName,
                        lookInDescription,
                        lookProfileValues,
                        kvps}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentCategory[] EndSearchUserCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchUserCategoriesAsync(string sessionID, string key, bool forTree, bool lookInName, bool lookInDescription, bool lookProfileValues, DocumentCategoryKeyValuePair[] kvps) {
            this.SearchUserCategoriesAsync(sessionID, key, forTree, lookInName, lookInDescription, lookProfileValues, kvps, null);
        }
        
        /// <remarks/>
        public void SearchUserCategoriesAsync(string sessionID, string key, bool forTree, bool lookInName, bool lookInDescription, bool lookProfileValues, DocumentCategoryKeyValuePair[] kvps, object userState) {
            if ((this.SearchUserCategoriesOperationCompleted == null)) {
                this.SearchUserCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUserCategoriesOperationCompleted);
            }
            // The same positional rule applies to the event-based call. kvps is sent as given, and
            // its handling when null or empty is decided by the service.
            this.InvokeAsync("SearchUserCategories", new object[] {
                        sessionID,
                        key,
                        forTree,
                        lookInName,
                        lookInDescription,
                        lookProfileValues,
                        kvps}, this.SearchUserCategoriesOperationCompleted, userState);
        }
        
        private void OnSearchUserCategoriesOperationCompleted(object arg) {
            if ((this.SearchUserCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned categories reach subscribers only through the typed event args
                // built from invokeArgs.Results.
                this.SearchUserCategoriesCompleted(this, new SearchUserCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentCategoryProfiles", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentProfile[] GetDocumentCategoryProfiles(string sessionID, string categoryID) {
            // The profiles are fetched per category. Only sessionID and categoryID are sent.
            object[] results = this.Invoke("GetDocumentCategoryProfiles", new object[] {
                        sessionID,
                        categoryID});
            return ((DocumentProfile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentCategoryProfiles(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentCategoryProfiles", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentProfile[] EndGetDocumentCategoryProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentProfile[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentCategoryProfilesAsync(string sessionID, string categoryID) {
            this.GetDocumentCategoryProfilesAsync(sessionID, categoryID, null);
        }
        
        /// <remarks/>
        public void GetDocumentCategoryProfilesAsync(string sessionID, string categoryID, object userState) {
            if ((this.GetDocumentCategoryProfilesOperationCompleted == null)) {
                this.GetDocumentCategoryProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentCategoryProfilesOperationCompleted);
            }
            this.InvokeAsync("GetDocumentCategoryProfiles", new object[] {
                        sessionID,
                        categoryID}, this.GetDocumentCategoryProfilesOperationCompleted, userState);
        }
        
        private void OnGetDocumentCategoryProfilesOperationCompleted(object arg) {
            if ((this.GetDocumentCategoryProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentCategoryProfilesCompleted(this, new GetDocumentCategoryProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentProfileToCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDocumentProfileToCategory(string sessionID, string categoryID, string profileID) {
            // categoryID and profileID are both strings. Their order in the array is all the
            // service sees, so swapping them compiles but links the wrong IDs.
            this.Invoke("AddDocumentProfileToCategory", new object[] {
                        sessionID,
                        categoryID,
                        profileID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDocumentProfileToCategory(string sessionID, string categoryID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDocumentProfileToCategory", new object[] {
                        sessionID,
                        categoryID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddDocumentProfileToCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddDocumentProfileToCategoryAsync(string sessionID, string categoryID, string profileID) {
            this.AddDocumentProfileToCategoryAsync(sessionID, categoryID, profileID, null);
        }
        
        /// <remarks/>
        public void AddDocumentProfileToCategoryAsync(string sessionID, string categoryID, string profileID, object userState) {
            if ((this.AddDocumentProfileToCategoryOperationCompleted == null)) {
                this.AddDocumentProfileToCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentProfileToCategoryOperationCompleted);
            }
            this.InvokeAsync("AddDocumentProfileToCategory", new object[] {
                        sessionID,
                        categoryID,
                        profileID}, this.AddDocumentProfileToCategoryOperationCompleted, userState);
        }
        
        private void OnAddDocumentProfileToCategoryOperationCompleted(object arg) {
            if ((this.AddDocumentProfileToCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDocumentProfileToCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocumentProfileFromCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDocumentProfileFromCategory(string sessionID, string categoryID, string profileID) {
            // The same string-order rule as the add operation applies here. A swap would target
            // the wrong category and profile.
            this.Invoke("DeleteDocumentProfileFromCategory", new object[] {
                        sessionID,
                        categoryID,
                        profileID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteDocumentProfileFromCategory(string sessionID, string categoryID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDocumentProfileFromCategory", new object[] {
                        sessionID,
                        categoryID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteDocumentProfileFromCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteDocumentProfileFromCategoryAsync(string sessionID, string categoryID, string profileID) {
            this.DeleteDocumentProfileFromCategoryAsync(sessionID, categoryID, profileID, null);
        }
        
        /// <remarks/>
        public void DeleteDocumentProfileFromCategoryAsync(string sessionID, string categoryID, string profileID, object userState) {
            if ((this.DeleteDocumentProfileFromCategoryOperationCompleted == null)) {
                this.DeleteDocumentProfileFromCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentProfileFromCategoryOperationCompleted);
            }
            this.InvokeAsync("DeleteDocumentProfileFromCategory", new object[] {
                        sessionID,
                        categoryID,
                        profileID}, this.DeleteDocumentProfileFromCategoryOperationCompleted, userState);
        }
        
        private void OnDeleteDocumentProfileFromCategoryOperationCompleted(object arg) {
            if ((this.DeleteDocumentProfileFromCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDocumentProfileFromCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCategoryKeyValuePair", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddCategoryKeyValuePair(string sessionID, DocumentCategoryKeyValuePair kvp) {
            // A single pair is sent on its own, with no separate category ID. Any category it
            // belongs to has to be carried inside kvp.
            this.Invoke("AddCategoryKeyValuePair", new object[] {
                        sessionID,
                        kvp});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCategoryKeyValuePair(string sessionID, DocumentCategoryKeyValuePair kvp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCategoryKeyValuePair", new object[] {
                        sessionID,
                        kvp}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddCategoryKeyValuePair(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddCategoryKeyValuePairAsync(string sessionID, DocumentCategoryKeyValuePair kvp) {
            this.AddCategoryKeyValuePairAsync(sessionID, kvp, null);
        }
        
        /// <remarks/>
        public void AddCategoryKeyValuePairAsync(string sessionID, DocumentCategoryKeyValuePair kvp, object userState) {
            if ((this.AddCategoryKeyValuePairOperationCompleted == null)) {
                this.AddCategoryKeyValuePairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCategoryKeyValuePairOperationCompleted);
            }
            this.InvokeAsync("AddCategoryKeyValuePair", new object[] {
                        sessionID,
                        kvp}, this.AddCategoryKeyValuePairOperationCompleted, userState);
        }
        
        private void OnAddCategoryKeyValuePairOperationCompleted(object arg) {
            if ((this.AddCategoryKeyValuePairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCategoryKeyValuePairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCategoryKeyValuePairArray", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddCategoryKeyValuePairArray(string sessionID, string categoryID, DocumentCategoryKeyValuePair[] kvps) {
            // The array form takes categoryID as its own argument, ahead of kvps, and maps to a
            // separate SOAP operation from the single-pair add.
            this.Invoke("AddCategoryKeyValuePairArray", new object[] {
                        sessionID,
                        categoryID,
                        kvps});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCategoryKeyValuePairArray(string sessionID, string categoryID, DocumentCategoryKeyValuePair[] kvps, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCategoryKeyValuePairArray", new object[] {
                        sessionID,
                        categoryID,
                        kvps}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddCategoryKeyValuePairArray(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddCategoryKeyValuePairArrayAsync(string sessionID, string categoryID, DocumentCategoryKeyValuePair[] kvps) {
            this.AddCategoryKeyValuePairArrayAsync(sessionID, categoryID, kvps, null);
        }
        
        /// <remarks/>
        public void AddCategoryKeyValuePairArrayAsync(string sessionID, string categoryID, DocumentCategoryKeyValuePair[] kvps, object userState) {
            if ((this.AddCategoryKeyValuePairArrayOperationCompleted == null)) {
                this.AddCategoryKeyValuePairArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCategoryKeyValuePairArrayOperationCompleted);
            }
            // The array argument is serialized as given. Its handling when empty or null is
            // decided by the service.
            this.InvokeAsync("AddCategoryKeyValuePairArray", new object[] {
                        sessionID,
                        categoryID,
                        kvps}, this.AddCategoryKeyValuePairArrayOperationCompleted, userState);
        }
        
        private void OnAddCategoryKeyValuePairArrayOperationCompleted(object arg) {
            if ((this.AddCategoryKeyValuePairArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are reported. A caller that needs to know
                // which pairs were added has to query them afterwards.
                this.AddCategoryKeyValuePairArrayCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
