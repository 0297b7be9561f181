/*
 * Wraps a remote user-management SOAP service in client methods that take a session ID plus one
 * lookup value. They return arrays of UserInfo, User or UserEmailAddress, or add and remove e-mail
 * addresses on a user. Most operations come in three forms: a blocking call through Invoke, a
 * Begin/End pair through BeginInvoke and EndInvoke, and an event-based Async overload through
 * InvokeAsync. In the event form, each operation lazily builds one cached SendOrPostCallback that
 * repackages the framework's InvokeCompletedEventArgs into a typed argument and raises that
 * operation's Completed event. The operation-name string given to Invoke, BeginInvoke and
 * InvokeAsync must agree across all three forms of an operation.
 */
namespace JalteZa.Core.Ensemble.UserMan {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Finishes a call started under the "GetUserInfos" operation key. EndInvoke waits if the
        /// call is still running and rethrows any error the call raised, so a SOAP fault or
        /// transport failure surfaces here rather than at the Begin step.
        /// </summary>
        public UserInfo[] EndGetUserInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke returns the return value at index 0, followed by any out parameters; this
            // operation has none. If the deserialized value is null, the cast passes null through
            // instead of producing an empty array.
            return ((UserInfo[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null user state, so the completion event carries no caller token and two
        /// calls made this way cannot be told apart in a shared handler.
        /// </summary>
        public void GetUserInfosAsync(string sessionID, string connectionContextName) {
            this.GetUserInfosAsync(sessionID, connectionContextName, null);
        }

        /// <summary>
        /// Event-based form of the two-argument GetUserInfos operation; it returns at once and
        /// reports the outcome only through GetUserInfosCompleted, never through a return value or
        /// a thrown exception.
        /// </summary>
        public void GetUserInfosAsync(string sessionID, string connectionContextName, object userState) {
            // The delegate is built on first use and kept in the field, so every later call reuses
            // the same instance rather than allocating a new callback.
            if ((this.GetUserInfosOperationCompleted == null)) {
                this.GetUserInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfosOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context, so the completion callback
            // is posted back to the starting thread when that thread has one, for example a UI
            // thread. The userState given here is the value CancelAsync takes to cancel this
            // particular call.
            this.InvokeAsync("GetUserInfos", new object[] {
                        sessionID,
                        connectionContextName}, this.GetUserInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's completion object for GetUserInfos and turns it into the typed
        /// GetUserInfosCompletedEventArgs that subscribers see.
        /// </summary>
        private void OnGetUserInfosOperationCompleted(object arg) {
            // With no subscriber attached, the outcome, including any error, is silently dropped;
            // nothing is rethrown to the code that called GetUserInfosAsync.
            if ((this.GetUserInfosCompleted != null)) {
                // The posted argument is typed as object by SendOrPostCallback, so it is cast back
                // to the InvokeCompletedEventArgs that InvokeAsync supplied.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The state given to InvokeAsync comes back here as UserState. Example:
                // GetUserInfosAsync("s", "ctx", "first") and GetUserInfosAsync("s", "ctx",
                // "second") raise this event twice, with UserState "first" and "second", which
                // lets one handler match each reply to its request.
                this.GetUserInfosCompleted(this, new GetUserInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal, wrapped style: the parameters travel as child elements of a
        /// GetUserInfos request element, and the array comes back inside a GetUserInfosResult
        /// element. MessageName "GetUserInfos1" gives this one-argument method its own operation
        /// key, separate from the two-argument operation used by EndGetUserInfos and
        /// GetUserInfosAsync above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfos", RequestElementName="GetUserInfos", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserInfosResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserInfosResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserInfos1")]
        public UserInfo[] GetUserInfos(string sessionID) {
            // The key "GetUserInfos1" matches the MessageName, and Invoke looks up the method's
            // attribute metadata by that key. Passing "GetUserInfos" here would select the other
            // operation's signature instead. Values in the array must follow the method's
            // parameter order.
            object[] results = this.Invoke("GetUserInfos1", new object[] {
                        sessionID});
            // Invoke blocks until the response is parsed, and a SOAP fault is thrown as an
            // exception before this point, so reaching the cast means the server answered
            // normally.
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Starts the one-argument operation without blocking; callback runs when the response has
        /// arrived, and asyncState is exposed on the returned IAsyncResult for the caller's own
        /// bookkeeping.
        /// </summary>
        public System.IAsyncResult BeginGetUserInfos1(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfos1", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Expects the IAsyncResult returned by BeginGetUserInfos1; the cast below assumes a
        /// UserInfo array came back, which only that operation guarantees.
        /// </summary>
        public UserInfo[] EndGetUserInfos1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand that passes a null user state, so completions from several concurrent calls
        /// arrive indistinguishable in GetUserInfos1Completed.
        /// </summary>
        public void GetUserInfos1Async(string sessionID) {
            this.GetUserInfos1Async(sessionID, null);
        }
        
        /// <summary>
        /// Same lazy callback and InvokeAsync pattern as GetUserInfosAsync, but it sends only the
        /// session ID under the "GetUserInfos1" key. The completion therefore goes to
        /// GetUserInfos1Completed, not GetUserInfosCompleted.
        /// </summary>
        public void GetUserInfos1Async(string sessionID, object userState) {
            // Each operation has its own cached callback field, so the GetUserInfos and
            // GetUserInfos1 completions never share a delegate.
            if ((this.GetUserInfos1OperationCompleted == null)) {
                this.GetUserInfos1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfos1OperationCompleted);
            }
            this.InvokeAsync("GetUserInfos1", new object[] {
                        sessionID}, this.GetUserInfos1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by InvokeAsync and converts the generic completion
        /// arguments into GetUserInfos1CompletedEventArgs.
        /// </summary>
        private void OnGetUserInfos1OperationCompleted(object arg) {
            if ((this.GetUserInfos1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on unchanged; this method
                // does no inspection of the error or of the array itself.
                this.GetUserInfos1Completed(this, new GetUserInfos1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request and response elements are named GetUsersByIDs while the client method and
        /// operation key are GetUsers, so the wire name and the C# name differ. The returned array
        /// is read from the GetUsersByIDsResult element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersByIDs", RequestElementName="GetUsersByIDs", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUsersByIDsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUsersByIDsResult")]
        public User[] GetUsers(string sessionID, string[] userIDs) {
            // The operation key passed here is the C# method name "GetUsers", not the wire element
            // name; Begin and Async forms below must use the same key. userIDs is serialized as a
            // single array argument in second position.
            object[] results = this.Invoke("GetUsers", new object[] {
                        sessionID,
                        userIDs});
            // Unlike the UserInfo lookups, this operation yields User objects, so the cast at
            // index 0 is to User[].
            return ((User[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetUsers; the userIDs array is captured in the argument array now,
        /// and the caller should not rely on editing it afterward to change the request.
        /// </summary>
        public System.IAsyncResult BeginGetUsers(string sessionID, string[] userIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsers", new object[] {
                        sessionID,
                        userIDs}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs only with BeginGetUsers; EndInvoke rethrows the call's error here, and otherwise
        /// index 0 holds the User array.
        /// </summary>
        public User[] EndGetUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((User[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, which leaves UserState null in GetUsersCompleted.
        /// </summary>
        public void GetUsersAsync(string sessionID, string[] userIDs) {
            this.GetUsersAsync(sessionID, userIDs, null);
        }
        
        /// <summary>
        /// Event-based GetUsers. For example, calling GetUsersAsync(s, ids, "batch2") later raises
        /// GetUsersCompleted with UserState "batch2" on the captured context.
        /// </summary>
        public void GetUsersAsync(string sessionID, string[] userIDs, object userState) {
            // Builds the completion delegate only once; later GetUsersAsync calls skip this
            // branch.
            if ((this.GetUsersOperationCompleted == null)) {
                this.GetUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersOperationCompleted);
            }
            this.InvokeAsync("GetUsers", new object[] {
                        sessionID,
                        userIDs}, this.GetUsersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the finished GetUsers call into GetUsersCompletedEventArgs and raises
        /// GetUsersCompleted, if anyone subscribed.
        /// </summary>
        private void OnGetUsersOperationCompleted(object arg) {
            if ((this.GetUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array is passed along rather than only the first element,
                // matching how the other typed completion arguments in this class are built.
                this.GetUsersCompleted(this, new GetUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No element names are set in this attribute, so the request element defaults to the
        /// method name, GetUserInfosByGroupID, and the response element defaults to
        /// GetUserInfosByGroupIDResponse. The namespace, literal use and wrapped style are the same
        /// as in the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfosByGroupID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo[] GetUserInfosByGroupID(string sessionID, string groupID) {
            // Sends the session ID and group ID in that order; the operation key equals the method
            // name, so no MessageName is needed.
            object[] results = this.Invoke("GetUserInfosByGroupID", new object[] {
                        sessionID,
                        groupID});
            // Index 0 is the deserialized UserInfo array for the group.
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Starts the group-ID lookup asynchronously; finish it with EndGetUserInfosByGroupID using
        /// this returned handle.
        /// </summary>
        public System.IAsyncResult BeginGetUserInfosByGroupID(string sessionID, string groupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfosByGroupID", new object[] {
                        sessionID,
                        groupID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the group-ID call; otherwise it returns the array from index
        /// 0.
        /// </summary>
        public UserInfo[] EndGetUserInfosByGroupID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        public void GetUserInfosByGroupIDAsync(string sessionID, string groupID) {
            this.GetUserInfosByGroupIDAsync(sessionID, groupID, null);
        }
        
        /// <summary>
        /// Event-based group-ID lookup; the result arrives through GetUserInfosByGroupIDCompleted
        /// on the thread context that was current at this call.
        /// </summary>
        public void GetUserInfosByGroupIDAsync(string sessionID, string groupID, object userState) {
            if ((this.GetUserInfosByGroupIDOperationCompleted == null)) {
                this.GetUserInfosByGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfosByGroupIDOperationCompleted);
            }
            this.InvokeAsync("GetUserInfosByGroupID", new object[] {
                        sessionID,
                        groupID}, this.GetUserInfosByGroupIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the completion of the group-ID lookup; without a subscriber the response is
        /// discarded.
        /// </summary>
        private void OnGetUserInfosByGroupIDOperationCompleted(object arg) {
            if ((this.GetUserInfosByGroupIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfosByGroupIDCompleted(this, new GetUserInfosByGroupIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks users up by group name instead of group ID; the binding settings are identical and
        /// the element names default from the method name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfosByGroupName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo[] GetUserInfosByGroupName(string sessionID, string groupName) {
            // The arguments are the session ID, then the group name, as the server expects for
            // this operation.
            object[] results = this.Invoke("GetUserInfosByGroupName", new object[] {
                        sessionID,
                        groupName});
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the group-name lookup; pair it with EndGetUserInfosByGroupName.
        /// </summary>
        public System.IAsyncResult BeginGetUserInfosByGroupName(string sessionID, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfosByGroupName", new object[] {
                        sessionID,
                        groupName}, callback, asyncState);
        }
        
        /// <summary>
        /// Errors from the group-name call are rethrown here rather than at the Begin call.
        /// </summary>
        public UserInfo[] EndGetUserInfosByGroupName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        public void GetUserInfosByGroupNameAsync(string sessionID, string groupName) {
            this.GetUserInfosByGroupNameAsync(sessionID, groupName, null);
        }
        
        /// <summary>
        /// Starts the group-name lookup and reports it through GetUserInfosByGroupNameCompleted;
        /// the callback delegate is cached after the first call.
        /// </summary>
        public void GetUserInfosByGroupNameAsync(string sessionID, string groupName, object userState) {
            if ((this.GetUserInfosByGroupNameOperationCompleted == null)) {
                this.GetUserInfosByGroupNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfosByGroupNameOperationCompleted);
            }
            this.InvokeAsync("GetUserInfosByGroupName", new object[] {
                        sessionID,
                        groupName}, this.GetUserInfosByGroupNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserInfosByGroupNameCompleted with the copied result, error, cancel flag and
        /// user state.
        /// </summary>
        private void OnGetUserInfosByGroupNameOperationCompleted(object arg) {
            if ((this.GetUserInfosByGroupNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfosByGroupNameCompleted(this, new GetUserInfosByGroupNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks users up by permission ID, using the same default element naming as the group
        /// lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfosByPermissionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo[] GetUserInfosByPermissionID(string sessionID, string permissionID) {
            // Invoke blocks until the reply is parsed and throws on a SOAP fault, so the cast
            // below runs only after a normal response.
            object[] results = this.Invoke("GetUserInfosByPermissionID", new object[] {
                        sessionID,
                        permissionID});
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the permission-ID lookup; asyncState is exposed on the returned
        /// handle.
        /// </summary>
        public System.IAsyncResult BeginGetUserInfosByPermissionID(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfosByPermissionID", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the permission-ID lookup; EndInvoke waits if the call has not finished yet.
        /// </summary>
        public UserInfo[] EndGetUserInfosByPermissionID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        public void GetUserInfosByPermissionIDAsync(string sessionID, string permissionID) {
            this.GetUserInfosByPermissionIDAsync(sessionID, permissionID, null);
        }
        
        /// <summary>
        /// Event form of the permission-ID lookup; the userState given here keys CancelAsync and
        /// comes back as UserState.
        /// </summary>
        public void GetUserInfosByPermissionIDAsync(string sessionID, string permissionID, object userState) {
            if ((this.GetUserInfosByPermissionIDOperationCompleted == null)) {
                this.GetUserInfosByPermissionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfosByPermissionIDOperationCompleted);
            }
            this.InvokeAsync("GetUserInfosByPermissionID", new object[] {
                        sessionID,
                        permissionID}, this.GetUserInfosByPermissionIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the permission-ID result to GetUserInfosByPermissionIDCompleted subscribers, if
        /// there are any.
        /// </summary>
        private void OnGetUserInfosByPermissionIDOperationCompleted(object arg) {
            if ((this.GetUserInfosByPermissionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfosByPermissionIDCompleted(this, new GetUserInfosByPermissionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks users up by permission name; apart from the second parameter and the operation
        /// key, it matches the permission-ID method.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfosByPermissionName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo[] GetUserInfosByPermissionName(string sessionID, string permissionName) {
            // The key "GetUserInfosByPermissionName" must match the method name for Invoke to find
            // this operation's metadata.
            object[] results = this.Invoke("GetUserInfosByPermissionName", new object[] {
                        sessionID,
                        permissionName});
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Begin form for the permission-name lookup; pair it with EndGetUserInfosByPermissionName.
        /// </summary>
        public System.IAsyncResult BeginGetUserInfosByPermissionName(string sessionID, string permissionName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfosByPermissionName", new object[] {
                        sessionID,
                        permissionName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the UserInfo array at index 0, or rethrows the call's error.
        /// </summary>
        public UserInfo[] EndGetUserInfosByPermissionName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        public void GetUserInfosByPermissionNameAsync(string sessionID, string permissionName) {
            this.GetUserInfosByPermissionNameAsync(sessionID, permissionName, null);
        }
        
        /// <summary>
        /// Lazily caches the completion callback and then starts the permission-name lookup without
        /// blocking.
        /// </summary>
        public void GetUserInfosByPermissionNameAsync(string sessionID, string permissionName, object userState) {
            if ((this.GetUserInfosByPermissionNameOperationCompleted == null)) {
                this.GetUserInfosByPermissionNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfosByPermissionNameOperationCompleted);
            }
            this.InvokeAsync("GetUserInfosByPermissionName", new object[] {
                        sessionID,
                        permissionName}, this.GetUserInfosByPermissionNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the permission-name completion into its typed event argument.
        /// </summary>
        private void OnGetUserInfosByPermissionNameOperationCompleted(object arg) {
            if ((this.GetUserInfosByPermissionNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfosByPermissionNameCompleted(this, new GetUserInfosByPermissionNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks users up by organization ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfosByOrganizationID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo[] GetUserInfosByOrganizationID(string sessionID, string organizationID) {
            // Sends the session ID first and the organization ID second, in parameter order.
            object[] results = this.Invoke("GetUserInfosByOrganizationID", new object[] {
                        sessionID,
                        organizationID});
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the organization-ID lookup.
        /// </summary>
        public System.IAsyncResult BeginGetUserInfosByOrganizationID(string sessionID, string organizationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfosByOrganizationID", new object[] {
                        sessionID,
                        organizationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the organization-ID call and casts the first result to a UserInfo array.
        /// </summary>
        public UserInfo[] EndGetUserInfosByOrganizationID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        public void GetUserInfosByOrganizationIDAsync(string sessionID, string organizationID) {
            this.GetUserInfosByOrganizationIDAsync(sessionID, organizationID, null);
        }
        
        /// <summary>
        /// Event form of the organization-ID lookup; its completion is raised through
        /// GetUserInfosByOrganizationIDCompleted.
        /// </summary>
        public void GetUserInfosByOrganizationIDAsync(string sessionID, string organizationID, object userState) {
            if ((this.GetUserInfosByOrganizationIDOperationCompleted == null)) {
                this.GetUserInfosByOrganizationIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfosByOrganizationIDOperationCompleted);
            }
            this.InvokeAsync("GetUserInfosByOrganizationID", new object[] {
                        sessionID,
                        organizationID}, this.GetUserInfosByOrganizationIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber on GetUserInfosByOrganizationIDCompleted, the result and any error
        /// are dropped.
        /// </summary>
        private void OnGetUserInfosByOrganizationIDOperationCompleted(object arg) {
            if ((this.GetUserInfosByOrganizationIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfosByOrganizationIDCompleted(this, new GetUserInfosByOrganizationIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks users up by an organization path string rather than an ID; this proxy sends the
        /// string exactly as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserInfosByOrganizationPath", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo[] GetUserInfosByOrganizationPath(string sessionID, string organizationPath) {
            // organizationPath is serialized as a plain string element; any path syntax is
            // interpreted only by the server.
            object[] results = this.Invoke("GetUserInfosByOrganizationPath", new object[] {
                        sessionID,
                        organizationPath});
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the organization-path lookup.
        /// </summary>
        public System.IAsyncResult BeginGetUserInfosByOrganizationPath(string sessionID, string organizationPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfosByOrganizationPath", new object[] {
                        sessionID,
                        organizationPath}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the organization-path call; an error raised during the call is rethrown here.
        /// </summary>
        public UserInfo[] EndGetUserInfosByOrganizationPath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        public void GetUserInfosByOrganizationPathAsync(string sessionID, string organizationPath) {
            this.GetUserInfosByOrganizationPathAsync(sessionID, organizationPath, null);
        }
        
        /// <summary>
        /// Starts the organization-path lookup asynchronously, reusing the cached callback after
        /// the first call.
        /// </summary>
        public void GetUserInfosByOrganizationPathAsync(string sessionID, string organizationPath, object userState) {
            if ((this.GetUserInfosByOrganizationPathOperationCompleted == null)) {
                this.GetUserInfosByOrganizationPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfosByOrganizationPathOperationCompleted);
            }
            this.InvokeAsync("GetUserInfosByOrganizationPath", new object[] {
                        sessionID,
                        organizationPath}, this.GetUserInfosByOrganizationPathOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserInfosByOrganizationPathCompleted with the values copied from the
        /// framework's completion arguments.
        /// </summary>
        private void OnGetUserInfosByOrganizationPathOperationCompleted(object arg) {
            if ((this.GetUserInfosByOrganizationPathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfosByOrganizationPathCompleted(this, new GetUserInfosByOrganizationPathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds newEmail to the user identified by their existing address userEmail. The operation
        /// returns nothing, so success is shown only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddEmailAddressToUserByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddEmailAddressToUserByEmail(string sessionID, string userEmail, string newEmail) {
            // The object array returned by Invoke is ignored because there is no return value to
            // read.
            this.Invoke("AddEmailAddressToUserByEmail", new object[] {
                        sessionID,
                        userEmail,
                        newEmail});
        }
        
        /// <summary>
        /// Begin form of the add-by-email call; its handle is finished with
        /// EndAddEmailAddressToUserByEmail.
        /// </summary>
        public System.IAsyncResult BeginAddEmailAddressToUserByEmail(string sessionID, string userEmail, string newEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddEmailAddressToUserByEmail", new object[] {
                        sessionID,
                        userEmail,
                        newEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed even though there is no result, because it is where a failure
        /// of the call is rethrown.
        /// </summary>
        public void EndAddEmailAddressToUserByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddEmailAddressToUserByEmailAsync(string sessionID, string userEmail, string newEmail) {
            this.AddEmailAddressToUserByEmailAsync(sessionID, userEmail, newEmail, null);
        }
        
        /// <summary>
        /// Event form of adding an address; completion is reported through
        /// AddEmailAddressToUserByEmailCompleted.
        /// </summary>
        public void AddEmailAddressToUserByEmailAsync(string sessionID, string userEmail, string newEmail, object userState) {
            if ((this.AddEmailAddressToUserByEmailOperationCompleted == null)) {
                this.AddEmailAddressToUserByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddEmailAddressToUserByEmailOperationCompleted);
            }
            this.InvokeAsync("AddEmailAddressToUserByEmail", new object[] {
                        sessionID,
                        userEmail,
                        newEmail}, this.AddEmailAddressToUserByEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the add-by-email call.
        /// </summary>
        private void OnAddEmailAddressToUserByEmailOperationCompleted(object arg) {
            if ((this.AddEmailAddressToUserByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because there is no result to carry,
                // so a handler learns success or failure only from Error and Cancelled.
                this.AddEmailAddressToUserByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same as the add-by-email call, except that the target user is identified by userID
        /// instead of an existing address.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddEmailAddressToUserByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddEmailAddressToUserByID(string sessionID, string userID, string newEmail) {
            // Arguments are the session ID, user ID and new address, in that order; the reply
            // carries no value.
            this.Invoke("AddEmailAddressToUserByID", new object[] {
                        sessionID,
                        userID,
                        newEmail});
        }
        
        public System.IAsyncResult BeginAddEmailAddressToUserByID(string sessionID, string userID, string newEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddEmailAddressToUserByID", new object[] {
                        sessionID,
                        userID,
                        newEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Call this for the add-by-ID handle to observe any error, since there is no result value
        /// to return.
        /// </summary>
        public void EndAddEmailAddressToUserByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddEmailAddressToUserByIDAsync(string sessionID, string userID, string newEmail) {
            this.AddEmailAddressToUserByIDAsync(sessionID, userID, newEmail, null);
        }
        
        /// <summary>
        /// Starts the add-by-ID call; the outcome arrives only as Error and Cancelled on
        /// AddEmailAddressToUserByIDCompleted.
        /// </summary>
        public void AddEmailAddressToUserByIDAsync(string sessionID, string userID, string newEmail, object userState) {
            if ((this.AddEmailAddressToUserByIDOperationCompleted == null)) {
                this.AddEmailAddressToUserByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddEmailAddressToUserByIDOperationCompleted);
            }
            this.InvokeAsync("AddEmailAddressToUserByID", new object[] {
                        sessionID,
                        userID,
                        newEmail}, this.AddEmailAddressToUserByIDOperationCompleted, userState);
        }
        
        private void OnAddEmailAddressToUserByIDOperationCompleted(object arg) {
            if ((this.AddEmailAddressToUserByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed because the operation is void.
                this.AddEmailAddressToUserByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes oldEmail from the user identified by userEmail; the call returns nothing and
        /// reports failure only by throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveEmailAddressFromUserByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveEmailAddressFromUserByEmail(string sessionID, string userEmail, string oldEmail) {
            this.Invoke("RemoveEmailAddressFromUserByEmail", new object[] {
                        sessionID,
                        userEmail,
                        oldEmail});
        }
        
        /// <summary>
        /// Begin form of the remove-by-email call.
        /// </summary>
        public System.IAsyncResult BeginRemoveEmailAddressFromUserByEmail(string sessionID, string userEmail, string oldEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveEmailAddressFromUserByEmail", new object[] {
                        sessionID,
                        userEmail,
                        oldEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the remove-by-email call; a failure on the server side is rethrown here.
        /// </summary>
        public void EndRemoveEmailAddressFromUserByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveEmailAddressFromUserByEmailAsync(string sessionID, string userEmail, string oldEmail) {
            this.RemoveEmailAddressFromUserByEmailAsync(sessionID, userEmail, oldEmail, null);
        }
        
        /// <summary>
        /// Event form of the remove-by-email call; userState lets a handler tell concurrent
        /// removals apart.
        /// </summary>
        public void RemoveEmailAddressFromUserByEmailAsync(string sessionID, string userEmail, string oldEmail, object userState) {
            if ((this.RemoveEmailAddressFromUserByEmailOperationCompleted == null)) {
                this.RemoveEmailAddressFromUserByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveEmailAddressFromUserByEmailOperationCompleted);
            }
            this.InvokeAsync("RemoveEmailAddressFromUserByEmail", new object[] {
                        sessionID,
                        userEmail,
                        oldEmail}, this.RemoveEmailAddressFromUserByEmailOperationCompleted, userState);
        }
        
        private void OnRemoveEmailAddressFromUserByEmailOperationCompleted(object arg) {
            if ((this.RemoveEmailAddressFromUserByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports completion with AsyncCompletedEventArgs, which carries no result,
                // because the remove operation is void.
                this.RemoveEmailAddressFromUserByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes oldEmail from the user identified by userID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveEmailAddressFromUserByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveEmailAddressFromUserByID(string sessionID, string userID, string oldEmail) {
            this.Invoke("RemoveEmailAddressFromUserByID", new object[] {
                        sessionID,
                        userID,
                        oldEmail});
        }
        
        /// <summary>
        /// Begin form of the remove-by-ID call.
        /// </summary>
        public System.IAsyncResult BeginRemoveEmailAddressFromUserByID(string sessionID, string userID, string oldEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveEmailAddressFromUserByID", new object[] {
                        sessionID,
                        userID,
                        oldEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the remove-by-ID call and exposes any error; there is nothing to return.
        /// </summary>
        public void EndRemoveEmailAddressFromUserByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveEmailAddressFromUserByIDAsync(string sessionID, string userID, string oldEmail) {
            this.RemoveEmailAddressFromUserByIDAsync(sessionID, userID, oldEmail, null);
        }
        
        /// <summary>
        /// Starts the remove-by-ID call and reports it through
        /// RemoveEmailAddressFromUserByIDCompleted.
        /// </summary>
        public void RemoveEmailAddressFromUserByIDAsync(string sessionID, string userID, string oldEmail, object userState) {
            if ((this.RemoveEmailAddressFromUserByIDOperationCompleted == null)) {
                this.RemoveEmailAddressFromUserByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveEmailAddressFromUserByIDOperationCompleted);
            }
            this.InvokeAsync("RemoveEmailAddressFromUserByID", new object[] {
                        sessionID,
                        userID,
                        oldEmail}, this.RemoveEmailAddressFromUserByIDOperationCompleted, userState);
        }
        
        private void OnRemoveEmailAddressFromUserByIDOperationCompleted(object arg) {
            if ((this.RemoveEmailAddressFromUserByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completion carries only the error, the cancel flag and the user state.
                this.RemoveEmailAddressFromUserByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the UserEmailAddress records of the user identified by the address userEmail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserEmailAddressByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserEmailAddress[] GetUserEmailAddressByEmail(string sessionID, string userEmail) {
            // Sends the session ID and the user's address, then blocks until the reply is parsed.
            object[] results = this.Invoke("GetUserEmailAddressByEmail", new object[] {
                        sessionID,
                        userEmail});
            // Index 0 holds the UserEmailAddress array.
            return ((UserEmailAddress[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the by-email address lookup.
        /// </summary>
        public System.IAsyncResult BeginGetUserEmailAddressByEmail(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserEmailAddressByEmail", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the by-email lookup and casts the first result to a UserEmailAddress array.
        /// </summary>
        public UserEmailAddress[] EndGetUserEmailAddressByEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserEmailAddress[])(results[0]));
        }
        
        public void GetUserEmailAddressByEmailAsync(string sessionID, string userEmail) {
            this.GetUserEmailAddressByEmailAsync(sessionID, userEmail, null);
        }
        
        /// <summary>
        /// Event form of the by-email lookup; the callback delegate is created once and then
        /// reused.
        /// </summary>
        public void GetUserEmailAddressByEmailAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetUserEmailAddressByEmailOperationCompleted == null)) {
                this.GetUserEmailAddressByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserEmailAddressByEmailOperationCompleted);
            }
            this.InvokeAsync("GetUserEmailAddressByEmail", new object[] {
                        sessionID,
                        userEmail}, this.GetUserEmailAddressByEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserEmailAddressByEmailCompleted with the results, error, cancel flag and user
        /// state copied across.
        /// </summary>
        private void OnGetUserEmailAddressByEmailOperationCompleted(object arg) {
            if ((this.GetUserEmailAddressByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserEmailAddressByEmailCompleted(this, new GetUserEmailAddressByEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the UserEmailAddress records of the user identified by userID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserEmailAddressByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserEmailAddress[] GetUserEmailAddressByID(string sessionID, string userID) {
            // Sends the session ID and user ID in parameter order under the key
            // "GetUserEmailAddressByID".
            object[] results = this.Invoke("GetUserEmailAddressByID", new object[] {
                        sessionID,
                        userID});
            return ((UserEmailAddress[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the by-ID address lookup; pair it with EndGetUserEmailAddressByID.
        /// </summary>
        public System.IAsyncResult BeginGetUserEmailAddressByID(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserEmailAddressByID", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows the call's error, or returns the array at index 0.
        /// </summary>
        public UserEmailAddress[] EndGetUserEmailAddressByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserEmailAddress[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so this call's completion cannot be told apart from
        /// other calls made without a state.
        /// </summary>
        public void GetUserEmailAddressByIDAsync(string sessionID, string userID) {
            this.GetUserEmailAddressByIDAsync(sessionID, userID, null);
        }
    }
}
