#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.WorkflowTasks {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class WorkflowTasks : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private void OnAddTaskResponseOperationCompleted(object arg) {
            if ((this.AddTaskResponseCompleted != null)) {
                // This cast holds because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs. The Results, Error, Cancelled and UserState it carries
                // are copied into the event args unchanged.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole, so the typed args class can read the return value for
                // the AddTaskResponse handler.
                this.AddTaskResponseCompleted(this, new AddTaskResponseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request element is UpdateTaskResponseObject, and the reply element is
        /// UpdateTaskResponseObjectResponse. Renaming this C# method changes only the Invoke string
        /// and the member names, never what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTaskResponseObject", RequestElementName="UpdateTaskResponseObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateTaskResponseObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTaskResponse(string sessionID, TaskResponse taskResponse) {
            this.Invoke("UpdateTaskResponse", new object[] {
                        sessionID,
                        taskResponse});
        }
        
        /// <summary>
        /// The callback passed here runs on a pool thread once the reply is in, not on the caller's
        /// context as the Async and Completed pair does. Pair every Begin call with
        /// EndUpdateTaskResponse.
        /// </summary>
        public System.IAsyncResult BeginUpdateTaskResponse(string sessionID, TaskResponse taskResponse, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTaskResponse", new object[] {
                        sessionID,
                        taskResponse}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke must get the IAsyncResult returned by BeginUpdateTaskResponse. It blocks until
        /// the call completes and rethrows any fault, so skipping it leaves errors unseen.
        /// </summary>
        public void EndUpdateTaskResponse(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// This passes a null userState, so only one such call per proxy may be pending at a time.
        /// </summary>
        public void UpdateTaskResponseAsync(string sessionID, TaskResponse taskResponse) {
            this.UpdateTaskResponseAsync(sessionID, taskResponse, null);
        }
        
        /// <summary>
        /// The base class keys each pending call by userState. If a second call arrives with the
        /// same state while the first is still running, it is refused. That includes two calls
        /// through the overload that passes null. To run calls side by side, pass a distinct
        /// userState; that same value is what CancelAsync takes.
        /// </summary>
        public void UpdateTaskResponseAsync(string sessionID, TaskResponse taskResponse, object userState) {
            // The callback delegate is made on first use and then reused for every later call.
            // InvokeAsync posts it through the synchronization context captured when the call
            // starts. So the Completed event fires on the caller's UI thread when one exists.
            if ((this.UpdateTaskResponseOperationCompleted == null)) {
                this.UpdateTaskResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskResponseOperationCompleted);
            }
            this.InvokeAsync("UpdateTaskResponse", new object[] {
                        sessionID,
                        taskResponse}, this.UpdateTaskResponseOperationCompleted, userState);
        }
        
        private void OnUpdateTaskResponseOperationCompleted(object arg) {
            // With no handler attached, the result is dropped, and so is any Error. For an Async
            // call, a fault or a cancellation is seen only through this event.
            if ((this.UpdateTaskResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations report through plain AsyncCompletedEventArgs, which carries only
                // Error, Cancelled and UserState. There is no Results array to pass.
                this.UpdateTaskResponseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DeleteTaskResponse goes out as DeleteTaskResponseObject in the same way. The wire names
        /// here and the C# names are kept apart on purpose by the attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskResponseObject", RequestElementName="DeleteTaskResponseObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="DeleteTaskResponseObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaskResponse(string sessionID, string taskResponseID) {
            this.Invoke("DeleteTaskResponse", new object[] {
                        sessionID,
                        taskResponseID});
        }
        
        public System.IAsyncResult BeginDeleteTaskResponse(string sessionID, string taskResponseID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTaskResponse", new object[] {
                        sessionID,
                        taskResponseID}, callback, asyncState);
        }
        
        public void EndDeleteTaskResponse(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// This passes a null userState, so a second DeleteTaskResponseAsync started before the
        /// first completes is refused.
        /// </summary>
        public void DeleteTaskResponseAsync(string sessionID, string taskResponseID) {
            this.DeleteTaskResponseAsync(sessionID, taskResponseID, null);
        }
        
        public void DeleteTaskResponseAsync(string sessionID, string taskResponseID, object userState) {
            // The same lazy delegate applies here: it is made once and reused for every later
            // DeleteTaskResponse call on this proxy.
            if ((this.DeleteTaskResponseOperationCompleted == null)) {
                this.DeleteTaskResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskResponseOperationCompleted);
            }
            this.InvokeAsync("DeleteTaskResponse", new object[] {
                        sessionID,
                        taskResponseID}, this.DeleteTaskResponseOperationCompleted, userState);
        }
        
        private void OnDeleteTaskResponseOperationCompleted(object arg) {
            if ((this.DeleteTaskResponseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTaskResponseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskResponsesByTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskResponse[] GetTaskResponsesByTask(string sessionID, string taskID) {
            // Invoke blocks until the reply arrives. When the service returns a fault, it throws a
            // SoapException, so no partial result reaches the cast.
            object[] results = this.Invoke("GetTaskResponsesByTask", new object[] {
                        sessionID,
                        taskID});
            // With the wrapped parameter style, the single return value sits at index 0. A null
            // element casts to null, so callers should allow for null here as well as an empty
            // array.
            return ((TaskResponse[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskResponsesByTask(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskResponsesByTask", new object[] {
                        sessionID,
                        taskID}, callback, asyncState);
        }
        
        public TaskResponse[] EndGetTaskResponsesByTask(System.IAsyncResult asyncResult) {
            // The IAsyncResult must come from BeginGetTaskResponsesByTask. EndInvoke rethrows any
            // fault from the call before index 0 is read.
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskResponse[])(results[0]));
        }
        
        public void GetTaskResponsesByTaskAsync(string sessionID, string taskID) {
            this.GetTaskResponsesByTaskAsync(sessionID, taskID, null);
        }
        
        public void GetTaskResponsesByTaskAsync(string sessionID, string taskID, object userState) {
            // The delegate is built once per proxy instance. Its completion is raised through
            // GetTaskResponsesByTaskCompleted, whose args carry the Results array.
            if ((this.GetTaskResponsesByTaskOperationCompleted == null)) {
                this.GetTaskResponsesByTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskResponsesByTaskOperationCompleted);
            }
            this.InvokeAsync("GetTaskResponsesByTask", new object[] {
                        sessionID,
                        taskID}, this.GetTaskResponsesByTaskOperationCompleted, userState);
        }
        
        private void OnGetTaskResponsesByTaskOperationCompleted(object arg) {
            if ((this.GetTaskResponsesByTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, so a handler can read the TaskResponse array.
                // Error and Cancelled come from the same call.
                this.GetTaskResponsesByTaskCompleted(this, new GetTaskResponsesByTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskResponseByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskResponse GetTaskResponseByID(string sessionID, string taskResponseID) {
            object[] results = this.Invoke("GetTaskResponseByID", new object[] {
                        sessionID,
                        taskResponseID});
            // A single TaskResponse comes back at index 0. If the service sends no element, the
            // cast yields null rather than throwing.
            return ((TaskResponse)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskResponseByID(string sessionID, string taskResponseID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskResponseByID", new object[] {
                        sessionID,
                        taskResponseID}, callback, asyncState);
        }
        
        public TaskResponse EndGetTaskResponseByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskResponse)(results[0]));
        }
        
        public void GetTaskResponseByIDAsync(string sessionID, string taskResponseID) {
            this.GetTaskResponseByIDAsync(sessionID, taskResponseID, null);
        }
        
        public void GetTaskResponseByIDAsync(string sessionID, string taskResponseID, object userState) {
            if ((this.GetTaskResponseByIDOperationCompleted == null)) {
                this.GetTaskResponseByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskResponseByIDOperationCompleted);
            }
            this.InvokeAsync("GetTaskResponseByID", new object[] {
                        sessionID,
                        taskResponseID}, this.GetTaskResponseByIDOperationCompleted, userState);
        }
        
        private void OnGetTaskResponseByIDOperationCompleted(object arg) {
            if ((this.GetTaskResponseByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetTaskResponseByIDCompleted gets typed args because, unlike Update and Delete,
                // this operation returns a value.
                this.GetTaskResponseByIDCompleted(this, new GetTaskResponseByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// AddTaskDelegation returns nothing, so the sync call discards what Invoke returns. The
        /// Async form reports through plain AsyncCompletedEventArgs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskDelegation", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddTaskDelegation(string sessionID, TaskDelegation taskDelegation) {
            this.Invoke("AddTaskDelegation", new object[] {
                        sessionID,
                        taskDelegation});
        }
        
        public System.IAsyncResult BeginAddTaskDelegation(string sessionID, TaskDelegation taskDelegation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTaskDelegation", new object[] {
                        sessionID,
                        taskDelegation}, callback, asyncState);
        }
        
        public void EndAddTaskDelegation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddTaskDelegationAsync(string sessionID, TaskDelegation taskDelegation) {
            this.AddTaskDelegationAsync(sessionID, taskDelegation, null);
        }
        
        public void AddTaskDelegationAsync(string sessionID, TaskDelegation taskDelegation, object userState) {
            if ((this.AddTaskDelegationOperationCompleted == null)) {
                this.AddTaskDelegationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskDelegationOperationCompleted);
            }
            this.InvokeAsync("AddTaskDelegation", new object[] {
                        sessionID,
                        taskDelegation}, this.AddTaskDelegationOperationCompleted, userState);
        }
        
        private void OnAddTaskDelegationOperationCompleted(object arg) {
            if ((this.AddTaskDelegationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This is a void operation, so no Results are passed. A handler learns of success
                // only from a null Error with Cancelled false.
                this.AddTaskDelegationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTaskDelegation", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTaskDelegation(string sessionID, TaskDelegation taskDelegation) {
            this.Invoke("UpdateTaskDelegation", new object[] {
                        sessionID,
                        taskDelegation});
        }
        
        public System.IAsyncResult BeginUpdateTaskDelegation(string sessionID, TaskDelegation taskDelegation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTaskDelegation", new object[] {
                        sessionID,
                        taskDelegation}, callback, asyncState);
        }
        
        public void EndUpdateTaskDelegation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateTaskDelegationAsync(string sessionID, TaskDelegation taskDelegation) {
            this.UpdateTaskDelegationAsync(sessionID, taskDelegation, null);
        }
        
        public void UpdateTaskDelegationAsync(string sessionID, TaskDelegation taskDelegation, object userState) {
            if ((this.UpdateTaskDelegationOperationCompleted == null)) {
                this.UpdateTaskDelegationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskDelegationOperationCompleted);
            }
            this.InvokeAsync("UpdateTaskDelegation", new object[] {
                        sessionID,
                        taskDelegation}, this.UpdateTaskDelegationOperationCompleted, userState);
        }
        
        private void OnUpdateTaskDelegationOperationCompleted(object arg) {
            if ((this.UpdateTaskDelegationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTaskDelegationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskDelegation", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaskDelegation(string sessionID, string taskDelegationID) {
            // The ID string goes to the service as it is. An empty or unknown ID is left for the
            // service to reject.
            this.Invoke("DeleteTaskDelegation", new object[] {
                        sessionID,
                        taskDelegationID});
        }
        
        public System.IAsyncResult BeginDeleteTaskDelegation(string sessionID, string taskDelegationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTaskDelegation", new object[] {
                        sessionID,
                        taskDelegationID}, callback, asyncState);
        }
        
        public void EndDeleteTaskDelegation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteTaskDelegationAsync(string sessionID, string taskDelegationID) {
            this.DeleteTaskDelegationAsync(sessionID, taskDelegationID, null);
        }
        
        public void DeleteTaskDelegationAsync(string sessionID, string taskDelegationID, object userState) {
            if ((this.DeleteTaskDelegationOperationCompleted == null)) {
                this.DeleteTaskDelegationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskDelegationOperationCompleted);
            }
            this.InvokeAsync("DeleteTaskDelegation", new object[] {
                        sessionID,
                        taskDelegationID}, this.DeleteTaskDelegationOperationCompleted, userState);
        }
        
        private void OnDeleteTaskDelegationOperationCompleted(object arg) {
            if ((this.DeleteTaskDelegationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTaskDelegationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDelegationsFromUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskDelegation[] GetDelegationsFromUser(string sessionID) {
            // Only sessionID is sent; no user is named in the request. Which user the list belongs
            // to is left to the service.
            object[] results = this.Invoke("GetDelegationsFromUser", new object[] {
                        sessionID});
            return ((TaskDelegation[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDelegationsFromUser(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDelegationsFromUser", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public TaskDelegation[] EndGetDelegationsFromUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskDelegation[])(results[0]));
        }
        
        public void GetDelegationsFromUserAsync(string sessionID) {
            this.GetDelegationsFromUserAsync(sessionID, null);
        }
        
        public void GetDelegationsFromUserAsync(string sessionID, object userState) {
            if ((this.GetDelegationsFromUserOperationCompleted == null)) {
                this.GetDelegationsFromUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDelegationsFromUserOperationCompleted);
            }
            this.InvokeAsync("GetDelegationsFromUser", new object[] {
                        sessionID}, this.GetDelegationsFromUserOperationCompleted, userState);
        }
        
        private void OnGetDelegationsFromUserOperationCompleted(object arg) {
            if ((this.GetDelegationsFromUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, so the handler can read the TaskDelegation array
                // from GetDelegationsFromUser.
                this.GetDelegationsFromUserCompleted(this, new GetDelegationsFromUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDelegationsToUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskDelegation[] GetDelegationsToUser(string sessionID) {
            // This overload keeps the plain message name GetDelegationsToUser. The two overloads
            // that take userEmail carry the suffixes 1 and 2, so the three never collide.
            object[] results = this.Invoke("GetDelegationsToUser", new object[] {
                        sessionID});
            return ((TaskDelegation[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDelegationsToUser(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDelegationsToUser", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public TaskDelegation[] EndGetDelegationsToUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskDelegation[])(results[0]));
        }
        
        public void GetDelegationsToUserAsync(string sessionID) {
            this.GetDelegationsToUserAsync(sessionID, null);
        }
        
        public void GetDelegationsToUserAsync(string sessionID, object userState) {
            if ((this.GetDelegationsToUserOperationCompleted == null)) {
                this.GetDelegationsToUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDelegationsToUserOperationCompleted);
            }
            this.InvokeAsync("GetDelegationsToUser", new object[] {
                        sessionID}, this.GetDelegationsToUserOperationCompleted, userState);
        }
        
        private void OnGetDelegationsToUserOperationCompleted(object arg) {
            if ((this.GetDelegationsToUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args unpack the array for the plain GetDelegationsToUser call only;
                // the suffixed overloads use their own args classes.
                this.GetDelegationsToUserCompleted(this, new GetDelegationsToUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDelegationsToUserByEmailWithContext", RequestElementName="GetDelegationsToUserByEmailWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetDelegationsToUserByEmailWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetDelegationsToUserByEmailWithContextResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDelegationsToUser1")]
        public TaskDelegation[] GetDelegationsToUser(string sessionID, string userEmail, string connectionContextName) {
            // The string passed to Invoke is the message name "GetDelegationsToUser1", not the C#
            // name. Three overloads share the name GetDelegationsToUser, and the proxy looks a
            // method up by its message name. The request still goes out as
            // GetDelegationsToUserByEmailWithContext, because the SoapDocumentMethod attribute
            // above sets that.
            object[] results = this.Invoke("GetDelegationsToUser1", new object[] {
                        sessionID,
                        userEmail,
                        connectionContextName});
            // The context overload's result arrives at index 0 like the others, as a
            // TaskDelegation array that may be null.
            return ((TaskDelegation[])(results[0]));
        }
        
        /// <summary>
        /// The Begin, End and Async members for this overload carry the suffix 1. Without it, its
        /// Completed event and delegate field would clash with those of the plain
        /// GetDelegationsToUser.
        /// </summary>
        public System.IAsyncResult BeginGetDelegationsToUser1(string sessionID, string userEmail, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDelegationsToUser1", new object[] {
                        sessionID,
                        userEmail,
                        connectionContextName}, callback, asyncState);
        }
        
        public TaskDelegation[] EndGetDelegationsToUser1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskDelegation[])(results[0]));
        }
        
        public void GetDelegationsToUser1Async(string sessionID, string userEmail, string connectionContextName) {
            this.GetDelegationsToUser1Async(sessionID, userEmail, connectionContextName, null);
        }
        
        public void GetDelegationsToUser1Async(string sessionID, string userEmail, string connectionContextName, object userState) {
            // This overload has its own delegate and its own GetDelegationsToUser1Completed event.
            // A handler on GetDelegationsToUserCompleted never sees these results.
            if ((this.GetDelegationsToUser1OperationCompleted == null)) {
                this.GetDelegationsToUser1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDelegationsToUser1OperationCompleted);
            }
            this.InvokeAsync("GetDelegationsToUser1", new object[] {
                        sessionID,
                        userEmail,
                        connectionContextName}, this.GetDelegationsToUser1OperationCompleted, userState);
        }
        
        private void OnGetDelegationsToUser1OperationCompleted(object arg) {
            if ((this.GetDelegationsToUser1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args for suffix 1 receive this overload's Results, kept apart from the
                // other GetDelegationsToUser events.
                this.GetDelegationsToUser1Completed(this, new GetDelegationsToUser1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDelegationsToUserByEmail", RequestElementName="GetDelegationsToUserByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetDelegationsToUserByEmailResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetDelegationsToUserByEmailResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDelegationsToUser2")]
        public TaskDelegation[] GetDelegationsToUser(string sessionID, string userEmail) {
            // This follows the same rule as the context overload: "GetDelegationsToUser2" must
            // equal the MessageName above. The element sent is still GetDelegationsToUserByEmail.
            object[] results = this.Invoke("GetDelegationsToUser2", new object[] {
                        sessionID,
                        userEmail});
            return ((TaskDelegation[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDelegationsToUser2(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDelegationsToUser2", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Pair this only with BeginGetDelegationsToUser2. An IAsyncResult from another overload's
        /// Begin does not belong to this operation.
        /// </summary>
        public TaskDelegation[] EndGetDelegationsToUser2(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskDelegation[])(results[0]));
        }
        
        public void GetDelegationsToUser2Async(string sessionID, string userEmail) {
            this.GetDelegationsToUser2Async(sessionID, userEmail, null);
        }
        
        public void GetDelegationsToUser2Async(string sessionID, string userEmail, object userState) {
            // This is the same separation as suffix 1. Results arrive only on
            // GetDelegationsToUser2Completed.
            if ((this.GetDelegationsToUser2OperationCompleted == null)) {
                this.GetDelegationsToUser2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDelegationsToUser2OperationCompleted);
            }
            this.InvokeAsync("GetDelegationsToUser2", new object[] {
                        sessionID,
                        userEmail}, this.GetDelegationsToUser2OperationCompleted, userState);
        }
        
        private void OnGetDelegationsToUser2OperationCompleted(object arg) {
            if ((this.GetDelegationsToUser2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args for suffix 2 receive Results here; they are raised only for calls
                // started through GetDelegationsToUser2Async.
                this.GetDelegationsToUser2Completed(this, new GetDelegationsToUser2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskDelegationByID", RequestElementName="GetTaskDelegationByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetTaskDelegationByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetTaskDelegationByIDResult")]
        public TaskDelegation GetTaskDelegation(string sessionID, string taskDelegationID) {
            // Invoke takes the C# name GetTaskDelegation, while the request element is
            // GetTaskDelegationByID and the result element is GetTaskDelegationByIDResult.
            // Renaming the method means changing this string too. Changing the element names needs
            // the service to change with them.
            object[] results = this.Invoke("GetTaskDelegation", new object[] {
                        sessionID,
                        taskDelegationID});
            return ((TaskDelegation)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskDelegation(string sessionID, string taskDelegationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskDelegation", new object[] {
                        sessionID,
                        taskDelegationID}, callback, asyncState);
        }
        
        public TaskDelegation EndGetTaskDelegation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskDelegation)(results[0]));
        }
        
        public void GetTaskDelegationAsync(string sessionID, string taskDelegationID) {
            this.GetTaskDelegationAsync(sessionID, taskDelegationID, null);
        }
        
        public void GetTaskDelegationAsync(string sessionID, string taskDelegationID, object userState) {
            // The delegate is built once, then reused for each GetTaskDelegation call on this
            // proxy.
            if ((this.GetTaskDelegationOperationCompleted == null)) {
                this.GetTaskDelegationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskDelegationOperationCompleted);
            }
            this.InvokeAsync("GetTaskDelegation", new object[] {
                        sessionID,
                        taskDelegationID}, this.GetTaskDelegationOperationCompleted, userState);
        }
        
        private void OnGetTaskDelegationOperationCompleted(object arg) {
            if ((this.GetTaskDelegationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetTaskDelegationCompleted takes typed args because one TaskDelegation comes
                // back.
                this.GetTaskDelegationCompleted(this, new GetTaskDelegationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskAttribute", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddTaskAttribute(string sessionID, TaskAttribute taskAttribute) {
            // AddTaskAttribute is the only Add operation here that returns a value. Index 0 holds
            // the string the service sends back.
            object[] results = this.Invoke("AddTaskAttribute", new object[] {
                        sessionID,
                        taskAttribute});
            // The cast expects a string. A null element gives null rather than an empty string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddTaskAttribute(string sessionID, TaskAttribute taskAttribute, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTaskAttribute", new object[] {
                        sessionID,
                        taskAttribute}, callback, asyncState);
        }
        
        public string EndAddTaskAttribute(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddTaskAttributeAsync(string sessionID, TaskAttribute taskAttribute) {
            this.AddTaskAttributeAsync(sessionID, taskAttribute, null);
        }
        
        public void AddTaskAttributeAsync(string sessionID, TaskAttribute taskAttribute, object userState) {
            if ((this.AddTaskAttributeOperationCompleted == null)) {
                this.AddTaskAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskAttributeOperationCompleted);
            }
            this.InvokeAsync("AddTaskAttribute", new object[] {
                        sessionID,
                        taskAttribute}, this.AddTaskAttributeOperationCompleted, userState);
        }
        
        private void OnAddTaskAttributeOperationCompleted(object arg) {
            if ((this.AddTaskAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, so the Async caller can read the string that
                // AddTaskAttribute returns.
                this.AddTaskAttributeCompleted(this, new AddTaskAttributeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTaskAttribute", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTaskAttribute(string sessionID, TaskAttribute taskAttribute) {
            this.Invoke("UpdateTaskAttribute", new object[] {
                        sessionID,
                        taskAttribute});
        }
        
        public System.IAsyncResult BeginUpdateTaskAttribute(string sessionID, TaskAttribute taskAttribute, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTaskAttribute", new object[] {
                        sessionID,
                        taskAttribute}, callback, asyncState);
        }
        
        public void EndUpdateTaskAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateTaskAttributeAsync(string sessionID, TaskAttribute taskAttribute) {
            this.UpdateTaskAttributeAsync(sessionID, taskAttribute, null);
        }
        
        public void UpdateTaskAttributeAsync(string sessionID, TaskAttribute taskAttribute, object userState) {
            if ((this.UpdateTaskAttributeOperationCompleted == null)) {
                this.UpdateTaskAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskAttributeOperationCompleted);
            }
            this.InvokeAsync("UpdateTaskAttribute", new object[] {
                        sessionID,
                        taskAttribute}, this.UpdateTaskAttributeOperationCompleted, userState);
        }
        
        private void OnUpdateTaskAttributeOperationCompleted(object arg) {
            if ((this.UpdateTaskAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UpdateTaskAttribute is void, so only Error, Cancelled and UserState are passed
                // on.
                this.UpdateTaskAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskAttribute", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaskAttribute(string sessionID, string taskAttributeID) {
            this.Invoke("DeleteTaskAttribute", new object[] {
                        sessionID,
                        taskAttributeID});
        }
        
        public System.IAsyncResult BeginDeleteTaskAttribute(string sessionID, string taskAttributeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTaskAttribute", new object[] {
                        sessionID,
                        taskAttributeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTaskAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteTaskAttributeAsync(string sessionID, string taskAttributeID) {
            this.DeleteTaskAttributeAsync(sessionID, taskAttributeID, null);
        }
        
        /// <remarks/>
        public void DeleteTaskAttributeAsync(string sessionID, string taskAttributeID, object userState) {
            // The delegate is made once and reused. DeleteTaskAttributeCompleted is the only place
            // an Async failure of this call shows up.
            if ((this.DeleteTaskAttributeOperationCompleted == null)) {
                this.DeleteTaskAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskAttributeOperationCompleted);
            }
            this.InvokeAsync("DeleteTaskAttribute", new object[] {
                        sessionID,
                        taskAttributeID}, this.DeleteTaskAttributeOperationCompleted, userState);
        }
        
        private void OnDeleteTaskAttributeOperationCompleted(object arg) {
            if ((this.DeleteTaskAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTaskAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskAttributes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskAttribute[] GetTaskAttributes(string sessionID) {
            // Only sessionID is sent, so which attributes are listed is up to the service.
            object[] results = this.Invoke("GetTaskAttributes", new object[] {
                        sessionID});
            return ((TaskAttribute[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTaskAttributes(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskAttributes", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskAttribute[] EndGetTaskAttributes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The IAsyncResult must come from BeginGetTaskAttributes. A fault is rethrown here
            // before index 0 is read.
            return ((TaskAttribute[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskAttributesAsync(string sessionID) {
            this.GetTaskAttributesAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetTaskAttributesAsync(string sessionID, object userState) {
            if ((this.GetTaskAttributesOperationCompleted == null)) {
                this.GetTaskAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskAttributesOperationCompleted);
            }
            this.InvokeAsync("GetTaskAttributes", new object[] {
                        sessionID}, this.GetTaskAttributesOperationCompleted, userState);
        }
        
        private void OnGetTaskAttributesOperationCompleted(object arg) {
            if ((this.GetTaskAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results, so the handler can read the TaskAttribute array.
                this.GetTaskAttributesCompleted(this, new GetTaskAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
