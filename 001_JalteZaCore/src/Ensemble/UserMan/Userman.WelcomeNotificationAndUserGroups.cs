using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.UserMan {
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// These completion events follow the event-based async pattern. Each is raised from its
        /// matching On...OperationCompleted handler once per ...Async call, and only if something
        /// is subscribed. A failed call reports its exception through the event args' Error
        /// property and is not thrown.
        /// </summary>
        public event AddPermissionsToGroupCompletedEventHandler AddPermissionsToGroupCompleted;
        
        public event RemovePermissionFromGroupCompletedEventHandler RemovePermissionFromGroupCompleted;
        
        public event GetGroupPermissionsCompletedEventHandler GetGroupPermissionsCompleted;
        
        public event AddPermissionToUserByIDCompletedEventHandler AddPermissionToUserByIDCompleted;
        
        public event AddPermissionToUserByEmailCompletedEventHandler AddPermissionToUserByEmailCompleted;
        
        public event AddPermissionsToUserByEmailCompletedEventHandler AddPermissionsToUserByEmailCompleted;
        
        public event AddPermissionToUserByEmail1CompletedEventHandler AddPermissionToUserByEmail1Completed;
        
        public event RemovePermissionFromUserByIDCompletedEventHandler RemovePermissionFromUserByIDCompleted;
        
        public event RemovePermissionFromUserByEmailCompletedEventHandler RemovePermissionFromUserByEmailCompleted;
        
        public event GetAllUserPermissionsCompletedEventHandler GetAllUserPermissionsCompleted;
        
        public event GetInheritedUserPermissionsCompletedEventHandler GetInheritedUserPermissionsCompleted;
        
        public event GetSpecificUserPermissionsCompletedEventHandler GetSpecificUserPermissionsCompleted;
        
        public event GetUserPermissionByPermissionIDCompletedEventHandler GetUserPermissionByPermissionIDCompleted;
        
        public event GetUserPermissionByPermissionIDAndRelationshipTypeIDCompletedEventHandler GetUserPermissionByPermissionIDAndRelationshipTypeIDCompleted;
        
        public event AddUserToGroupByIDCompletedEventHandler AddUserToGroupByIDCompleted;
        
        public event AddUserToGroupWithoutUserReferenceLookUpCompletedEventHandler AddUserToGroupWithoutUserReferenceLookUpCompleted;
        
        public event AddUserToGroupByID1CompletedEventHandler AddUserToGroupByID1Completed;
        
        public event AddUserToGroupByEmailCompletedEventHandler AddUserToGroupByEmailCompleted;
        
        public event RemoveUserFromGroupByIDCompletedEventHandler RemoveUserFromGroupByIDCompleted;
        
        public event RemoveUserFromGroupByIDWithoutUserReferenceLookupCompletedEventHandler RemoveUserFromGroupByIDWithoutUserReferenceLookupCompleted;
        
        public event RemoveUserGroupByGroupIDCompletedEventHandler RemoveUserGroupByGroupIDCompleted;
        
        public event RemoveUserFromGroupByEmailCompletedEventHandler RemoveUserFromGroupByEmailCompleted;
        
        public event GetUserGroupsCompletedEventHandler GetUserGroupsCompleted;
        
        /// <summary>
        /// The action URI and the request and response namespaces must match the service's contract
        /// exactly. The server routes and deserializes by them, so a mismatch produces a fault, not
        /// a call to a different method. With Literal and Wrapped, the arguments travel as child
        /// elements of an element named after the operation, and each element takes its parameter's
        /// name. Renaming a C# parameter therefore changes the wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SendWelComeNotification", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendWelComeNotification(string sessionID, UserWelcomeEvent evt) {
            // The string names the method on this class whose metadata describes the message. The
            // array must list the arguments in that method's parameter order. The call blocks
            // until the response arrives, and a SOAP fault is rethrown as an exception even though
            // nothing is returned.
            this.Invoke("SendWelComeNotification", new object[] {
                        sessionID,
                        evt});
        }
        
        /// <summary>
        /// This is the IAsyncResult form of the call. The returned handle must be passed to the
        /// matching End method to finish the call and surface any fault.
        /// </summary>
        public System.IAsyncResult BeginSendWelComeNotification(string sessionID, UserWelcomeEvent evt, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SendWelComeNotification", new object[] {
                        sessionID,
                        evt}, callback, asyncState);
        }
        
        /// <summary>
        /// Even with no return value, this must be called so that a fault raised during the
        /// asynchronous call is rethrown instead of lost.
        /// </summary>
        public void EndSendWelComeNotification(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState, so this call cannot be told apart from others in the completion
        /// event or cancelled on its own.
        /// </summary>
        public void SendWelComeNotificationAsync(string sessionID, UserWelcomeEvent evt) {
            this.SendWelComeNotificationAsync(sessionID, evt, null);
        }
        
        public void SendWelComeNotificationAsync(string sessionID, UserWelcomeEvent evt, object userState) {
            // The callback delegate is created on first use and reused for later calls. Two
            // threads racing here would only build two equivalent delegates.
            if ((this.SendWelComeNotificationOperationCompleted == null)) {
                this.SendWelComeNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendWelComeNotificationOperationCompleted);
            }
            // userState is handed back in the completion event and is the key CancelAsync uses to
            // pick this call. It should therefore differ from the state of any call still pending.
            this.InvokeAsync("SendWelComeNotification", new object[] {
                        sessionID,
                        evt}, this.SendWelComeNotificationOperationCompleted, userState);
        }
        
        private void OnSendWelComeNotificationOperationCompleted(object arg) {
            // With no subscriber the result, including any error, is dropped silently.
            if ((this.SendWelComeNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendWelComeNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation takes no session ID, unlike the others in this file.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CheckUserExistWithoutCallingDAL", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckUserExistWithoutCallingDAL(string userEmail) {
            object[] results = this.Invoke("CheckUserExistWithoutCallingDAL", new object[] {
                        userEmail});
            // results[0] holds the single return value. The cast assumes the response deserialized
            // to a bool.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckUserExistWithoutCallingDAL(string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckUserExistWithoutCallingDAL", new object[] {
                        userEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Any fault raised during the call is rethrown here, before the result is read.
        /// </summary>
        public bool EndCheckUserExistWithoutCallingDAL(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void CheckUserExistWithoutCallingDALAsync(string userEmail) {
            this.CheckUserExistWithoutCallingDALAsync(userEmail, null);
        }
        
        public void CheckUserExistWithoutCallingDALAsync(string userEmail, object userState) {
            if ((this.CheckUserExistWithoutCallingDALOperationCompleted == null)) {
                this.CheckUserExistWithoutCallingDALOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUserExistWithoutCallingDALOperationCompleted);
            }
            this.InvokeAsync("CheckUserExistWithoutCallingDAL", new object[] {
                        userEmail}, this.CheckUserExistWithoutCallingDALOperationCompleted, userState);
        }
        
        private void OnCheckUserExistWithoutCallingDALOperationCompleted(object arg) {
            if ((this.CheckUserExistWithoutCallingDALCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is passed through unread. Reading the result happens later,
                // through the event args.
                this.CheckUserExistWithoutCallingDALCompleted(this, new CheckUserExistWithoutCallingDALCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned array comes straight from the deserialized response. No copy or filtering
        /// happens in this proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserGroupObjects", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Group[] GetUserGroupObjects(string sessionID, string userEmail) {
            object[] results = this.Invoke("GetUserGroupObjects", new object[] {
                        sessionID,
                        userEmail});
            return ((Group[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserGroupObjects(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserGroupObjects", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        public Group[] EndGetUserGroupObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Group[])(results[0]));
        }
        
        public void GetUserGroupObjectsAsync(string sessionID, string userEmail) {
            this.GetUserGroupObjectsAsync(sessionID, userEmail, null);
        }
        
        public void GetUserGroupObjectsAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetUserGroupObjectsOperationCompleted == null)) {
                this.GetUserGroupObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserGroupObjectsOperationCompleted);
            }
            this.InvokeAsync("GetUserGroupObjects", new object[] {
                        sessionID,
                        userEmail}, this.GetUserGroupObjectsOperationCompleted, userState);
        }
        
        private void OnGetUserGroupObjectsOperationCompleted(object arg) {
            if ((this.GetUserGroupObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserGroupObjectsCompleted(this, new GetUserGroupObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserGroupsByUserEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserGroup[] GetUserGroupsByUserEmail(string sessionID, string userEmail) {
            object[] results = this.Invoke("GetUserGroupsByUserEmail", new object[] {
                        sessionID,
                        userEmail});
            return ((UserGroup[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserGroupsByUserEmail(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserGroupsByUserEmail", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        public UserGroup[] EndGetUserGroupsByUserEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserGroup[])(results[0]));
        }
        
        public void GetUserGroupsByUserEmailAsync(string sessionID, string userEmail) {
            this.GetUserGroupsByUserEmailAsync(sessionID, userEmail, null);
        }
        
        public void GetUserGroupsByUserEmailAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetUserGroupsByUserEmailOperationCompleted == null)) {
                this.GetUserGroupsByUserEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserGroupsByUserEmailOperationCompleted);
            }
            this.InvokeAsync("GetUserGroupsByUserEmail", new object[] {
                        sessionID,
                        userEmail}, this.GetUserGroupsByUserEmailOperationCompleted, userState);
        }
        
        private void OnGetUserGroupsByUserEmailOperationCompleted(object arg) {
            if ((this.GetUserGroupsByUserEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserGroupsByUserEmailCompleted(this, new GetUserGroupsByUserEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserGroupsByGroupName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserGroup[] GetUserGroupsByGroupName(string sessionID, string groupName) {
            object[] results = this.Invoke("GetUserGroupsByGroupName", new object[] {
                        sessionID,
                        groupName});
            return ((UserGroup[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserGroupsByGroupName(string sessionID, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserGroupsByGroupName", new object[] {
                        sessionID,
                        groupName}, callback, asyncState);
        }
        
        public UserGroup[] EndGetUserGroupsByGroupName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserGroup[])(results[0]));
        }
        
        public void GetUserGroupsByGroupNameAsync(string sessionID, string groupName) {
            this.GetUserGroupsByGroupNameAsync(sessionID, groupName, null);
        }
        
        public void GetUserGroupsByGroupNameAsync(string sessionID, string groupName, object userState) {
            if ((this.GetUserGroupsByGroupNameOperationCompleted == null)) {
                this.GetUserGroupsByGroupNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserGroupsByGroupNameOperationCompleted);
            }
            this.InvokeAsync("GetUserGroupsByGroupName", new object[] {
                        sessionID,
                        groupName}, this.GetUserGroupsByGroupNameOperationCompleted, userState);
        }
        
        private void OnGetUserGroupsByGroupNameOperationCompleted(object arg) {
            if ((this.GetUserGroupsByGroupNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserGroupsByGroupNameCompleted(this, new GetUserGroupsByGroupNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload shares its C# name with the two-argument GetUserGroupsByGroupName, so
        /// MessageName gives it the distinct internal name GetUserGroupsByGroupName1. Request,
        /// response and result element names are set explicitly because otherwise they would derive
        /// from that internal name and no longer match the service's element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserGroupsByGroupNameAndRelationshipTypeID", RequestElementName="GetUserGroupsByGroupNameAndRelationshipTypeID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserGroupsByGroupNameAndRelationshipTypeIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserGroupsByGroupNameAndRelationshipTypeIDResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserGroupsByGroupName1")]
        public UserGroup[] GetUserGroupsByGroupName(string sessionID, string groupName, string relationshipTypeID) {
            // The name must be the MessageName, not the C# method name, or the metadata of the
            // other overload would be used.
            object[] results = this.Invoke("GetUserGroupsByGroupName1", new object[] {
                        sessionID,
                        groupName,
                        relationshipTypeID});
            return ((UserGroup[])(results[0]));
        }
        
        /// <summary>
        /// Begin, End and ...Async carry the suffix 1 because these helpers cannot be overloaded on
        /// name alone the way the synchronous method is.
        /// </summary>
        public System.IAsyncResult BeginGetUserGroupsByGroupName1(string sessionID, string groupName, string relationshipTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserGroupsByGroupName1", new object[] {
                        sessionID,
                        groupName,
                        relationshipTypeID}, callback, asyncState);
        }
        
        public UserGroup[] EndGetUserGroupsByGroupName1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserGroup[])(results[0]));
        }
        
        public void GetUserGroupsByGroupName1Async(string sessionID, string groupName, string relationshipTypeID) {
            this.GetUserGroupsByGroupName1Async(sessionID, groupName, relationshipTypeID, null);
        }
        
        /// <summary>
        /// The delegate and event here are separate from those of the two-argument form, so
        /// completions of the two overloads never mix.
        /// </summary>
        public void GetUserGroupsByGroupName1Async(string sessionID, string groupName, string relationshipTypeID, object userState) {
            if ((this.GetUserGroupsByGroupName1OperationCompleted == null)) {
                this.GetUserGroupsByGroupName1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserGroupsByGroupName1OperationCompleted);
            }
            this.InvokeAsync("GetUserGroupsByGroupName1", new object[] {
                        sessionID,
                        groupName,
                        relationshipTypeID}, this.GetUserGroupsByGroupName1OperationCompleted, userState);
        }
        
        private void OnGetUserGroupsByGroupName1OperationCompleted(object arg) {
            if ((this.GetUserGroupsByGroupName1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserGroupsByGroupName1Completed(this, new GetUserGroupsByGroupName1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The call has no return value, but it still waits for the service's response and throws
        /// on a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserToOrganizationUnitByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserToOrganizationUnitByID(string sessionID, string userID, string ouPath) {
            this.Invoke("AddUserToOrganizationUnitByID", new object[] {
                        sessionID,
                        userID,
                        ouPath});
        }
        
        public System.IAsyncResult BeginAddUserToOrganizationUnitByID(string sessionID, string userID, string ouPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserToOrganizationUnitByID", new object[] {
                        sessionID,
                        userID,
                        ouPath}, callback, asyncState);
        }
        
        public void EndAddUserToOrganizationUnitByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddUserToOrganizationUnitByIDAsync(string sessionID, string userID, string ouPath) {
            this.AddUserToOrganizationUnitByIDAsync(sessionID, userID, ouPath, null);
        }
        
        public void AddUserToOrganizationUnitByIDAsync(string sessionID, string userID, string ouPath, object userState) {
            if ((this.AddUserToOrganizationUnitByIDOperationCompleted == null)) {
                this.AddUserToOrganizationUnitByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToOrganizationUnitByIDOperationCompleted);
            }
            this.InvokeAsync("AddUserToOrganizationUnitByID", new object[] {
                        sessionID,
                        userID,
                        ouPath}, this.AddUserToOrganizationUnitByIDOperationCompleted, userState);
        }
        
        private void OnAddUserToOrganizationUnitByIDOperationCompleted(object arg) {
            if ((this.AddUserToOrganizationUnitByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToOrganizationUnitByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action URI is one string split across two literals. The pieces must stay
        /// concatenated exactly, with no space added at the join.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserToOrganizationUnitByIDWithRelationshi" +
            "pTypeID", RequestElementName="AddUserToOrganizationUnitByIDWithRelationshipTypeID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserToOrganizationUnitByIDWithRelationshipTypeIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddUserToOrganizationUnitByID1")]
        public void AddUserToOrganizationUnitByID(string sessionID, string userID, string ouPath, string relationshipTypeID) {
            // The invoked name is the MessageName AddUserToOrganizationUnitByID1, which separates
            // this four-argument overload from the three-argument one with the same C# name.
            this.Invoke("AddUserToOrganizationUnitByID1", new object[] {
                        sessionID,
                        userID,
                        ouPath,
                        relationshipTypeID});
        }
        
        public System.IAsyncResult BeginAddUserToOrganizationUnitByID1(string sessionID, string userID, string ouPath, string relationshipTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserToOrganizationUnitByID1", new object[] {
                        sessionID,
                        userID,
                        ouPath,
                        relationshipTypeID}, callback, asyncState);
        }
        
        public void EndAddUserToOrganizationUnitByID1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddUserToOrganizationUnitByID1Async(string sessionID, string userID, string ouPath, string relationshipTypeID) {
            this.AddUserToOrganizationUnitByID1Async(sessionID, userID, ouPath, relationshipTypeID, null);
        }
        
        public void AddUserToOrganizationUnitByID1Async(string sessionID, string userID, string ouPath, string relationshipTypeID, object userState) {
            if ((this.AddUserToOrganizationUnitByID1OperationCompleted == null)) {
                this.AddUserToOrganizationUnitByID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToOrganizationUnitByID1OperationCompleted);
            }
            this.InvokeAsync("AddUserToOrganizationUnitByID1", new object[] {
                        sessionID,
                        userID,
                        ouPath,
                        relationshipTypeID}, this.AddUserToOrganizationUnitByID1OperationCompleted, userState);
        }
        
        private void OnAddUserToOrganizationUnitByID1OperationCompleted(object arg) {
            if ((this.AddUserToOrganizationUnitByID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToOrganizationUnitByID1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action and element names are AddUserToOrganizationUnit, not a ByID form, while
        /// MessageName is AddUserToOrganizationUnitByID2. The explicit element names keep the
        /// message matching what the service expects, whatever the internal name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserToOrganizationUnit", RequestElementName="AddUserToOrganizationUnit", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserToOrganizationUnitResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddUserToOrganizationUnitByID2")]
        public void AddUserToOrganizationUnitByID(string sessionID, UserOrganizationUnit userOrganizationUnit, string ouPath) {
            // The UserOrganizationUnit argument is serialized as a child element, so its XML shape
            // must match the service's type. The call passes it as given.
            this.Invoke("AddUserToOrganizationUnitByID2", new object[] {
                        sessionID,
                        userOrganizationUnit,
                        ouPath});
        }
        
        /// <summary>
        /// Uses the suffix 2 to match the MessageName of this overload. Results from this call go
        /// to EndAddUserToOrganizationUnitByID2 only.
        /// </summary>
        public System.IAsyncResult BeginAddUserToOrganizationUnitByID2(string sessionID, UserOrganizationUnit userOrganizationUnit, string ouPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserToOrganizationUnitByID2", new object[] {
                        sessionID,
                        userOrganizationUnit,
                        ouPath}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault from the asynchronous call. The IAsyncResult must be the one returned
        /// by BeginAddUserToOrganizationUnitByID2.
        /// </summary>
        public void EndAddUserToOrganizationUnitByID2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddUserToOrganizationUnitByID2Async(string sessionID, UserOrganizationUnit userOrganizationUnit, string ouPath) {
            this.AddUserToOrganizationUnitByID2Async(sessionID, userOrganizationUnit, ouPath, null);
        }
        
        /// <summary>
        /// As with the other ...Async methods, completion is raised on the synchronization context
        /// captured when this call starts. A UI thread that blocks waiting for the event will
        /// therefore never receive it.
        /// </summary>
        public void AddUserToOrganizationUnitByID2Async(string sessionID, UserOrganizationUnit userOrganizationUnit, string ouPath, object userState) {
            if ((this.AddUserToOrganizationUnitByID2OperationCompleted == null)) {
                this.AddUserToOrganizationUnitByID2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToOrganizationUnitByID2OperationCompleted);
            }
            this.InvokeAsync("AddUserToOrganizationUnitByID2", new object[] {
                        sessionID,
                        userOrganizationUnit,
                        ouPath}, this.AddUserToOrganizationUnitByID2OperationCompleted, userState);
        }
    }
}
