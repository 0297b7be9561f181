/*
 * Proxy operations that send SOAP requests to a remote user-management service covering financial
 * transaction IDs, an account balance, user addresses and user searches. Most operations come in
 * three shapes, and all of them go through the base SoapHttpClientProtocol. A blocking call goes
 * through Invoke, a Begin/End pair goes through BeginInvoke and EndInvoke, and an event-based pair
 * goes through InvokeAsync, which reports back through a private On…OperationCompleted method and
 * a public Completed event. Each call packs its arguments into an object array in parameter order;
 * where the operation returns data, it casts the first element of the returned array to the
 * declared type. Overloads that share a C# name are told apart by a MessageName ending in 1, and
 * that same string is what the invoke methods receive. Each SendOrPostCallback field is created on
 * the first event-based call of its operation and reused afterwards.
 */
namespace JalteZa.Core.Ensemble.UserMan {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when the event-based GetUserFinancialTransactionID call finishes. The base class
        /// hands over an InvokeCompletedEventArgs typed as object, and its Results, Error,
        /// Cancelled flag and UserState are copied into the operation's own typed event args. If no
        /// handler is subscribed, nothing is raised and the outcome of that call, including any
        /// error, is dropped.
        /// </summary>
        private void OnGetUserFinancialTransactionIDOperationCompleted(object arg) {
            if ((this.GetUserFinancialTransactionIDCompleted != null)) {
                // The cast is safe only because InvokeAsync always posts this callback with an
                // InvokeCompletedEventArgs; calling this method with any other argument would
                // throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserFinancialTransactionIDCompleted(this, new GetUserFinancialTransactionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding. The first argument becomes the SOAPAction header, and
        /// sessionID is serialized as a child element named after the parameter inside a wrapper
        /// named after the operation. Renaming the C# parameter therefore changes the XML element
        /// the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserFinancialTransactionIDs", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserFinancialTransaction[] GetUserFinancialTransactionIDs(string sessionID) {
            // Invoke blocks until the response arrives and throws, for example a SoapException,
            // when the service returns a fault. The array must list arguments in the same order as
            // the method's parameters, because the serializer maps them by position, not by name.
            object[] results = this.Invoke("GetUserFinancialTransactionIDs", new object[] {
                        sessionID});
            // results[0] holds the deserialized return value. Casting to an array type lets a null
            // through unchanged, so a response without the array reaches the caller as null rather
            // than raising an error here.
            return ((UserFinancialTransaction[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later be passed
        /// to EndGetUserFinancialTransactionIDs to obtain the array, and callback, when given, is
        /// called once the response is ready, with asyncState available on the IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetUserFinancialTransactionIDs(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserFinancialTransactionIDs", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits for the call started by the matching Begin method if it is still
        /// running, and it rethrows any transport or SOAP error. Failures therefore surface at the
        /// End call, not at Begin.
        /// </summary>
        public UserFinancialTransaction[] EndGetUserFinancialTransactionIDs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserFinancialTransaction[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the event-based call with a null userState, so the
        /// completed event for this call carries null in UserState.
        /// </summary>
        public void GetUserFinancialTransactionIDsAsync(string sessionID) {
            this.GetUserFinancialTransactionIDsAsync(sessionID, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on first use and stores it in the instance field, so
        /// later calls reuse one delegate instead of allocating a new one. InvokeAsync returns at
        /// once and later posts that delegate through the synchronization context captured at call
        /// time, which on a UI thread means the handler runs on that thread.
        /// </summary>
        public void GetUserFinancialTransactionIDsAsync(string sessionID, object userState) {
            if ((this.GetUserFinancialTransactionIDsOperationCompleted == null)) {
                this.GetUserFinancialTransactionIDsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserFinancialTransactionIDsOperationCompleted);
            }
            this.InvokeAsync("GetUserFinancialTransactionIDs", new object[] {
                        sessionID}, this.GetUserFinancialTransactionIDsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call into GetUserFinancialTransactionIDsCompletedEventArgs, handing
        /// it the raw Results array. Handlers should look at Error and Cancelled before reading any
        /// result.
        /// </summary>
        private void OnGetUserFinancialTransactionIDsOperationCompleted(object arg) {
            if ((this.GetUserFinancialTransactionIDsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserFinancialTransactionIDsCompleted(this, new GetUserFinancialTransactionIDsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction and both wrapper element names use
        /// GetUserFinancialTransactionIDsByUserID, while the WebMethod MessageName
        /// GetUserFinancialTransactionIDs1 keeps this overload distinct from the one-argument
        /// version inside the proxy. The return attribute makes the deserializer read the array
        /// from the GetUserFinancialTransactionIDsByUserIDResult element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserFinancialTransactionIDsByUserID", RequestElementName="GetUserFinancialTransactionIDsByUserID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserFinancialTransactionIDsByUserIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserFinancialTransactionIDsByUserIDResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserFinancialTransactionIDs1")]
        public UserFinancialTransaction[] GetUserFinancialTransactionIDs(string sessionID, string userID) {
            // Invoke receives the MessageName, not the C# name, because both overloads are named
            // GetUserFinancialTransactionIDs and the proxy finds the method by its message name.
            // This string and the MessageName attribute must change together.
            object[] results = this.Invoke("GetUserFinancialTransactionIDs1", new object[] {
                        sessionID,
                        userID});
            // Same cast as the single-argument overload: a null array passes through, and any
            // other non-array value would throw InvalidCastException.
            return ((UserFinancialTransaction[])(results[0]));
        }
        
        /// <summary>
        /// Sends sessionID and then userID, the same order as the synchronous overload, to the
        /// GetUserFinancialTransactionIDs1 message.
        /// </summary>
        public System.IAsyncResult BeginGetUserFinancialTransactionIDs1(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserFinancialTransactionIDs1", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        /// <summary>
        /// Carries the 1 suffix because an End method takes only an IAsyncResult, so it could not
        /// overload EndGetUserFinancialTransactionIDs, which has the same parameter list. The
        /// IAsyncResult passed in must come from BeginGetUserFinancialTransactionIDs1.
        /// </summary>
        public UserFinancialTransaction[] EndGetUserFinancialTransactionIDs1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserFinancialTransaction[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; the event raised later carries null as its UserState.
        /// </summary>
        public void GetUserFinancialTransactionIDs1Async(string sessionID, string userID) {
            this.GetUserFinancialTransactionIDs1Async(sessionID, userID, null);
        }
        
        /// <summary>
        /// Uses its own cached delegate and completion method, so completions of this overload
        /// raise GetUserFinancialTransactionIDs1Completed and never the event of the one-argument
        /// overload.
        /// </summary>
        public void GetUserFinancialTransactionIDs1Async(string sessionID, string userID, object userState) {
            if ((this.GetUserFinancialTransactionIDs1OperationCompleted == null)) {
                this.GetUserFinancialTransactionIDs1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserFinancialTransactionIDs1OperationCompleted);
            }
            this.InvokeAsync("GetUserFinancialTransactionIDs1", new object[] {
                        sessionID,
                        userID}, this.GetUserFinancialTransactionIDs1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserFinancialTransactionIDs1Completed only when a handler is attached, passing
        /// along the raw Results together with the error, cancellation flag and caller token.
        /// </summary>
        private void OnGetUserFinancialTransactionIDs1OperationCompleted(object arg) {
            if ((this.GetUserFinancialTransactionIDs1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserFinancialTransactionIDs1Completed(this, new GetUserFinancialTransactionIDs1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-value operation: the response element holds one decimal, so no array attribute is
        /// needed on the return value, and the SOAPAction and element names match the C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAccountBalance", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public decimal GetAccountBalance(string sessionID, string userID) {
            object[] results = this.Invoke("GetAccountBalance", new object[] {
                        sessionID,
                        userID});
            // Unboxing cast: results[0] must hold a boxed decimal. A null there throws
            // NullReferenceException instead of yielding zero, and a boxed value of any other
            // numeric type throws InvalidCastException.
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Starts the balance query without blocking; the decimal can be read only through
        /// EndGetAccountBalance with the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetAccountBalance(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAccountBalance", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        /// <summary>
        /// Same unboxing rule as the synchronous call, and any error from the request is rethrown
        /// here.
        /// </summary>
        public decimal EndGetAccountBalance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((decimal)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so overlapping balance requests started this way cannot
        /// be told apart by UserState in the completed handler.
        /// </summary>
        public void GetAccountBalanceAsync(string sessionID, string userID) {
            this.GetAccountBalanceAsync(sessionID, userID, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion delegate, then starts the request with
        /// sessionID and userID in parameter order.
        /// </summary>
        public void GetAccountBalanceAsync(string sessionID, string userID, object userState) {
            if ((this.GetAccountBalanceOperationCompleted == null)) {
                this.GetAccountBalanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountBalanceOperationCompleted);
            }
            this.InvokeAsync("GetAccountBalance", new object[] {
                        sessionID,
                        userID}, this.GetAccountBalanceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAccountBalanceCompleted with the raw Results array; the balance sits at index
        /// 0 of that array and is exposed through the typed event args.
        /// </summary>
        private void OnGetAccountBalanceOperationCompleted(object arg) {
            if ((this.GetAccountBalanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountBalanceCompleted(this, new GetAccountBalanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The C# name AddUserAddress maps to the wire operation AddUserAddressByID through the
        /// SOAPAction and both element names, so traffic and server logs show AddUserAddressByID.
        /// Invoke still gets the C# name because no MessageName is set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserAddressByID", RequestElementName="AddUserAddressByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserAddressByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserAddress(string sessionID, UserAddress address) {
            // Void operation: the returned object array is discarded, and success is signalled
            // only by Invoke returning without throwing. XmlSerializer builds the request from the
            // UserAddress's public fields and read/write properties.
            this.Invoke("AddUserAddress", new object[] {
                        sessionID,
                        address});
        }
        
        /// <summary>
        /// Starts the add without blocking; EndAddUserAddress must still be called to learn whether
        /// the request failed.
        /// </summary>
        public System.IAsyncResult BeginAddUserAddress(string sessionID, UserAddress address, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserAddress", new object[] {
                        sessionID,
                        address}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke matters even though nothing is returned, because it is where a failure of the
        /// add is rethrown.
        /// </summary>
        public void EndAddUserAddress(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that caches the delegate and starts the
        /// call.
        /// </summary>
        public void AddUserAddressAsync(string sessionID, UserAddress address) {
            this.AddUserAddressAsync(sessionID, address, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then passes sessionID and the address in
        /// parameter order to InvokeAsync.
        /// </summary>
        public void AddUserAddressAsync(string sessionID, UserAddress address, object userState) {
            if ((this.AddUserAddressOperationCompleted == null)) {
                this.AddUserAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserAddressOperationCompleted);
            }
            this.InvokeAsync("AddUserAddress", new object[] {
                        sessionID,
                        address}, this.AddUserAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations report through a plain AsyncCompletedEventArgs, since there is no result
        /// to expose; Error is the only sign that the add failed.
        /// </summary>
        private void OnAddUserAddressOperationCompleted(object arg) {
            if ((this.AddUserAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three strings, sessionID, userID and userAddressID, as sibling elements inside the
        /// wrapper in this order; no result comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserAddress", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserAddress(string sessionID, string userID, string userAddressID) {
            // Any failure surfaces as an exception from Invoke; a normal return carries no further
            // data.
            this.Invoke("RemoveUserAddress", new object[] {
                        sessionID,
                        userID,
                        userAddressID});
        }
        
        /// <summary>
        /// Begin form of the removal; the IAsyncResult must be handed to EndRemoveUserAddress to
        /// finish the call and see errors.
        /// </summary>
        public System.IAsyncResult BeginRemoveUserAddress(string sessionID, string userID, string userAddressID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserAddress", new object[] {
                        sessionID,
                        userID,
                        userAddressID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the removal and rethrows any error from the request; the result array is
        /// ignored.
        /// </summary>
        public void EndRemoveUserAddress(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveUserAddressAsync(string sessionID, string userID, string userAddressID) {
            this.RemoveUserAddressAsync(sessionID, userID, userAddressID, null);
        }
        
        /// <summary>
        /// Caches the delegate on first call and starts the request with the three strings in
        /// parameter order.
        /// </summary>
        public void RemoveUserAddressAsync(string sessionID, string userID, string userAddressID, object userState) {
            if ((this.RemoveUserAddressOperationCompleted == null)) {
                this.RemoveUserAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserAddressOperationCompleted);
            }
            this.InvokeAsync("RemoveUserAddress", new object[] {
                        sessionID,
                        userID,
                        userAddressID}, this.RemoveUserAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RemoveUserAddressCompleted with only the error, cancellation flag and caller
        /// token, because the operation returns nothing.
        /// </summary>
        private void OnRemoveUserAddressOperationCompleted(object arg) {
            if ((this.RemoveUserAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as RemoveUserAddress, but the user is given as userEmail. Every value is sent
        /// as a string unchanged, with no client-side checks on format or emptiness.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserAddressByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserAddressByEmail(string sessionID, string userEmail, string userAddressID) {
            // The result array is ignored, and an exception from Invoke is the only failure
            // signal.
            this.Invoke("RemoveUserAddressByEmail", new object[] {
                        sessionID,
                        userEmail,
                        userAddressID});
        }
        
        /// <summary>
        /// Begin form of the email-based removal; pair it with EndRemoveUserAddressByEmail.
        /// </summary>
        public System.IAsyncResult BeginRemoveUserAddressByEmail(string sessionID, string userEmail, string userAddressID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserAddressByEmail", new object[] {
                        sessionID,
                        userEmail,
                        userAddressID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the email-based removal and rethrows any failure from the request.
        /// </summary>
        public void EndRemoveUserAddressByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveUserAddressByEmailAsync(string sessionID, string userEmail, string userAddressID) {
            this.RemoveUserAddressByEmailAsync(sessionID, userEmail, userAddressID, null);
        }
        
        /// <summary>
        /// Caches its own completion delegate, separate from RemoveUserAddress, so the two removals
        /// raise separate events.
        /// </summary>
        public void RemoveUserAddressByEmailAsync(string sessionID, string userEmail, string userAddressID, object userState) {
            if ((this.RemoveUserAddressByEmailOperationCompleted == null)) {
                this.RemoveUserAddressByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserAddressByEmailOperationCompleted);
            }
            this.InvokeAsync("RemoveUserAddressByEmail", new object[] {
                        sessionID,
                        userEmail,
                        userAddressID}, this.RemoveUserAddressByEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the email-based removal through a plain AsyncCompletedEventArgs, since nothing
        /// is returned.
        /// </summary>
        private void OnRemoveUserAddressByEmailOperationCompleted(object arg) {
            if ((this.RemoveUserAddressByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserAddressByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only sessionID and userID, with no address ID, so the request identifies a user
        /// and not a single address record.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserAddressByUserID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserAddressByUserID(string sessionID, string userID) {
            // Void call: success means Invoke returned without throwing.
            this.Invoke("RemoveUserAddressByUserID", new object[] {
                        sessionID,
                        userID});
        }
        
        /// <summary>
        /// Begin form; the IAsyncResult goes to EndRemoveUserAddressByUserID.
        /// </summary>
        public System.IAsyncResult BeginRemoveUserAddressByUserID(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserAddressByUserID", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure recorded for the request and otherwise does nothing.
        /// </summary>
        public void EndRemoveUserAddressByUserID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveUserAddressByUserIDAsync(string sessionID, string userID) {
            this.RemoveUserAddressByUserIDAsync(sessionID, userID, null);
        }
        
        /// <summary>
        /// Caches the delegate once and starts the request with sessionID and userID.
        /// </summary>
        public void RemoveUserAddressByUserIDAsync(string sessionID, string userID, object userState) {
            if ((this.RemoveUserAddressByUserIDOperationCompleted == null)) {
                this.RemoveUserAddressByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserAddressByUserIDOperationCompleted);
            }
            this.InvokeAsync("RemoveUserAddressByUserID", new object[] {
                        sessionID,
                        userID}, this.RemoveUserAddressByUserIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RemoveUserAddressByUserIDCompleted with only error, cancellation and user token.
        /// </summary>
        private void OnRemoveUserAddressByUserIDOperationCompleted(object arg) {
            if ((this.RemoveUserAddressByUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserAddressByUserIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole UserAddress object, serialized from its public members as they stand at
        /// call time; nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateUserAddress", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserAddress(string sessionID, UserAddress address) {
            // The returned array is discarded, so the client gets no updated copy of the address
            // back.
            this.Invoke("UpdateUserAddress", new object[] {
                        sessionID,
                        address});
        }
        
        /// <summary>
        /// Begin form of the update; the address object is serialized when the request is written.
        /// </summary>
        public System.IAsyncResult BeginUpdateUserAddress(string sessionID, UserAddress address, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserAddress", new object[] {
                        sessionID,
                        address}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the update and surfaces any error from the service.
        /// </summary>
        public void EndUpdateUserAddress(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateUserAddressAsync(string sessionID, UserAddress address) {
            this.UpdateUserAddressAsync(sessionID, address, null);
        }
        
        /// <summary>
        /// Caches the delegate on first use and starts the update with sessionID and the address.
        /// </summary>
        public void UpdateUserAddressAsync(string sessionID, UserAddress address, object userState) {
            if ((this.UpdateUserAddressOperationCompleted == null)) {
                this.UpdateUserAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserAddressOperationCompleted);
            }
            this.InvokeAsync("UpdateUserAddress", new object[] {
                        sessionID,
                        address}, this.UpdateUserAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UpdateUserAddressCompleted through a plain AsyncCompletedEventArgs, since there
        /// is no result value.
        /// </summary>
        private void OnUpdateUserAddressOperationCompleted(object arg) {
            if ((this.UpdateUserAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserAddressCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single UserAddress by addressID; the response holds one object, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserAddress", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAddress GetUserAddress(string sessionID, string addressID) {
            object[] results = this.Invoke("GetUserAddress", new object[] {
                        sessionID,
                        addressID});
            // A reference-type cast lets null through, so a response without an address element
            // reaches the caller as null rather than as an exception here.
            return ((UserAddress)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the single-address lookup; read the address through EndGetUserAddress.
        /// </summary>
        public System.IAsyncResult BeginGetUserAddress(string sessionID, string addressID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserAddress", new object[] {
                        sessionID,
                        addressID}, callback, asyncState);
        }
        
        /// <summary>
        /// Same cast as the synchronous call, applied after EndInvoke has rethrown any error.
        /// </summary>
        public UserAddress EndGetUserAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAddress)(results[0]));
        }
        
        public void GetUserAddressAsync(string sessionID, string addressID) {
            this.GetUserAddressAsync(sessionID, addressID, null);
        }
        
        /// <summary>
        /// Caches the delegate once, then starts the lookup with sessionID and addressID in
        /// parameter order.
        /// </summary>
        public void GetUserAddressAsync(string sessionID, string addressID, object userState) {
            if ((this.GetUserAddressOperationCompleted == null)) {
                this.GetUserAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAddressOperationCompleted);
            }
            this.InvokeAsync("GetUserAddress", new object[] {
                        sessionID,
                        addressID}, this.GetUserAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw Results to GetUserAddressCompletedEventArgs, where index 0 holds the
        /// address.
        /// </summary>
        private void OnGetUserAddressOperationCompleted(object arg) {
            if ((this.GetUserAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserAddressCompleted(this, new GetUserAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One-argument overload: only sessionID is sent, and the array comes back from the
        /// operation's default result element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserAddresses", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserAddress[] GetUserAddresses(string sessionID) {
            object[] results = this.Invoke("GetUserAddresses", new object[] {
                        sessionID});
            // Null passes through the array cast just as it does for the other list operations.
            return ((UserAddress[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserAddresses(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserAddresses", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the Begin call and casts the first result to the address array.
        /// </summary>
        public UserAddress[] EndGetUserAddresses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAddress[])(results[0]));
        }
        
        public void GetUserAddressesAsync(string sessionID) {
            this.GetUserAddressesAsync(sessionID, null);
        }
        
        /// <summary>
        /// Caches the delegate once and starts the request with sessionID only.
        /// </summary>
        public void GetUserAddressesAsync(string sessionID, object userState) {
            if ((this.GetUserAddressesOperationCompleted == null)) {
                this.GetUserAddressesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAddressesOperationCompleted);
            }
            this.InvokeAsync("GetUserAddresses", new object[] {
                        sessionID}, this.GetUserAddressesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserAddressesCompleted with the raw Results array.
        /// </summary>
        private void OnGetUserAddressesOperationCompleted(object arg) {
            if ((this.GetUserAddressesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserAddressesCompleted(this, new GetUserAddressesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire names GetUserAddresssByUserID, GetUserAddresssByUserIDResponse and
        /// GetUserAddresssByUserIDResult are spelled exactly as written here. The service matches
        /// SOAPAction and element names literally, so they must not be changed to match the C#
        /// name. MessageName GetUserAddresses1 separates this overload from the one-argument
        /// version.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserAddresssByUserID", RequestElementName="GetUserAddresssByUserID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserAddresssByUserIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserAddresssByUserIDResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserAddresses1")]
        public UserAddress[] GetUserAddresses(string sessionID, string userID) {
            // Invoke takes the MessageName GetUserAddresses1, which must stay in step with the
            // attribute above.
            object[] results = this.Invoke("GetUserAddresses1", new object[] {
                        sessionID,
                        userID});
            return ((UserAddress[])(results[0]));
        }
        
        /// <summary>
        /// Begin form for the userID overload, suffixed with 1 so it has its own name alongside
        /// BeginGetUserAddresses.
        /// </summary>
        public System.IAsyncResult BeginGetUserAddresses1(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserAddresses1", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        /// <summary>
        /// Suffixed because it would otherwise have the same signature as EndGetUserAddresses,
        /// since both take only an IAsyncResult.
        /// </summary>
        public UserAddress[] EndGetUserAddresses1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserAddress[])(results[0]));
        }
        
        public void GetUserAddresses1Async(string sessionID, string userID) {
            this.GetUserAddresses1Async(sessionID, userID, null);
        }
        
        /// <summary>
        /// Uses its own cached delegate, so completions raise GetUserAddresses1Completed and not
        /// GetUserAddressesCompleted.
        /// </summary>
        public void GetUserAddresses1Async(string sessionID, string userID, object userState) {
            if ((this.GetUserAddresses1OperationCompleted == null)) {
                this.GetUserAddresses1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserAddresses1OperationCompleted);
            }
            this.InvokeAsync("GetUserAddresses1", new object[] {
                        sessionID,
                        userID}, this.GetUserAddresses1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserAddresses1Completed with the raw Results only when a handler is attached.
        /// </summary>
        private void OnGetUserAddresses1OperationCompleted(object arg) {
            if ((this.GetUserAddresses1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserAddresses1Completed(this, new GetUserAddresses1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fourteen-parameter overload that maps to the SearchUsersAdvanced request, with each
        /// criterion sent as its own element in declaration order. It has no MessageName, so its
        /// message name is the C# name SearchUsers. The result array is read from
        /// SearchUsersAdvancedResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchUsersAdvanced", RequestElementName="SearchUsersAdvanced", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="SearchUsersAdvancedResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("SearchUsersAdvancedResult")]
        public User[] SearchUsers(
                    string sessionID, 
                    int maxResults, 
                    string email, 
                    string firstName, 
                    string lastName, 
                    string city, 
                    string state, 
                    string zip, 
                    string country, 
                    string orgUnitID, 
                    string groupID, 
                    string phoneNumber, 
                    string employeeID, 
                    bool matchAll) {
            // maxResults and matchAll are value types and are boxed into the array; the string
            // criteria are passed as given. How empty criteria, the limit and matchAll affect the
            // search is decided by the service, not here. The order of the array must match the
            // parameter list exactly.
            object[] results = this.Invoke("SearchUsers", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID,
                        phoneNumber,
                        employeeID,
                        matchAll});
            // Casts the first result to User[], and a null result passes through as null.
            return ((User[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with the same fourteen criteria in the same order, followed by the callback
        /// and asyncState used by the APM pattern.
        /// </summary>
        public System.IAsyncResult BeginSearchUsers(
                    string sessionID, 
                    int maxResults, 
                    string email, 
                    string firstName, 
                    string lastName, 
                    string city, 
                    string state, 
                    string zip, 
                    string country, 
                    string orgUnitID, 
                    string groupID, 
                    string phoneNumber, 
                    string employeeID, 
                    bool matchAll, 
                    System.AsyncCallback callback, 
                    object asyncState) {
            return this.BeginInvoke("SearchUsers", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID,
                        phoneNumber,
                        employeeID,
                        matchAll}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a BeginSearchUsers call and applies the same User[] cast; errors from the
        /// search are rethrown here.
        /// </summary>
        public User[] EndSearchUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all fourteen criteria unchanged with a null userState to the overload that
        /// starts the event-based search.
        /// </summary>
        public void SearchUsersAsync(
                    string sessionID, 
                    int maxResults, 
                    string email, 
                    string firstName, 
                    string lastName, 
                    string city, 
                    string state, 
                    string zip, 
                    string country, 
                    string orgUnitID, 
                    string groupID, 
                    string phoneNumber, 
                    string employeeID, 
                    bool matchAll) {
            this.SearchUsersAsync(sessionID, maxResults, email, firstName, lastName, city, state, zip, country, orgUnitID, groupID, phoneNumber, employeeID, matchAll, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use and starts the search with the criteria in
        /// declaration order.
        /// </summary>
        public void SearchUsersAsync(
                    string sessionID, 
                    int maxResults, 
                    string email, 
                    string firstName, 
                    string lastName, 
                    string city, 
                    string state, 
                    string zip, 
                    string country, 
                    string orgUnitID, 
                    string groupID, 
                    string phoneNumber, 
                    string employeeID, 
                    bool matchAll, 
                    object userState) {
            if ((this.SearchUsersOperationCompleted == null)) {
                this.SearchUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsersOperationCompleted);
            }
            this.InvokeAsync("SearchUsers", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID,
                        phoneNumber,
                        employeeID,
                        matchAll}, this.SearchUsersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw Results to SearchUsersCompletedEventArgs, where index 0 holds the User
        /// array.
        /// </summary>
        private void OnSearchUsersOperationCompleted(object arg) {
            if ((this.SearchUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchUsersCompleted(this, new SearchUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Object-based search: the criteria travel as one SearchUser element instead of fourteen
        /// separate ones. It maps to SearchUsersAdvancedAll on the wire and uses MessageName
        /// SearchUsers1 in the proxy.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchUsersAdvancedAll", RequestElementName="SearchUsersAdvancedAll", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="SearchUsersAdvancedAllResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("SearchUsersAdvancedAllResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchUsers1")]
        public User[] SearchUsers(string sessionID, SearchUser searchUser) {
            // Invoke takes the MessageName SearchUsers1, because SearchUsers is already the
            // message name of the fourteen-parameter overload.
            object[] results = this.Invoke("SearchUsers1", new object[] {
                        sessionID,
                        searchUser});
            return ((User[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the object-based search, suffixed to match its message name.
        /// </summary>
        public System.IAsyncResult BeginSearchUsers1(string sessionID, SearchUser searchUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchUsers1", new object[] {
                        sessionID,
                        searchUser}, callback, asyncState);
        }
        
        /// <summary>
        /// Suffixed because EndSearchUsers already takes a lone IAsyncResult; the result is cast to
        /// User[].
        /// </summary>
        public User[] EndSearchUsers1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User[])(results[0]));
        }
        
        public void SearchUsers1Async(string sessionID, SearchUser searchUser) {
            this.SearchUsers1Async(sessionID, searchUser, null);
        }
        
        /// <summary>
        /// Keeps its own cached delegate, so results raise SearchUsers1Completed and not
        /// SearchUsersCompleted.
        /// </summary>
        public void SearchUsers1Async(string sessionID, SearchUser searchUser, object userState) {
            if ((this.SearchUsers1OperationCompleted == null)) {
                this.SearchUsers1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsers1OperationCompleted);
            }
            this.InvokeAsync("SearchUsers1", new object[] {
                        sessionID,
                        searchUser}, this.SearchUsers1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchUsers1Completed with the raw Results when a handler is attached.
        /// </summary>
        private void OnSearchUsers1OperationCompleted(object arg) {
            if ((this.SearchUsers1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchUsers1Completed(this, new SearchUsers1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same fourteen criteria as SearchUsers but returns UserInfo elements read from
        /// SearchUserInfoAdvancedResult. The wire request is SearchUserInfoAdvanced, while the
        /// proxy name stays SearchUsersInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchUserInfoAdvanced", RequestElementName="SearchUserInfoAdvanced", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="SearchUserInfoAdvancedResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("SearchUserInfoAdvancedResult")]
        public UserInfo[] SearchUsersInfo(
                    string sessionID, 
                    int maxResults, 
                    string email, 
                    string firstName, 
                    string lastName, 
                    string city, 
                    string state, 
                    string zip, 
                    string country, 
                    string orgUnitID, 
                    string groupID, 
                    string phoneNumber, 
                    string employeeID, 
                    bool matchAll) {
            // No MessageName is set on this method, so Invoke uses the C# name SearchUsersInfo;
            // the array must keep the criteria in parameter order.
            object[] results = this.Invoke("SearchUsersInfo", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID,
                        phoneNumber,
                        employeeID,
                        matchAll});
            // Casts the first result to UserInfo[], and a missing array arrives as null.
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the UserInfo search, with callback and asyncState after the fourteen
        /// criteria.
        /// </summary>
        public System.IAsyncResult BeginSearchUsersInfo(
                    string sessionID, 
                    int maxResults, 
                    string email, 
                    string firstName, 
                    string lastName, 
                    string city, 
                    string state, 
                    string zip, 
                    string country, 
                    string orgUnitID, 
                    string groupID, 
                    string phoneNumber, 
                    string employeeID, 
                    bool matchAll, 
                    System.AsyncCallback callback, 
                    object asyncState) {
            return this.BeginInvoke("SearchUsersInfo", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID,
                        phoneNumber,
                        employeeID,
                        matchAll}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the search and casts the result to UserInfo[].
        /// </summary>
        public UserInfo[] EndSearchUsersInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Forwards every criterion unchanged with a null userState to the overload that also
        /// accepts a userState, which starts the event-based search.
        /// </summary>
        public void SearchUsersInfoAsync(
                    string sessionID, 
                    int maxResults, 
                    string email, 
                    string firstName, 
                    string lastName, 
                    string city, 
                    string state, 
                    string zip, 
                    string country, 
                    string orgUnitID, 
                    string groupID, 
                    string phoneNumber, 
                    string employeeID, 
                    bool matchAll) {
            this.SearchUsersInfoAsync(sessionID, maxResults, email, firstName, lastName, city, state, zip, country, orgUnitID, groupID, phoneNumber, employeeID, matchAll, null);
        }
    }
}
