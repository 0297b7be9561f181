/*
 * Calls remote user-account operations for messenger IDs, credit cards and financial transactions
 * over SOAP, offering most operations as a blocking call, a Begin/End pair and event-based Async
 * overloads. Every shape packs the session ID first and the remaining arguments in order into an
 * object array, keyed by an operation name string. The event-based path goes from the public Async
 * overload, through a lazily cached SendOrPostCallback field, to a private On...OperationCompleted
 * handler that raises the matching Completed event. Read operations cast the first element of the
 * results array back to the expected type.
 */
namespace JalteZa.Core.Ensemble.UserMan {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    
     
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call without blocking and returns the IAsyncResult the caller must later hand
        /// to EndRemoveUserMessengerIDByID. The callback, if any, runs when the response arrives,
        /// and asyncState is exposed on the returned IAsyncResult. The argument order here must
        /// match the order used by the other shapes of this operation, because the array is mapped
        /// to parameters by position.
        /// </summary>
        public System.IAsyncResult BeginRemoveUserMessengerIDByID(string sessionID, string userID, string imID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserMessengerIDByID", new object[] {
                        sessionID,
                        userID,
                        imID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by the Begin method finishes, then rethrows any fault or
        /// transport error that happened. The operation returns nothing, so the results array from
        /// EndInvoke is discarded. Each IAsyncResult should be ended once.
        /// </summary>
        public void EndRemoveUserMessengerIDByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. Callers that need to tell
        /// overlapping calls apart, or cancel a specific one, should use the four-argument overload
        /// with their own state object.
        /// </summary>
        public void RemoveUserMessengerIDByIDAsync(string sessionID, string userID, string imID) {
            this.RemoveUserMessengerIDByIDAsync(sessionID, userID, imID, null);
        }
        
        /// <summary>
        /// Starts an event-based call and returns at once. The outcome arrives through the
        /// RemoveUserMessengerIDByIDCompleted event, with userState carried through to the event
        /// arguments. The base class also uses userState to track the pending call, so
        /// CancelAsync(userState) can cancel it. A non-null state object that is still in use by
        /// another pending call is rejected with an exception.
        /// </summary>
        public void RemoveUserMessengerIDByIDAsync(string sessionID, string userID, string imID, object userState) {
            // The delegate is created only on first use and then cached in the field, so later
            // calls reuse one instance instead of allocating a new callback each time.
            if ((this.RemoveUserMessengerIDByIDOperationCompleted == null)) {
                this.RemoveUserMessengerIDByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserMessengerIDByIDOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context. The cached callback is
            // therefore posted back to the thread that started the call (for example a UI thread),
            // not run on the I/O thread.
            this.InvokeAsync("RemoveUserMessengerIDByID", new object[] {
                        sessionID,
                        userID,
                        imID}, this.RemoveUserMessengerIDByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the call ends, whether it succeeded, failed or was
        /// cancelled. If nobody has subscribed to the Completed event, the outcome, including any
        /// error, is silently dropped.
        /// </summary>
        private void OnRemoveUserMessengerIDByIDOperationCompleted(object arg) {
            if ((this.RemoveUserMessengerIDByIDCompleted != null)) {
                // The base class always hands this callback an InvokeCompletedEventArgs, so the
                // cast recovers the error, cancellation flag and user state from the untyped
                // argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result to surface, so plain AsyncCompletedEventArgs is
                // enough. Subscribers must check Error before assuming success, because failures
                // arrive here rather than as thrown exceptions.
                this.RemoveUserMessengerIDByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute fixes the SOAPAction header and the namespace of the wrapper elements.
        /// Literal use with wrapped parameters means the request body is a single element named
        /// after the operation, with one child per parameter in declaration order. Changing the
        /// parameter names or their order changes what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserMessengerIDByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserMessengerIDByEmail(string sessionID, string userEmail, string imID) {
            // The string passed to Invoke selects this method's SOAP metadata by name. It must
            // match the C# method name exactly, or the call fails before anything is sent. A SOAP
            // fault from the server surfaces here as an exception.
            this.Invoke("RemoveUserMessengerIDByEmail", new object[] {
                        sessionID,
                        userEmail,
                        imID});
        }
        
        /// <summary>
        /// Same Begin pattern as the ByID variant, but the user is identified by e-mail address
        /// rather than by ID. The three values are sent in the order session, e-mail, messenger ID.
        /// </summary>
        public System.IAsyncResult BeginRemoveUserMessengerIDByEmail(string sessionID, string userEmail, string imID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserMessengerIDByEmail", new object[] {
                        sessionID,
                        userEmail,
                        imID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the e-mail-keyed removal. Because the method is void, its only observable
        /// effect is rethrowing an error from the remote call.
        /// </summary>
        public void EndRemoveUserMessengerIDByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveUserMessengerIDByEmailAsync(string sessionID, string userEmail, string imID) {
            this.RemoveUserMessengerIDByEmailAsync(sessionID, userEmail, imID, null);
        }
        
        /// <summary>
        /// Uses its own cached callback and Completed event, separate from the ByID removal.
        /// Subscribers to one event are therefore not notified about calls to the other.
        /// </summary>
        public void RemoveUserMessengerIDByEmailAsync(string sessionID, string userEmail, string imID, object userState) {
            // Lazy creation, as in the other operations; the field holds a delegate bound to this
            // instance's handler.
            if ((this.RemoveUserMessengerIDByEmailOperationCompleted == null)) {
                this.RemoveUserMessengerIDByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserMessengerIDByEmailOperationCompleted);
            }
            this.InvokeAsync("RemoveUserMessengerIDByEmail", new object[] {
                        sessionID,
                        userEmail,
                        imID}, this.RemoveUserMessengerIDByEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only the error, cancellation flag and user state, since the e-mail-keyed
        /// removal returns nothing.
        /// </summary>
        private void OnRemoveUserMessengerIDByEmailOperationCompleted(object arg) {
            if ((this.RemoveUserMessengerIDByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserMessengerIDByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole UserIM object as the second parameter. The XML serializer writes out its
        /// public state, so whatever fields the caller leaves unset are sent with their default
        /// values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateUserMessengerID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserMessengerID(string sessionID, UserIM im) {
            // The update carries no separate ID argument, so the object itself must identify the
            // entry to change.
            this.Invoke("UpdateUserMessengerID", new object[] {
                        sessionID,
                        im});
        }
        
        /// <summary>
        /// Begin form of the update. The UserIM reference is stored in the argument array until the
        /// request is serialized, so changing the object before the request goes out can change
        /// what is sent.
        /// </summary>
        public System.IAsyncResult BeginUpdateUserMessengerID(string sessionID, UserIM im, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserMessengerID", new object[] {
                        sessionID,
                        im}, callback, asyncState);
        }
        
        public void EndUpdateUserMessengerID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateUserMessengerIDAsync(string sessionID, UserIM im) {
            this.UpdateUserMessengerIDAsync(sessionID, im, null);
        }
        
        /// <summary>
        /// Event-based update. Completion is reported through UpdateUserMessengerIDCompleted, with
        /// errors in the event arguments rather than thrown.
        /// </summary>
        public void UpdateUserMessengerIDAsync(string sessionID, UserIM im, object userState) {
            if ((this.UpdateUserMessengerIDOperationCompleted == null)) {
                this.UpdateUserMessengerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserMessengerIDOperationCompleted);
            }
            this.InvokeAsync("UpdateUserMessengerID", new object[] {
                        sessionID,
                        im}, this.UpdateUserMessengerIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps the base-class arguments and raises the update event with the non-generic
        /// completed-event arguments, because there is no returned value.
        /// </summary>
        private void OnUpdateUserMessengerIDOperationCompleted(object arg) {
            if ((this.UpdateUserMessengerIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserMessengerIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first read operation in the file: the response carries a value, so the blocking form
        /// returns it instead of discarding the results array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserMessengerID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserIM GetUserMessengerID(string sessionID, string imID) {
            // The results array holds the deserialized return value at index zero.
            object[] results = this.Invoke("GetUserMessengerID", new object[] {
                        sessionID,
                        imID});
            // The cast does not check the value beyond its type. If the response carried no
            // element, the value in the slot is null and null is returned; an element of another
            // type would throw InvalidCastException.
            return ((UserIM)(results[0]));
        }

        public System.IAsyncResult BeginGetUserMessengerID(string sessionID, string imID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserMessengerID", new object[] {
                        sessionID,
                        imID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same value the blocking form would, taken from the results array that
        /// EndInvoke produces once the call completes or fails.
        /// </summary>
        public UserIM EndGetUserMessengerID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserIM)(results[0]));
        }
        
        public void GetUserMessengerIDAsync(string sessionID, string imID) {
            this.GetUserMessengerIDAsync(sessionID, imID, null);
        }
        
        /// <summary>
        /// Event-based read. The returned UserIM is available through the typed Completed event
        /// arguments, not as a return value.
        /// </summary>
        public void GetUserMessengerIDAsync(string sessionID, string imID, object userState) {
            if ((this.GetUserMessengerIDOperationCompleted == null)) {
                this.GetUserMessengerIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserMessengerIDOperationCompleted);
            }
            this.InvokeAsync("GetUserMessengerID", new object[] {
                        sessionID,
                        imID}, this.GetUserMessengerIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler passes the full results array on, so the typed
        /// event arguments can expose the returned UserIM.
        /// </summary>
        private void OnGetUserMessengerIDOperationCompleted(object arg) {
            if ((this.GetUserMessengerIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is handed over unopened; reading the typed result on a failed
                // or cancelled call is handled by that event-arguments type.
                this.GetUserMessengerIDCompleted(this, new GetUserMessengerIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session ID, so which user's messenger IDs come back is decided on the
        /// server from the session.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserMessengerIDs", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserIM[] GetUserMessengerIDs(string sessionID) {
            object[] results = this.Invoke("GetUserMessengerIDs", new object[] {
                        sessionID});
            // The array is passed through exactly as deserialized, so callers should be ready for
            // null as well as an empty array.
            return ((UserIM[])(results[0]));
        }

        public System.IAsyncResult BeginGetUserMessengerIDs(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserMessengerIDs", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the list call and returns the same array shape as the blocking form.
        /// </summary>
        public UserIM[] EndGetUserMessengerIDs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserIM[])(results[0]));
        }
        
        public void GetUserMessengerIDsAsync(string sessionID) {
            this.GetUserMessengerIDsAsync(sessionID, null);
        }
        
        /// <summary>
        /// Only one argument is packed, matching the single-parameter request element.
        /// </summary>
        public void GetUserMessengerIDsAsync(string sessionID, object userState) {
            if ((this.GetUserMessengerIDsOperationCompleted == null)) {
                this.GetUserMessengerIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserMessengerIDsOperationCompleted);
            }
            this.InvokeAsync("GetUserMessengerIDs", new object[] {
                        sessionID}, this.GetUserMessengerIDsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the list event with typed arguments that carry the results array.
        /// </summary>
        private void OnGetUserMessengerIDsOperationCompleted(object arg) {
            if ((this.GetUserMessengerIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserMessengerIDsCompleted(this, new GetUserMessengerIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RequestElementName and ResponseElementName override the wire names, so this method sends
        /// an AddUserCreditCardID element and expects AddUserCreditCardIDResponse even though the
        /// C# method carries a ByID suffix. The SOAPAction header uses the same element-based name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserCreditCardID", RequestElementName="AddUserCreditCardID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserCreditCardIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserCreditCardIDByID(string sessionID, UserCreditCard card) {
            // The Invoke key is still the C# method name, not the element name from the attribute.
            // Renaming the method means updating this string and the matching strings in the Begin
            // and Async forms.
            this.Invoke("AddUserCreditCardIDByID", new object[] {
                        sessionID,
                        card});
        }
        
        /// <summary>
        /// The card object is only referenced from the argument array until the request is
        /// serialized, as with the other object-carrying calls.
        /// </summary>
        public System.IAsyncResult BeginAddUserCreditCardIDByID(string sessionID, UserCreditCard card, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserCreditCardIDByID", new object[] {
                        sessionID,
                        card}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the add call; any server fault from the add is rethrown here.
        /// </summary>
        public void EndAddUserCreditCardIDByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddUserCreditCardIDByIDAsync(string sessionID, UserCreditCard card) {
            this.AddUserCreditCardIDByIDAsync(sessionID, card, null);
        }
        
        /// <summary>
        /// Event-based add. The callback field is specific to this operation, so its Completed
        /// event fires only for card additions.
        /// </summary>
        public void AddUserCreditCardIDByIDAsync(string sessionID, UserCreditCard card, object userState) {
            if ((this.AddUserCreditCardIDByIDOperationCompleted == null)) {
                this.AddUserCreditCardIDByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserCreditCardIDByIDOperationCompleted);
            }
            this.InvokeAsync("AddUserCreditCardIDByID", new object[] {
                        sessionID,
                        card}, this.AddUserCreditCardIDByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the add through plain completed-event arguments, because the operation returns
        /// nothing, not even the new card's ID.
        /// </summary>
        private void OnAddUserCreditCardIDByIDOperationCompleted(object arg) {
            if ((this.AddUserCreditCardIDByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserCreditCardIDByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes a card by its ID. The session is sent alongside it, so which user owns the card
        /// is not an argument of this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserCreditCardIDByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserCreditCardIDByID(string sessionID, string cardID) {
            // The values are sent in the order session, card ID; the wrapped style makes each one
            // a child element of the request.
            this.Invoke("RemoveUserCreditCardIDByID", new object[] {
                        sessionID,
                        cardID});
        }
        
        /// <summary>
        /// Begin form of the card removal, with the same argument order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginRemoveUserCreditCardIDByID(string sessionID, string cardID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserCreditCardIDByID", new object[] {
                        sessionID,
                        cardID}, callback, asyncState);
        }
        
        public void EndRemoveUserCreditCardIDByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveUserCreditCardIDByIDAsync(string sessionID, string cardID) {
            this.RemoveUserCreditCardIDByIDAsync(sessionID, cardID, null);
        }
        
        /// <summary>
        /// Starts a card removal whose outcome is reported through
        /// RemoveUserCreditCardIDByIDCompleted.
        /// </summary>
        public void RemoveUserCreditCardIDByIDAsync(string sessionID, string cardID, object userState) {
            if ((this.RemoveUserCreditCardIDByIDOperationCompleted == null)) {
                this.RemoveUserCreditCardIDByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserCreditCardIDByIDOperationCompleted);
            }
            this.InvokeAsync("RemoveUserCreditCardIDByID", new object[] {
                        sessionID,
                        cardID}, this.RemoveUserCreditCardIDByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the context captured when the removal started. If nobody is subscribed, a
        /// failed removal goes unnoticed.
        /// </summary>
        private void OnRemoveUserCreditCardIDByIDOperationCompleted(object arg) {
            if ((this.RemoveUserCreditCardIDByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserCreditCardIDByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Replaces a card's details using the complete UserCreditCard object. This uses the
        /// default wire naming, so the request element is UpdateUserCreditCardID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateUserCreditCardID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserCreditCardID(string sessionID, UserCreditCard card) {
            // As with the messenger update, the object must identify the card to change, because
            // no separate ID is passed.
            this.Invoke("UpdateUserCreditCardID", new object[] {
                        sessionID,
                        card});
        }
        
        public System.IAsyncResult BeginUpdateUserCreditCardID(string sessionID, UserCreditCard card, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserCreditCardID", new object[] {
                        sessionID,
                        card}, callback, asyncState);
        }
        
        public void EndUpdateUserCreditCardID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateUserCreditCardIDAsync(string sessionID, UserCreditCard card) {
            this.UpdateUserCreditCardIDAsync(sessionID, card, null);
        }
        
        public void UpdateUserCreditCardIDAsync(string sessionID, UserCreditCard card, object userState) {
            if ((this.UpdateUserCreditCardIDOperationCompleted == null)) {
                this.UpdateUserCreditCardIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserCreditCardIDOperationCompleted);
            }
            this.InvokeAsync("UpdateUserCreditCardID", new object[] {
                        sessionID,
                        card}, this.UpdateUserCreditCardIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the update's outcome; the operation returns no data.
        /// </summary>
        private void OnUpdateUserCreditCardIDOperationCompleted(object arg) {
            if ((this.UpdateUserCreditCardIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserCreditCardIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one card by ID, returning a UserCreditCard built from the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserCreditCardID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserCreditCard GetUserCreditCardID(string sessionID, string cardID) {
            object[] results = this.Invoke("GetUserCreditCardID", new object[] {
                        sessionID,
                        cardID});
            // A null comes back unchanged if the response carried no card element.
            return ((UserCreditCard)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserCreditCardID(string sessionID, string cardID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserCreditCardID", new object[] {
                        sessionID,
                        cardID}, callback, asyncState);
        }
        
        /// <summary>
        /// Recovers the card from the results array once the asynchronous call has finished; errors
        /// are rethrown before the cast is reached.
        /// </summary>
        public UserCreditCard EndGetUserCreditCardID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserCreditCard)(results[0]));
        }
        
        public void GetUserCreditCardIDAsync(string sessionID, string cardID) {
            this.GetUserCreditCardIDAsync(sessionID, cardID, null);
        }
        
        /// <summary>
        /// Event-based single-card fetch; the card is read from the typed Completed event
        /// arguments.
        /// </summary>
        public void GetUserCreditCardIDAsync(string sessionID, string cardID, object userState) {
            if ((this.GetUserCreditCardIDOperationCompleted == null)) {
                this.GetUserCreditCardIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserCreditCardIDOperationCompleted);
            }
            this.InvokeAsync("GetUserCreditCardID", new object[] {
                        sessionID,
                        cardID}, this.GetUserCreditCardIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the results on so subscribers can read the fetched card from the event arguments.
        /// </summary>
        private void OnGetUserCreditCardIDOperationCompleted(object arg) {
            if ((this.GetUserCreditCardIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCreditCardIDCompleted(this, new GetUserCreditCardIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload lists cards for the user tied to the session; a second overload below
        /// takes an explicit user ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserCreditCardIDs", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserCreditCard[] GetUserCreditCardIDs(string sessionID) {
            // The Invoke key here is the plain method name; the overload below uses a different
            // key so the two are not confused.
            object[] results = this.Invoke("GetUserCreditCardIDs", new object[] {
                        sessionID});
            return ((UserCreditCard[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserCreditCardIDs(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserCreditCardIDs", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the session-scoped card listing.
        /// </summary>
        public UserCreditCard[] EndGetUserCreditCardIDs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserCreditCard[])(results[0]));
        }
        
        public void GetUserCreditCardIDsAsync(string sessionID) {
            this.GetUserCreditCardIDsAsync(sessionID, null);
        }
        
        /// <summary>
        /// Event-based listing for the session's own user, with its own callback field and event.
        /// </summary>
        public void GetUserCreditCardIDsAsync(string sessionID, object userState) {
            if ((this.GetUserCreditCardIDsOperationCompleted == null)) {
                this.GetUserCreditCardIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserCreditCardIDsOperationCompleted);
            }
            this.InvokeAsync("GetUserCreditCardIDs", new object[] {
                        sessionID}, this.GetUserCreditCardIDsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserCreditCardIDsCompleted; calls made through the user-ID overload report
        /// through a separate event.
        /// </summary>
        private void OnGetUserCreditCardIDsOperationCompleted(object arg) {
            if ((this.GetUserCreditCardIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCreditCardIDsCompleted(this, new GetUserCreditCardIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two C# methods share the name GetUserCreditCardIDs, but the SOAP client needs a unique
        /// key per method. MessageName gives this overload the key GetUserCreditCardIDs1, while the
        /// element names still put GetUserCreditCardIDsByUserID on the wire. The return attribute
        /// makes the array be read from a GetUserCreditCardIDsByUserIDResult element.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserCreditCardIDs1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserCreditCardIDsByUserID", RequestElementName="GetUserCreditCardIDsByUserID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserCreditCardIDsByUserIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserCreditCardIDsByUserIDResult")]
        public UserCreditCard[] GetUserCreditCardIDs(string sessionID, string userID) {
            // Must use the MessageName key, not the C# name. Passing the plain name would resolve
            // to the session-only overload and send the wrong operation.
            object[] results = this.Invoke("GetUserCreditCardIDs1", new object[] {
                        sessionID,
                        userID});
            // Cast back to an array exactly as for the session-only listing; null passes through.
            return ((UserCreditCard[])(results[0]));
        }
        
        /// <summary>
        /// The Begin, End and Async forms take the numbered name, because C# cannot overload them
        /// on the same signature shape as the session-only forms.
        /// </summary>
        public System.IAsyncResult BeginGetUserCreditCardIDs1(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserCreditCardIDs1", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a user-ID listing started by BeginGetUserCreditCardIDs1; passing it an IAsyncResult
        /// from the session-only Begin method mixes two different operations.
        /// </summary>
        public UserCreditCard[] EndGetUserCreditCardIDs1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserCreditCard[])(results[0]));
        }
        
        public void GetUserCreditCardIDs1Async(string sessionID, string userID) {
            this.GetUserCreditCardIDs1Async(sessionID, userID, null);
        }
        
        /// <summary>
        /// Packs session and user ID under the numbered key and routes completion to its own cached
        /// callback.
        /// </summary>
        public void GetUserCreditCardIDs1Async(string sessionID, string userID, object userState) {
            if ((this.GetUserCreditCardIDs1OperationCompleted == null)) {
                this.GetUserCreditCardIDs1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserCreditCardIDs1OperationCompleted);
            }
            this.InvokeAsync("GetUserCreditCardIDs1", new object[] {
                        sessionID,
                        userID}, this.GetUserCreditCardIDs1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses its own typed event arguments, separate from the session-only listing's type.
        /// </summary>
        private void OnGetUserCreditCardIDs1OperationCompleted(object arg) {
            if ((this.GetUserCreditCardIDs1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCreditCardIDs1Completed(this, new GetUserCreditCardIDs1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like the card add, the wire element names drop the ByID suffix, sending
        /// AddUserFinancialTransactionID while Invoke uses the C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserFinancialTransactionID", RequestElementName="AddUserFinancialTransactionID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserFinancialTransactionIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserFinancialTransactionIDByID(string sessionID, UserFinancialTransaction transaction) {
            // Sends the whole transaction object after the session; nothing is returned to the
            // caller.
            this.Invoke("AddUserFinancialTransactionIDByID", new object[] {
                        sessionID,
                        transaction});
        }
        
        /// <summary>
        /// Begin form of the transaction add, keyed by the same C# method name string.
        /// </summary>
        public System.IAsyncResult BeginAddUserFinancialTransactionIDByID(string sessionID, UserFinancialTransaction transaction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserFinancialTransactionIDByID", new object[] {
                        sessionID,
                        transaction}, callback, asyncState);
        }
        
        public void EndAddUserFinancialTransactionIDByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddUserFinancialTransactionIDByIDAsync(string sessionID, UserFinancialTransaction transaction) {
            this.AddUserFinancialTransactionIDByIDAsync(sessionID, transaction, null);
        }
        
        /// <summary>
        /// Event-based transaction add, with completion reported through
        /// AddUserFinancialTransactionIDByIDCompleted.
        /// </summary>
        public void AddUserFinancialTransactionIDByIDAsync(string sessionID, UserFinancialTransaction transaction, object userState) {
            if ((this.AddUserFinancialTransactionIDByIDOperationCompleted == null)) {
                this.AddUserFinancialTransactionIDByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserFinancialTransactionIDByIDOperationCompleted);
            }
            this.InvokeAsync("AddUserFinancialTransactionIDByID", new object[] {
                        sessionID,
                        transaction}, this.AddUserFinancialTransactionIDByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only error, cancellation and user state, because adding a transaction returns
        /// no identifier.
        /// </summary>
        private void OnAddUserFinancialTransactionIDByIDOperationCompleted(object arg) {
            if ((this.AddUserFinancialTransactionIDByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserFinancialTransactionIDByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes one transaction by ID, using default wire naming derived from the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserFinancialTransactionIDByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserFinancialTransactionIDByID(string sessionID, string transactionID) {
            // The values are sent as session, then transaction ID.
            this.Invoke("RemoveUserFinancialTransactionIDByID", new object[] {
                        sessionID,
                        transactionID});
        }
        
        public System.IAsyncResult BeginRemoveUserFinancialTransactionIDByID(string sessionID, string transactionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserFinancialTransactionIDByID", new object[] {
                        sessionID,
                        transactionID}, callback, asyncState);
        }
        
        public void EndRemoveUserFinancialTransactionIDByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveUserFinancialTransactionIDByIDAsync(string sessionID, string transactionID) {
            this.RemoveUserFinancialTransactionIDByIDAsync(sessionID, transactionID, null);
        }
        
        /// <summary>
        /// Starts the removal without blocking; its cached callback is created on the first call
        /// only.
        /// </summary>
        public void RemoveUserFinancialTransactionIDByIDAsync(string sessionID, string transactionID, object userState) {
            if ((this.RemoveUserFinancialTransactionIDByIDOperationCompleted == null)) {
                this.RemoveUserFinancialTransactionIDByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserFinancialTransactionIDByIDOperationCompleted);
            }
            this.InvokeAsync("RemoveUserFinancialTransactionIDByID", new object[] {
                        sessionID,
                        transactionID}, this.RemoveUserFinancialTransactionIDByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per finished removal, including failed and cancelled ones.
        /// </summary>
        private void OnRemoveUserFinancialTransactionIDByIDOperationCompleted(object arg) {
            if ((this.RemoveUserFinancialTransactionIDByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserFinancialTransactionIDByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Replaces a transaction with the supplied object; the object itself carries the identity
        /// of the record to update.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateUserFinancialTransactionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserFinancialTransactionID(string sessionID, UserFinancialTransaction transaction) {
            // Serialization happens during this call, so changes made to the object afterwards do
            // not affect what was sent.
            this.Invoke("UpdateUserFinancialTransactionID", new object[] {
                        sessionID,
                        transaction});
        }
        
        public System.IAsyncResult BeginUpdateUserFinancialTransactionID(string sessionID, UserFinancialTransaction transaction, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserFinancialTransactionID", new object[] {
                        sessionID,
                        transaction}, callback, asyncState);
        }
        
        public void EndUpdateUserFinancialTransactionID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateUserFinancialTransactionIDAsync(string sessionID, UserFinancialTransaction transaction) {
            this.UpdateUserFinancialTransactionIDAsync(sessionID, transaction, null);
        }
        
        /// <summary>
        /// Event-based update of a transaction. The outcome is reported through its own Completed
        /// event.
        /// </summary>
        public void UpdateUserFinancialTransactionIDAsync(string sessionID, UserFinancialTransaction transaction, object userState) {
            if ((this.UpdateUserFinancialTransactionIDOperationCompleted == null)) {
                this.UpdateUserFinancialTransactionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserFinancialTransactionIDOperationCompleted);
            }
            this.InvokeAsync("UpdateUserFinancialTransactionID", new object[] {
                        sessionID,
                        transaction}, this.UpdateUserFinancialTransactionIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// The update returns no data, so only error, cancellation and user state are forwarded.
        /// </summary>
        private void OnUpdateUserFinancialTransactionIDOperationCompleted(object arg) {
            if ((this.UpdateUserFinancialTransactionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserFinancialTransactionIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads one transaction by ID and returns it as a UserFinancialTransaction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserFinancialTransactionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserFinancialTransaction GetUserFinancialTransactionID(string sessionID, string transactionID) {
            object[] results = this.Invoke("GetUserFinancialTransactionID", new object[] {
                        sessionID,
                        transactionID});
            // A missing response element yields null rather than an exception.
            return ((UserFinancialTransaction)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserFinancialTransactionID(string sessionID, string transactionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserFinancialTransactionID", new object[] {
                        sessionID,
                        transactionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the asynchronous transaction fetch and returns the value at index zero of the
        /// results.
        /// </summary>
        public UserFinancialTransaction EndGetUserFinancialTransactionID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserFinancialTransaction)(results[0]));
        }
        
        public void GetUserFinancialTransactionIDAsync(string sessionID, string transactionID) {
            this.GetUserFinancialTransactionIDAsync(sessionID, transactionID, null);
        }
        
        /// <summary>
        /// Event-based transaction fetch. The cached callback routes completion to
        /// OnGetUserFinancialTransactionIDOperationCompleted on the calling context.
        /// </summary>
        public void GetUserFinancialTransactionIDAsync(string sessionID, string transactionID, object userState) {
            if ((this.GetUserFinancialTransactionIDOperationCompleted == null)) {
                this.GetUserFinancialTransactionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserFinancialTransactionIDOperationCompleted);
            }
            // The session ID and transaction ID are packed in the same order as the blocking and
            // Begin forms.
            this.InvokeAsync("GetUserFinancialTransactionID", new object[] {
                        sessionID,
                        transactionID}, this.GetUserFinancialTransactionIDOperationCompleted, userState);
        }
    }
}
