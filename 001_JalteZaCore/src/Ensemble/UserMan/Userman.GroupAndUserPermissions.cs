namespace JalteZa.Core.Ensemble.UserMan {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System;
    
    /// <remarks/>
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void GetUserEmailAddressByIDAsync(string sessionID, string userID, object userState) {
            // The completion delegate is built on first use and cached in the field, so later
            // async calls on this instance reuse it. InvokeAsync raises it on the synchronization
            // context captured when the call started, so handlers of the Completed event run on
            // that context, for example a UI thread.
            if ((this.GetUserEmailAddressByIDOperationCompleted == null)) {
                this.GetUserEmailAddressByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserEmailAddressByIDOperationCompleted);
            }
            // Arguments are serialized in array order, which must match the parameter order of the
            // operation named here. All of them are strings, so a swap still compiles and only
            // shows up as wrong data on the server.
            this.InvokeAsync("GetUserEmailAddressByID", new object[] {
                        sessionID,
                        userID}, this.GetUserEmailAddressByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is always the InvokeCompletedEventArgs that InvokeAsync hands to the callback. With
        /// no subscriber to the Completed event, the result and any error are dropped. An async
        /// failure is never thrown here; it only reaches the handler through the Error property.
        /// </summary>
        private void OnGetUserEmailAddressByIDOperationCompleted(object arg) {
            if ((this.GetUserEmailAddressByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so the event args can expose the returned value. The void
                // operations below build a plain AsyncCompletedEventArgs from Error, Cancelled and
                // UserState only.
                this.GetUserEmailAddressByIDCompleted(this, new GetUserEmailAddressByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SetUserPrimaryEmailByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserPrimaryEmailByID(string sessionID, string userID, string primaryEmail) {
            // This blocks until the response arrives, and a SOAP fault from the server surfaces as
            // an exception thrown from Invoke. The user is chosen by ID;
            // SetUserPrimaryEmailByEmail chooses them by an existing address.
            this.Invoke("SetUserPrimaryEmailByID", new object[] {
                        sessionID,
                        userID,
                        primaryEmail});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUserPrimaryEmailByID(string sessionID, string userID, string primaryEmail, System.AsyncCallback callback, object asyncState) {
            // This returns at once. The IAsyncResult must be passed to EndSetUserPrimaryEmailByID
            // to complete the call and to see any fault.
            return this.BeginInvoke("SetUserPrimaryEmailByID", new object[] {
                        sessionID,
                        userID,
                        primaryEmail}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetUserPrimaryEmailByID(System.IAsyncResult asyncResult) {
            // This blocks if the call is still running, and it throws the fault that the Begin
            // call deferred. It returns nothing because the operation has no result.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetUserPrimaryEmailByIDAsync(string sessionID, string userID, string primaryEmail) {
            // The userState passed on is null, so UserState is null in the completed event args,
            // and handlers cannot use it to tell apart concurrent calls made through this
            // overload.
            this.SetUserPrimaryEmailByIDAsync(sessionID, userID, primaryEmail, null);
        }
        
        /// <remarks/>
        public void SetUserPrimaryEmailByIDAsync(string sessionID, string userID, string primaryEmail, object userState) {
            // The callback is cached the same way as in GetUserEmailAddressByIDAsync. Each
            // operation keeps its own field, so the Completed events of different operations never
            // cross.
            if ((this.SetUserPrimaryEmailByIDOperationCompleted == null)) {
                this.SetUserPrimaryEmailByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPrimaryEmailByIDOperationCompleted);
            }
            this.InvokeAsync("SetUserPrimaryEmailByID", new object[] {
                        sessionID,
                        userID,
                        primaryEmail}, this.SetUserPrimaryEmailByIDOperationCompleted, userState);
        }
        
        private void OnSetUserPrimaryEmailByIDOperationCompleted(object arg) {
            if ((this.SetUserPrimaryEmailByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach the handler, so it has to check Error
                // before treating the address as changed.
                this.SetUserPrimaryEmailByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SetUserPrimaryEmailByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetUserPrimaryEmailByEmail(string sessionID, string userEmail, string primaryEmail) {
            // userEmail selects the user and primaryEmail is the new address. The two must keep
            // this order, for the same string-swap reason as the other operations.
            this.Invoke("SetUserPrimaryEmailByEmail", new object[] {
                        sessionID,
                        userEmail,
                        primaryEmail});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetUserPrimaryEmailByEmail(string sessionID, string userEmail, string primaryEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetUserPrimaryEmailByEmail", new object[] {
                        sessionID,
                        userEmail,
                        primaryEmail}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSetUserPrimaryEmailByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SetUserPrimaryEmailByEmailAsync(string sessionID, string userEmail, string primaryEmail) {
            // The null userState is forwarded, with the same effect as in
            // SetUserPrimaryEmailByIDAsync.
            this.SetUserPrimaryEmailByEmailAsync(sessionID, userEmail, primaryEmail, null);
        }
        
        /// <remarks/>
        public void SetUserPrimaryEmailByEmailAsync(string sessionID, string userEmail, string primaryEmail, object userState) {
            if ((this.SetUserPrimaryEmailByEmailOperationCompleted == null)) {
                this.SetUserPrimaryEmailByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetUserPrimaryEmailByEmailOperationCompleted);
            }
            this.InvokeAsync("SetUserPrimaryEmailByEmail", new object[] {
                        sessionID,
                        userEmail,
                        primaryEmail}, this.SetUserPrimaryEmailByEmailOperationCompleted, userState);
        }
        
        private void OnSetUserPrimaryEmailByEmailOperationCompleted(object arg) {
            if ((this.SetUserPrimaryEmailByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation, so success is known only from Error being null and Cancelled
                // being false.
                this.SetUserPrimaryEmailByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionToGroup(string sessionID, string permissionName, string groupName) {
            // permissionName goes before groupName, as in the method signature. Both are strings,
            // so reversing the array compiles and asks the server for a permission named after the
            // group.
            this.Invoke("AddPermissionToGroup", new object[] {
                        sessionID,
                        permissionName,
                        groupName});
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionToGroup(string sessionID, string permissionName, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToGroup", new object[] {
                        sessionID,
                        permissionName,
                        groupName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionToGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionToGroupAsync(string sessionID, string permissionName, string groupName) {
            // The null userState is forwarded; the four-argument overload below does the work.
            this.AddPermissionToGroupAsync(sessionID, permissionName, groupName, null);
        }
        
        /// <remarks/>
        public void AddPermissionToGroupAsync(string sessionID, string permissionName, string groupName, object userState) {
            if ((this.AddPermissionToGroupOperationCompleted == null)) {
                this.AddPermissionToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToGroupOperationCompleted);
            }
            this.InvokeAsync("AddPermissionToGroup", new object[] {
                        sessionID,
                        permissionName,
                        groupName}, this.AddPermissionToGroupOperationCompleted, userState);
        }
        
        private void OnAddPermissionToGroupOperationCompleted(object arg) {
            if ((this.AddPermissionToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completion only signals success or failure; no group data comes back.
                this.AddPermissionToGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionsToGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionsToGroup(string sessionID, string[] permissionNames, string groupName) {
            // The whole permissionNames array travels as one element of a single request, so a set
            // of permissions costs one round trip instead of one AddPermissionToGroup call per
            // name.
            this.Invoke("AddPermissionsToGroup", new object[] {
                        sessionID,
                        permissionNames,
                        groupName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionsToGroup(string sessionID, string[] permissionNames, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionsToGroup", new object[] {
                        sessionID,
                        permissionNames,
                        groupName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionsToGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionsToGroupAsync(string sessionID, string[] permissionNames, string groupName) {
            // The null userState is forwarded; the array reference is passed on as it is.
            this.AddPermissionsToGroupAsync(sessionID, permissionNames, groupName, null);
        }
        
        /// <remarks/>
        public void AddPermissionsToGroupAsync(string sessionID, string[] permissionNames, string groupName, object userState) {
            if ((this.AddPermissionsToGroupOperationCompleted == null)) {
                this.AddPermissionsToGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionsToGroupOperationCompleted);
            }
            this.InvokeAsync("AddPermissionsToGroup", new object[] {
                        sessionID,
                        permissionNames,
                        groupName}, this.AddPermissionsToGroupOperationCompleted, userState);
        }
        
        private void OnAddPermissionsToGroupOperationCompleted(object arg) {
            if ((this.AddPermissionsToGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void result, so the handler cannot see which of the names were applied. The
                // outcome is reported for the request as a whole.
                this.AddPermissionsToGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemovePermissionFromGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePermissionFromGroup(string sessionID, string permissionName, string groupName) {
            // The argument order matches AddPermissionToGroup, permission first and group second.
            this.Invoke("RemovePermissionFromGroup", new object[] {
                        sessionID,
                        permissionName,
                        groupName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemovePermissionFromGroup(string sessionID, string permissionName, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemovePermissionFromGroup", new object[] {
                        sessionID,
                        permissionName,
                        groupName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemovePermissionFromGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemovePermissionFromGroupAsync(string sessionID, string permissionName, string groupName) {
            this.RemovePermissionFromGroupAsync(sessionID, permissionName, groupName, null);
        }
        
        /// <remarks/>
        public void RemovePermissionFromGroupAsync(string sessionID, string permissionName, string groupName, object userState) {
            if ((this.RemovePermissionFromGroupOperationCompleted == null)) {
                this.RemovePermissionFromGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePermissionFromGroupOperationCompleted);
            }
            this.InvokeAsync("RemovePermissionFromGroup", new object[] {
                        sessionID,
                        permissionName,
                        groupName}, this.RemovePermissionFromGroupOperationCompleted, userState);
        }
        
        private void OnRemovePermissionFromGroupOperationCompleted(object arg) {
            if ((this.RemovePermissionFromGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void result: only an error or a cancellation reaches the handler.
                this.RemovePermissionFromGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetGroupPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetGroupPermissions(string sessionID, string groupName) {
            // The request carries only the session and the group name; the permission list comes
            // back as the single return value.
            object[] results = this.Invoke("GetGroupPermissions", new object[] {
                        sessionID,
                        groupName});
            // The operation's return value is element 0 of the results array. The cast relies on
            // the response deserializing to the string[] declared as this method's return type.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetGroupPermissions(string sessionID, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGroupPermissions", new object[] {
                        sessionID,
                        groupName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetGroupPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any fault from the call before the cast is reached, so a failed
            // call never returns an array here.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetGroupPermissionsAsync(string sessionID, string groupName) {
            this.GetGroupPermissionsAsync(sessionID, groupName, null);
        }
        
        /// <remarks/>
        public void GetGroupPermissionsAsync(string sessionID, string groupName, object userState) {
            if ((this.GetGroupPermissionsOperationCompleted == null)) {
                this.GetGroupPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupPermissionsOperationCompleted);
            }
            // The completed args built from this call carry the string[] in Results, read by
            // GetGroupPermissionsCompletedEventArgs.
            this.InvokeAsync("GetGroupPermissions", new object[] {
                        sessionID,
                        groupName}, this.GetGroupPermissionsOperationCompleted, userState);
        }
        
        private void OnGetGroupPermissionsOperationCompleted(object arg) {
            if ((this.GetGroupPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so the handler can read the permission array.
                this.GetGroupPermissionsCompleted(this, new GetGroupPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToUserByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionToUserByID(string sessionID, string permissionName, string userID) {
            // The user is selected by ID. The ByEmail operations below take an address instead,
            // and the two must not be mixed up, since both parameters are plain strings.
            this.Invoke("AddPermissionToUserByID", new object[] {
                        sessionID,
                        permissionName,
                        userID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionToUserByID(string sessionID, string permissionName, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToUserByID", new object[] {
                        sessionID,
                        permissionName,
                        userID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionToUserByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionToUserByIDAsync(string sessionID, string permissionName, string userID) {
            this.AddPermissionToUserByIDAsync(sessionID, permissionName, userID, null);
        }
        
        /// <remarks/>
        public void AddPermissionToUserByIDAsync(string sessionID, string permissionName, string userID, object userState) {
            if ((this.AddPermissionToUserByIDOperationCompleted == null)) {
                this.AddPermissionToUserByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToUserByIDOperationCompleted);
            }
            this.InvokeAsync("AddPermissionToUserByID", new object[] {
                        sessionID,
                        permissionName,
                        userID}, this.AddPermissionToUserByIDOperationCompleted, userState);
        }
        
        private void OnAddPermissionToUserByIDOperationCompleted(object arg) {
            if ((this.AddPermissionToUserByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermissionToUserByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToUserByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionToUserByEmail(string sessionID, string permissionName, string userEmail) {
            // The three-argument ByEmail form. The relationship-type variant is a separate
            // operation on the server, reached through the MessageName
            // "AddPermissionToUserByEmail1".
            this.Invoke("AddPermissionToUserByEmail", new object[] {
                        sessionID,
                        permissionName,
                        userEmail});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionToUserByEmail(string sessionID, string permissionName, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToUserByEmail", new object[] {
                        sessionID,
                        permissionName,
                        userEmail}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionToUserByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionToUserByEmailAsync(string sessionID, string permissionName, string userEmail) {
            this.AddPermissionToUserByEmailAsync(sessionID, permissionName, userEmail, null);
        }
        
        /// <remarks/>
        public void AddPermissionToUserByEmailAsync(string sessionID, string permissionName, string userEmail, object userState) {
            if ((this.AddPermissionToUserByEmailOperationCompleted == null)) {
                this.AddPermissionToUserByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToUserByEmailOperationCompleted);
            }
            this.InvokeAsync("AddPermissionToUserByEmail", new object[] {
                        sessionID,
                        permissionName,
                        userEmail}, this.AddPermissionToUserByEmailOperationCompleted, userState);
        }
        
        private void OnAddPermissionToUserByEmailOperationCompleted(object arg) {
            if ((this.AddPermissionToUserByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermissionToUserByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionsToUserByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionsToUserByEmail(string sessionID, string[] permissionNames, string userEmail) {
            // All names in permissionNames go in one request for one user, who is selected by
            // email.
            this.Invoke("AddPermissionsToUserByEmail", new object[] {
                        sessionID,
                        permissionNames,
                        userEmail});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionsToUserByEmail(string sessionID, string[] permissionNames, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionsToUserByEmail", new object[] {
                        sessionID,
                        permissionNames,
                        userEmail}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionsToUserByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionsToUserByEmailAsync(string sessionID, string[] permissionNames, string userEmail) {
            this.AddPermissionsToUserByEmailAsync(sessionID, permissionNames, userEmail, null);
        }
        
        /// <remarks/>
        public void AddPermissionsToUserByEmailAsync(string sessionID, string[] permissionNames, string userEmail, object userState) {
            if ((this.AddPermissionsToUserByEmailOperationCompleted == null)) {
                this.AddPermissionsToUserByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionsToUserByEmailOperationCompleted);
            }
            this.InvokeAsync("AddPermissionsToUserByEmail", new object[] {
                        sessionID,
                        permissionNames,
                        userEmail}, this.AddPermissionsToUserByEmailOperationCompleted, userState);
        }
        
        private void OnAddPermissionsToUserByEmailOperationCompleted(object arg) {
            if ((this.AddPermissionsToUserByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void result: the handler learns only whether the batch request as a whole
                // failed or was cancelled.
                this.AddPermissionsToUserByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToUserByEmailWithRelationshipType" +
            "", RequestElementName="AddPermissionToUserByEmailWithRelationshipType", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddPermissionToUserByEmailWithRelationshipTypeResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddPermissionToUserByEmail1")]
        public void AddPermissionToUserByEmail(string sessionID, string permissionName, string userEmail, string relationshipTypeId) {
            // The string passed here is the MessageName, not the C# method name. This overload
            // shares the name AddPermissionToUserByEmail with the three-argument method, and the
            // proxy finds an operation's attributes by MessageName, so
            // "AddPermissionToUserByEmail1" is what selects the
            // AddPermissionToUserByEmailWithRelationshipType request element. Changing either the
            // string or the MessageName on its own breaks that lookup.
            this.Invoke("AddPermissionToUserByEmail1", new object[] {
                        sessionID,
                        permissionName,
                        userEmail,
                        relationshipTypeId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionToUserByEmail1(string sessionID, string permissionName, string userEmail, string relationshipTypeId, System.AsyncCallback callback, object asyncState) {
            // This uses the same MessageName key as the synchronous overload, so Begin/End stay
            // tied to the relationship-type request and not to the three-argument one.
            return this.BeginInvoke("AddPermissionToUserByEmail1", new object[] {
                        sessionID,
                        permissionName,
                        userEmail,
                        relationshipTypeId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionToUserByEmail1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionToUserByEmail1Async(string sessionID, string permissionName, string userEmail, string relationshipTypeId) {
            // The Async pair carries the "1" suffix because a plain four-string
            // AddPermissionToUserByEmailAsync would clash with the three-argument overload that
            // takes an object userState. A caller passing a string token as userState would bind
            // to the string overload instead, and the token would go out as relationshipTypeId.
            this.AddPermissionToUserByEmail1Async(sessionID, permissionName, userEmail, relationshipTypeId, null);
        }
        
        /// <remarks/>
        public void AddPermissionToUserByEmail1Async(string sessionID, string permissionName, string userEmail, string relationshipTypeId, object userState) {
            // The cached callback lives in its own field, named with the suffix, so it stays apart
            // from the three-argument AddPermissionToUserByEmail callback.
            if ((this.AddPermissionToUserByEmail1OperationCompleted == null)) {
                this.AddPermissionToUserByEmail1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToUserByEmail1OperationCompleted);
            }
            this.InvokeAsync("AddPermissionToUserByEmail1", new object[] {
                        sessionID,
                        permissionName,
                        userEmail,
                        relationshipTypeId}, this.AddPermissionToUserByEmail1OperationCompleted, userState);
        }
        
        private void OnAddPermissionToUserByEmail1OperationCompleted(object arg) {
            if ((this.AddPermissionToUserByEmail1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The suffixed Completed event fires only for relationship-type calls, not for the
                // three-argument ones.
                this.AddPermissionToUserByEmail1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemovePermissionFromUserByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePermissionFromUserByID(string sessionID, string permissionName, string userID) {
            // Removal by user ID; the argument order is the same as AddPermissionToUserByID.
            this.Invoke("RemovePermissionFromUserByID", new object[] {
                        sessionID,
                        permissionName,
                        userID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemovePermissionFromUserByID(string sessionID, string permissionName, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemovePermissionFromUserByID", new object[] {
                        sessionID,
                        permissionName,
                        userID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemovePermissionFromUserByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemovePermissionFromUserByIDAsync(string sessionID, string permissionName, string userID) {
            this.RemovePermissionFromUserByIDAsync(sessionID, permissionName, userID, null);
        }
        
        /// <remarks/>
        public void RemovePermissionFromUserByIDAsync(string sessionID, string permissionName, string userID, object userState) {
            if ((this.RemovePermissionFromUserByIDOperationCompleted == null)) {
                this.RemovePermissionFromUserByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePermissionFromUserByIDOperationCompleted);
            }
            this.InvokeAsync("RemovePermissionFromUserByID", new object[] {
                        sessionID,
                        permissionName,
                        userID}, this.RemovePermissionFromUserByIDOperationCompleted, userState);
        }
        
        private void OnRemovePermissionFromUserByIDOperationCompleted(object arg) {
            if ((this.RemovePermissionFromUserByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemovePermissionFromUserByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemovePermissionFromUserByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePermissionFromUserByEmail(string sessionID, string permissionName, string userEmail) {
            // Removal by email; the argument order is the same as AddPermissionToUserByEmail.
            this.Invoke("RemovePermissionFromUserByEmail", new object[] {
                        sessionID,
                        permissionName,
                        userEmail});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemovePermissionFromUserByEmail(string sessionID, string permissionName, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemovePermissionFromUserByEmail", new object[] {
                        sessionID,
                        permissionName,
                        userEmail}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemovePermissionFromUserByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemovePermissionFromUserByEmailAsync(string sessionID, string permissionName, string userEmail) {
            this.RemovePermissionFromUserByEmailAsync(sessionID, permissionName, userEmail, null);
        }
        
        /// <remarks/>
        public void RemovePermissionFromUserByEmailAsync(string sessionID, string permissionName, string userEmail, object userState) {
            if ((this.RemovePermissionFromUserByEmailOperationCompleted == null)) {
                this.RemovePermissionFromUserByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePermissionFromUserByEmailOperationCompleted);
            }
            this.InvokeAsync("RemovePermissionFromUserByEmail", new object[] {
                        sessionID,
                        permissionName,
                        userEmail}, this.RemovePermissionFromUserByEmailOperationCompleted, userState);
        }
        
        private void OnRemovePermissionFromUserByEmailOperationCompleted(object arg) {
            if ((this.RemovePermissionFromUserByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemovePermissionFromUserByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllUserPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllUserPermissions(string sessionID, string userEmail) {
            // The user is selected by email, and the single return value in element 0 is the
            // permission list.
            object[] results = this.Invoke("GetAllUserPermissions", new object[] {
                        sessionID,
                        userEmail});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllUserPermissions(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllUserPermissions", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetAllUserPermissions(System.IAsyncResult asyncResult) {
            // A fault is thrown by EndInvoke before the cast, as in the other End methods that
            // return a value.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllUserPermissionsAsync(string sessionID, string userEmail) {
            this.GetAllUserPermissionsAsync(sessionID, userEmail, null);
        }
        
        /// <remarks/>
        public void GetAllUserPermissionsAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetAllUserPermissionsOperationCompleted == null)) {
                this.GetAllUserPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllUserPermissionsOperationCompleted);
            }
            this.InvokeAsync("GetAllUserPermissions", new object[] {
                        sessionID,
                        userEmail}, this.GetAllUserPermissionsOperationCompleted, userState);
        }
        
        private void OnGetAllUserPermissionsOperationCompleted(object arg) {
            if ((this.GetAllUserPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so the handler can read the array returned by
                // GetAllUserPermissions.
                this.GetAllUserPermissionsCompleted(this, new GetAllUserPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetInheritedUserPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetInheritedUserPermissions(string sessionID, string userEmail) {
            // This has the same shape as GetAllUserPermissions but calls a different server
            // operation. The shown code gives no relation between the two lists.
            object[] results = this.Invoke("GetInheritedUserPermissions", new object[] {
                        sessionID,
                        userEmail});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetInheritedUserPermissions(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetInheritedUserPermissions", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetInheritedUserPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast relies on the response matching the declared string[] return type.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetInheritedUserPermissionsAsync(string sessionID, string userEmail) {
            this.GetInheritedUserPermissionsAsync(sessionID, userEmail, null);
        }
        
        /// <remarks/>
        public void GetInheritedUserPermissionsAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetInheritedUserPermissionsOperationCompleted == null)) {
                this.GetInheritedUserPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInheritedUserPermissionsOperationCompleted);
            }
            this.InvokeAsync("GetInheritedUserPermissions", new object[] {
                        sessionID,
                        userEmail}, this.GetInheritedUserPermissionsOperationCompleted, userState);
        }
        
        private void OnGetInheritedUserPermissionsOperationCompleted(object arg) {
            if ((this.GetInheritedUserPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so the handler can read the array returned by
                // GetInheritedUserPermissions.
                this.GetInheritedUserPermissionsCompleted(this, new GetInheritedUserPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
