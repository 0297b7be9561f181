namespace JalteZa.Core.Ensemble.Applications
{

    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs once the asynchronous permissions call ends. The raw Results array is handed to the
        /// event args unread, and with no subscriber the outcome and any error are discarded.
        /// </summary>
        private void OnGetAllPermissionsForDirectoryCategoryEntryOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForDirectoryCategoryEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForDirectoryCategoryEntryCompleted(this, new GetAllPermissionsForDirectoryCategoryEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAPAction value, the request and response namespaces, literal use and wrapped style
        /// together fix the shape of the envelope. All of them must agree with the service, or the
        /// server will not route the call or will not bind its parameters. Wrapped style puts the
        /// parameters inside one element named after the operation, with one child element per
        /// parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDirectoryMethod", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDirectoryMethod(string sessionID, DirectoryMethod directoryMethod) {
            // The string must equal the name of this method. The base class looks the method up by
            // that name to read the SOAP attribute above it, so renaming the method without the
            // string makes every call fail. Values in the array are matched to parameters by
            // position, so their order must follow the declared parameter order.
            this.Invoke("AddDirectoryMethod", new object[] {
                        sessionID,
                        directoryMethod});
        }
        
        /// <summary>
        /// Starts the call and returns at once. The IAsyncResult must later be passed to the
        /// matching End method, which is where any failure of the call is raised.
        /// </summary>
        public System.IAsyncResult BeginAddDirectoryMethod(string sessionID, DirectoryMethod directoryMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDirectoryMethod", new object[] {
                        sessionID,
                        directoryMethod}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the call started by BeginAddDirectoryMethod finishes, then rethrows any
        /// failure from it. Nothing is returned because the operation has no result.
        /// </summary>
        public void EndAddDirectoryMethod(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null user state, so the completion handler cannot tell this call apart from
        /// other pending calls by state, and it cannot be cancelled through CancelAsync by state.
        /// </summary>
        public void AddDirectoryMethodAsync(string sessionID, DirectoryMethod directoryMethod) {
            this.AddDirectoryMethodAsync(sessionID, directoryMethod, null);
        }
        
        /// <summary>
        /// The completion delegate is created on the first asynchronous call and then reused for
        /// every later call of this operation, so repeated calls allocate no new callback.
        /// </summary>
        public void AddDirectoryMethodAsync(string sessionID, DirectoryMethod directoryMethod, object userState) {
            if ((this.AddDirectoryMethodOperationCompleted == null)) {
                this.AddDirectoryMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDirectoryMethodOperationCompleted);
            }
            // Completion is posted back through the synchronization context that is current when
            // this method is called. A handler may therefore run on the caller's UI thread rather
            // than on a worker thread, and it never runs before this method returns.
            this.InvokeAsync("AddDirectoryMethod", new object[] {
                        sessionID,
                        directoryMethod}, this.AddDirectoryMethodOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this when the call ends, and arg is always its
        /// InvokeCompletedEventArgs. If nothing is subscribed, the outcome is dropped, including
        /// any error, and no exception is raised anywhere.
        /// </summary>
        private void OnAddDirectoryMethodOperationCompleted(object arg) {
            if ((this.AddDirectoryMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs carries no result because the operation returns nothing.
                // A failed call shows up only through Error, and a cancelled call only through
                // Cancelled.
                this.AddDirectoryMethodCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The envelope settings are the same as for the other operations here. Only the SOAPAction
        /// and the wrapper element name differ, and both follow the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDirectoryMethod", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDirectoryMethod(string sessionID, DirectoryMethod directoryMethod) {
            // The operation name string and the parameter order are bound to this method in the
            // same way as in AddDirectoryMethod.
            this.Invoke("UpdateDirectoryMethod", new object[] {
                        sessionID,
                        directoryMethod});
        }
        
        /// <summary>
        /// The IAsyncResult returned here belongs to this operation. Passing it to another
        /// operation's End method breaks the pairing.
        /// </summary>
        public System.IAsyncResult BeginUpdateDirectoryMethod(string sessionID, DirectoryMethod directoryMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDirectoryMethod", new object[] {
                        sessionID,
                        directoryMethod}, callback, asyncState);
        }
        
        public void EndUpdateDirectoryMethod(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDirectoryMethodAsync(string sessionID, DirectoryMethod directoryMethod) {
            this.UpdateDirectoryMethodAsync(sessionID, directoryMethod, null);
        }
        
        public void UpdateDirectoryMethodAsync(string sessionID, DirectoryMethod directoryMethod, object userState) {
            // The delegate for this operation is created once and kept for later calls, in the
            // same way as for AddDirectoryMethod.
            if ((this.UpdateDirectoryMethodOperationCompleted == null)) {
                this.UpdateDirectoryMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDirectoryMethodOperationCompleted);
            }
            this.InvokeAsync("UpdateDirectoryMethod", new object[] {
                        sessionID,
                        directoryMethod}, this.UpdateDirectoryMethodOperationCompleted, userState);
        }
        
        /// <summary>
        /// Nothing is returned, so only Error, Cancelled and UserState are forwarded.
        /// </summary>
        private void OnUpdateDirectoryMethodOperationCompleted(object arg) {
            if ((this.UpdateDirectoryMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDirectoryMethodCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryMethodByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryMethod GetDirectoryMethodByID(string sessionID, string directoryMethodID) {
            // The first element of the result array is the deserialized return value of the
            // operation.
            object[] results = this.Invoke("GetDirectoryMethodByID", new object[] {
                        sessionID,
                        directoryMethodID});
            // When the response carries no value, results[0] is null and the cast lets it through.
            // Callers must handle a null entry for an ID that yields nothing.
            return ((DirectoryMethod)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDirectoryMethodByID(string sessionID, string directoryMethodID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryMethodByID", new object[] {
                        sessionID,
                        directoryMethodID}, callback, asyncState);
        }
        
        public DirectoryMethod EndGetDirectoryMethodByID(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any fault from the call before results[0] is read, so a failed
            // call never reaches the cast.
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryMethod)(results[0]));
        }
        
        public void GetDirectoryMethodByIDAsync(string sessionID, string directoryMethodID) {
            this.GetDirectoryMethodByIDAsync(sessionID, directoryMethodID, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completion event, and it is the key
        /// CancelAsync uses to find this call. It should be distinct for each pending call.
        /// </summary>
        public void GetDirectoryMethodByIDAsync(string sessionID, string directoryMethodID, object userState) {
            if ((this.GetDirectoryMethodByIDOperationCompleted == null)) {
                this.GetDirectoryMethodByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryMethodByIDOperationCompleted);
            }
            this.InvokeAsync("GetDirectoryMethodByID", new object[] {
                        sessionID,
                        directoryMethodID}, this.GetDirectoryMethodByIDOperationCompleted, userState);
        }
        
        private void OnGetDirectoryMethodByIDOperationCompleted(object arg) {
            if ((this.GetDirectoryMethodByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array goes to the event args unread, and that type decides how the
                // value is exposed.
                this.GetDirectoryMethodByIDCompleted(this, new GetDirectoryMethodByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryMethods", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryMethod[] GetDirectoryMethods(string sessionID) {
            // The call carries only the session ID, so the server, not this proxy, decides which
            // directory methods are returned.
            object[] results = this.Invoke("GetDirectoryMethods", new object[] {
                        sessionID});
            // The cast passes a null array through unchanged. This code never turns a null array
            // into an empty one, so callers should handle both.
            return ((DirectoryMethod[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDirectoryMethods(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryMethods", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public DirectoryMethod[] EndGetDirectoryMethods(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // This has the same result handling as the synchronous call: index 0 holds the array,
            // and it may be null.
            return ((DirectoryMethod[])(results[0]));
        }
        
        public void GetDirectoryMethodsAsync(string sessionID) {
            this.GetDirectoryMethodsAsync(sessionID, null);
        }
        
        public void GetDirectoryMethodsAsync(string sessionID, object userState) {
            // The delegate is created lazily, on the first call only.
            if ((this.GetDirectoryMethodsOperationCompleted == null)) {
                this.GetDirectoryMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryMethodsOperationCompleted);
            }
            this.InvokeAsync("GetDirectoryMethods", new object[] {
                        sessionID}, this.GetDirectoryMethodsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber the returned array is discarded, along with any error from the
        /// call.
        /// </summary>
        private void OnGetDirectoryMethodsOperationCompleted(object arg) {
            if ((this.GetDirectoryMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryMethodsCompleted(this, new GetDirectoryMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryMethodsByDirectoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryMethod[] GetDirectoryMethodsByDirectoryID(string sesionID, string directoryID) {
            object[] results = this.Invoke("GetDirectoryMethodsByDirectoryID", new object[] {
                        sesionID,
                        directoryID});
            // A null array passes through the cast, just as in GetDirectoryMethods.
            return ((DirectoryMethod[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDirectoryMethodsByDirectoryID(string sesionID, string directoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryMethodsByDirectoryID", new object[] {
                        sesionID,
                        directoryID}, callback, asyncState);
        }
        
        public DirectoryMethod[] EndGetDirectoryMethodsByDirectoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryMethod[])(results[0]));
        }
        
        public void GetDirectoryMethodsByDirectoryIDAsync(string sesionID, string directoryID) {
            this.GetDirectoryMethodsByDirectoryIDAsync(sesionID, directoryID, null);
        }
        
        /// <summary>
        /// The overloads without userState pass null here. Such calls share no state key and cannot
        /// be cancelled one at a time.
        /// </summary>
        public void GetDirectoryMethodsByDirectoryIDAsync(string sesionID, string directoryID, object userState) {
            if ((this.GetDirectoryMethodsByDirectoryIDOperationCompleted == null)) {
                this.GetDirectoryMethodsByDirectoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryMethodsByDirectoryIDOperationCompleted);
            }
            this.InvokeAsync("GetDirectoryMethodsByDirectoryID", new object[] {
                        sesionID,
                        directoryID}, this.GetDirectoryMethodsByDirectoryIDOperationCompleted, userState);
        }
        
        private void OnGetDirectoryMethodsByDirectoryIDOperationCompleted(object arg) {
            if ((this.GetDirectoryMethodsByDirectoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryMethodsByDirectoryIDCompleted(this, new GetDirectoryMethodsByDirectoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The server receives only the ID. This proxy checks nothing about whether the entry
        /// exists before sending.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDirectoryMethod", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDirectoryMethod(string sessionID, string directoryMethodID) {
            // A server-side fault, such as an unknown ID, surfaces here as an exception from
            // Invoke, because the method returns nothing.
            this.Invoke("DeleteDirectoryMethod", new object[] {
                        sessionID,
                        directoryMethodID});
        }
        
        public System.IAsyncResult BeginDeleteDirectoryMethod(string sessionID, string directoryMethodID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDirectoryMethod", new object[] {
                        sessionID,
                        directoryMethodID}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this even when no result is needed, because it is the only place a failure of the
        /// asynchronous delete is raised.
        /// </summary>
        public void EndDeleteDirectoryMethod(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteDirectoryMethodAsync(string sessionID, string directoryMethodID) {
            this.DeleteDirectoryMethodAsync(sessionID, directoryMethodID, null);
        }
        
        public void DeleteDirectoryMethodAsync(string sessionID, string directoryMethodID, object userState) {
            if ((this.DeleteDirectoryMethodOperationCompleted == null)) {
                this.DeleteDirectoryMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryMethodOperationCompleted);
            }
            this.InvokeAsync("DeleteDirectoryMethod", new object[] {
                        sessionID,
                        directoryMethodID}, this.DeleteDirectoryMethodOperationCompleted, userState);
        }
        
        private void OnDeleteDirectoryMethodOperationCompleted(object arg) {
            if ((this.DeleteDirectoryMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A successful delete and one whose error nobody reads look the same unless the
                // handler checks Error.
                this.DeleteDirectoryMethodCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request carries the whole UserDirectory object, so every serializable member is sent
        /// in the order the XML serializer gives it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserDirectory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserDirectory(string sessionID, UserDirectory userDirectory) {
            // The object is serialized when the request is written, so changes made to it after
            // this call returns do not reach the server.
            this.Invoke("AddUserDirectory", new object[] {
                        sessionID,
                        userDirectory});
        }
        
        public System.IAsyncResult BeginAddUserDirectory(string sessionID, UserDirectory userDirectory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserDirectory", new object[] {
                        sessionID,
                        userDirectory}, callback, asyncState);
        }
        
        public void EndAddUserDirectory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddUserDirectoryAsync(string sessionID, UserDirectory userDirectory) {
            this.AddUserDirectoryAsync(sessionID, userDirectory, null);
        }
        
        public void AddUserDirectoryAsync(string sessionID, UserDirectory userDirectory, object userState) {
            if ((this.AddUserDirectoryOperationCompleted == null)) {
                this.AddUserDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserDirectoryOperationCompleted);
            }
            this.InvokeAsync("AddUserDirectory", new object[] {
                        sessionID,
                        userDirectory}, this.AddUserDirectoryOperationCompleted, userState);
        }
        
        private void OnAddUserDirectoryOperationCompleted(object arg) {
            if ((this.AddUserDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateUserDirectory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserDirectory(string sessionID, UserDirectory userDirectory) {
            // Update sends the full object, not a set of changes. Members left unset go out as
            // whatever the serializer writes for their current values.
            this.Invoke("UpdateUserDirectory", new object[] {
                        sessionID,
                        userDirectory});
        }
        
        public System.IAsyncResult BeginUpdateUserDirectory(string sessionID, UserDirectory userDirectory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserDirectory", new object[] {
                        sessionID,
                        userDirectory}, callback, asyncState);
        }
        
        public void EndUpdateUserDirectory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateUserDirectoryAsync(string sessionID, UserDirectory userDirectory) {
            this.UpdateUserDirectoryAsync(sessionID, userDirectory, null);
        }
        
        public void UpdateUserDirectoryAsync(string sessionID, UserDirectory userDirectory, object userState) {
            if ((this.UpdateUserDirectoryOperationCompleted == null)) {
                this.UpdateUserDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserDirectoryOperationCompleted);
            }
            this.InvokeAsync("UpdateUserDirectory", new object[] {
                        sessionID,
                        userDirectory}, this.UpdateUserDirectoryOperationCompleted, userState);
        }
        
        private void OnUpdateUserDirectoryOperationCompleted(object arg) {
            if ((this.UpdateUserDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserDirectoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserDirectory GetUserDirectoryByID(string sessionID, string userDirectoryID) {
            // The order here is session ID first, then the user directory ID, matching the wrapped
            // element order.
            object[] results = this.Invoke("GetUserDirectoryByID", new object[] {
                        sessionID,
                        userDirectoryID});
            // An ID that yields nothing comes back as null rather than raising an exception in
            // this code.
            return ((UserDirectory)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserDirectoryByID(string sessionID, string userDirectoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserDirectoryByID", new object[] {
                        sessionID,
                        userDirectoryID}, callback, asyncState);
        }
        
        public UserDirectory EndGetUserDirectoryByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserDirectory)(results[0]));
        }
        
        public void GetUserDirectoryByIDAsync(string sessionID, string userDirectoryID) {
            this.GetUserDirectoryByIDAsync(sessionID, userDirectoryID, null);
        }
        
        public void GetUserDirectoryByIDAsync(string sessionID, string userDirectoryID, object userState) {
            if ((this.GetUserDirectoryByIDOperationCompleted == null)) {
                this.GetUserDirectoryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDirectoryByIDOperationCompleted);
            }
            this.InvokeAsync("GetUserDirectoryByID", new object[] {
                        sessionID,
                        userDirectoryID}, this.GetUserDirectoryByIDOperationCompleted, userState);
        }
        
        private void OnGetUserDirectoryByIDOperationCompleted(object arg) {
            if ((this.GetUserDirectoryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDirectoryByIDCompleted(this, new GetUserDirectoryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserDirectories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserDirectory[] GetUserDirectories(string sessionID) {
            // The result is an array that may be null; no ordering of its elements is applied
            // here.
            object[] results = this.Invoke("GetUserDirectories", new object[] {
                        sessionID});
            return ((UserDirectory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserDirectories(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserDirectories", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public UserDirectory[] EndGetUserDirectories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserDirectory[])(results[0]));
        }
        
        public void GetUserDirectoriesAsync(string sessionID) {
            this.GetUserDirectoriesAsync(sessionID, null);
        }
        
        public void GetUserDirectoriesAsync(string sessionID, object userState) {
            if ((this.GetUserDirectoriesOperationCompleted == null)) {
                this.GetUserDirectoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDirectoriesOperationCompleted);
            }
            // Completion runs on the context captured by this call, as with the other asynchronous
            // operations.
            this.InvokeAsync("GetUserDirectories", new object[] {
                        sessionID}, this.GetUserDirectoriesOperationCompleted, userState);
        }
        
        private void OnGetUserDirectoriesOperationCompleted(object arg) {
            if ((this.GetUserDirectoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDirectoriesCompleted(this, new GetUserDirectoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserDirectoriesByDirectoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserDirectory[] GetUserDirectoriesByDirectoryID(string sessionID, string directoryID) {
            // Parameter names are spelled sessionID here, unlike GetDirectoryMethodsByDirectoryID.
            // Each operation's element names follow its own parameters.
            object[] results = this.Invoke("GetUserDirectoriesByDirectoryID", new object[] {
                        sessionID,
                        directoryID});
            return ((UserDirectory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserDirectoriesByDirectoryID(string sessionID, string directoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserDirectoriesByDirectoryID", new object[] {
                        sessionID,
                        directoryID}, callback, asyncState);
        }
        
        public UserDirectory[] EndGetUserDirectoriesByDirectoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserDirectory[])(results[0]));
        }
        
        public void GetUserDirectoriesByDirectoryIDAsync(string sessionID, string directoryID) {
            this.GetUserDirectoriesByDirectoryIDAsync(sessionID, directoryID, null);
        }
        
        public void GetUserDirectoriesByDirectoryIDAsync(string sessionID, string directoryID, object userState) {
            if ((this.GetUserDirectoriesByDirectoryIDOperationCompleted == null)) {
                this.GetUserDirectoriesByDirectoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDirectoriesByDirectoryIDOperationCompleted);
            }
            this.InvokeAsync("GetUserDirectoriesByDirectoryID", new object[] {
                        sessionID,
                        directoryID}, this.GetUserDirectoriesByDirectoryIDOperationCompleted, userState);
        }
        
        private void OnGetUserDirectoriesByDirectoryIDOperationCompleted(object arg) {
            if ((this.GetUserDirectoriesByDirectoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDirectoriesByDirectoryIDCompleted(this, new GetUserDirectoriesByDirectoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteUserDirectory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserDirectory(string sessionID, string userDirectoryID) {
            // As with DeleteDirectoryMethod, a failure appears only as an exception from Invoke.
            this.Invoke("DeleteUserDirectory", new object[] {
                        sessionID,
                        userDirectoryID});
        }
        
        public System.IAsyncResult BeginDeleteUserDirectory(string sessionID, string userDirectoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUserDirectory", new object[] {
                        sessionID,
                        userDirectoryID}, callback, asyncState);
        }
        
        public void EndDeleteUserDirectory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteUserDirectoryAsync(string sessionID, string userDirectoryID) {
            this.DeleteUserDirectoryAsync(sessionID, userDirectoryID, null);
        }
        
        public void DeleteUserDirectoryAsync(string sessionID, string userDirectoryID, object userState) {
            if ((this.DeleteUserDirectoryOperationCompleted == null)) {
                this.DeleteUserDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserDirectoryOperationCompleted);
            }
            this.InvokeAsync("DeleteUserDirectory", new object[] {
                        sessionID,
                        userDirectoryID}, this.DeleteUserDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, a failed delete goes unreported.
        /// </summary>
        private void OnDeleteUserDirectoryOperationCompleted(object arg) {
            if ((this.DeleteUserDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserDirectoryMethod", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserDirectoryMethod(string sessionID, UserDirectoryMethod userDirectoryMethod) {
            // The operation name string must stay in step with the method name, in the same way as
            // the other Add operations.
            this.Invoke("AddUserDirectoryMethod", new object[] {
                        sessionID,
                        userDirectoryMethod});
        }
        
        public System.IAsyncResult BeginAddUserDirectoryMethod(string sessionID, UserDirectoryMethod userDirectoryMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserDirectoryMethod", new object[] {
                        sessionID,
                        userDirectoryMethod}, callback, asyncState);
        }
        
        public void EndAddUserDirectoryMethod(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddUserDirectoryMethodAsync(string sessionID, UserDirectoryMethod userDirectoryMethod) {
            this.AddUserDirectoryMethodAsync(sessionID, userDirectoryMethod, null);
        }
        
        public void AddUserDirectoryMethodAsync(string sessionID, UserDirectoryMethod userDirectoryMethod, object userState) {
            if ((this.AddUserDirectoryMethodOperationCompleted == null)) {
                this.AddUserDirectoryMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserDirectoryMethodOperationCompleted);
            }
            this.InvokeAsync("AddUserDirectoryMethod", new object[] {
                        sessionID,
                        userDirectoryMethod}, this.AddUserDirectoryMethodOperationCompleted, userState);
        }
        
        private void OnAddUserDirectoryMethodOperationCompleted(object arg) {
            if ((this.AddUserDirectoryMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserDirectoryMethodCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateUserDirectoryMethod", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserDirectoryMethod(string sessionID, UserDirectoryMethod userDirectoryMethod) {
            // Update sends the whole UserDirectoryMethod object, so the server gets every
            // serialized member.
            this.Invoke("UpdateUserDirectoryMethod", new object[] {
                        sessionID,
                        userDirectoryMethod});
        }
        
        public System.IAsyncResult BeginUpdateUserDirectoryMethod(string sessionID, UserDirectoryMethod userDirectoryMethod, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserDirectoryMethod", new object[] {
                        sessionID,
                        userDirectoryMethod}, callback, asyncState);
        }
        
        public void EndUpdateUserDirectoryMethod(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateUserDirectoryMethodAsync(string sessionID, UserDirectoryMethod userDirectoryMethod) {
            this.UpdateUserDirectoryMethodAsync(sessionID, userDirectoryMethod, null);
        }
        
        public void UpdateUserDirectoryMethodAsync(string sessionID, UserDirectoryMethod userDirectoryMethod, object userState) {
            if ((this.UpdateUserDirectoryMethodOperationCompleted == null)) {
                this.UpdateUserDirectoryMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserDirectoryMethodOperationCompleted);
            }
            this.InvokeAsync("UpdateUserDirectoryMethod", new object[] {
                        sessionID,
                        userDirectoryMethod}, this.UpdateUserDirectoryMethodOperationCompleted, userState);
        }
        
        private void OnUpdateUserDirectoryMethodOperationCompleted(object arg) {
            if ((this.UpdateUserDirectoryMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserDirectoryMethodCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserDirectoryMethodByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserDirectoryMethod GetUserDirectoryMethodByID(string sessionID, string userDirectoryMethodID) {
            // results[0] holds the returned UserDirectoryMethod, or null when the response carries
            // no value.
            object[] results = this.Invoke("GetUserDirectoryMethodByID", new object[] {
                        sessionID,
                        userDirectoryMethodID});
            return ((UserDirectoryMethod)(results[0]));
        }
        
        /// <summary>
        /// The matching End method is expected to read results[0] in the same way as the
        /// synchronous call.
        /// </summary>
        public System.IAsyncResult BeginGetUserDirectoryMethodByID(string sessionID, string userDirectoryMethodID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserDirectoryMethodByID", new object[] {
                        sessionID,
                        userDirectoryMethodID}, callback, asyncState);
        }
    }
}
