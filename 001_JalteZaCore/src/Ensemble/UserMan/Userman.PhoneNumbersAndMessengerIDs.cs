namespace JalteZa.Core.Ensemble.UserMan {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services.Description;
    using System.ComponentModel;
    
    
    /// <remarks/>
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void UpdateUserKeyValuePairAsync(string sessionID, KeyValuePair pair, object userState) {
            // The completion delegate is created on first use and kept, so later calls reuse it
            // instead of allocating a new one. It is bound to this instance, so completions always
            // reach this object's handler.
            if ((this.UpdateUserKeyValuePairOperationCompleted == null)) {
                this.UpdateUserKeyValuePairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserKeyValuePairOperationCompleted);
            }
            // A non-null userState must differ from that of every operation still pending on this
            // instance, or InvokeAsync throws. The same value is what CancelAsync takes to cancel
            // this call.
            this.InvokeAsync("UpdateUserKeyValuePair", new object[] {
                        sessionID,
                        pair}, this.UpdateUserKeyValuePairOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync delivers an InvokeCompletedEventArgs, posted to the synchronization context
        /// that was current when the call started, such as a UI thread. With no subscriber, the
        /// outcome is dropped, including any Error.
        /// </summary>
        private void OnUpdateUserKeyValuePairOperationCompleted(object arg) {
            if ((this.UpdateUserKeyValuePairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so only Error, Cancelled and UserState are passed
                // on and Results is left out.
                this.UpdateUserKeyValuePairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserKeyValuePair", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public KeyValuePair GetUserKeyValuePair(string sessionID, string pairID) {
            // The values in the array must follow the method's declared parameter order, because
            // they are serialized by position against its parameters. The call blocks until the
            // response arrives, and a SOAP fault from the service surfaces as a SoapException.
            object[] results = this.Invoke("GetUserKeyValuePair", new object[] {
                        sessionID,
                        pairID});
            // The return value is always the first element of results. The cast throws
            // InvalidCastException if the deserialized value has another type.
            return ((KeyValuePair)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserKeyValuePair(string sessionID, string pairID, System.AsyncCallback callback, object asyncState) {
            // Returns at once. The value and any fault are only available by passing the returned
            // IAsyncResult to EndGetUserKeyValuePair.
            return this.BeginInvoke("GetUserKeyValuePair", new object[] {
                        sessionID,
                        pairID}, callback, asyncState);
        }
        
        /// <remarks/>
        public KeyValuePair EndGetUserKeyValuePair(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call finishes and rethrows any exception it raised, so a
            // fault appears here and not in the callback.
            object[] results = this.EndInvoke(asyncResult);
            return ((KeyValuePair)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserKeyValuePairAsync(string sessionID, string pairID) {
            // Passes a null userState, so this call cannot be singled out for CancelAsync.
            this.GetUserKeyValuePairAsync(sessionID, pairID, null);
        }
        
        /// <remarks/>
        public void GetUserKeyValuePairAsync(string sessionID, string pairID, object userState) {
            if ((this.GetUserKeyValuePairOperationCompleted == null)) {
                this.GetUserKeyValuePairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserKeyValuePairOperationCompleted);
            }
            this.InvokeAsync("GetUserKeyValuePair", new object[] {
                        sessionID,
                        pairID}, this.GetUserKeyValuePairOperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors the handler above, but passes Results on so the typed event args can expose the
        /// KeyValuePair.
        /// </summary>
        private void OnGetUserKeyValuePairOperationCompleted(object arg) {
            if ((this.GetUserKeyValuePairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserKeyValuePairCompleted(this, new GetUserKeyValuePairCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserPhoneByID", RequestElementName="AddUserPhoneByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserPhoneByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserPhoneNumberByID(string sessionID, UserPhoneNumber phone) {
            // Invoke finds this method by its C# name, but the SOAP action and request element
            // come from the attribute, which names AddUserPhoneByID. Renaming the method means
            // changing this string, while the message on the wire stays as the attribute defines
            // it.
            this.Invoke("AddUserPhoneNumberByID", new object[] {
                        sessionID,
                        phone});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserPhoneNumberByID(string sessionID, UserPhoneNumber phone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserPhoneNumberByID", new object[] {
                        sessionID,
                        phone}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddUserPhoneNumberByID(System.IAsyncResult asyncResult) {
            // Nothing is returned, but EndInvoke must still be called to complete the call and see
            // any fault it produced.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddUserPhoneNumberByIDAsync(string sessionID, UserPhoneNumber phone) {
            this.AddUserPhoneNumberByIDAsync(sessionID, phone, null);
        }
        
        /// <remarks/>
        public void AddUserPhoneNumberByIDAsync(string sessionID, UserPhoneNumber phone, object userState) {
            if ((this.AddUserPhoneNumberByIDOperationCompleted == null)) {
                this.AddUserPhoneNumberByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPhoneNumberByIDOperationCompleted);
            }
            this.InvokeAsync("AddUserPhoneNumberByID", new object[] {
                        sessionID,
                        phone}, this.AddUserPhoneNumberByIDOperationCompleted, userState);
        }
        
        private void OnAddUserPhoneNumberByIDOperationCompleted(object arg) {
            if ((this.AddUserPhoneNumberByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other void operations, only completion status and errors are reported;
                // nothing comes back from the service.
                this.AddUserPhoneNumberByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="AddUserPhoneNumberByID1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserPhoneNumberByID", RequestElementName="AddUserPhoneNumberByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserPhoneNumberByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserPhoneNumberByID(string sessionID, string userID, string phoneNumber, bool canReceiveSMS) {
            // The name passed to Invoke is the MessageName "AddUserPhoneNumberByID1", not the C#
            // method name. This overload shares the name AddUserPhoneNumberByID with the one
            // taking a UserPhoneNumber, and the client finds the method by its message name. If
            // the MessageName attribute changes, every "AddUserPhoneNumberByID1" string here and
            // in the Begin and Async variants must change with it, or the lookup fails.
            this.Invoke("AddUserPhoneNumberByID1", new object[] {
                        sessionID,
                        userID,
                        phoneNumber,
                        canReceiveSMS});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserPhoneNumberByID1(string sessionID, string userID, string phoneNumber, bool canReceiveSMS, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserPhoneNumberByID1", new object[] {
                        sessionID,
                        userID,
                        phoneNumber,
                        canReceiveSMS}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddUserPhoneNumberByID1(System.IAsyncResult asyncResult) {
            // A fault from the four-argument overload is rethrown here, not in the Begin call.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddUserPhoneNumberByID1Async(string sessionID, string userID, string phoneNumber, bool canReceiveSMS) {
            // Calls the overload with a null userState, which leaves this call out of reach of
            // CancelAsync.
            this.AddUserPhoneNumberByID1Async(sessionID, userID, phoneNumber, canReceiveSMS, null);
        }
        
        /// <remarks/>
        public void AddUserPhoneNumberByID1Async(string sessionID, string userID, string phoneNumber, bool canReceiveSMS, object userState) {
            if ((this.AddUserPhoneNumberByID1OperationCompleted == null)) {
                // This overload keeps its own cached delegate and completion event, separate from
                // the UserPhoneNumber overload, so subscribers to one never see the other's
                // completions.
                this.AddUserPhoneNumberByID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPhoneNumberByID1OperationCompleted);
            }
            this.InvokeAsync("AddUserPhoneNumberByID1", new object[] {
                        sessionID,
                        userID,
                        phoneNumber,
                        canReceiveSMS}, this.AddUserPhoneNumberByID1OperationCompleted, userState);
        }
        
        private void OnAddUserPhoneNumberByID1OperationCompleted(object arg) {
            if ((this.AddUserPhoneNumberByID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers to AddUserPhoneNumberByID1Completed are told only of errors and
                // cancellation.
                this.AddUserPhoneNumberByID1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserPhoneNumberByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserPhoneNumberByEmail(string sessionID, string userEmail, string phoneNumber, bool canReceiveSMS) {
            // The user is identified by email rather than ID. The values are sent in the order
            // sessionID, userEmail, phoneNumber, canReceiveSMS, which must match the parameters.
            this.Invoke("AddUserPhoneNumberByEmail", new object[] {
                        sessionID,
                        userEmail,
                        phoneNumber,
                        canReceiveSMS});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserPhoneNumberByEmail(string sessionID, string userEmail, string phoneNumber, bool canReceiveSMS, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserPhoneNumberByEmail", new object[] {
                        sessionID,
                        userEmail,
                        phoneNumber,
                        canReceiveSMS}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddUserPhoneNumberByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddUserPhoneNumberByEmailAsync(string sessionID, string userEmail, string phoneNumber, bool canReceiveSMS) {
            this.AddUserPhoneNumberByEmailAsync(sessionID, userEmail, phoneNumber, canReceiveSMS, null);
        }
        
        /// <remarks/>
        public void AddUserPhoneNumberByEmailAsync(string sessionID, string userEmail, string phoneNumber, bool canReceiveSMS, object userState) {
            if ((this.AddUserPhoneNumberByEmailOperationCompleted == null)) {
                this.AddUserPhoneNumberByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserPhoneNumberByEmailOperationCompleted);
            }
            this.InvokeAsync("AddUserPhoneNumberByEmail", new object[] {
                        sessionID,
                        userEmail,
                        phoneNumber,
                        canReceiveSMS}, this.AddUserPhoneNumberByEmailOperationCompleted, userState);
        }
        
        private void OnAddUserPhoneNumberByEmailOperationCompleted(object arg) {
            if ((this.AddUserPhoneNumberByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserPhoneNumberByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserPhoneNumberByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserPhoneNumberByID(string sessionID, string userID, string phoneNumberID) {
            // The phone number to remove is given by its ID together with the owning user's ID. No
            // value is returned, so a removal the service rejects is seen only as a SoapException.
            this.Invoke("RemoveUserPhoneNumberByID", new object[] {
                        sessionID,
                        userID,
                        phoneNumberID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveUserPhoneNumberByID(string sessionID, string userID, string phoneNumberID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserPhoneNumberByID", new object[] {
                        sessionID,
                        userID,
                        phoneNumberID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveUserPhoneNumberByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveUserPhoneNumberByIDAsync(string sessionID, string userID, string phoneNumberID) {
            this.RemoveUserPhoneNumberByIDAsync(sessionID, userID, phoneNumberID, null);
        }
        
        /// <remarks/>
        public void RemoveUserPhoneNumberByIDAsync(string sessionID, string userID, string phoneNumberID, object userState) {
            if ((this.RemoveUserPhoneNumberByIDOperationCompleted == null)) {
                this.RemoveUserPhoneNumberByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserPhoneNumberByIDOperationCompleted);
            }
            this.InvokeAsync("RemoveUserPhoneNumberByID", new object[] {
                        sessionID,
                        userID,
                        phoneNumberID}, this.RemoveUserPhoneNumberByIDOperationCompleted, userState);
        }
        
        private void OnRemoveUserPhoneNumberByIDOperationCompleted(object arg) {
            if ((this.RemoveUserPhoneNumberByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserPhoneNumberByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserPhoneNumberByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserPhoneNumberByEmail(string sessionID, string userEmail, string phoneNumberID) {
            // Like RemoveUserPhoneNumberByID, but the owning user is given by email.
            this.Invoke("RemoveUserPhoneNumberByEmail", new object[] {
                        sessionID,
                        userEmail,
                        phoneNumberID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveUserPhoneNumberByEmail(string sessionID, string userEmail, string phoneNumberID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserPhoneNumberByEmail", new object[] {
                        sessionID,
                        userEmail,
                        phoneNumberID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveUserPhoneNumberByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveUserPhoneNumberByEmailAsync(string sessionID, string userEmail, string phoneNumberID) {
            this.RemoveUserPhoneNumberByEmailAsync(sessionID, userEmail, phoneNumberID, null);
        }
        
        /// <remarks/>
        public void RemoveUserPhoneNumberByEmailAsync(string sessionID, string userEmail, string phoneNumberID, object userState) {
            if ((this.RemoveUserPhoneNumberByEmailOperationCompleted == null)) {
                this.RemoveUserPhoneNumberByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserPhoneNumberByEmailOperationCompleted);
            }
            this.InvokeAsync("RemoveUserPhoneNumberByEmail", new object[] {
                        sessionID,
                        userEmail,
                        phoneNumberID}, this.RemoveUserPhoneNumberByEmailOperationCompleted, userState);
        }
        
        private void OnRemoveUserPhoneNumberByEmailOperationCompleted(object arg) {
            if ((this.RemoveUserPhoneNumberByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserPhoneNumberByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserPhoneNumberByUserID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserPhoneNumberByUserID(string sessionID, string userID) {
            // Only the session and user ID are sent; no phone number ID is included in the
            // request.
            this.Invoke("RemoveUserPhoneNumberByUserID", new object[] {
                        sessionID,
                        userID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveUserPhoneNumberByUserID(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserPhoneNumberByUserID", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveUserPhoneNumberByUserID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveUserPhoneNumberByUserIDAsync(string sessionID, string userID) {
            this.RemoveUserPhoneNumberByUserIDAsync(sessionID, userID, null);
        }
        
        /// <remarks/>
        public void RemoveUserPhoneNumberByUserIDAsync(string sessionID, string userID, object userState) {
            if ((this.RemoveUserPhoneNumberByUserIDOperationCompleted == null)) {
                this.RemoveUserPhoneNumberByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserPhoneNumberByUserIDOperationCompleted);
            }
            this.InvokeAsync("RemoveUserPhoneNumberByUserID", new object[] {
                        sessionID,
                        userID}, this.RemoveUserPhoneNumberByUserIDOperationCompleted, userState);
        }
        
        private void OnRemoveUserPhoneNumberByUserIDOperationCompleted(object arg) {
            if ((this.RemoveUserPhoneNumberByUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserPhoneNumberByUserIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateUserPhoneNumber", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserPhoneNumber(string sessionID, UserPhoneNumber phone) {
            // The whole UserPhoneNumber object is serialized into the request.
            this.Invoke("UpdateUserPhoneNumber", new object[] {
                        sessionID,
                        phone});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateUserPhoneNumber(string sessionID, UserPhoneNumber phone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserPhoneNumber", new object[] {
                        sessionID,
                        phone}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateUserPhoneNumber(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateUserPhoneNumberAsync(string sessionID, UserPhoneNumber phone) {
            this.UpdateUserPhoneNumberAsync(sessionID, phone, null);
        }
        
        /// <remarks/>
        public void UpdateUserPhoneNumberAsync(string sessionID, UserPhoneNumber phone, object userState) {
            if ((this.UpdateUserPhoneNumberOperationCompleted == null)) {
                this.UpdateUserPhoneNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserPhoneNumberOperationCompleted);
            }
            this.InvokeAsync("UpdateUserPhoneNumber", new object[] {
                        sessionID,
                        phone}, this.UpdateUserPhoneNumberOperationCompleted, userState);
        }
        
        private void OnUpdateUserPhoneNumberOperationCompleted(object arg) {
            if ((this.UpdateUserPhoneNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserPhoneNumberCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPhoneNumber", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserPhoneNumber GetUserPhoneNumber(string sessionID, string phoneNumberID) {
            // The number is looked up by its own ID alone; no user ID is sent.
            object[] results = this.Invoke("GetUserPhoneNumber", new object[] {
                        sessionID,
                        phoneNumberID});
            // The cast from a null entry yields null rather than throwing.
            return ((UserPhoneNumber)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserPhoneNumber(string sessionID, string phoneNumberID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPhoneNumber", new object[] {
                        sessionID,
                        phoneNumberID}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserPhoneNumber EndGetUserPhoneNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserPhoneNumber)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPhoneNumberAsync(string sessionID, string phoneNumberID) {
            this.GetUserPhoneNumberAsync(sessionID, phoneNumberID, null);
        }
        
        /// <remarks/>
        public void GetUserPhoneNumberAsync(string sessionID, string phoneNumberID, object userState) {
            if ((this.GetUserPhoneNumberOperationCompleted == null)) {
                this.GetUserPhoneNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneNumberOperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneNumber", new object[] {
                        sessionID,
                        phoneNumberID}, this.GetUserPhoneNumberOperationCompleted, userState);
        }
        
        private void OnGetUserPhoneNumberOperationCompleted(object arg) {
            if ((this.GetUserPhoneNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneNumberCompleted(this, new GetUserPhoneNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPhoneNumbers", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserPhoneNumber[] GetUserPhoneNumbers(string sessionID) {
            object[] results = this.Invoke("GetUserPhoneNumbers", new object[] {
                        sessionID});
            // If the response leaves out the array element, the cast yields null rather than an
            // empty array, so callers need to handle both.
            return ((UserPhoneNumber[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserPhoneNumbers(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPhoneNumbers", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserPhoneNumber[] EndGetUserPhoneNumbers(System.IAsyncResult asyncResult) {
            // Blocks until the call completes, and any fault is rethrown here before the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserPhoneNumber[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPhoneNumbersAsync(string sessionID) {
            this.GetUserPhoneNumbersAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetUserPhoneNumbersAsync(string sessionID, object userState) {
            // This delegate and the GetUserPhoneNumbersCompleted event are separate from those of
            // the per-user query, which uses the GetUserPhoneNumbers1 members.
            if ((this.GetUserPhoneNumbersOperationCompleted == null)) {
                this.GetUserPhoneNumbersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneNumbersOperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneNumbers", new object[] {
                        sessionID}, this.GetUserPhoneNumbersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results is passed on so GetUserPhoneNumbersCompletedEventArgs can expose the array.
        /// </summary>
        private void OnGetUserPhoneNumbersOperationCompleted(object arg) {
            if ((this.GetUserPhoneNumbersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneNumbersCompleted(this, new GetUserPhoneNumbersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserPhoneNumbers1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserPhoneNumbersByUserIDResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPhoneNumbersByUserID", RequestElementName="GetUserPhoneNumbersByUserID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserPhoneNumbersByUserIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserPhoneNumber[] GetUserPhoneNumbers(string sessionID, string userID) {
            // The lookup key is the MessageName "GetUserPhoneNumbers1" because the one-argument
            // GetUserPhoneNumbers already uses the plain name. On the wire the request is
            // GetUserPhoneNumbersByUserID, and the array is read from the
            // GetUserPhoneNumbersByUserIDResult element named by the return attribute.
            object[] results = this.Invoke("GetUserPhoneNumbers1", new object[] {
                        sessionID,
                        userID});
            // The array may be null when the response carries no array element.
            return ((UserPhoneNumber[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserPhoneNumbers1(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPhoneNumbers1", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserPhoneNumber[] EndGetUserPhoneNumbers1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserPhoneNumber[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPhoneNumbers1Async(string sessionID, string userID) {
            this.GetUserPhoneNumbers1Async(sessionID, userID, null);
        }
        
        /// <remarks/>
        public void GetUserPhoneNumbers1Async(string sessionID, string userID, object userState) {
            // Cached the same way as the other operations, under the GetUserPhoneNumbers1 name
            // used by the lookup.
            if ((this.GetUserPhoneNumbers1OperationCompleted == null)) {
                this.GetUserPhoneNumbers1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPhoneNumbers1OperationCompleted);
            }
            this.InvokeAsync("GetUserPhoneNumbers1", new object[] {
                        sessionID,
                        userID}, this.GetUserPhoneNumbers1OperationCompleted, userState);
        }
        
        private void OnGetUserPhoneNumbers1OperationCompleted(object arg) {
            if ((this.GetUserPhoneNumbers1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPhoneNumbers1Completed(this, new GetUserPhoneNumbers1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("AddUserMessengerIDResult")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserMessengerID", RequestElementName="AddUserMessengerID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserMessengerIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddUserMessengerIDByID(string sessionID, string userID, string imID, string network, bool primary) {
            // The lookup key is the C# name AddUserMessengerIDByID. The request goes out as
            // AddUserMessengerID and the string is read from AddUserMessengerIDResult, as the
            // attributes state, so the key and the wire names are changed independently.
            object[] results = this.Invoke("AddUserMessengerIDByID", new object[] {
                        sessionID,
                        userID,
                        imID,
                        network,
                        primary});
            // The service returns a string result for the added entry. A missing value casts to
            // null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserMessengerIDByID(string sessionID, string userID, string imID, string network, bool primary, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserMessengerIDByID", new object[] {
                        sessionID,
                        userID,
                        imID,
                        network,
                        primary}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddUserMessengerIDByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Rethrows any fault from the call before the result is read.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserMessengerIDByIDAsync(string sessionID, string userID, string imID, string network, bool primary) {
            this.AddUserMessengerIDByIDAsync(sessionID, userID, imID, network, primary, null);
        }
        
        /// <remarks/>
        public void AddUserMessengerIDByIDAsync(string sessionID, string userID, string imID, string network, bool primary, object userState) {
            if ((this.AddUserMessengerIDByIDOperationCompleted == null)) {
                this.AddUserMessengerIDByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserMessengerIDByIDOperationCompleted);
            }
            // The five values must stay in the declared order sessionID, userID, imID, network,
            // primary.
            this.InvokeAsync("AddUserMessengerIDByID", new object[] {
                        sessionID,
                        userID,
                        imID,
                        network,
                        primary}, this.AddUserMessengerIDByIDOperationCompleted, userState);
        }
        
        private void OnAddUserMessengerIDByIDOperationCompleted(object arg) {
            if ((this.AddUserMessengerIDByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so the typed args can expose the returned string.
                this.AddUserMessengerIDByIDCompleted(this, new AddUserMessengerIDByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserMessengerIDByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddUserMessengerIDByEmail(string sessionID, string userEmail, string imID, string network, bool primary) {
            // Same shape as AddUserMessengerIDByID, with the user given by email. Here the C#
            // name, the action and the request element all agree.
            object[] results = this.Invoke("AddUserMessengerIDByEmail", new object[] {
                        sessionID,
                        userEmail,
                        imID,
                        network,
                        primary});
            // A missing result element casts to null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddUserMessengerIDByEmail(string sessionID, string userEmail, string imID, string network, bool primary, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserMessengerIDByEmail", new object[] {
                        sessionID,
                        userEmail,
                        imID,
                        network,
                        primary}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddUserMessengerIDByEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserMessengerIDByEmailAsync(string sessionID, string userEmail, string imID, string network, bool primary) {
            this.AddUserMessengerIDByEmailAsync(sessionID, userEmail, imID, network, primary, null);
        }
        
        /// <remarks/>
        public void AddUserMessengerIDByEmailAsync(string sessionID, string userEmail, string imID, string network, bool primary, object userState) {
            if ((this.AddUserMessengerIDByEmailOperationCompleted == null)) {
                this.AddUserMessengerIDByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserMessengerIDByEmailOperationCompleted);
            }
            // A non-null userState must be unique among pending calls on this instance.
            this.InvokeAsync("AddUserMessengerIDByEmail", new object[] {
                        sessionID,
                        userEmail,
                        imID,
                        network,
                        primary}, this.AddUserMessengerIDByEmailOperationCompleted, userState);
        }
        
        private void OnAddUserMessengerIDByEmailOperationCompleted(object arg) {
            if ((this.AddUserMessengerIDByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no subscriber, the returned string and any error are dropped.
                this.AddUserMessengerIDByEmailCompleted(this, new AddUserMessengerIDByEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserMessengerIDByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserMessengerIDByID(string sessionID, string userID, string imID) {
            // Only a synchronous form is present here. Nothing is returned, so success is known
            // only by the absence of a SoapException.
            this.Invoke("RemoveUserMessengerIDByID", new object[] {
                        sessionID,
                        userID,
                        imID});
        }
    }
}
