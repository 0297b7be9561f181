namespace JalteZa.Core.Ensemble.UserMan {
    /// <remarks/>
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public Permission[] EndGetAllPermissions1(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault from the call at this point, so the cast below runs
            // only after a successful reply. A wrapped response holds one return value, so
            // results[0] is the whole result.
            object[] results = this.EndInvoke(asyncResult);
            return ((Permission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissions1Async(string sessionID) {
            // The short overload forwards a null user state, so completion handlers cannot tell
            // overlapping calls to this operation apart by UserState.
            this.GetAllPermissions1Async(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllPermissions1Async(string sessionID, object userState) {
            // The callback delegate is created on first use and reused for every later call to
            // this operation. The check is not locked, so two threads can each create one. Both
            // would point at the same handler.
            if ((this.GetAllPermissions1OperationCompleted == null)) {
                this.GetAllPermissions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissions1OperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context captured when the call starts, so the event is raised on that context.
            this.InvokeAsync("GetAllPermissions1", new object[] {
                        sessionID}, this.GetAllPermissions1OperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once per completed async call, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnGetAllPermissions1OperationCompleted(object arg) {
            // If no handler is attached when the reply arrives, the result and any error are
            // dropped without notice.
            if ((this.GetAllPermissions1Completed != null)) {
                // This cast holds because InvokeAsync always passes an InvokeCompletedEventArgs to
                // the completion callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the typed event args, which expose the return
                // value. Error and Cancelled are passed on as they are.
                this.GetAllPermissions1Completed(this, new GetAllPermissions1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionObject", RequestElementName="AddPermissionObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddPermissionObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermission(string sessionID, Permission permission) {
            // This overload has no MessageName, so it keeps the name "AddPermission" for Invoke.
            // Its request element is AddPermissionObject, which keeps it apart from the string
            // overload's AddPermission element.
            this.Invoke("AddPermission", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermission(string sessionID, Permission permission, System.AsyncCallback callback, object asyncState) {
            // The serializer maps these values to the method's parameters by position. The array
            // order must match the signature, here the session ID first.
            return this.BeginInvoke("AddPermission", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermission(System.IAsyncResult asyncResult) {
            // A call to a void operation must still be ended, or a fault from the server is never
            // observed. It must be given the IAsyncResult returned by the matching Begin call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionAsync(string sessionID, Permission permission) {
            this.AddPermissionAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void AddPermissionAsync(string sessionID, Permission permission, object userState) {
            if ((this.AddPermissionOperationCompleted == null)) {
                this.AddPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionOperationCompleted);
            }
            // This uses the same name string as the synchronous path, so both paths send the same
            // request shape.
            this.InvokeAsync("AddPermission", new object[] {
                        sessionID,
                        permission}, this.AddPermissionOperationCompleted, userState);
        }
        
        private void OnAddPermissionOperationCompleted(object arg) {
            if ((this.AddPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result, so the base AsyncCompletedEventArgs is enough.
                // Handlers must still check Error, because a failed call also ends here.
                this.AddPermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="AddPermission1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermission", RequestElementName="AddPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddPermissionResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddPermissionResult")]
        public string AddPermission(string sessionID, string permissionName, string permissionDescription) {
            // This overload is registered under the message name "AddPermission1", so Invoke must
            // receive that string. The bare name "AddPermission" would pick the Permission-object
            // overload and send the wrong request shape. On the wire the request element is still
            // "AddPermission", and the object overload goes out as "AddPermissionObject".
            object[] results = this.Invoke("AddPermission1", new object[] {
                        sessionID,
                        permissionName,
                        permissionDescription});
            // This is the string the server returns for the new permission; it is passed back
            // unchanged.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermission1(string sessionID, string permissionName, string permissionDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermission1", new object[] {
                        sessionID,
                        permissionName,
                        permissionDescription}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddPermission1(System.IAsyncResult asyncResult) {
            // The operation name must match the one used in BeginAddPermission1, because EndInvoke
            // reads the reply for the call that began it.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddPermission1Async(string sessionID, string permissionName, string permissionDescription) {
            this.AddPermission1Async(sessionID, permissionName, permissionDescription, null);
        }
        
        /// <remarks/>
        public void AddPermission1Async(string sessionID, string permissionName, string permissionDescription, object userState) {
            if ((this.AddPermission1OperationCompleted == null)) {
                this.AddPermission1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermission1OperationCompleted);
            }
            // The three strings go out in the same order as the synchronous call.
            this.InvokeAsync("AddPermission1", new object[] {
                        sessionID,
                        permissionName,
                        permissionDescription}, this.AddPermission1OperationCompleted, userState);
        }
        
        private void OnAddPermission1OperationCompleted(object arg) {
            if ((this.AddPermission1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermission1Completed(this, new AddPermission1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermissionObject", RequestElementName="UpdatePermissionObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdatePermissionObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePermission(string sessionID, Permission permission) {
            // This overload keeps the name "UpdatePermission" for Invoke and is sent as the
            // UpdatePermissionObject element. Renaming either side breaks the lookup for one of
            // the two overloads.
            this.Invoke("UpdatePermission", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePermission(string sessionID, Permission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePermission", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePermission(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePermissionAsync(string sessionID, Permission permission) {
            this.UpdatePermissionAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void UpdatePermissionAsync(string sessionID, Permission permission, object userState) {
            if ((this.UpdatePermissionOperationCompleted == null)) {
                this.UpdatePermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermissionOperationCompleted);
            }
            this.InvokeAsync("UpdatePermission", new object[] {
                        sessionID,
                        permission}, this.UpdatePermissionOperationCompleted, userState);
        }
        
        private void OnUpdatePermissionOperationCompleted(object arg) {
            if ((this.UpdatePermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermission", RequestElementName="UpdatePermission", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdatePermissionResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="UpdatePermission1")]
        public void UpdatePermission(string sessionID, string permissionID, string permissionName, string permissionDescription) {
            // This overload is registered as "UpdatePermission1" and goes out as the
            // UpdatePermission element. The ID, name and description are sent in exactly this
            // order.
            this.Invoke("UpdatePermission1", new object[] {
                        sessionID,
                        permissionID,
                        permissionName,
                        permissionDescription});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePermission1(string sessionID, string permissionID, string permissionName, string permissionDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePermission1", new object[] {
                        sessionID,
                        permissionID,
                        permissionName,
                        permissionDescription}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePermission1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePermission1Async(string sessionID, string permissionID, string permissionName, string permissionDescription) {
            this.UpdatePermission1Async(sessionID, permissionID, permissionName, permissionDescription, null);
        }
        
        /// <remarks/>
        public void UpdatePermission1Async(string sessionID, string permissionID, string permissionName, string permissionDescription, object userState) {
            if ((this.UpdatePermission1OperationCompleted == null)) {
                this.UpdatePermission1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermission1OperationCompleted);
            }
            this.InvokeAsync("UpdatePermission1", new object[] {
                        sessionID,
                        permissionID,
                        permissionName,
                        permissionDescription}, this.UpdatePermission1OperationCompleted, userState);
        }
        
        private void OnUpdatePermission1OperationCompleted(object arg) {
            if ((this.UpdatePermission1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePermission1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionByName(string sessionID, string permissionName) {
            // No element names or MessageName are set, so the request and response elements
            // default to the method name. Renaming the method changes what goes on the wire.
            this.Invoke("DeletePermissionByName", new object[] {
                        sessionID,
                        permissionName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePermissionByName(string sessionID, string permissionName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionByName", new object[] {
                        sessionID,
                        permissionName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePermissionByName(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePermissionByNameAsync(string sessionID, string permissionName) {
            this.DeletePermissionByNameAsync(sessionID, permissionName, null);
        }
        
        /// <remarks/>
        public void DeletePermissionByNameAsync(string sessionID, string permissionName, object userState) {
            if ((this.DeletePermissionByNameOperationCompleted == null)) {
                this.DeletePermissionByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionByNameOperationCompleted);
            }
            this.InvokeAsync("DeletePermissionByName", new object[] {
                        sessionID,
                        permissionName}, this.DeletePermissionByNameOperationCompleted, userState);
        }
        
        private void OnDeletePermissionByNameOperationCompleted(object arg) {
            if ((this.DeletePermissionByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionByNameCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionByID(string sessionID, string permissionID) {
            // As with the delete by name, the element names default to the method name. The ID is
            // passed as a string and is not checked here.
            this.Invoke("DeletePermissionByID", new object[] {
                        sessionID,
                        permissionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePermissionByID(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionByID", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePermissionByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePermissionByIDAsync(string sessionID, string permissionID) {
            this.DeletePermissionByIDAsync(sessionID, permissionID, null);
        }
        
        /// <remarks/>
        public void DeletePermissionByIDAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeletePermissionByIDOperationCompleted == null)) {
                this.DeletePermissionByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionByIDOperationCompleted);
            }
            this.InvokeAsync("DeletePermissionByID", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionByIDOperationCompleted, userState);
        }
        
        private void OnDeletePermissionByIDOperationCompleted(object arg) {
            if ((this.DeletePermissionByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetGroupByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Group GetGroupByName(string sessionID, string name) {
            // The element names default to the method name. A single Group comes back as the one
            // result value.
            object[] results = this.Invoke("GetGroupByName", new object[] {
                        sessionID,
                        name});
            return ((Group)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGroupByName(string sessionID, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGroupByName", new object[] {
                        sessionID,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public Group EndGetGroupByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Group)(results[0]));
        }
        
        /// <remarks/>
        public void GetGroupByNameAsync(string sessionID, string name) {
            this.GetGroupByNameAsync(sessionID, name, null);
        }
        
        /// <remarks/>
        public void GetGroupByNameAsync(string sessionID, string name, object userState) {
            if ((this.GetGroupByNameOperationCompleted == null)) {
                this.GetGroupByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupByNameOperationCompleted);
            }
            this.InvokeAsync("GetGroupByName", new object[] {
                        sessionID,
                        name}, this.GetGroupByNameOperationCompleted, userState);
        }
        
        private void OnGetGroupByNameOperationCompleted(object arg) {
            if ((this.GetGroupByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupByNameCompleted(this, new GetGroupByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetGroupByIDWithContext", RequestElementName="GetGroupByIDWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetGroupByIDWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetGroupByIDWithContextResult")]
        public Group GetGroupByID(string sessionID, string id, string connectionContextName) {
            // The three-argument overload has no MessageName, so it is invoked as "GetGroupByID"
            // but sent as GetGroupByIDWithContext. The group is read back from the
            // GetGroupByIDWithContextResult element.
            object[] results = this.Invoke("GetGroupByID", new object[] {
                        sessionID,
                        id,
                        connectionContextName});
            return ((Group)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGroupByID(string sessionID, string id, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGroupByID", new object[] {
                        sessionID,
                        id,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <remarks/>
        public Group EndGetGroupByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Group)(results[0]));
        }
        
        /// <remarks/>
        public void GetGroupByIDAsync(string sessionID, string id, string connectionContextName) {
            this.GetGroupByIDAsync(sessionID, id, connectionContextName, null);
        }
        
        /// <remarks/>
        public void GetGroupByIDAsync(string sessionID, string id, string connectionContextName, object userState) {
            if ((this.GetGroupByIDOperationCompleted == null)) {
                this.GetGroupByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupByIDOperationCompleted);
            }
            this.InvokeAsync("GetGroupByID", new object[] {
                        sessionID,
                        id,
                        connectionContextName}, this.GetGroupByIDOperationCompleted, userState);
        }
        
        private void OnGetGroupByIDOperationCompleted(object arg) {
            if ((this.GetGroupByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupByIDCompleted(this, new GetGroupByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetGroupByID", RequestElementName="GetGroupByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetGroupByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetGroupByID1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetGroupByIDResult")]
        public Group GetGroupByID(string sessionID, string id) {
            // The two-argument overload is registered as "GetGroupByID1" and sent as the plain
            // GetGroupByID element. Swapping the two name strings would send each call with the
            // other overload's argument list.
            object[] results = this.Invoke("GetGroupByID1", new object[] {
                        sessionID,
                        id});
            return ((Group)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGroupByID1(string sessionID, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGroupByID1", new object[] {
                        sessionID,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public Group EndGetGroupByID1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Group)(results[0]));
        }
        
        /// <remarks/>
        public void GetGroupByID1Async(string sessionID, string id) {
            this.GetGroupByID1Async(sessionID, id, null);
        }
        
        /// <remarks/>
        public void GetGroupByID1Async(string sessionID, string id, object userState) {
            if ((this.GetGroupByID1OperationCompleted == null)) {
                this.GetGroupByID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupByID1OperationCompleted);
            }
            this.InvokeAsync("GetGroupByID1", new object[] {
                        sessionID,
                        id}, this.GetGroupByID1OperationCompleted, userState);
        }
        
        private void OnGetGroupByID1OperationCompleted(object arg) {
            if ((this.GetGroupByID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupByID1Completed(this, new GetGroupByID1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetGroupsByPermissionName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Group[] GetGroupsByPermissionName(string sessionID, string permissionName) {
            // The element names default to the method name. An array of groups comes back as the
            // one result value.
            object[] results = this.Invoke("GetGroupsByPermissionName", new object[] {
                        sessionID,
                        permissionName});
            return ((Group[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGroupsByPermissionName(string sessionID, string permissionName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGroupsByPermissionName", new object[] {
                        sessionID,
                        permissionName}, callback, asyncState);
        }
        
        /// <remarks/>
        public Group[] EndGetGroupsByPermissionName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Group[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGroupsByPermissionNameAsync(string sessionID, string permissionName) {
            this.GetGroupsByPermissionNameAsync(sessionID, permissionName, null);
        }
        
        /// <remarks/>
        public void GetGroupsByPermissionNameAsync(string sessionID, string permissionName, object userState) {
            if ((this.GetGroupsByPermissionNameOperationCompleted == null)) {
                this.GetGroupsByPermissionNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupsByPermissionNameOperationCompleted);
            }
            this.InvokeAsync("GetGroupsByPermissionName", new object[] {
                        sessionID,
                        permissionName}, this.GetGroupsByPermissionNameOperationCompleted, userState);
        }
        
        private void OnGetGroupsByPermissionNameOperationCompleted(object arg) {
            if ((this.GetGroupsByPermissionNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupsByPermissionNameCompleted(this, new GetGroupsByPermissionNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllGroupsWithContextWithContext", RequestElementName="GetAllGroupsWithContextWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllGroupsWithContextWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllGroupsWithContextWithContextResult")]
        public Group[] GetAllGroups(string sessionID, string connectionContextName) {
            // This is invoked as "GetAllGroups" but sent as GetAllGroupsWithContextWithContext,
            // with the array wrapped in the matching Result element. These element names must stay
            // exactly as the attribute spells them.
            object[] results = this.Invoke("GetAllGroups", new object[] {
                        sessionID,
                        connectionContextName});
            return ((Group[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllGroups(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllGroups", new object[] {
                        sessionID,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <remarks/>
        public Group[] EndGetAllGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Group[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllGroupsAsync(string sessionID, string connectionContextName) {
            this.GetAllGroupsAsync(sessionID, connectionContextName, null);
        }
        
        /// <remarks/>
        public void GetAllGroupsAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetAllGroupsOperationCompleted == null)) {
                this.GetAllGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllGroupsOperationCompleted);
            }
            this.InvokeAsync("GetAllGroups", new object[] {
                        sessionID,
                        connectionContextName}, this.GetAllGroupsOperationCompleted, userState);
        }
        
        private void OnGetAllGroupsOperationCompleted(object arg) {
            if ((this.GetAllGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllGroupsCompleted(this, new GetAllGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllGroups1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllGroups", RequestElementName="GetAllGroups", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllGroupsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllGroupsResult")]
        public Group[] GetAllGroups(string sessionID) {
            // The one-argument overload is registered as "GetAllGroups1" and goes out as the plain
            // GetAllGroups element. Its result array is read from GetAllGroupsResult.
            object[] results = this.Invoke("GetAllGroups1", new object[] {
                        sessionID});
            return ((Group[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllGroups1(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllGroups1", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Group[] EndGetAllGroups1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Group[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllGroups1Async(string sessionID) {
            this.GetAllGroups1Async(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllGroups1Async(string sessionID, object userState) {
            if ((this.GetAllGroups1OperationCompleted == null)) {
                this.GetAllGroups1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllGroups1OperationCompleted);
            }
            this.InvokeAsync("GetAllGroups1", new object[] {
                        sessionID}, this.GetAllGroups1OperationCompleted, userState);
        }
        
        private void OnGetAllGroups1OperationCompleted(object arg) {
            if ((this.GetAllGroups1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllGroups1Completed(this, new GetAllGroups1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddGroupObject", RequestElementName="AddGroupObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddGroupObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddGroup(string sessionID, Group group) {
            // The object overload keeps the name "AddGroup" and is sent as AddGroupObject. It
            // returns nothing, unlike the string overload.
            this.Invoke("AddGroup", new object[] {
                        sessionID,
                        group});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddGroup(string sessionID, Group group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddGroup", new object[] {
                        sessionID,
                        group}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddGroupAsync(string sessionID, Group group) {
            this.AddGroupAsync(sessionID, group, null);
        }
        
        /// <remarks/>
        public void AddGroupAsync(string sessionID, Group group, object userState) {
            if ((this.AddGroupOperationCompleted == null)) {
                this.AddGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddGroupOperationCompleted);
            }
            this.InvokeAsync("AddGroup", new object[] {
                        sessionID,
                        group}, this.AddGroupOperationCompleted, userState);
        }
        
        private void OnAddGroupOperationCompleted(object arg) {
            if ((this.AddGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="AddGroup1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddGroup", RequestElementName="AddGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddGroupResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddGroupResult")]
        public string AddGroup(string sessionID, string groupName) {
            // The string overload is registered as "AddGroup1" and sent as the AddGroup element.
            // It returns the string the server places in AddGroupResult.
            object[] results = this.Invoke("AddGroup1", new object[] {
                        sessionID,
                        groupName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddGroup1(string sessionID, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddGroup1", new object[] {
                        sessionID,
                        groupName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddGroup1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddGroup1Async(string sessionID, string groupName) {
            this.AddGroup1Async(sessionID, groupName, null);
        }
        
        /// <remarks/>
        public void AddGroup1Async(string sessionID, string groupName, object userState) {
            if ((this.AddGroup1OperationCompleted == null)) {
                this.AddGroup1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddGroup1OperationCompleted);
            }
            this.InvokeAsync("AddGroup1", new object[] {
                        sessionID,
                        groupName}, this.AddGroup1OperationCompleted, userState);
        }
        
        private void OnAddGroup1OperationCompleted(object arg) {
            if ((this.AddGroup1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddGroup1Completed(this, new AddGroup1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateGroupObject", RequestElementName="UpdateGroupObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateGroupObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateGroup(string sessionID, Group group) {
            // This is sent as UpdateGroupObject under the name "UpdateGroup". No string-argument
            // UpdateGroup overload exists in this class, so no MessageName is set here.
            this.Invoke("UpdateGroup", new object[] {
                        sessionID,
                        group});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateGroup(string sessionID, Group group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateGroup", new object[] {
                        sessionID,
                        group}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateGroupAsync(string sessionID, Group group) {
            this.UpdateGroupAsync(sessionID, group, null);
        }
        
        /// <remarks/>
        public void UpdateGroupAsync(string sessionID, Group group, object userState) {
            if ((this.UpdateGroupOperationCompleted == null)) {
                this.UpdateGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateGroupOperationCompleted);
            }
            this.InvokeAsync("UpdateGroup", new object[] {
                        sessionID,
                        group}, this.UpdateGroupOperationCompleted, userState);
        }
    }
}
