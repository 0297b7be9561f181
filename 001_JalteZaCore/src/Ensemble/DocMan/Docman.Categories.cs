namespace JalteZa.Core.Ensemble.DocMan {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public System.IAsyncResult BeginUpdateCategoryWithPermissions(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke starts the call and returns at once. The returned IAsyncResult must be
            // passed to EndUpdateCategoryWithPermissions to observe any fault.
            return this.BeginInvoke("UpdateCategoryWithPermissions", new object[] {
                        sessionID,
                        category,
                        permissions}, callback, asyncState);
        }
        
        public void EndUpdateCategoryWithPermissions(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call finishes and rethrows any fault raised during it. It
            // must only receive the IAsyncResult from the matching Begin method.
            this.EndInvoke(asyncResult);
        }

        public void UpdateCategoryWithPermissionsAsync(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions) {
            // This passes a null userState, so completions of concurrent calls through this
            // overload cannot be told apart by their UserState.
            this.UpdateCategoryWithPermissionsAsync(sessionID, category, permissions, null);
        }

        public void UpdateCategoryWithPermissionsAsync(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, object userState) {
            if ((this.UpdateCategoryWithPermissionsOperationCompleted == null)) {
                // The callback delegate is created once, on the first async call on this instance,
                // and reused for every later call. It must point at the handler that unwraps
                // InvokeCompletedEventArgs, or completions would reach subscribers without their
                // arguments.
                this.UpdateCategoryWithPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCategoryWithPermissionsOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context current at this call, so a UI caller gets the completed event on its own
            // thread.
            this.InvokeAsync("UpdateCategoryWithPermissions", new object[] {
                        sessionID,
                        category,
                        permissions}, this.UpdateCategoryWithPermissionsOperationCompleted, userState);
        }
        
        private void OnUpdateCategoryWithPermissionsOperationCompleted(object arg) {
            // When nothing is subscribed, the completion is dropped, including any Error it
            // carries. A failure of an async call is then never seen.
            if ((this.UpdateCategoryWithPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are copied, since this operation returns no
                // value to pass on.
                this.UpdateCategoryWithPermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This differs from UpdateCategoryWithPermissions only in the trailing recursive flag. It
        /// has a distinct C# name, so no MessageName is needed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateCategoryWithPermissionsRecursive", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCategoryWithPermissionsRecursive(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, bool recursive) {
            // The array elements are matched to the declared parameters by position, not by name.
            // Reordering sessionID, category, permissions and recursive would put values under the
            // wrong request elements.
            this.Invoke("UpdateCategoryWithPermissionsRecursive", new object[] {
                        sessionID,
                        category,
                        permissions,
                        recursive});
        }
        
        public System.IAsyncResult BeginUpdateCategoryWithPermissionsRecursive(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCategoryWithPermissionsRecursive", new object[] {
                        sessionID,
                        category,
                        permissions,
                        recursive}, callback, asyncState);
        }
        
        public void EndUpdateCategoryWithPermissionsRecursive(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void UpdateCategoryWithPermissionsRecursiveAsync(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, bool recursive) {
            this.UpdateCategoryWithPermissionsRecursiveAsync(sessionID, category, permissions, recursive, null);
        }

        public void UpdateCategoryWithPermissionsRecursiveAsync(string sessionID, DocumentCategory category, DocumentCategoryPermission[] permissions, bool recursive, object userState) {
            if ((this.UpdateCategoryWithPermissionsRecursiveOperationCompleted == null)) {
                this.UpdateCategoryWithPermissionsRecursiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCategoryWithPermissionsRecursiveOperationCompleted);
            }
            this.InvokeAsync("UpdateCategoryWithPermissionsRecursive", new object[] {
                        sessionID,
                        category,
                        permissions,
                        recursive}, this.UpdateCategoryWithPermissionsRecursiveOperationCompleted, userState);
        }
        
        private void OnUpdateCategoryWithPermissionsRecursiveOperationCompleted(object arg) {
            if ((this.UpdateCategoryWithPermissionsRecursiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCategoryWithPermissionsRecursiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCategory(string sessionID, string categoryID) {
            // Invoke blocks until the response arrives. A fault returned by the service surfaces
            // here as a SoapException, so a failed delete is reported only through that exception.
            this.Invoke("DeleteCategory", new object[] {
                        sessionID,
                        categoryID});
        }
        
        /// <summary>
        /// The argument array must keep the same order as the synchronous DeleteCategory, because
        /// both resolve to the same operation metadata.
        /// </summary>
        public System.IAsyncResult BeginDeleteCategory(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCategory", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        public void EndDeleteCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DeleteCategoryAsync(string sessionID, string categoryID) {
            this.DeleteCategoryAsync(sessionID, categoryID, null);
        }

        public void DeleteCategoryAsync(string sessionID, string categoryID, object userState) {
            if ((this.DeleteCategoryOperationCompleted == null)) {
                this.DeleteCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCategoryOperationCompleted);
            }
            this.InvokeAsync("DeleteCategory", new object[] {
                        sessionID,
                        categoryID}, this.DeleteCategoryOperationCompleted, userState);
        }
        
        private void OnDeleteCategoryOperationCompleted(object arg) {
            if ((this.DeleteCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload shares its C# name with the two-argument DeleteCategory, so it is
        /// registered under the message name DeleteCategory1. The Begin, End and Async members that
        /// reach this operation all carry the "1" suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteCategoryWithOptions", RequestElementName="DeleteCategoryWithOptions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="DeleteCategoryWithOptionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteCategory1")]
        public void DeleteCategory(string sessionID, string categoryID, DocumentCategoryDeleteDocumentsOption docOption, DocumentCategoryDeleteSubCategoriesOption subOption) {
            // The string passed here is the message name "DeleteCategory1", not the C# method
            // name. The proxy finds this operation's metadata by that key, so it must match the
            // MessageName on the attribute above. On the wire the request element is
            // DeleteCategoryWithOptions.
            this.Invoke("DeleteCategory1", new object[] {
                        sessionID,
                        categoryID,
                        docOption,
                        subOption});
        }
        
        /// <summary>
        /// This must use the key "DeleteCategory1". Using "DeleteCategory" would start the
        /// two-argument delete and drop both options.
        /// </summary>
        public System.IAsyncResult BeginDeleteCategory1(string sessionID, string categoryID, DocumentCategoryDeleteDocumentsOption docOption, DocumentCategoryDeleteSubCategoriesOption subOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCategory1", new object[] {
                        sessionID,
                        categoryID,
                        docOption,
                        subOption}, callback, asyncState);
        }
        
        public void EndDeleteCategory1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DeleteCategory1Async(string sessionID, string categoryID, DocumentCategoryDeleteDocumentsOption docOption, DocumentCategoryDeleteSubCategoriesOption subOption) {
            this.DeleteCategory1Async(sessionID, categoryID, docOption, subOption, null);
        }

        public void DeleteCategory1Async(string sessionID, string categoryID, DocumentCategoryDeleteDocumentsOption docOption, DocumentCategoryDeleteSubCategoriesOption subOption, object userState) {
            if ((this.DeleteCategory1OperationCompleted == null)) {
                this.DeleteCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCategory1OperationCompleted);
            }
            // docOption and subOption are serialized as their enum member names. Renaming a member
            // of either enum changes what the service receives.
            this.InvokeAsync("DeleteCategory1", new object[] {
                        sessionID,
                        categoryID,
                        docOption,
                        subOption}, this.DeleteCategory1OperationCompleted, userState);
        }
        
        private void OnDeleteCategory1OperationCompleted(object arg) {
            if ((this.DeleteCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completions of the four-argument delete raise DeleteCategory1Completed, never
                // DeleteCategoryCompleted. Subscribe to the one matching the overload called.
                this.DeleteCategory1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire names run the other way from the C# names here. This three-argument
        /// GetCategoryByID sends a GetCategoryByIDWithContext request. The two-argument overload
        /// further down sends the plain GetCategoryByID request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoryByIDWithContext", RequestElementName="GetCategoryByIDWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetCategoryByIDWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoryByIDWithContextResult")]
        public DocumentCategory GetCategoryByID(string sessionID, string categoryID, string connectionContextName) {
            // "GetCategoryByID" here means this three-argument overload, which has no MessageName
            // of its own. It therefore reaches GetCategoryByIDWithContext, and
            // connectionContextName travels as its third element.
            object[] results = this.Invoke("GetCategoryByID", new object[] {
                        sessionID,
                        categoryID,
                        connectionContextName});
            // The return value sits at index 0 of the result array. A null value passes through
            // the cast unchanged. A value of another type throws InvalidCastException here rather
            // than at the caller's use.
            return ((DocumentCategory)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCategoryByID(string sessionID, string categoryID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryByID", new object[] {
                        sessionID,
                        categoryID,
                        connectionContextName}, callback, asyncState);
        }
        
        public DocumentCategory EndGetCategoryByID(System.IAsyncResult asyncResult) {
            // The first element of the array returned by EndInvoke is the category. Any fault from
            // the call is thrown before that element is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory)(results[0]));
        }

        public void GetCategoryByIDAsync(string sessionID, string categoryID, string connectionContextName) {
            this.GetCategoryByIDAsync(sessionID, categoryID, connectionContextName, null);
        }

        public void GetCategoryByIDAsync(string sessionID, string categoryID, string connectionContextName, object userState) {
            if ((this.GetCategoryByIDOperationCompleted == null)) {
                this.GetCategoryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryByIDOperationCompleted);
            }
            this.InvokeAsync("GetCategoryByID", new object[] {
                        sessionID,
                        categoryID,
                        connectionContextName}, this.GetCategoryByIDOperationCompleted, userState);
        }
        
        private void OnGetCategoryByIDOperationCompleted(object arg) {
            if ((this.GetCategoryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the whole Results array, so a subscriber reads the
                // category from it rather than from the call. Error and Cancelled should be
                // checked first.
                this.GetCategoryByIDCompleted(this, new GetCategoryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two-argument overload is registered as GetCategoryByID1 but sends a GetCategoryByID
        /// request. Code that wants the plain operation asynchronously must use the members with
        /// the "1" suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoryByID", RequestElementName="GetCategoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetCategoryByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetCategoryByID1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoryByIDResult")]
        public DocumentCategory GetCategoryByID(string sessionID, string categoryID) {
            // "GetCategoryByID1" must match the MessageName above. Passing "GetCategoryByID" would
            // select the three-argument operation and fail on the argument count.
            object[] results = this.Invoke("GetCategoryByID1", new object[] {
                        sessionID,
                        categoryID});
            return ((DocumentCategory)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCategoryByID1(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryByID1", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        public DocumentCategory EndGetCategoryByID1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The result is read from the response of the plain GetCategoryByID request started by
            // BeginGetCategoryByID1.
            return ((DocumentCategory)(results[0]));
        }

        public void GetCategoryByID1Async(string sessionID, string categoryID) {
            this.GetCategoryByID1Async(sessionID, categoryID, null);
        }

        public void GetCategoryByID1Async(string sessionID, string categoryID, object userState) {
            if ((this.GetCategoryByID1OperationCompleted == null)) {
                this.GetCategoryByID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryByID1OperationCompleted);
            }
            // The async path uses the same "GetCategoryByID1" key as the synchronous two-argument
            // overload, so both send the same request.
            this.InvokeAsync("GetCategoryByID1", new object[] {
                        sessionID,
                        categoryID}, this.GetCategoryByID1OperationCompleted, userState);
        }
        
        private void OnGetCategoryByID1OperationCompleted(object arg) {
            if ((this.GetCategoryByID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This uses the "1" variant of the completed event. Subscribers of
                // GetCategoryByIDCompleted are raised only for the three-argument context
                // overload.
                this.GetCategoryByID1Completed(this, new GetCategoryByID1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoryByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategory GetCategoryByName(string sessionID, string categoryName) {
            // The category name is sent as given, with no trimming or case change on this side.
            object[] results = this.Invoke("GetCategoryByName", new object[] {
                        sessionID,
                        categoryName});
            return ((DocumentCategory)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCategoryByName(string sessionID, string categoryName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryByName", new object[] {
                        sessionID,
                        categoryName}, callback, asyncState);
        }
        
        public DocumentCategory EndGetCategoryByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory)(results[0]));
        }

        public void GetCategoryByNameAsync(string sessionID, string categoryName) {
            this.GetCategoryByNameAsync(sessionID, categoryName, null);
        }

        public void GetCategoryByNameAsync(string sessionID, string categoryName, object userState) {
            if ((this.GetCategoryByNameOperationCompleted == null)) {
                this.GetCategoryByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryByNameOperationCompleted);
            }
            this.InvokeAsync("GetCategoryByName", new object[] {
                        sessionID,
                        categoryName}, this.GetCategoryByNameOperationCompleted, userState);
        }
        
        private void OnGetCategoryByNameOperationCompleted(object arg) {
            if ((this.GetCategoryByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoryByNameCompleted(this, new GetCategoryByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoriesByAttributes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategory[] GetCategoriesByAttributes(string sessionID, string attributeName, string[] attributeValues) {
            // attributeName is one element, and attributeValues is sent as a repeated element
            // list. A null array and an empty array may serialize differently.
            object[] results = this.Invoke("GetCategoriesByAttributes", new object[] {
                        sessionID,
                        attributeName,
                        attributeValues});
            // The array comes back as the single return value at index 0. Callers should handle
            // null as well as an empty array, because the cast passes null through.
            return ((DocumentCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCategoriesByAttributes(string sessionID, string attributeName, string[] attributeValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoriesByAttributes", new object[] {
                        sessionID,
                        attributeName,
                        attributeValues}, callback, asyncState);
        }
        
        public DocumentCategory[] EndGetCategoriesByAttributes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory[])(results[0]));
        }

        public void GetCategoriesByAttributesAsync(string sessionID, string attributeName, string[] attributeValues) {
            this.GetCategoriesByAttributesAsync(sessionID, attributeName, attributeValues, null);
        }

        public void GetCategoriesByAttributesAsync(string sessionID, string attributeName, string[] attributeValues, object userState) {
            if ((this.GetCategoriesByAttributesOperationCompleted == null)) {
                this.GetCategoriesByAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoriesByAttributesOperationCompleted);
            }
            this.InvokeAsync("GetCategoriesByAttributes", new object[] {
                        sessionID,
                        attributeName,
                        attributeValues}, this.GetCategoriesByAttributesOperationCompleted, userState);
        }
        
        private void OnGetCategoriesByAttributesOperationCompleted(object arg) {
            if ((this.GetCategoriesByAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoriesByAttributesCompleted(this, new GetCategoriesByAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoryByParentAndName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategory GetCategoryByParentAndName(string sessionID, string parentCategoryID, string categoryName) {
            // parentCategoryID and categoryName go out in this order. Swapping them would still
            // compile, since both are strings.
            object[] results = this.Invoke("GetCategoryByParentAndName", new object[] {
                        sessionID,
                        parentCategoryID,
                        categoryName});
            return ((DocumentCategory)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCategoryByParentAndName(string sessionID, string parentCategoryID, string categoryName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryByParentAndName", new object[] {
                        sessionID,
                        parentCategoryID,
                        categoryName}, callback, asyncState);
        }
        
        public DocumentCategory EndGetCategoryByParentAndName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory)(results[0]));
        }

        public void GetCategoryByParentAndNameAsync(string sessionID, string parentCategoryID, string categoryName) {
            this.GetCategoryByParentAndNameAsync(sessionID, parentCategoryID, categoryName, null);
        }

        public void GetCategoryByParentAndNameAsync(string sessionID, string parentCategoryID, string categoryName, object userState) {
            if ((this.GetCategoryByParentAndNameOperationCompleted == null)) {
                this.GetCategoryByParentAndNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryByParentAndNameOperationCompleted);
            }
            this.InvokeAsync("GetCategoryByParentAndName", new object[] {
                        sessionID,
                        parentCategoryID,
                        categoryName}, this.GetCategoryByParentAndNameOperationCompleted, userState);
        }
        
        private void OnGetCategoryByParentAndNameOperationCompleted(object arg) {
            if ((this.GetCategoryByParentAndNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoryByParentAndNameCompleted(this, new GetCategoryByParentAndNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The searchHidden overload is registered as GetCategoryByParentAndName1 and sends a
        /// GetCategoryByParentAndNameAndHidden request. The three-argument
        /// GetCategoryByParentAndName sends its own request without the flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoryByParentAndNameAndHidden", RequestElementName="GetCategoryByParentAndNameAndHidden", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetCategoryByParentAndNameAndHiddenResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetCategoryByParentAndName1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetCategoryByParentAndNameAndHiddenResult")]
        public DocumentCategory GetCategoryByParentAndName(string sessionID, string parentCategoryID, string categoryName, bool searchHidden) {
            // The key must be "GetCategoryByParentAndName1" so that searchHidden is serialized as
            // the fourth element of the AndHidden request.
            object[] results = this.Invoke("GetCategoryByParentAndName1", new object[] {
                        sessionID,
                        parentCategoryID,
                        categoryName,
                        searchHidden});
            return ((DocumentCategory)(results[0]));
        }
        
        public System.IAsyncResult BeginGetCategoryByParentAndName1(string sessionID, string parentCategoryID, string categoryName, bool searchHidden, System.AsyncCallback callback, object asyncState) {
            // searchHidden must stay the fourth element. The bool is serialized as an XML boolean.
            return this.BeginInvoke("GetCategoryByParentAndName1", new object[] {
                        sessionID,
                        parentCategoryID,
                        categoryName,
                        searchHidden}, callback, asyncState);
        }
        
        public DocumentCategory EndGetCategoryByParentAndName1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory)(results[0]));
        }

        public void GetCategoryByParentAndName1Async(string sessionID, string parentCategoryID, string categoryName, bool searchHidden) {
            this.GetCategoryByParentAndName1Async(sessionID, parentCategoryID, categoryName, searchHidden, null);
        }

        public void GetCategoryByParentAndName1Async(string sessionID, string parentCategoryID, string categoryName, bool searchHidden, object userState) {
            // This delegate is separate from the one for the three-argument overload, so each
            // overload's completions reach only its own event.
            if ((this.GetCategoryByParentAndName1OperationCompleted == null)) {
                this.GetCategoryByParentAndName1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryByParentAndName1OperationCompleted);
            }
            this.InvokeAsync("GetCategoryByParentAndName1", new object[] {
                        sessionID,
                        parentCategoryID,
                        categoryName,
                        searchHidden}, this.GetCategoryByParentAndName1OperationCompleted, userState);
        }
        
        private void OnGetCategoryByParentAndName1OperationCompleted(object arg) {
            if ((this.GetCategoryByParentAndName1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoryByParentAndName1Completed(this, new GetCategoryByParentAndName1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllCategoriesByParent", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategory[] GetAllCategoriesByParent(string sessionID, string parentCategoryID) {
            object[] results = this.Invoke("GetAllCategoriesByParent", new object[] {
                        sessionID,
                        parentCategoryID});
            // This is the same single-value result shape as the other lookups. The array reference
            // is handed to the caller as received.
            return ((DocumentCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllCategoriesByParent(string sessionID, string parentCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllCategoriesByParent", new object[] {
                        sessionID,
                        parentCategoryID}, callback, asyncState);
        }
        
        public DocumentCategory[] EndGetAllCategoriesByParent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategory[])(results[0]));
        }

        public void GetAllCategoriesByParentAsync(string sessionID, string parentCategoryID) {
            this.GetAllCategoriesByParentAsync(sessionID, parentCategoryID, null);
        }

        public void GetAllCategoriesByParentAsync(string sessionID, string parentCategoryID, object userState) {
            if ((this.GetAllCategoriesByParentOperationCompleted == null)) {
                this.GetAllCategoriesByParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCategoriesByParentOperationCompleted);
            }
            this.InvokeAsync("GetAllCategoriesByParent", new object[] {
                        sessionID,
                        parentCategoryID}, this.GetAllCategoriesByParentOperationCompleted, userState);
        }
        
        private void OnGetAllCategoriesByParentOperationCompleted(object arg) {
            if ((this.GetAllCategoriesByParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCategoriesByParentCompleted(this, new GetAllCategoriesByParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoryHistory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentCategoryHistory[] GetCategoryHistory(string sessionID, string categoryID) {
            object[] results = this.Invoke("GetCategoryHistory", new object[] {
                        sessionID,
                        categoryID});
            // Category history is returned as an array at index 0, with the same null handling as
            // the other array results.
            return ((DocumentCategoryHistory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCategoryHistory(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryHistory", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        public DocumentCategoryHistory[] EndGetCategoryHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentCategoryHistory[])(results[0]));
        }

        public void GetCategoryHistoryAsync(string sessionID, string categoryID) {
            this.GetCategoryHistoryAsync(sessionID, categoryID, null);
        }

        public void GetCategoryHistoryAsync(string sessionID, string categoryID, object userState) {
            if ((this.GetCategoryHistoryOperationCompleted == null)) {
                this.GetCategoryHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryHistoryOperationCompleted);
            }
            this.InvokeAsync("GetCategoryHistory", new object[] {
                        sessionID,
                        categoryID}, this.GetCategoryHistoryOperationCompleted, userState);
        }
        
        private void OnGetCategoryHistoryOperationCompleted(object arg) {
            if ((this.GetCategoryHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoryHistoryCompleted(this, new GetCategoryHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToDocumentCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionToDocumentCategory(string sessionID, DocumentCategoryPermission permission) {
            // The permission object is serialized whole, including every property, even those left
            // at defaults.
            this.Invoke("AddPermissionToDocumentCategory", new object[] {
                        sessionID,
                        permission});
        }
        
        public System.IAsyncResult BeginAddPermissionToDocumentCategory(string sessionID, DocumentCategoryPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToDocumentCategory", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        public void EndAddPermissionToDocumentCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void AddPermissionToDocumentCategoryAsync(string sessionID, DocumentCategoryPermission permission) {
            // A null userState is passed. Distinguish concurrent calls by using the overload that
            // takes userState.
            this.AddPermissionToDocumentCategoryAsync(sessionID, permission, null);
        }

        public void AddPermissionToDocumentCategoryAsync(string sessionID, DocumentCategoryPermission permission, object userState) {
            if ((this.AddPermissionToDocumentCategoryOperationCompleted == null)) {
                this.AddPermissionToDocumentCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToDocumentCategoryOperationCompleted);
            }
            // This non-recursive call reaches AddPermissionToDocumentCategory, never the recursive
            // operation.
            this.InvokeAsync("AddPermissionToDocumentCategory", new object[] {
                        sessionID,
                        permission}, this.AddPermissionToDocumentCategoryOperationCompleted, userState);
        }
        
        private void OnAddPermissionToDocumentCategoryOperationCompleted(object arg) {
            if ((this.AddPermissionToDocumentCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermissionToDocumentCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The recursive overload is registered as AddPermissionToDocumentCategory1 and sends an
        /// AddPermissionToDocumentCategoryRecursive request. The two-argument overload never sends
        /// a recursive flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToDocumentCategoryRecursive", RequestElementName="AddPermissionToDocumentCategoryRecursive", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddPermissionToDocumentCategoryRecursiveResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddPermissionToDocumentCategory1")]
        public void AddPermissionToDocumentCategory(string sessionID, DocumentCategoryPermission permission, bool recursive) {
            // The key must match MessageName "AddPermissionToDocumentCategory1". The array order
            // (sessionID, permission, recursive) must follow the parameter order of the declared
            // method.
            this.Invoke("AddPermissionToDocumentCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive});
        }
        
        public System.IAsyncResult BeginAddPermissionToDocumentCategory1(string sessionID, DocumentCategoryPermission permission, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToDocumentCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive}, callback, asyncState);
        }
        
        public void EndAddPermissionToDocumentCategory1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void AddPermissionToDocumentCategory1Async(string sessionID, DocumentCategoryPermission permission, bool recursive) {
            this.AddPermissionToDocumentCategory1Async(sessionID, permission, recursive, null);
        }

        public void AddPermissionToDocumentCategory1Async(string sessionID, DocumentCategoryPermission permission, bool recursive, object userState) {
            if ((this.AddPermissionToDocumentCategory1OperationCompleted == null)) {
                this.AddPermissionToDocumentCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToDocumentCategory1OperationCompleted);
            }
            // The recursive flag is sent on the async path the same way as on the synchronous one,
            // with its own completion delegate created on first use.
            this.InvokeAsync("AddPermissionToDocumentCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive}, this.AddPermissionToDocumentCategory1OperationCompleted, userState);
        }
    }
}
