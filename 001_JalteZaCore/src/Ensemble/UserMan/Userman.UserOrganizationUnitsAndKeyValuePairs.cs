namespace JalteZa.Core.Ensemble.UserMan {
    /// <remarks/>
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private void OnAddUserToOrganizationUnitByID2OperationCompleted(object arg) {
            // With no handler attached, the completion is dropped, and any error or cancellation
            // it carried is never seen.
            if ((this.AddUserToOrganizationUnitByID2Completed != null)) {
                // Calls routed through this callback by InvokeAsync always hand back an
                // InvokeCompletedEventArgs, so the cast holds. Errors are reported through the
                // event args and are never thrown here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToOrganizationUnitByID2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateUserOrganizationUnit", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserOrganizationUnit(string sessionID, UserOrganizationUnit userOrganizationUnit) {
            // The whole UserOrganizationUnit object is serialized into the request. The call
            // blocks the calling thread, and a SOAP fault from the server surfaces as an exception
            // thrown from Invoke.
            this.Invoke("UpdateUserOrganizationUnit", new object[] {
                        sessionID,
                        userOrganizationUnit});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateUserOrganizationUnit(string sessionID, UserOrganizationUnit userOrganizationUnit, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult must later be passed to EndUpdateUserOrganizationUnit,
            // which completes the call.
            return this.BeginInvoke("UpdateUserOrganizationUnit", new object[] {
                        sessionID,
                        userOrganizationUnit}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateUserOrganizationUnit(System.IAsyncResult asyncResult) {
            // Rethrows any fault raised by the call. The operation has no return value, so the
            // result array is discarded.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateUserOrganizationUnitAsync(string sessionID, UserOrganizationUnit userOrganizationUnit) {
            // A null userState means the completion args carry no caller token.
            this.UpdateUserOrganizationUnitAsync(sessionID, userOrganizationUnit, null);
        }
        
        /// <remarks/>
        public void UpdateUserOrganizationUnitAsync(string sessionID, UserOrganizationUnit userOrganizationUnit, object userState) {
            if ((this.UpdateUserOrganizationUnitOperationCompleted == null)) {
                // The delegate is built on the first async call and reused for every later one, so
                // each completion of this operation goes to
                // OnUpdateUserOrganizationUnitOperationCompleted.
                this.UpdateUserOrganizationUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserOrganizationUnitOperationCompleted);
            }
            // Arguments go in the same order as the synchronous method's parameters, because the
            // serializer maps them by position onto the request element. userState comes back
            // unchanged in the completion args and is how a handler tells overlapping calls apart.
            this.InvokeAsync("UpdateUserOrganizationUnit", new object[] {
                        sessionID,
                        userOrganizationUnit}, this.UpdateUserOrganizationUnitOperationCompleted, userState);
        }
        
        private void OnUpdateUserOrganizationUnitOperationCompleted(object arg) {
            if ((this.UpdateUserOrganizationUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserOrganizationUnitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserToOrganizationUnitByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserToOrganizationUnitByEmail(string sessionID, string userEmail, string ouPath) {
            // The user is addressed by email here. The ID overload sends a user ID in the same
            // position instead.
            this.Invoke("AddUserToOrganizationUnitByEmail", new object[] {
                        sessionID,
                        userEmail,
                        ouPath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserToOrganizationUnitByEmail(string sessionID, string userEmail, string ouPath, System.AsyncCallback callback, object asyncState) {
            // The argument order matches AddUserToOrganizationUnitByEmail, because the parameters
            // are serialized by position.
            return this.BeginInvoke("AddUserToOrganizationUnitByEmail", new object[] {
                        sessionID,
                        userEmail,
                        ouPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddUserToOrganizationUnitByEmail(System.IAsyncResult asyncResult) {
            // Faults raised during the call are rethrown here, not in
            // BeginAddUserToOrganizationUnitByEmail.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddUserToOrganizationUnitByEmailAsync(string sessionID, string userEmail, string ouPath) {
            this.AddUserToOrganizationUnitByEmailAsync(sessionID, userEmail, ouPath, null);
        }
        
        /// <remarks/>
        public void AddUserToOrganizationUnitByEmailAsync(string sessionID, string userEmail, string ouPath, object userState) {
            if ((this.AddUserToOrganizationUnitByEmailOperationCompleted == null)) {
                // Built once and reused, like the other completion delegates in this class.
                this.AddUserToOrganizationUnitByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToOrganizationUnitByEmailOperationCompleted);
            }
            this.InvokeAsync("AddUserToOrganizationUnitByEmail", new object[] {
                        sessionID,
                        userEmail,
                        ouPath}, this.AddUserToOrganizationUnitByEmailOperationCompleted, userState);
        }
        
        private void OnAddUserToOrganizationUnitByEmailOperationCompleted(object arg) {
            if ((this.AddUserToOrganizationUnitByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToOrganizationUnitByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserFromOrganizationUnitByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserFromOrganizationUnitByID(string sessionID, string userID, string ouPath) {
            // The user is addressed by ID, and ouPath names the unit the user is removed from.
            this.Invoke("RemoveUserFromOrganizationUnitByID", new object[] {
                        sessionID,
                        userID,
                        ouPath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveUserFromOrganizationUnitByID(string sessionID, string userID, string ouPath, System.AsyncCallback callback, object asyncState) {
            // The array must keep the order of RemoveUserFromOrganizationUnitByID's parameters.
            return this.BeginInvoke("RemoveUserFromOrganizationUnitByID", new object[] {
                        sessionID,
                        userID,
                        ouPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveUserFromOrganizationUnitByID(System.IAsyncResult asyncResult) {
            // Faults raised during the call are rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveUserFromOrganizationUnitByIDAsync(string sessionID, string userID, string ouPath) {
            this.RemoveUserFromOrganizationUnitByIDAsync(sessionID, userID, ouPath, null);
        }
        
        /// <remarks/>
        public void RemoveUserFromOrganizationUnitByIDAsync(string sessionID, string userID, string ouPath, object userState) {
            if ((this.RemoveUserFromOrganizationUnitByIDOperationCompleted == null)) {
                this.RemoveUserFromOrganizationUnitByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserFromOrganizationUnitByIDOperationCompleted);
            }
            this.InvokeAsync("RemoveUserFromOrganizationUnitByID", new object[] {
                        sessionID,
                        userID,
                        ouPath}, this.RemoveUserFromOrganizationUnitByIDOperationCompleted, userState);
        }
        
        private void OnRemoveUserFromOrganizationUnitByIDOperationCompleted(object arg) {
            if ((this.RemoveUserFromOrganizationUnitByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserFromOrganizationUnitByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserFromOrganizationUnitByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserFromOrganizationUnitByEmail(string sessionID, string userEmail, string ouPath) {
            // The email counterpart of RemoveUserFromOrganizationUnitByID, with the same argument
            // layout.
            this.Invoke("RemoveUserFromOrganizationUnitByEmail", new object[] {
                        sessionID,
                        userEmail,
                        ouPath});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveUserFromOrganizationUnitByEmail(string sessionID, string userEmail, string ouPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserFromOrganizationUnitByEmail", new object[] {
                        sessionID,
                        userEmail,
                        ouPath}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveUserFromOrganizationUnitByEmail(System.IAsyncResult asyncResult) {
            // Faults raised during the call are rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveUserFromOrganizationUnitByEmailAsync(string sessionID, string userEmail, string ouPath) {
            this.RemoveUserFromOrganizationUnitByEmailAsync(sessionID, userEmail, ouPath, null);
        }
        
        /// <remarks/>
        public void RemoveUserFromOrganizationUnitByEmailAsync(string sessionID, string userEmail, string ouPath, object userState) {
            if ((this.RemoveUserFromOrganizationUnitByEmailOperationCompleted == null)) {
                this.RemoveUserFromOrganizationUnitByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserFromOrganizationUnitByEmailOperationCompleted);
            }
            this.InvokeAsync("RemoveUserFromOrganizationUnitByEmail", new object[] {
                        sessionID,
                        userEmail,
                        ouPath}, this.RemoveUserFromOrganizationUnitByEmailOperationCompleted, userState);
        }
        
        private void OnRemoveUserFromOrganizationUnitByEmailOperationCompleted(object arg) {
            if ((this.RemoveUserFromOrganizationUnitByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserFromOrganizationUnitByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserOrganizationUnits", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUserOrganizationUnits(string sessionID, string userEmail) {
            // This operation returns a value, so results is kept for reading.
            object[] results = this.Invoke("GetUserOrganizationUnits", new object[] {
                        sessionID,
                        userEmail});
            // The single return value sits at index 0. None of the parameters are out or ref, so
            // the array holds no other entries.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserOrganizationUnits(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserOrganizationUnits", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetUserOrganizationUnits(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same result array that Invoke would, or rethrows the fault.
            object[] results = this.EndInvoke(asyncResult);
            // As in the synchronous call, index 0 holds the returned array, which may be null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserOrganizationUnitsAsync(string sessionID, string userEmail) {
            this.GetUserOrganizationUnitsAsync(sessionID, userEmail, null);
        }
        
        /// <remarks/>
        public void GetUserOrganizationUnitsAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetUserOrganizationUnitsOperationCompleted == null)) {
                this.GetUserOrganizationUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOrganizationUnitsOperationCompleted);
            }
            this.InvokeAsync("GetUserOrganizationUnits", new object[] {
                        sessionID,
                        userEmail}, this.GetUserOrganizationUnitsOperationCompleted, userState);
        }
        
        private void OnGetUserOrganizationUnitsOperationCompleted(object arg) {
            if ((this.GetUserOrganizationUnitsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this builds
                // GetUserOrganizationUnitsCompletedEventArgs so a handler can read the returned
                // array. invokeArgs.Results is passed on unconverted.
                this.GetUserOrganizationUnitsCompleted(this, new GetUserOrganizationUnitsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserOrganizationUnitObjects", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public JalteZa.Core.Ensemble.UserMan.OrganizationUnit[] GetUserOrganizationUnitObjects(string sessionID, string userEmail) {
            // Same request shape as GetUserOrganizationUnits, but the response is deserialized
            // into OrganizationUnit objects instead of strings.
            object[] results = this.Invoke("GetUserOrganizationUnitObjects", new object[] {
                        sessionID,
                        userEmail});
            // A null from the server passes through the cast unchanged.
            return ((JalteZa.Core.Ensemble.UserMan.OrganizationUnit[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserOrganizationUnitObjects(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserOrganizationUnitObjects", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        /// <remarks/>
        public JalteZa.Core.Ensemble.UserMan.OrganizationUnit[] EndGetUserOrganizationUnitObjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 holds the OrganizationUnit array, and it may be null.
            return ((JalteZa.Core.Ensemble.UserMan.OrganizationUnit[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserOrganizationUnitObjectsAsync(string sessionID, string userEmail) {
            this.GetUserOrganizationUnitObjectsAsync(sessionID, userEmail, null);
        }
        
        /// <remarks/>
        public void GetUserOrganizationUnitObjectsAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetUserOrganizationUnitObjectsOperationCompleted == null)) {
                this.GetUserOrganizationUnitObjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOrganizationUnitObjectsOperationCompleted);
            }
            this.InvokeAsync("GetUserOrganizationUnitObjects", new object[] {
                        sessionID,
                        userEmail}, this.GetUserOrganizationUnitObjectsOperationCompleted, userState);
        }
        
        private void OnGetUserOrganizationUnitObjectsOperationCompleted(object arg) {
            if ((this.GetUserOrganizationUnitObjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into the typed args unconverted, so the handler reads the
                // OrganizationUnit array from there.
                this.GetUserOrganizationUnitObjectsCompleted(this, new GetUserOrganizationUnitObjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserToUserByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserToUserByID(string sessionID, string userID, string relatesToUserId) {
            // This overload keeps the plain operation name. Only the four-argument overload needs
            // the MessageName suffix.
            this.Invoke("AddUserToUserByID", new object[] {
                        sessionID,
                        userID,
                        relatesToUserId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserToUserByID(string sessionID, string userID, string relatesToUserId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserToUserByID", new object[] {
                        sessionID,
                        userID,
                        relatesToUserId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddUserToUserByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddUserToUserByIDAsync(string sessionID, string userID, string relatesToUserId) {
            this.AddUserToUserByIDAsync(sessionID, userID, relatesToUserId, null);
        }
        
        /// <remarks/>
        public void AddUserToUserByIDAsync(string sessionID, string userID, string relatesToUserId, object userState) {
            if ((this.AddUserToUserByIDOperationCompleted == null)) {
                this.AddUserToUserByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToUserByIDOperationCompleted);
            }
            // Completions of this overload use their own callback, separate from the one for
            // AddUserToUserByID1.
            this.InvokeAsync("AddUserToUserByID", new object[] {
                        sessionID,
                        userID,
                        relatesToUserId}, this.AddUserToUserByIDOperationCompleted, userState);
        }
        
        private void OnAddUserToUserByIDOperationCompleted(object arg) {
            if ((this.AddUserToUserByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToUserByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.WebMethod(MessageName="AddUserToUserByID1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserToUserByIDWithRelationshipTypeID" +
            "", RequestElementName="AddUserToUserByIDWithRelationshipTypeID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserToUserByIDWithRelationshipTypeIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserToUserByID(string sessionID, string userID, string relatesToUserId, string relationshipTypeID) {
            // The string passed here is the MessageName "AddUserToUserByID1", not the C# name,
            // because two overloads share the name AddUserToUserByID and the proxy tells them
            // apart only by MessageName. Changing this string without the MessageName in the
            // attribute, or the other way round, leaves the call without matching method metadata.
            this.Invoke("AddUserToUserByID1", new object[] {
                        sessionID,
                        userID,
                        relatesToUserId,
                        relationshipTypeID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserToUserByID1(string sessionID, string userID, string relatesToUserId, string relationshipTypeID, System.AsyncCallback callback, object asyncState) {
            // The Begin, End and Async members of this overload take the "1" suffix so they don't
            // clash with the three-argument family; the name given to BeginInvoke must still equal
            // the MessageName.
            return this.BeginInvoke("AddUserToUserByID1", new object[] {
                        sessionID,
                        userID,
                        relatesToUserId,
                        relationshipTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddUserToUserByID1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddUserToUserByID1Async(string sessionID, string userID, string relatesToUserId, string relationshipTypeID) {
            this.AddUserToUserByID1Async(sessionID, userID, relatesToUserId, relationshipTypeID, null);
        }
        
        /// <remarks/>
        public void AddUserToUserByID1Async(string sessionID, string userID, string relatesToUserId, string relationshipTypeID, object userState) {
            if ((this.AddUserToUserByID1OperationCompleted == null)) {
                this.AddUserToUserByID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToUserByID1OperationCompleted);
            }
            // Same rule as the synchronous call: the operation key must equal the MessageName, so
            // it carries the "1" suffix even though the public overload does not.
            this.InvokeAsync("AddUserToUserByID1", new object[] {
                        sessionID,
                        userID,
                        relatesToUserId,
                        relationshipTypeID}, this.AddUserToUserByID1OperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is wired only to the four-argument overload and raises
        /// AddUserToUserByID1Completed, not AddUserToUserByIDCompleted.
        /// </summary>
        private void OnAddUserToUserByID1OperationCompleted(object arg) {
            if ((this.AddUserToUserByID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToUserByID1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserFromUserByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserFromUserByID(string sessionID, string userID, string relatesToUserID) {
            // The argument order of userID and relatesToUserID must match the parameter order,
            // because the parameters are serialized by position.
            this.Invoke("RemoveUserFromUserByID", new object[] {
                        sessionID,
                        userID,
                        relatesToUserID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveUserFromUserByID(string sessionID, string userID, string relatesToUserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserFromUserByID", new object[] {
                        sessionID,
                        userID,
                        relatesToUserID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveUserFromUserByID(System.IAsyncResult asyncResult) {
            // Faults raised during the call are rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveUserFromUserByIDAsync(string sessionID, string userID, string relatesToUserID) {
            this.RemoveUserFromUserByIDAsync(sessionID, userID, relatesToUserID, null);
        }
        
        /// <remarks/>
        public void RemoveUserFromUserByIDAsync(string sessionID, string userID, string relatesToUserID, object userState) {
            if ((this.RemoveUserFromUserByIDOperationCompleted == null)) {
                this.RemoveUserFromUserByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserFromUserByIDOperationCompleted);
            }
            this.InvokeAsync("RemoveUserFromUserByID", new object[] {
                        sessionID,
                        userID,
                        relatesToUserID}, this.RemoveUserFromUserByIDOperationCompleted, userState);
        }
        
        private void OnRemoveUserFromUserByIDOperationCompleted(object arg) {
            if ((this.RemoveUserFromUserByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserFromUserByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserUsers", RequestElementName="GetUserUsers", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserUsersResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserUsersResult")]
        public JalteZa.Core.Ensemble.UserMan.UsersRelationship[] GetUserRelatedUsers(string sessionID, string userId) {
            // The name here is the C# method name, while the request and response elements are
            // GetUserUsers and GetUserUsersResponse from the attribute. Renaming the method means
            // changing this string too, but it leaves the wire format unchanged. The array is read
            // from the GetUserUsersResult element named by the return attribute.
            object[] results = this.Invoke("GetUserRelatedUsers", new object[] {
                        sessionID,
                        userId});
            // results[0] holds the deserialized return value. The cast passes null through
            // unchanged, so callers should handle a null array as well as an empty one.
            return ((JalteZa.Core.Ensemble.UserMan.UsersRelationship[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserRelatedUsers(string sessionID, string userId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserRelatedUsers", new object[] {
                        sessionID,
                        userId}, callback, asyncState);
        }
        
        /// <remarks/>
        public JalteZa.Core.Ensemble.UserMan.UsersRelationship[] EndGetUserRelatedUsers(System.IAsyncResult asyncResult) {
            // The result is read exactly as in GetUserRelatedUsers, so a null array is possible
            // here too.
            object[] results = this.EndInvoke(asyncResult);
            return ((JalteZa.Core.Ensemble.UserMan.UsersRelationship[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserRelatedUsersAsync(string sessionID, string userId) {
            this.GetUserRelatedUsersAsync(sessionID, userId, null);
        }
        
        /// <remarks/>
        public void GetUserRelatedUsersAsync(string sessionID, string userId, object userState) {
            if ((this.GetUserRelatedUsersOperationCompleted == null)) {
                this.GetUserRelatedUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserRelatedUsersOperationCompleted);
            }
            this.InvokeAsync("GetUserRelatedUsers", new object[] {
                        sessionID,
                        userId}, this.GetUserRelatedUsersOperationCompleted, userState);
        }
        
        private void OnGetUserRelatedUsersOperationCompleted(object arg) {
            if ((this.GetUserRelatedUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results go into the typed args, which give the handler the
                // UsersRelationship array.
                this.GetUserRelatedUsersCompleted(this, new GetUserRelatedUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

/// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserUsersByUserIDAndRelationshipTypeI" +
        "d", RequestElementName="GetUserUsersByUserIDAndRelationshipTypeId", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserUsersByUserIDAndRelationshipTypeIdResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethod(MessageName="GetUserRelatedUsers1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserUsersByUserIDAndRelationshipTypeIdResult")]
        public JalteZa.Core.Ensemble.UserMan.UsersRelationship[] GetUserRelatedUsers(string sessionID, string userId, string relationshipTypeID) {
            // "GetUserRelatedUsers1" must match the MessageName on this overload, while the
            // request element sent on the wire is GetUserUsersByUserIDAndRelationshipTypeId from
            // RequestElementName. The split literal in the attribute joins into one action that
            // ends in "TypeId".
            object[] results = this.Invoke("GetUserRelatedUsers1", new object[] {
                        sessionID,
                        userId,
                        relationshipTypeID});
            // Index 0 holds the UsersRelationship array, and it may be null.
            return ((JalteZa.Core.Ensemble.UserMan.UsersRelationship[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserRelatedUsers1(string sessionID, string userId, string relationshipTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserRelatedUsers1", new object[] {
                        sessionID,
                        userId,
                        relationshipTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public JalteZa.Core.Ensemble.UserMan.UsersRelationship[] EndGetUserRelatedUsers1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows a fault raised during the call, and otherwise returns the same
            // result array the synchronous call would.
            return ((JalteZa.Core.Ensemble.UserMan.UsersRelationship[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserRelatedUsers1Async(string sessionID, string userId, string relationshipTypeID) {
            this.GetUserRelatedUsers1Async(sessionID, userId, relationshipTypeID, null);
        }
        
        /// <remarks/>
        public void GetUserRelatedUsers1Async(string sessionID, string userId, string relationshipTypeID, object userState) {
            if ((this.GetUserRelatedUsers1OperationCompleted == null)) {
                this.GetUserRelatedUsers1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserRelatedUsers1OperationCompleted);
            }
            // The overload is again picked by its MessageName, so this key must stay
            // "GetUserRelatedUsers1".
            this.InvokeAsync("GetUserRelatedUsers1", new object[] {
                        sessionID,
                        userId,
                        relationshipTypeID}, this.GetUserRelatedUsers1OperationCompleted, userState);
        }
        
        private void OnGetUserRelatedUsers1OperationCompleted(object arg) {
            if ((this.GetUserRelatedUsers1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Completions of the relationship-type overload raise their own event, separate
                // from GetUserRelatedUsersCompleted.
                this.GetUserRelatedUsers1Completed(this, new GetUserRelatedUsers1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserKeyValuePair", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddUserKeyValuePair(string sessionID, string userID, string key, string value) {
            // The argument order must match the parameter order, because the parameters are
            // serialized by position.
            object[] results = this.Invoke("AddUserKeyValuePair", new object[] {
                        sessionID,
                        userID,
                        key,
                        value});
            // The operation returns a single string at index 0, and it is null when the response
            // carries none.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserKeyValuePair(string sessionID, string userID, string key, string value, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserKeyValuePair", new object[] {
                        sessionID,
                        userID,
                        key,
                        value}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddUserKeyValuePair(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same as the synchronous call: index 0 holds the returned string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserKeyValuePairAsync(string sessionID, string userID, string key, string value) {
            this.AddUserKeyValuePairAsync(sessionID, userID, key, value, null);
        }
        
        /// <remarks/>
        public void AddUserKeyValuePairAsync(string sessionID, string userID, string key, string value, object userState) {
            if ((this.AddUserKeyValuePairOperationCompleted == null)) {
                this.AddUserKeyValuePairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserKeyValuePairOperationCompleted);
            }
            this.InvokeAsync("AddUserKeyValuePair", new object[] {
                        sessionID,
                        userID,
                        key,
                        value}, this.AddUserKeyValuePairOperationCompleted, userState);
        }
        
        private void OnAddUserKeyValuePairOperationCompleted(object arg) {
            if ((this.AddUserKeyValuePairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args give the handler the string the server returned.
                this.AddUserKeyValuePairCompleted(this, new AddUserKeyValuePairCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserKeyValuePair", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserKeyValuePair(string sessionID, string userID, string keyValuePairID) {
            // The pair is addressed by keyValuePairID together with userID, not by key.
            this.Invoke("RemoveUserKeyValuePair", new object[] {
                        sessionID,
                        userID,
                        keyValuePairID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveUserKeyValuePair(string sessionID, string userID, string keyValuePairID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserKeyValuePair", new object[] {
                        sessionID,
                        userID,
                        keyValuePairID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveUserKeyValuePair(System.IAsyncResult asyncResult) {
            // Faults raised during the call are rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveUserKeyValuePairAsync(string sessionID, string userID, string keyValuePairID) {
            this.RemoveUserKeyValuePairAsync(sessionID, userID, keyValuePairID, null);
        }
        
        /// <remarks/>
        public void RemoveUserKeyValuePairAsync(string sessionID, string userID, string keyValuePairID, object userState) {
            if ((this.RemoveUserKeyValuePairOperationCompleted == null)) {
                this.RemoveUserKeyValuePairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserKeyValuePairOperationCompleted);
            }
            this.InvokeAsync("RemoveUserKeyValuePair", new object[] {
                        sessionID,
                        userID,
                        keyValuePairID}, this.RemoveUserKeyValuePairOperationCompleted, userState);
        }
        
        private void OnRemoveUserKeyValuePairOperationCompleted(object arg) {
            if ((this.RemoveUserKeyValuePairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so plain AsyncCompletedEventArgs are enough.
                this.RemoveUserKeyValuePairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateUserKeyValuePair", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserKeyValuePair(string sessionID, KeyValuePair pair) {
            // KeyValuePair has no type arguments here, so it is the non-generic type visible in
            // this namespace, not the generic framework struct. The whole object is serialized
            // into the request.
            this.Invoke("UpdateUserKeyValuePair", new object[] {
                        sessionID,
                        pair});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateUserKeyValuePair(string sessionID, KeyValuePair pair, System.AsyncCallback callback, object asyncState) {
            // The pair object is serialized into the request by position after sessionID.
            return this.BeginInvoke("UpdateUserKeyValuePair", new object[] {
                        sessionID,
                        pair}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateUserKeyValuePair(System.IAsyncResult asyncResult) {
            // Faults raised during the call are rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateUserKeyValuePairAsync(string sessionID, KeyValuePair pair) {
            // Passes null, so the completion args carry no caller token.
            this.UpdateUserKeyValuePairAsync(sessionID, pair, null);
        }
    }
}
