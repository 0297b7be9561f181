#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.Projects {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal, wrapped: the parameters travel as child elements of one element named
        /// after the operation in the given request namespace, and the first argument is sent as
        /// the SOAPAction header. Changing the action or namespaces changes what the server
        /// receives, so they must match the service description.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectPermission[] GetProjectPermissions(string sessionID, string projectID) {
            // Invoke blocks until the response arrives and looks the method up by the name
            // "GetProjectPermissions". A SOAP fault surfaces here as a SoapException and a
            // transport failure as a WebException; neither is caught in this method.
            object[] results = this.Invoke("GetProjectPermissions", new object[] {
                        sessionID,
                        projectID});
            // Element 0 of the result array is the deserialized return element. The cast restores
            // the declared array type so callers never see the object array.
            return ((ProjectPermission[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback runs when the
        /// response is in, and asyncState comes back as IAsyncResult.AsyncState; the caller must
        /// later pass the returned IAsyncResult to EndGetProjectPermissions.
        /// </summary>
        public System.IAsyncResult BeginGetProjectPermissions(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectPermissions", new object[] {
                        sessionID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call has not finished yet and rethrows any fault or transport
        /// error from it. So this is where failures of the Begin form appear, and it must receive
        /// the IAsyncResult from BeginGetProjectPermissions on this same instance.
        /// </summary>
        public ProjectPermission[] EndGetProjectPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectPermission[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the operation carries no
        /// caller-chosen identity for CancelAsync or for telling results apart in the Completed
        /// event.
        /// </summary>
        public void GetProjectPermissionsAsync(string sessionID, string projectID) {
            this.GetProjectPermissionsAsync(sessionID, projectID, null);
        }
        
        /// <summary>
        /// The completion delegate is built on the first Async call and reused by later ones, so
        /// repeated calls do not allocate a new one each time.
        /// </summary>
        public void GetProjectPermissionsAsync(string sessionID, string projectID, object userState) {
            if ((this.GetProjectPermissionsOperationCompleted == null)) {
                this.GetProjectPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectPermissionsOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context, so the completion handler
            // runs on that context (for example a UI thread) instead of a worker thread. userState
            // is echoed back in the event arguments and is also the key that CancelAsync uses.
            this.InvokeAsync("GetProjectPermissions", new object[] {
                        sessionID,
                        projectID}, this.GetProjectPermissionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's InvokeCompletedEventArgs as a plain object and converts it
        /// into the typed arguments for GetProjectPermissionsCompleted.
        /// </summary>
        private void OnGetProjectPermissionsOperationCompleted(object arg) {
            // If nobody has subscribed by the time the response arrives, the result, including any
            // Error, is dropped without notice. In the Async form errors are never thrown to the
            // caller, so subscribe before calling GetProjectPermissionsAsync.
            if ((this.GetProjectPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged.
                // Subscribers must check Error and Cancelled before trusting Results.
                this.GetProjectPermissionsCompleted(this, new GetProjectPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations; only the action and the wrapper element name
        /// "GetTotalProjectPermissionInfos" differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTotalProjectPermissionInfos", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TotalProjectPermissionInfo[] GetTotalProjectPermissionInfos(string sessionID, string projectID) {
            // Sends the same two values as GetProjectPermissions but under a different operation,
            // so the server decides what the TotalProjectPermissionInfo entries contain.
            object[] results = this.Invoke("GetTotalProjectPermissionInfos", new object[] {
                        sessionID,
                        projectID});
            // The cast gives back the TotalProjectPermissionInfo array deserialized from the
            // response's first element.
            return ((TotalProjectPermissionInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetTotalProjectPermissionInfos; it pairs only with
        /// EndGetTotalProjectPermissionInfos.
        /// </summary>
        public System.IAsyncResult BeginGetTotalProjectPermissionInfos(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTotalProjectPermissionInfos", new object[] {
                        sessionID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the Begin call if needed and rethrows its fault or transport error before the
        /// cast.
        /// </summary>
        public TotalProjectPermissionInfo[] EndGetTotalProjectPermissionInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TotalProjectPermissionInfo[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetTotalProjectPermissionInfosAsync(string sessionID, string projectID) {
            this.GetTotalProjectPermissionInfosAsync(sessionID, projectID, null);
        }
        
        public void GetTotalProjectPermissionInfosAsync(string sessionID, string projectID, object userState) {
            // Lazily creates the reusable completion delegate bound to
            // OnGetTotalProjectPermissionInfosOperationCompleted.
            if ((this.GetTotalProjectPermissionInfosOperationCompleted == null)) {
                this.GetTotalProjectPermissionInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTotalProjectPermissionInfosOperationCompleted);
            }
            // Queues the request; completion is marshalled to the context that was current when
            // this method was called.
            this.InvokeAsync("GetTotalProjectPermissionInfos", new object[] {
                        sessionID,
                        projectID}, this.GetTotalProjectPermissionInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion arguments into
        /// GetTotalProjectPermissionInfosCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetTotalProjectPermissionInfosOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call is discarded, errors included.
            if ((this.GetTotalProjectPermissionInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTotalProjectPermissionInfosCompleted(this, new GetTotalProjectPermissionInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same document/literal wrapped binding under the action for GetUserPermissionsForProject.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForProject", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectPermissionType GetUserPermissionsForProject(string sessionID, string projectID) {
            // Only the session ID and the project ID are sent; no user identifier travels in this
            // request.
            object[] results = this.Invoke("GetUserPermissionsForProject", new object[] {
                        sessionID,
                        projectID});
            // Converts element 0 back to ProjectPermissionType, the declared type of the returned
            // value.
            return ((ProjectPermissionType)(results[0]));
        }
        
        /// <summary>
        /// Begin form; the returned IAsyncResult must later be given to
        /// EndGetUserPermissionsForProject.
        /// </summary>
        public System.IAsyncResult BeginGetUserPermissionsForProject(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForProject", new object[] {
                        sessionID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until completion if necessary and rethrows the call's failure before converting
        /// the result.
        /// </summary>
        public ProjectPermissionType EndGetUserPermissionsForProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectPermissionType)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetUserPermissionsForProjectAsync(string sessionID, string projectID) {
            this.GetUserPermissionsForProjectAsync(sessionID, projectID, null);
        }
        
        public void GetUserPermissionsForProjectAsync(string sessionID, string projectID, object userState) {
            // First Async call creates the completion delegate; later calls reuse it.
            if ((this.GetUserPermissionsForProjectOperationCompleted == null)) {
                this.GetUserPermissionsForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForProjectOperationCompleted);
            }
            // Starts the request; the result is delivered later through
            // GetUserPermissionsForProjectCompleted.
            this.InvokeAsync("GetUserPermissionsForProject", new object[] {
                        sessionID,
                        projectID}, this.GetUserPermissionsForProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base completion arguments into GetUserPermissionsForProjectCompletedEventArgs.
        /// </summary>
        private void OnGetUserPermissionsForProjectOperationCompleted(object arg) {
            // Without a subscriber, the completion is silently ignored.
            if ((this.GetUserPermissionsForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForProjectCompleted(this, new GetUserPermissionsForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding under the TestIfUserHasPermissionForProject action, with four wrapped
        /// parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForProject", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForProject(string sessionID, string userEmail, string projectID, ProjectPermissionType permissionType) {
            // The four values must stay in this order (session, user email, project, permission
            // type), since they are matched positionally to the method's parameters when
            // serialized. Swapping the two strings would compile yet send each value under the
            // other's element.
            object[] results = this.Invoke("TestIfUserHasPermissionForProject", new object[] {
                        sessionID,
                        userEmail,
                        projectID,
                        permissionType});
            // The server's boolean answer arrives as a boxed object in element 0 and is unboxed
            // here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the permission test; pass the returned IAsyncResult to
        /// EndTestIfUserHasPermissionForProject.
        /// </summary>
        public System.IAsyncResult BeginTestIfUserHasPermissionForProject(string sessionID, string userEmail, string projectID, ProjectPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForProject", new object[] {
                        sessionID,
                        userEmail,
                        projectID,
                        permissionType}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call, then unboxes the boolean result.
        /// </summary>
        public bool EndTestIfUserHasPermissionForProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void TestIfUserHasPermissionForProjectAsync(string sessionID, string userEmail, string projectID, ProjectPermissionType permissionType) {
            this.TestIfUserHasPermissionForProjectAsync(sessionID, userEmail, projectID, permissionType, null);
        }
        
        public void TestIfUserHasPermissionForProjectAsync(string sessionID, string userEmail, string projectID, ProjectPermissionType permissionType, object userState) {
            // Lazily creates the shared completion delegate for this operation.
            if ((this.TestIfUserHasPermissionForProjectOperationCompleted == null)) {
                this.TestIfUserHasPermissionForProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForProjectOperationCompleted);
            }
            // The same positional order of the four arguments applies as in the blocking form.
            this.InvokeAsync("TestIfUserHasPermissionForProject", new object[] {
                        sessionID,
                        userEmail,
                        projectID,
                        permissionType}, this.TestIfUserHasPermissionForProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds TestIfUserHasPermissionForProjectCompletedEventArgs from the base completion
        /// arguments.
        /// </summary>
        private void OnTestIfUserHasPermissionForProjectOperationCompleted(object arg) {
            // The answer is discarded if no handler is attached when the call completes.
            if ((this.TestIfUserHasPermissionForProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForProjectCompleted(this, new TestIfUserHasPermissionForProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the basic AddTask overload. Its message name is the method name itself, so
        /// the other two AddTask overloads need distinct message names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddTask(string sessionID, string projectID, Task task) {
            // The string "AddTask" selects this overload's metadata in the base class; the
            // overloads below use "AddTask1" and "AddTask2" for their own.
            object[] results = this.Invoke("AddTask", new object[] {
                        sessionID,
                        projectID,
                        task});
            // The server returns a single string for the added task, read from the first result
            // element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the basic AddTask; it pairs with EndAddTask, not with EndAddTask1 or
        /// EndAddTask2.
        /// </summary>
        public System.IAsyncResult BeginAddTask(string sessionID, string projectID, Task task, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTask", new object[] {
                        sessionID,
                        projectID,
                        task}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed, rethrows any failure and returns the string result.
        /// </summary>
        public string EndAddTask(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddTaskAsync(string sessionID, string projectID, Task task) {
            this.AddTaskAsync(sessionID, projectID, task, null);
        }
        
        public void AddTaskAsync(string sessionID, string projectID, Task task, object userState) {
            // Creates the completion delegate for the basic AddTask on first use.
            if ((this.AddTaskOperationCompleted == null)) {
                this.AddTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskOperationCompleted);
            }
            // Queues the three-argument AddTask request.
            this.InvokeAsync("AddTask", new object[] {
                        sessionID,
                        projectID,
                        task}, this.AddTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion into AddTaskCompletedEventArgs.
        /// </summary>
        private void OnAddTaskOperationCompleted(object arg) {
            // No subscriber means the returned string, or the error, is lost.
            if ((this.AddTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTaskCompleted(this, new AddTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName "AddTask1" gives this overload a unique name for the base class's method
        /// lookup, which is what the "AddTask1" strings below refer to. RequestElementName and
        /// ResponseElementName keep the wire elements as AddTaskWithAssignments and
        /// AddTaskWithAssignmentsResponse, and the return attribute names the result element
        /// AddTaskWithAssignmentsResult. Renaming the message name means changing every "AddTask1"
        /// string in the Invoke, BeginInvoke and InvokeAsync calls to match.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AddTask1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskWithAssignments", RequestElementName="AddTaskWithAssignments", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddTaskWithAssignmentsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddTaskWithAssignmentsResult")]
        public string AddTask(string sessionID, string projectID, Task task, string[] assignTo) {
            // Uses the message name, not the wire name, to find this overload; assignTo is sent as
            // a repeated element after the task.
            object[] results = this.Invoke("AddTask1", new object[] {
                        sessionID,
                        projectID,
                        task,
                        assignTo});
            // Returns the string found in the AddTaskWithAssignmentsResult element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the assignee overload; its name follows the message name AddTask1.
        /// </summary>
        public System.IAsyncResult BeginAddTask1(string sessionID, string projectID, Task task, string[] assignTo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTask1", new object[] {
                        sessionID,
                        projectID,
                        task,
                        assignTo}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of BeginAddTask1 and returns its string result.
        /// </summary>
        public string EndAddTask1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddTask1Async(string sessionID, string projectID, Task task, string[] assignTo) {
            this.AddTask1Async(sessionID, projectID, task, assignTo, null);
        }
        
        public void AddTask1Async(string sessionID, string projectID, Task task, string[] assignTo, object userState) {
            // Creates the AddTask1 completion delegate once, separate from the basic AddTask one,
            // so each overload raises its own event.
            if ((this.AddTask1OperationCompleted == null)) {
                this.AddTask1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTask1OperationCompleted);
            }
            // Queues the four-argument request under the AddTask1 message name.
            this.InvokeAsync("AddTask1", new object[] {
                        sessionID,
                        projectID,
                        task,
                        assignTo}, this.AddTask1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion into AddTask1CompletedEventArgs.
        /// </summary>
        private void OnAddTask1OperationCompleted(object arg) {
            // Without a subscriber to AddTask1Completed, the result is discarded.
            if ((this.AddTask1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTask1Completed(this, new AddTask1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName "AddTask2" distinguishes the document-carrying overload, while its wire
        /// elements are AddTaskWithDocument and AddTaskWithDocumentResponse. The base64Binary data
        /// type on docData makes the bytes travel as base64 text, which takes 4 characters for
        /// every 3 bytes, so a 300,000-byte document adds about 400,000 characters to the request.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AddTask2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskWithDocument", RequestElementName="AddTaskWithDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddTaskWithDocumentResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddTaskWithDocumentResult")]
        public string AddTask(string sessionID, string projectID, Task task, string[] assignTo, string docName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] docData) {
            // The whole document array is serialized into one request body, so its full size is
            // held in memory and sent in a single call.
            object[] results = this.Invoke("AddTask2", new object[] {
                        sessionID,
                        projectID,
                        task,
                        assignTo,
                        docName,
                        docData});
            // Returns the string from the AddTaskWithDocumentResult element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the document overload. The docData parameter carries no attribute here;
        /// serialization follows the metadata found through the message name AddTask2.
        /// </summary>
        public System.IAsyncResult BeginAddTask2(string sessionID, string projectID, Task task, string[] assignTo, string docName, byte[] docData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTask2", new object[] {
                        sessionID,
                        projectID,
                        task,
                        assignTo,
                        docName,
                        docData}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of BeginAddTask2 and returns its string result.
        /// </summary>
        public string EndAddTask2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddTask2Async(string sessionID, string projectID, Task task, string[] assignTo, string docName, byte[] docData) {
            this.AddTask2Async(sessionID, projectID, task, assignTo, docName, docData, null);
        }
        
        public void AddTask2Async(string sessionID, string projectID, Task task, string[] assignTo, string docName, byte[] docData, object userState) {
            // Creates the AddTask2 completion delegate on first use.
            if ((this.AddTask2OperationCompleted == null)) {
                this.AddTask2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTask2OperationCompleted);
            }
            // Queues the six-argument request; the order must match the method's parameter order.
            this.InvokeAsync("AddTask2", new object[] {
                        sessionID,
                        projectID,
                        task,
                        assignTo,
                        docName,
                        docData}, this.AddTask2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion into AddTask2CompletedEventArgs.
        /// </summary>
        private void OnAddTask2OperationCompleted(object arg) {
            // The result is discarded if AddTask2Completed has no subscriber.
            if ((this.AddTask2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTask2Completed(this, new AddTask2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for UpdateTask, which returns nothing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTask(string sessionID, Task task) {
            // The result array from Invoke is ignored because the operation has no return value; a
            // server fault still throws here.
            this.Invoke("UpdateTask", new object[] {
                        sessionID,
                        task});
        }
        
        /// <summary>
        /// Begin form of UpdateTask; completion only signals success or failure.
        /// </summary>
        public System.IAsyncResult BeginUpdateTask(string sessionID, Task task, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTask", new object[] {
                        sessionID,
                        task}, callback, asyncState);
        }
        
        /// <summary>
        /// Exists only to wait for completion and rethrow any failure, since there is no value to
        /// return.
        /// </summary>
        public void EndUpdateTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void UpdateTaskAsync(string sessionID, Task task) {
            this.UpdateTaskAsync(sessionID, task, null);
        }
        
        public void UpdateTaskAsync(string sessionID, Task task, object userState) {
            // Creates the UpdateTask completion delegate on first use.
            if ((this.UpdateTaskOperationCompleted == null)) {
                this.UpdateTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskOperationCompleted);
            }
            // Queues the update; the Task object is serialized as it is at the time of this call.
            this.InvokeAsync("UpdateTask", new object[] {
                        sessionID,
                        task}, this.UpdateTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no return value, the plain AsyncCompletedEventArgs is enough.
        /// </summary>
        private void OnUpdateTaskOperationCompleted(object arg) {
            if ((this.UpdateTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers only get Error, Cancelled and UserState; checking Error is the sole
                // way to learn whether the update failed.
                this.UpdateTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for resolving a single task.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/MarkTaskAsResolved", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MarkTaskAsResolved(string sessionID, string taskID, TaskResolutionType resolution, float percentage, int hours, string notes) {
            // percentage and hours are boxed into the argument array and written as a float and an
            // int element; their order after resolution must be kept.
            this.Invoke("MarkTaskAsResolved", new object[] {
                        sessionID,
                        taskID,
                        resolution,
                        percentage,
                        hours,
                        notes});
        }
        
        /// <summary>
        /// Begin form of MarkTaskAsResolved; pass the result to EndMarkTaskAsResolved.
        /// </summary>
        public System.IAsyncResult BeginMarkTaskAsResolved(string sessionID, string taskID, TaskResolutionType resolution, float percentage, int hours, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkTaskAsResolved", new object[] {
                        sessionID,
                        taskID,
                        resolution,
                        percentage,
                        hours,
                        notes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure; nothing is returned.
        /// </summary>
        public void EndMarkTaskAsResolved(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void MarkTaskAsResolvedAsync(string sessionID, string taskID, TaskResolutionType resolution, float percentage, int hours, string notes) {
            this.MarkTaskAsResolvedAsync(sessionID, taskID, resolution, percentage, hours, notes, null);
        }
        
        public void MarkTaskAsResolvedAsync(string sessionID, string taskID, TaskResolutionType resolution, float percentage, int hours, string notes, object userState) {
            // Creates the MarkTaskAsResolved completion delegate on first use.
            if ((this.MarkTaskAsResolvedOperationCompleted == null)) {
                this.MarkTaskAsResolvedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkTaskAsResolvedOperationCompleted);
            }
            // Queues the six-value request in parameter order.
            this.InvokeAsync("MarkTaskAsResolved", new object[] {
                        sessionID,
                        taskID,
                        resolution,
                        percentage,
                        hours,
                        notes}, this.MarkTaskAsResolvedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MarkTaskAsResolvedCompleted with the plain AsyncCompletedEventArgs, as the
        /// operation returns nothing.
        /// </summary>
        private void OnMarkTaskAsResolvedOperationCompleted(object arg) {
            // Without a subscriber, an error from the call goes unnoticed.
            if ((this.MarkTaskAsResolvedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MarkTaskAsResolvedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for the multi-task variant, a separate operation from MarkTaskAsResolved.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/MarkTasksAsResolved", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MarkTasksAsResolved(string sessionID, string[] taskIDs, TaskResolutionType resolution, float percentage, int hours, string notes) {
            // All task IDs go in one request as a repeated element, and the same resolution,
            // percentage, hours and notes are sent once for the whole set.
            this.Invoke("MarkTasksAsResolved", new object[] {
                        sessionID,
                        taskIDs,
                        resolution,
                        percentage,
                        hours,
                        notes});
        }
        
        /// <summary>
        /// Begin form of MarkTasksAsResolved.
        /// </summary>
        public System.IAsyncResult BeginMarkTasksAsResolved(string sessionID, string[] taskIDs, TaskResolutionType resolution, float percentage, int hours, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkTasksAsResolved", new object[] {
                        sessionID,
                        taskIDs,
                        resolution,
                        percentage,
                        hours,
                        notes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public void EndMarkTasksAsResolved(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void MarkTasksAsResolvedAsync(string sessionID, string[] taskIDs, TaskResolutionType resolution, float percentage, int hours, string notes) {
            this.MarkTasksAsResolvedAsync(sessionID, taskIDs, resolution, percentage, hours, notes, null);
        }
        
        public void MarkTasksAsResolvedAsync(string sessionID, string[] taskIDs, TaskResolutionType resolution, float percentage, int hours, string notes, object userState) {
            // Creates the MarkTasksAsResolved completion delegate on first use.
            if ((this.MarkTasksAsResolvedOperationCompleted == null)) {
                this.MarkTasksAsResolvedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkTasksAsResolvedOperationCompleted);
            }
            // Queues the batch request with the shared resolution values.
            this.InvokeAsync("MarkTasksAsResolved", new object[] {
                        sessionID,
                        taskIDs,
                        resolution,
                        percentage,
                        hours,
                        notes}, this.MarkTasksAsResolvedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises MarkTasksAsResolvedCompleted with only Error, Cancelled and UserState.
        /// </summary>
        private void OnMarkTasksAsResolvedOperationCompleted(object arg) {
            // No subscriber means a failed batch is not reported.
            if ((this.MarkTasksAsResolvedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MarkTasksAsResolvedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for closing a single task with notes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CloseTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CloseTask(string sessionID, string taskID, string notes) {
            // Sends the session, task ID and notes in that order; the empty result array is
            // ignored.
            this.Invoke("CloseTask", new object[] {
                        sessionID,
                        taskID,
                        notes});
        }
        
        /// <summary>
        /// Begin form of CloseTask.
        /// </summary>
        public System.IAsyncResult BeginCloseTask(string sessionID, string taskID, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CloseTask", new object[] {
                        sessionID,
                        taskID,
                        notes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public void EndCloseTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CloseTaskAsync(string sessionID, string taskID, string notes) {
            this.CloseTaskAsync(sessionID, taskID, notes, null);
        }
        
        public void CloseTaskAsync(string sessionID, string taskID, string notes, object userState) {
            // Creates the CloseTask completion delegate on first use.
            if ((this.CloseTaskOperationCompleted == null)) {
                this.CloseTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseTaskOperationCompleted);
            }
            // Queues the close request.
            this.InvokeAsync("CloseTask", new object[] {
                        sessionID,
                        taskID,
                        notes}, this.CloseTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CloseTaskCompleted with the plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnCloseTaskOperationCompleted(object arg) {
            // A failure is lost if no handler is attached.
            if ((this.CloseTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CloseTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for closing several tasks in one request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CloseTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CloseTasks(string sessionID, string[] taskIDs, string notes) {
            // The notes string is sent once and applies to the whole ID array.
            this.Invoke("CloseTasks", new object[] {
                        sessionID,
                        taskIDs,
                        notes});
        }
        
        /// <summary>
        /// Begin form of CloseTasks.
        /// </summary>
        public System.IAsyncResult BeginCloseTasks(string sessionID, string[] taskIDs, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CloseTasks", new object[] {
                        sessionID,
                        taskIDs,
                        notes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public void EndCloseTasks(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void CloseTasksAsync(string sessionID, string[] taskIDs, string notes) {
            this.CloseTasksAsync(sessionID, taskIDs, notes, null);
        }
        
        public void CloseTasksAsync(string sessionID, string[] taskIDs, string notes, object userState) {
            // Creates the CloseTasks completion delegate on first use.
            if ((this.CloseTasksOperationCompleted == null)) {
                this.CloseTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCloseTasksOperationCompleted);
            }
            // Queues the batch close request.
            this.InvokeAsync("CloseTasks", new object[] {
                        sessionID,
                        taskIDs,
                        notes}, this.CloseTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CloseTasksCompleted with error and cancel state only.
        /// </summary>
        private void OnCloseTasksOperationCompleted(object arg) {
            // No subscriber means the outcome is dropped.
            if ((this.CloseTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CloseTasksCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for reopening a single task with notes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ReopenTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReopenTask(string sessionID, string taskID, string notes) {
            // Same argument shape as CloseTask; only the operation name tells the server to reopen
            // rather than close.
            this.Invoke("ReopenTask", new object[] {
                        sessionID,
                        taskID,
                        notes});
        }
        
        /// <summary>
        /// Begin form of ReopenTask.
        /// </summary>
        public System.IAsyncResult BeginReopenTask(string sessionID, string taskID, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReopenTask", new object[] {
                        sessionID,
                        taskID,
                        notes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public void EndReopenTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReopenTaskAsync(string sessionID, string taskID, string notes) {
            this.ReopenTaskAsync(sessionID, taskID, notes, null);
        }
        
        public void ReopenTaskAsync(string sessionID, string taskID, string notes, object userState) {
            // Creates the ReopenTask completion delegate on first use.
            if ((this.ReopenTaskOperationCompleted == null)) {
                this.ReopenTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReopenTaskOperationCompleted);
            }
            // Queues the reopen request.
            this.InvokeAsync("ReopenTask", new object[] {
                        sessionID,
                        taskID,
                        notes}, this.ReopenTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReopenTaskCompleted with the plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnReopenTaskOperationCompleted(object arg) {
            // A failure is not reported when no handler is attached.
            if ((this.ReopenTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReopenTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for reopening several tasks in one request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ReopenTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReopenTasks(string sessionID, string[] taskIDs, string notes) {
            // One notes string is sent for the whole ID array.
            this.Invoke("ReopenTasks", new object[] {
                        sessionID,
                        taskIDs,
                        notes});
        }
        
        /// <summary>
        /// Begin form of ReopenTasks.
        /// </summary>
        public System.IAsyncResult BeginReopenTasks(string sessionID, string[] taskIDs, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReopenTasks", new object[] {
                        sessionID,
                        taskIDs,
                        notes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public void EndReopenTasks(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ReopenTasksAsync(string sessionID, string[] taskIDs, string notes) {
            this.ReopenTasksAsync(sessionID, taskIDs, notes, null);
        }
        
        public void ReopenTasksAsync(string sessionID, string[] taskIDs, string notes, object userState) {
            // Creates the ReopenTasks completion delegate on first use.
            if ((this.ReopenTasksOperationCompleted == null)) {
                this.ReopenTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReopenTasksOperationCompleted);
            }
            // Queues the batch reopen request.
            this.InvokeAsync("ReopenTasks", new object[] {
                        sessionID,
                        taskIDs,
                        notes}, this.ReopenTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ReopenTasksCompleted with error and cancel state only.
        /// </summary>
        private void OnReopenTasksOperationCompleted(object arg) {
            // No subscriber means the outcome is dropped.
            if ((this.ReopenTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReopenTasksCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for checking tasks in together with new document data. documentVersionData is
        /// marked base64Binary, so the bytes grow by a third on the wire: 3 bytes become 4
        /// characters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CheckInTasksWithDocumentUpdate", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckInTasksWithDocumentUpdate(string sessionID, string documentID, DocumentVersionType versionType, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] documentVersionData, string[] taskIDs, string notes) {
            // Document ID, version type, the bytes, the task IDs and the notes all go in one
            // request, in this order, so the document update and the task check-in are sent as a
            // single operation.
            this.Invoke("CheckInTasksWithDocumentUpdate", new object[] {
                        sessionID,
                        documentID,
                        versionType,
                        documentVersionData,
                        taskIDs,
                        notes});
        }
        
        /// <summary>
        /// Begin form; the byte array is serialized through the metadata of the
        /// CheckInTasksWithDocumentUpdate method, found by its name.
        /// </summary>
        public System.IAsyncResult BeginCheckInTasksWithDocumentUpdate(string sessionID, string documentID, DocumentVersionType versionType, byte[] documentVersionData, string[] taskIDs, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckInTasksWithDocumentUpdate", new object[] {
                        sessionID,
                        documentID,
                        versionType,
                        documentVersionData,
                        taskIDs,
                        notes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure; nothing is returned.
        /// </summary>
        public void EndCheckInTasksWithDocumentUpdate(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the userState overload with null, so the operation carries no caller-chosen
        /// identity for CancelAsync or for the completion event.
        /// </summary>
        public void CheckInTasksWithDocumentUpdateAsync(string sessionID, string documentID, DocumentVersionType versionType, byte[] documentVersionData, string[] taskIDs, string notes) {
            this.CheckInTasksWithDocumentUpdateAsync(sessionID, documentID, versionType, documentVersionData, taskIDs, notes, null);
        }
    }
}

#pragma warning restore 1591
