namespace JalteZa.Core.Ensemble.UserMan {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersInGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUsersInGroup(string sessionID, string groupID) {
            object[] results = this.Invoke("GetUsersInGroup", new object[] {
                        sessionID,
                        groupID});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsersInGroup(string sessionID, string groupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersInGroup", new object[] {
                        sessionID,
                        groupID}, callback, asyncState);
        }
        
        public string[] EndGetUsersInGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetUsersInGroupAsync(string sessionID, string groupID) {
            this.GetUsersInGroupAsync(sessionID, groupID, null);
        }
        
        public void GetUsersInGroupAsync(string sessionID, string groupID, object userState) {
            if ((this.GetUsersInGroupOperationCompleted == null)) {
                this.GetUsersInGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersInGroupOperationCompleted);
            }
            this.InvokeAsync("GetUsersInGroup", new object[] {
                        sessionID,
                        groupID}, this.GetUsersInGroupOperationCompleted, userState);
        }
        
        private void OnGetUsersInGroupOperationCompleted(object arg) {
            if ((this.GetUsersInGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersInGroupCompleted(this, new GetUsersInGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersByGroupID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo[] GetUsersByGroupID(string sessionID, string groupID) {
            object[] results = this.Invoke("GetUsersByGroupID", new object[] {
                        sessionID,
                        groupID});
            return ((UserInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsersByGroupID(string sessionID, string groupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersByGroupID", new object[] {
                        sessionID,
                        groupID}, callback, asyncState);
        }
        
        public UserInfo[] EndGetUsersByGroupID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        public void GetUsersByGroupIDAsync(string sessionID, string groupID) {
            this.GetUsersByGroupIDAsync(sessionID, groupID, null);
        }
        
        public void GetUsersByGroupIDAsync(string sessionID, string groupID, object userState) {
            if ((this.GetUsersByGroupIDOperationCompleted == null)) {
                this.GetUsersByGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersByGroupIDOperationCompleted);
            }
            this.InvokeAsync("GetUsersByGroupID", new object[] {
                        sessionID,
                        groupID}, this.GetUsersByGroupIDOperationCompleted, userState);
        }
        
        private void OnGetUsersByGroupIDOperationCompleted(object arg) {
            if ((this.GetUsersByGroupIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersByGroupIDCompleted(this, new GetUsersByGroupIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersWithPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUsersWithPermission(string sessionID, string permissionID) {
            object[] results = this.Invoke("GetUsersWithPermission", new object[] {
                        sessionID,
                        permissionID});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsersWithPermission(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersWithPermission", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        public string[] EndGetUsersWithPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetUsersWithPermissionAsync(string sessionID, string permissionID) {
            this.GetUsersWithPermissionAsync(sessionID, permissionID, null);
        }
        
        public void GetUsersWithPermissionAsync(string sessionID, string permissionID, object userState) {
            if ((this.GetUsersWithPermissionOperationCompleted == null)) {
                this.GetUsersWithPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersWithPermissionOperationCompleted);
            }
            this.InvokeAsync("GetUsersWithPermission", new object[] {
                        sessionID,
                        permissionID}, this.GetUsersWithPermissionOperationCompleted, userState);
        }
        
        private void OnGetUsersWithPermissionOperationCompleted(object arg) {
            if ((this.GetUsersWithPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersWithPermissionCompleted(this, new GetUsersWithPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersWithOrganization", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUsersWithOrganization(string sessionID, string OrgUnitID) {
            object[] results = this.Invoke("GetUsersWithOrganization", new object[] {
                        sessionID,
                        OrgUnitID});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsersWithOrganization(string sessionID, string OrgUnitID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersWithOrganization", new object[] {
                        sessionID,
                        OrgUnitID}, callback, asyncState);
        }
        
        public string[] EndGetUsersWithOrganization(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetUsersWithOrganizationAsync(string sessionID, string OrgUnitID) {
            this.GetUsersWithOrganizationAsync(sessionID, OrgUnitID, null);
        }
        
        public void GetUsersWithOrganizationAsync(string sessionID, string OrgUnitID, object userState) {
            if ((this.GetUsersWithOrganizationOperationCompleted == null)) {
                this.GetUsersWithOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersWithOrganizationOperationCompleted);
            }
            this.InvokeAsync("GetUsersWithOrganization", new object[] {
                        sessionID,
                        OrgUnitID}, this.GetUsersWithOrganizationOperationCompleted, userState);
        }
        
        private void OnGetUsersWithOrganizationOperationCompleted(object arg) {
            if ((this.GetUsersWithOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersWithOrganizationCompleted(this, new GetUsersWithOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AdminChangeUserPasswordByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AdminChangeUserPasswordByEmail(string sessionID, string userEmail, string newPassword) {
            this.Invoke("AdminChangeUserPasswordByEmail", new object[] {
                        sessionID,
                        userEmail,
                        newPassword});
        }
        
        public System.IAsyncResult BeginAdminChangeUserPasswordByEmail(string sessionID, string userEmail, string newPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AdminChangeUserPasswordByEmail", new object[] {
                        sessionID,
                        userEmail,
                        newPassword}, callback, asyncState);
        }
        
        public void EndAdminChangeUserPasswordByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AdminChangeUserPasswordByEmailAsync(string sessionID, string userEmail, string newPassword) {
            this.AdminChangeUserPasswordByEmailAsync(sessionID, userEmail, newPassword, null);
        }
        
        public void AdminChangeUserPasswordByEmailAsync(string sessionID, string userEmail, string newPassword, object userState) {
            if ((this.AdminChangeUserPasswordByEmailOperationCompleted == null)) {
                this.AdminChangeUserPasswordByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdminChangeUserPasswordByEmailOperationCompleted);
            }
            this.InvokeAsync("AdminChangeUserPasswordByEmail", new object[] {
                        sessionID,
                        userEmail,
                        newPassword}, this.AdminChangeUserPasswordByEmailOperationCompleted, userState);
        }
        
        private void OnAdminChangeUserPasswordByEmailOperationCompleted(object arg) {
            if ((this.AdminChangeUserPasswordByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdminChangeUserPasswordByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AdminChangeUserPasswordByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AdminChangeUserPasswordByID(string sessionID, string userID, string newPassword) {
            this.Invoke("AdminChangeUserPasswordByID", new object[] {
                        sessionID,
                        userID,
                        newPassword});
        }
        
        public System.IAsyncResult BeginAdminChangeUserPasswordByID(string sessionID, string userID, string newPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AdminChangeUserPasswordByID", new object[] {
                        sessionID,
                        userID,
                        newPassword}, callback, asyncState);
        }
        
        public void EndAdminChangeUserPasswordByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AdminChangeUserPasswordByIDAsync(string sessionID, string userID, string newPassword) {
            this.AdminChangeUserPasswordByIDAsync(sessionID, userID, newPassword, null);
        }
        
        public void AdminChangeUserPasswordByIDAsync(string sessionID, string userID, string newPassword, object userState) {
            if ((this.AdminChangeUserPasswordByIDOperationCompleted == null)) {
                this.AdminChangeUserPasswordByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdminChangeUserPasswordByIDOperationCompleted);
            }
            this.InvokeAsync("AdminChangeUserPasswordByID", new object[] {
                        sessionID,
                        userID,
                        newPassword}, this.AdminChangeUserPasswordByIDOperationCompleted, userState);
        }
        
        private void OnAdminChangeUserPasswordByIDOperationCompleted(object arg) {
            if ((this.AdminChangeUserPasswordByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AdminChangeUserPasswordByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ChangeUserPasswordWithoutLogin", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeUserPasswordWithoutLogin(string userEmail, SecurityQuestion[] questions, string oldPassword, string newPassword) {
            this.Invoke("ChangeUserPasswordWithoutLogin", new object[] {
                        userEmail,
                        questions,
                        oldPassword,
                        newPassword});
        }
        
        public System.IAsyncResult BeginChangeUserPasswordWithoutLogin(string userEmail, SecurityQuestion[] questions, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeUserPasswordWithoutLogin", new object[] {
                        userEmail,
                        questions,
                        oldPassword,
                        newPassword}, callback, asyncState);
        }
        
        public void EndChangeUserPasswordWithoutLogin(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ChangeUserPasswordWithoutLoginAsync(string userEmail, SecurityQuestion[] questions, string oldPassword, string newPassword) {
            this.ChangeUserPasswordWithoutLoginAsync(userEmail, questions, oldPassword, newPassword, null);
        }
        
        public void ChangeUserPasswordWithoutLoginAsync(string userEmail, SecurityQuestion[] questions, string oldPassword, string newPassword, object userState) {
            if ((this.ChangeUserPasswordWithoutLoginOperationCompleted == null)) {
                this.ChangeUserPasswordWithoutLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeUserPasswordWithoutLoginOperationCompleted);
            }
            this.InvokeAsync("ChangeUserPasswordWithoutLogin", new object[] {
                        userEmail,
                        questions,
                        oldPassword,
                        newPassword}, this.ChangeUserPasswordWithoutLoginOperationCompleted, userState);
        }
        
        private void OnChangeUserPasswordWithoutLoginOperationCompleted(object arg) {
            if ((this.ChangeUserPasswordWithoutLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeUserPasswordWithoutLoginCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="ChangeUserPasswordWithoutLogin1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ChangeUserPasswordWithoutLoginWithInstance", RequestElementName="ChangeUserPasswordWithoutLoginWithInstance", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="ChangeUserPasswordWithoutLoginWithInstanceResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeUserPasswordWithoutLogin(string userEmail, SecurityQuestion[] questions, string oldPassword, string newPassword, string instanceName) {
            this.Invoke("ChangeUserPasswordWithoutLogin1", new object[] {
                        userEmail,
                        questions,
                        oldPassword,
                        newPassword,
                        instanceName});
        }
        
        public System.IAsyncResult BeginChangeUserPasswordWithoutLogin1(string userEmail, SecurityQuestion[] questions, string oldPassword, string newPassword, string instanceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeUserPasswordWithoutLogin1", new object[] {
                        userEmail,
                        questions,
                        oldPassword,
                        newPassword,
                        instanceName}, callback, asyncState);
        }
        
        public void EndChangeUserPasswordWithoutLogin1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ChangeUserPasswordWithoutLogin1Async(string userEmail, SecurityQuestion[] questions, string oldPassword, string newPassword, string instanceName) {
            this.ChangeUserPasswordWithoutLogin1Async(userEmail, questions, oldPassword, newPassword, instanceName, null);
        }
        
        public void ChangeUserPasswordWithoutLogin1Async(string userEmail, SecurityQuestion[] questions, string oldPassword, string newPassword, string instanceName, object userState) {
            if ((this.ChangeUserPasswordWithoutLogin1OperationCompleted == null)) {
                this.ChangeUserPasswordWithoutLogin1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeUserPasswordWithoutLogin1OperationCompleted);
            }
            this.InvokeAsync("ChangeUserPasswordWithoutLogin1", new object[] {
                        userEmail,
                        questions,
                        oldPassword,
                        newPassword,
                        instanceName}, this.ChangeUserPasswordWithoutLogin1OperationCompleted, userState);
        }
        
        private void OnChangeUserPasswordWithoutLogin1OperationCompleted(object arg) {
            if ((this.ChangeUserPasswordWithoutLogin1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeUserPasswordWithoutLogin1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ChangeUserPassword", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ChangeUserPassword(string sessionID, string oldPassword, string newPassword) {
            this.Invoke("ChangeUserPassword", new object[] {
                        sessionID,
                        oldPassword,
                        newPassword});
        }
        
        public System.IAsyncResult BeginChangeUserPassword(string sessionID, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ChangeUserPassword", new object[] {
                        sessionID,
                        oldPassword,
                        newPassword}, callback, asyncState);
        }
        
        public void EndChangeUserPassword(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ChangeUserPasswordAsync(string sessionID, string oldPassword, string newPassword) {
            this.ChangeUserPasswordAsync(sessionID, oldPassword, newPassword, null);
        }
        
        public void ChangeUserPasswordAsync(string sessionID, string oldPassword, string newPassword, object userState) {
            if ((this.ChangeUserPasswordOperationCompleted == null)) {
                this.ChangeUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnChangeUserPasswordOperationCompleted);
            }
            this.InvokeAsync("ChangeUserPassword", new object[] {
                        sessionID,
                        oldPassword,
                        newPassword}, this.ChangeUserPasswordOperationCompleted, userState);
        }
        
        private void OnChangeUserPasswordOperationCompleted(object arg) {
            if ((this.ChangeUserPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ChangeUserPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ResetUserPassword", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetUserPassword(string sessionID, string userID) {
            this.Invoke("ResetUserPassword", new object[] {
                        sessionID,
                        userID});
        }
        
        public System.IAsyncResult BeginResetUserPassword(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ResetUserPassword", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        public void EndResetUserPassword(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ResetUserPasswordAsync(string sessionID, string userID) {
            this.ResetUserPasswordAsync(sessionID, userID, null);
        }
        
        public void ResetUserPasswordAsync(string sessionID, string userID, object userState) {
            if ((this.ResetUserPasswordOperationCompleted == null)) {
                this.ResetUserPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetUserPasswordOperationCompleted);
            }
            this.InvokeAsync("ResetUserPassword", new object[] {
                        sessionID,
                        userID}, this.ResetUserPasswordOperationCompleted, userState);
        }
        
        private void OnResetUserPasswordOperationCompleted(object arg) {
            if ((this.ResetUserPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetUserPasswordCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfoWithContext", RequestElementName="GetUserInfoWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserInfoWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserInfoWithContextResult")]
        public UserInfo GetUserInfo(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetUserInfo", new object[] {
                        sessionID,
                        connectionContextName});
            return ((UserInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserInfo(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfo", new object[] {
                        sessionID,
                        connectionContextName}, callback, asyncState);
        }
        
        public UserInfo EndGetUserInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo)(results[0]));
        }
        
        public void GetUserInfoAsync(string sessionID, string connectionContextName) {
            this.GetUserInfoAsync(sessionID, connectionContextName, null);
        }
        
        public void GetUserInfoAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetUserInfoOperationCompleted == null)) {
                this.GetUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoOperationCompleted);
            }
            this.InvokeAsync("GetUserInfo", new object[] {
                        sessionID,
                        connectionContextName}, this.GetUserInfoOperationCompleted, userState);
        }
        
        private void OnGetUserInfoOperationCompleted(object arg) {
            if ((this.GetUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoCompleted(this, new GetUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserInfo1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfo", RequestElementName="GetUserInfo", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserInfoResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserInfoResult")]
        public UserInfo GetUserInfo(string sessionID) {
            object[] results = this.Invoke("GetUserInfo1", new object[] {
                        sessionID});
            return ((UserInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserInfo1(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfo1", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public UserInfo EndGetUserInfo1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo)(results[0]));
        }
        
        public void GetUserInfo1Async(string sessionID) {
            this.GetUserInfo1Async(sessionID, null);
        }
        
        public void GetUserInfo1Async(string sessionID, object userState) {
            if ((this.GetUserInfo1OperationCompleted == null)) {
                this.GetUserInfo1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfo1OperationCompleted);
            }
            this.InvokeAsync("GetUserInfo1", new object[] {
                        sessionID}, this.GetUserInfo1OperationCompleted, userState);
        }
        
        private void OnGetUserInfo1OperationCompleted(object arg) {
            if ((this.GetUserInfo1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfo1Completed(this, new GetUserInfo1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfoByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo GetUserInfoByID(string sessionID, string userID) {
            object[] results = this.Invoke("GetUserInfoByID", new object[] {
                        sessionID,
                        userID});
            return ((UserInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserInfoByID(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfoByID", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        public UserInfo EndGetUserInfoByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo)(results[0]));
        }
        
        public void GetUserInfoByIDAsync(string sessionID, string userID) {
            this.GetUserInfoByIDAsync(sessionID, userID, null);
        }
        
        public void GetUserInfoByIDAsync(string sessionID, string userID, object userState) {
            if ((this.GetUserInfoByIDOperationCompleted == null)) {
                this.GetUserInfoByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoByIDOperationCompleted);
            }
            this.InvokeAsync("GetUserInfoByID", new object[] {
                        sessionID,
                        userID}, this.GetUserInfoByIDOperationCompleted, userState);
        }
        
        private void OnGetUserInfoByIDOperationCompleted(object arg) {
            if ((this.GetUserInfoByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoByIDCompleted(this, new GetUserInfoByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfoByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo GetUserInfoByEmail(string sessionID, string userEmail) {
            object[] results = this.Invoke("GetUserInfoByEmail", new object[] {
                        sessionID,
                        userEmail});
            return ((UserInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserInfoByEmail(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfoByEmail", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        public UserInfo EndGetUserInfoByEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo)(results[0]));
        }
        
        public void GetUserInfoByEmailAsync(string sessionID, string userEmail) {
            this.GetUserInfoByEmailAsync(sessionID, userEmail, null);
        }
        
        public void GetUserInfoByEmailAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetUserInfoByEmailOperationCompleted == null)) {
                this.GetUserInfoByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoByEmailOperationCompleted);
            }
            this.InvokeAsync("GetUserInfoByEmail", new object[] {
                        sessionID,
                        userEmail}, this.GetUserInfoByEmailOperationCompleted, userState);
        }
        
        private void OnGetUserInfoByEmailOperationCompleted(object arg) {
            if ((this.GetUserInfoByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoByEmailCompleted(this, new GetUserInfoByEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfosWithContext", RequestElementName="GetUserInfosWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserInfosWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserInfosWithContextResult")]
        public UserInfo[] GetUserInfos(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetUserInfos", new object[] {
                        sessionID,
                        connectionContextName});
            return ((UserInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserInfos(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfos", new object[] {
                        sessionID,
                        connectionContextName}, callback, asyncState);
        }
    }
}
