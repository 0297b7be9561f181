/*
 * A client-side proxy for a SOAP task service. Each remote operation has three forms: a blocking
 * call over Invoke, a Begin/End pair over BeginInvoke and EndInvoke, and an event-based Async
 * overload over InvokeAsync. The string each method passes to the base class names the operation
 * whose attributes describe the SOAP message, so it must match the method's name or its WebMethod
 * MessageName. Each Async overload creates one SendOrPostCallback per operation on first use and
 * caches it in a field. The matching On...Completed method turns that callback's result into a
 * Completed event carrying the error, the cancellation flag, the user state and, where the
 * operation returns a value, the deserialized results.
 */
namespace JalteZa.Core.Ensemble.WorkflowTasks {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class WorkflowTasks : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Completion callback for SaveProfileAttributeValues. It acts only when a handler is
        /// attached, so with no subscriber the outcome, including any error, is dropped without
        /// notice. Because the operation returns nothing, it raises a plain AsyncCompletedEventArgs
        /// rather than a typed one carrying results.
        /// </summary>
        private void OnSaveProfileAttributeValuesOperationCompleted(object arg) {
            if ((this.SaveProfileAttributeValuesCompleted != null)) {
                // InvokeAsync hands its SendOrPostCallback an InvokeCompletedEventArgs, which is
                // why this cast holds. Its Results array is not forwarded, since a void operation
                // has nothing in it worth reading.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveProfileAttributeValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// On the wire this overload is the AddTaskWithAssignmentsAndAttributes operation, not
        /// AddTask: the SOAP action, request element and response element all use that longer name.
        /// In Wrapped style each parameter becomes a child element named after the parameter, so
        /// renaming one, including ouAssigendTo, changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskWithAssignmentsAndAttributes", RequestElementName="AddTaskWithAssignmentsAndAttributes", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddTaskWithAssignmentsAndAttributesResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddTaskWithAssignmentsAndAttributesResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="AddTask3")]
        public string AddTask(string sessionID, Task task, string responseURL, string responseURLName, string[] emailsAssignedTo, string[] groupsAssignedTo, string[] permissionsAssignedTo, string[] ouAssigendTo, TaskAttributeValue[]  values) {
            // Arguments go into the array in the same order as the parameter list, because the
            // base class pairs array slots with the method's parameters by position when it
            // serializes the request.
            object[] results = this.Invoke("AddTask3", new object[] {
                        sessionID,
                        task,
                        responseURL,
                        responseURLName,
                        emailsAssignedTo,
                        groupsAssignedTo,
                        permissionsAssignedTo,
                        ouAssigendTo,
                        values});
            // Invoke returns the return value in slot 0 of the result array. The cast assumes the
            // AddTaskWithAssignmentsAndAttributesResult element, named by the return attribute,
            // deserialized to a string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same AddTask3 request without blocking and returns at once. The IAsyncResult
        /// must later be passed to EndAddTask3, and the optional callback runs when the response
        /// arrives.
        /// </summary>
        public System.IAsyncResult BeginAddTask3(string sessionID, Task task, string responseURL, string responseURLName, string[] emailsAssignedTo, string[] groupsAssignedTo, string[] permissionsAssignedTo, string[] ouAssigendTo, TaskAttributeValue[]  values, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTask3", new object[] {
                        sessionID,
                        task,
                        responseURL,
                        responseURLName,
                        emailsAssignedTo,
                        groupsAssignedTo,
                        permissionsAssignedTo,
                        ouAssigendTo,
                        values}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a call started by BeginAddTask3 and blocks if the response is not in yet. A
        /// SOAP fault or transport error from the call is thrown here, not from the Begin method.
        /// </summary>
        public string EndAddTask3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state. Overlapping AddTask3Async calls made this way cannot be told
        /// apart inside the AddTask3Completed handler.
        /// </summary>
        public void AddTask3Async(string sessionID, Task task, string responseURL, string responseURLName, string[] emailsAssignedTo, string[] groupsAssignedTo, string[] permissionsAssignedTo, string[] ouAssigendTo, TaskAttributeValue[]  values) {
            this.AddTask3Async(sessionID, task, responseURL, responseURLName, emailsAssignedTo, groupsAssignedTo, permissionsAssignedTo, ouAssigendTo, values, null);
        }
        
        /// <summary>
        /// Event-based form: nothing is returned, and the outcome arrives through
        /// AddTask3Completed. A distinct userState lets a handler match each completion to its call
        /// when several are in flight.
        /// </summary>
        public void AddTask3Async(string sessionID, Task task, string responseURL, string responseURLName, string[] emailsAssignedTo, string[] groupsAssignedTo, string[] permissionsAssignedTo, string[] ouAssigendTo, TaskAttributeValue[]  values, object userState) {
            // Creates the delegate only on the first call and keeps it in the field, so later
            // calls reuse the same callback instead of allocating a new one.
            if ((this.AddTask3OperationCompleted == null)) {
                this.AddTask3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTask3OperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context. The cached callback, and
            // so the AddTask3Completed event, therefore runs on that context, for example the UI
            // thread that started the call.
            this.InvokeAsync("AddTask3", new object[] {
                        sessionID,
                        task,
                        responseURL,
                        responseURLName,
                        emailsAssignedTo,
                        groupsAssignedTo,
                        permissionsAssignedTo,
                        ouAssigendTo,
                        values}, this.AddTask3OperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion in AddTask3CompletedEventArgs and passes Results so the handler
        /// can read the returned string. When the call failed, Error is set instead, and the result
        /// should not be read.
        /// </summary>
        private void OnAddTask3OperationCompleted(object arg) {
            if ((this.AddTask3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTask3Completed(this, new AddTask3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Two-argument AddTask overload. MessageName AddTask4 separates it from the nine-argument
        /// overload, while on the wire it is the plain AddTask operation with AddTask request and
        /// response elements.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AddTask4")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTask", RequestElementName="AddTask", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddTaskResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddTaskResult")]
        public string AddTask(string sessionID, Task task) {
            // Only the session ID and the task are sent. As with AddTask3, slot 0 of the result
            // array holds the AddTaskResult string.
            object[] results = this.Invoke("AddTask4", new object[] {
                        sessionID,
                        task});
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of AddTask4. The IAsyncResult it returns must be handed to
        /// EndAddTask4 to collect the string result.
        /// </summary>
        public System.IAsyncResult BeginAddTask4(string sessionID, Task task, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTask4", new object[] {
                        sessionID,
                        task}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the AddTask4 response is in and rethrows any error from the call, so the
        /// result cast only runs on success.
        /// </summary>
        public string EndAddTask4(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state, which is fine when only one AddTask4Async call is outstanding at a
        /// time.
        /// </summary>
        public void AddTask4Async(string sessionID, Task task) {
            this.AddTask4Async(sessionID, task, null);
        }
        
        /// <summary>
        /// The completion callback is cached on first use, and the result is delivered through
        /// AddTask4Completed.
        /// </summary>
        public void AddTask4Async(string sessionID, Task task, object userState) {
            if ((this.AddTask4OperationCompleted == null)) {
                this.AddTask4OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTask4OperationCompleted);
            }
            this.InvokeAsync("AddTask4", new object[] {
                        sessionID,
                        task}, this.AddTask4OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results through AddTask4CompletedEventArgs so the handler can read the returned
        /// string. Nothing happens when no handler is subscribed.
        /// </summary>
        private void OnAddTask4OperationCompleted(object arg) {
            if ((this.AddTask4Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTask4Completed(this, new AddTask4CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// DeleteTask has no MessageName, so the C# method name itself is the lookup key given to
        /// Invoke. The request element defaults to DeleteTask, with sessionID and taskID as its
        /// children.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTask(string sessionID, string taskID) {
            // A void operation: Invoke's result array is ignored, but a SOAP fault still surfaces
            // here as an exception.
            this.Invoke("DeleteTask", new object[] {
                        sessionID,
                        taskID});
        }
        
        public System.IAsyncResult BeginDeleteTask(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTask", new object[] {
                        sessionID,
                        taskID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called even though there is no result. This is where errors from the call are
        /// thrown and where the asynchronous operation is closed out.
        /// </summary>
        public void EndDeleteTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteTaskAsync(string sessionID, string taskID) {
            this.DeleteTaskAsync(sessionID, taskID, null);
        }
        
        /// <summary>
        /// Event-based delete. Success or failure arrives only through DeleteTaskCompleted, so an
        /// error is lost when no handler is attached.
        /// </summary>
        public void DeleteTaskAsync(string sessionID, string taskID, object userState) {
            if ((this.DeleteTaskOperationCompleted == null)) {
                this.DeleteTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskOperationCompleted);
            }
            this.InvokeAsync("DeleteTask", new object[] {
                        sessionID,
                        taskID}, this.DeleteTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// There is no return value, so a plain AsyncCompletedEventArgs carries just the error, the
        /// cancellation flag and the user state.
        /// </summary>
        private void OnDeleteTaskOperationCompleted(object arg) {
            if ((this.DeleteTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This overload sends attribute values and goes out as UpdateTaskWithAttributes. It has no
        /// MessageName, so it is looked up by the bare name UpdateTask, while the two-argument
        /// overload uses UpdateTask1. Adding a MessageName here would mean changing every
        /// "UpdateTask" string in this group.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTaskWithAttributes", RequestElementName="UpdateTaskWithAttributes", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateTaskWithAttributesResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTask(string sessionID, Task task, TaskAttributeValue[]  values) {
            // Sends sessionID, task and values in parameter order, with values serialized as a
            // sequence of attribute value elements.
            this.Invoke("UpdateTask", new object[] {
                        sessionID,
                        task,
                        values});
        }
        
        /// <summary>
        /// Non-blocking start of the attribute-carrying update. Pair it with EndUpdateTask.
        /// </summary>
        public System.IAsyncResult BeginUpdateTask(string sessionID, Task task, TaskAttributeValue[]  values, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTask", new object[] {
                        sessionID,
                        task,
                        values}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing but rethrows any fault from the update, so callers should still call it
        /// to learn whether the update succeeded.
        /// </summary>
        public void EndUpdateTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateTaskAsync(string sessionID, Task task, TaskAttributeValue[]  values) {
            this.UpdateTaskAsync(sessionID, task, values, null);
        }
        
        /// <summary>
        /// Lazily caches the callback, then starts the update. Completion arrives through
        /// UpdateTaskCompleted, not UpdateTask1Completed.
        /// </summary>
        public void UpdateTaskAsync(string sessionID, Task task, TaskAttributeValue[]  values, object userState) {
            if ((this.UpdateTaskOperationCompleted == null)) {
                this.UpdateTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskOperationCompleted);
            }
            this.InvokeAsync("UpdateTask", new object[] {
                        sessionID,
                        task,
                        values}, this.UpdateTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised for the attribute-carrying update only. The two-argument overload has its own
        /// event and callback field.
        /// </summary>
        private void OnUpdateTaskOperationCompleted(object arg) {
            if ((this.UpdateTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Two-argument UpdateTask overload. MessageName UpdateTask1 distinguishes it from the
        /// overload above, while on the wire it is the plain UpdateTask operation.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateTask1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTask", RequestElementName="UpdateTask", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateTaskResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTask(string sessionID, Task task) {
            // The key passed to Invoke is "UpdateTask1", matching the MessageName. Passing
            // "UpdateTask" here would send the attribute-carrying message instead.
            this.Invoke("UpdateTask1", new object[] {
                        sessionID,
                        task});
        }
        
        /// <summary>
        /// Start and end methods carry the 1 suffix so they do not collide with BeginUpdateTask and
        /// EndUpdateTask for the other overload.
        /// </summary>
        public System.IAsyncResult BeginUpdateTask1(string sessionID, Task task, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTask1", new object[] {
                        sessionID,
                        task}, callback, asyncState);
        }
        
        public void EndUpdateTask1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateTask1Async(string sessionID, Task task) {
            this.UpdateTask1Async(sessionID, task, null);
        }
        
        /// <summary>
        /// Uses its own cached callback field, so completions of the two UpdateTask overloads never
        /// mix.
        /// </summary>
        public void UpdateTask1Async(string sessionID, Task task, object userState) {
            if ((this.UpdateTask1OperationCompleted == null)) {
                this.UpdateTask1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTask1OperationCompleted);
            }
            this.InvokeAsync("UpdateTask1", new object[] {
                        sessionID,
                        task}, this.UpdateTask1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Void result again: only the error, the cancellation flag and the user state reach
        /// UpdateTask1Completed.
        /// </summary>
        private void OnUpdateTask1OperationCompleted(object arg) {
            if ((this.UpdateTask1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTask1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Marks a task complete by ID, together with a notes string. Wrapped style means the
        /// request element is CompleteTask, with sessionID, taskID and notes as children in that
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CompleteTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CompleteTask(string sessionID, string taskID, string notes) {
            // The result array is ignored because the operation is void. Faults from the server
            // are thrown from this call.
            this.Invoke("CompleteTask", new object[] {
                        sessionID,
                        taskID,
                        notes});
        }
        
        public System.IAsyncResult BeginCompleteTask(string sessionID, string taskID, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CompleteTask", new object[] {
                        sessionID,
                        taskID,
                        notes}, callback, asyncState);
        }
        
        public void EndCompleteTask(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CompleteTaskAsync(string sessionID, string taskID, string notes) {
            this.CompleteTaskAsync(sessionID, taskID, notes, null);
        }
        
        /// <summary>
        /// Event-based completion. Use userState to tell apart several CompleteTaskAsync calls that
        /// are in flight at once.
        /// </summary>
        public void CompleteTaskAsync(string sessionID, string taskID, string notes, object userState) {
            if ((this.CompleteTaskOperationCompleted == null)) {
                this.CompleteTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteTaskOperationCompleted);
            }
            this.InvokeAsync("CompleteTask", new object[] {
                        sessionID,
                        taskID,
                        notes}, this.CompleteTaskOperationCompleted, userState);
        }
        
        private void OnCompleteTaskOperationCompleted(object arg) {
            if ((this.CompleteTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same as CompleteTask, plus a completedBy element appended after notes. It is a separate
        /// operation with its own SOAP action, not an overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CompleteTaskByUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CompleteTaskByUser(string sessionID, string taskID, string notes, string completedBy) {
            // Argument order must stay sessionID, taskID, notes, completedBy to line up with the
            // parameters the base class reads from the method signature.
            this.Invoke("CompleteTaskByUser", new object[] {
                        sessionID,
                        taskID,
                        notes,
                        completedBy});
        }
        
        public System.IAsyncResult BeginCompleteTaskByUser(string sessionID, string taskID, string notes, string completedBy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CompleteTaskByUser", new object[] {
                        sessionID,
                        taskID,
                        notes,
                        completedBy}, callback, asyncState);
        }
        
        public void EndCompleteTaskByUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void CompleteTaskByUserAsync(string sessionID, string taskID, string notes, string completedBy) {
            this.CompleteTaskByUserAsync(sessionID, taskID, notes, completedBy, null);
        }
        
        /// <summary>
        /// Caches its own callback field. Completion arrives through CompleteTaskByUserCompleted.
        /// </summary>
        public void CompleteTaskByUserAsync(string sessionID, string taskID, string notes, string completedBy, object userState) {
            if ((this.CompleteTaskByUserOperationCompleted == null)) {
                this.CompleteTaskByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCompleteTaskByUserOperationCompleted);
            }
            this.InvokeAsync("CompleteTaskByUser", new object[] {
                        sessionID,
                        taskID,
                        notes,
                        completedBy}, this.CompleteTaskByUserOperationCompleted, userState);
        }
        
        private void OnCompleteTaskByUserOperationCompleted(object arg) {
            if ((this.CompleteTaskByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CompleteTaskByUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a TaskInfo rather than a Task. GetTaskByID below is the call that returns a Task
        /// for the same task ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskInfoByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo GetTaskInfoByID(string sessionID, string taskID) {
            object[] results = this.Invoke("GetTaskInfoByID", new object[] {
                        sessionID,
                        taskID});
            // Slot 0 holds the deserialized TaskInfo from the response body.
            return ((TaskInfo)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskInfoByID(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskInfoByID", new object[] {
                        sessionID,
                        taskID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the call before the cast, then returns the same TaskInfo the
        /// blocking form would have returned.
        /// </summary>
        public TaskInfo EndGetTaskInfoByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo)(results[0]));
        }
        
        public void GetTaskInfoByIDAsync(string sessionID, string taskID) {
            this.GetTaskInfoByIDAsync(sessionID, taskID, null);
        }
        
        public void GetTaskInfoByIDAsync(string sessionID, string taskID, object userState) {
            if ((this.GetTaskInfoByIDOperationCompleted == null)) {
                this.GetTaskInfoByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskInfoByIDOperationCompleted);
            }
            this.InvokeAsync("GetTaskInfoByID", new object[] {
                        sessionID,
                        taskID}, this.GetTaskInfoByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results into GetTaskInfoByIDCompletedEventArgs so the handler can read the
        /// TaskInfo. When Error is set, that result should not be used.
        /// </summary>
        private void OnGetTaskInfoByIDOperationCompleted(object arg) {
            if ((this.GetTaskInfoByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskInfoByIDCompleted(this, new GetTaskInfoByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up one task by ID and returns it as a Task object. Only the session ID and the
        /// task ID are sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task GetTaskByID(string sessionID, string taskID) {
            object[] results = this.Invoke("GetTaskByID", new object[] {
                        sessionID,
                        taskID});
            // The cast assumes the response element deserialized to a Task.
            return ((Task)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskByID(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskByID", new object[] {
                        sessionID,
                        taskID}, callback, asyncState);
        }
        
        public Task EndGetTaskByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task)(results[0]));
        }
        
        public void GetTaskByIDAsync(string sessionID, string taskID) {
            this.GetTaskByIDAsync(sessionID, taskID, null);
        }
        
        public void GetTaskByIDAsync(string sessionID, string taskID, object userState) {
            if ((this.GetTaskByIDOperationCompleted == null)) {
                this.GetTaskByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskByIDOperationCompleted);
            }
            this.InvokeAsync("GetTaskByID", new object[] {
                        sessionID,
                        taskID}, this.GetTaskByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed event args carry the Task result to GetTaskByIDCompleted subscribers.
        /// </summary>
        private void OnGetTaskByIDOperationCompleted(object arg) {
            if ((this.GetTaskByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskByIDCompleted(this, new GetTaskByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns every Task the service sends back for the given email, as an array. The email is
        /// sent as a plain string element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTasksByUserEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetTasksByUserEmail(string sessionID, string userEmail) {
            object[] results = this.Invoke("GetTasksByUserEmail", new object[] {
                        sessionID,
                        userEmail});
            // The serializer builds a Task[] from the repeated elements in the response, which is
            // why the cast to the array type holds.
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTasksByUserEmail(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTasksByUserEmail", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        public Task[] EndGetTasksByUserEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetTasksByUserEmailAsync(string sessionID, string userEmail) {
            this.GetTasksByUserEmailAsync(sessionID, userEmail, null);
        }
        
        public void GetTasksByUserEmailAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetTasksByUserEmailOperationCompleted == null)) {
                this.GetTasksByUserEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTasksByUserEmailOperationCompleted);
            }
            this.InvokeAsync("GetTasksByUserEmail", new object[] {
                        sessionID,
                        userEmail}, this.GetTasksByUserEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// GetTasksByUserEmailCompletedEventArgs receives Results so the handler can read the task
        /// array.
        /// </summary>
        private void OnGetTasksByUserEmailOperationCompleted(object arg) {
            if ((this.GetTasksByUserEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTasksByUserEmailCompleted(this, new GetTasksByUserEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends only the session ID, so no group is named in the request. The returned tasks
        /// depend on that single argument and on what the service does with it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserTasksByGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetUserTasksByGroup(string sessionID) {
            object[] results = this.Invoke("GetUserTasksByGroup", new object[] {
                        sessionID});
            // Slot 0 is the Task array deserialized from the response.
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserTasksByGroup(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserTasksByGroup", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public Task[] EndGetUserTasksByGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetUserTasksByGroupAsync(string sessionID) {
            this.GetUserTasksByGroupAsync(sessionID, null);
        }
        
        public void GetUserTasksByGroupAsync(string sessionID, object userState) {
            if ((this.GetUserTasksByGroupOperationCompleted == null)) {
                this.GetUserTasksByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserTasksByGroupOperationCompleted);
            }
            this.InvokeAsync("GetUserTasksByGroup", new object[] {
                        sessionID}, this.GetUserTasksByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the array result through typed event args, and only when a handler is attached.
        /// </summary>
        private void OnGetUserTasksByGroupOperationCompleted(object arg) {
            if ((this.GetUserTasksByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserTasksByGroupCompleted(this, new GetUserTasksByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Same request shape as GetUserTasksByGroup, but the response is TaskInfo elements, so the
        /// result is cast to TaskInfo[] rather than Task[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserTaskInfosByGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetUserTaskInfosByGroup(string sessionID) {
            object[] results = this.Invoke("GetUserTaskInfosByGroup", new object[] {
                        sessionID});
            return ((TaskInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserTaskInfosByGroup(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserTaskInfosByGroup", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure before casting slot 0 to TaskInfo[].
        /// </summary>
        public TaskInfo[] EndGetUserTaskInfosByGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        public void GetUserTaskInfosByGroupAsync(string sessionID) {
            this.GetUserTaskInfosByGroupAsync(sessionID, null);
        }
        
        public void GetUserTaskInfosByGroupAsync(string sessionID, object userState) {
            if ((this.GetUserTaskInfosByGroupOperationCompleted == null)) {
                this.GetUserTaskInfosByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserTaskInfosByGroupOperationCompleted);
            }
            this.InvokeAsync("GetUserTaskInfosByGroup", new object[] {
                        sessionID}, this.GetUserTaskInfosByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on to GetUserTaskInfosByGroupCompletedEventArgs so the handler can read
        /// the TaskInfo array.
        /// </summary>
        private void OnGetUserTaskInfosByGroupOperationCompleted(object arg) {
            if ((this.GetUserTaskInfosByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserTaskInfosByGroupCompleted(this, new GetUserTaskInfosByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Another session-only query returning Task[]. The request differs from the group and
        /// permission queries only in the operation name and SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserTasksByDelegation", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetUserTasksByDelegation(string sessionID) {
            object[] results = this.Invoke("GetUserTasksByDelegation", new object[] {
                        sessionID});
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserTasksByDelegation(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserTasksByDelegation", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the delegation query returns, then casts slot 0 to Task[].
        /// </summary>
        public Task[] EndGetUserTasksByDelegation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetUserTasksByDelegationAsync(string sessionID) {
            this.GetUserTasksByDelegationAsync(sessionID, null);
        }
        
        /// <summary>
        /// Event-based delegation query with a lazily cached callback.
        /// </summary>
        public void GetUserTasksByDelegationAsync(string sessionID, object userState) {
            if ((this.GetUserTasksByDelegationOperationCompleted == null)) {
                this.GetUserTasksByDelegationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserTasksByDelegationOperationCompleted);
            }
            this.InvokeAsync("GetUserTasksByDelegation", new object[] {
                        sessionID}, this.GetUserTasksByDelegationOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Task array reaches handlers through GetUserTasksByDelegationCompletedEventArgs.
        /// </summary>
        private void OnGetUserTasksByDelegationOperationCompleted(object arg) {
            if ((this.GetUserTasksByDelegationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserTasksByDelegationCompleted(this, new GetUserTasksByDelegationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Session-only query by permission, returning Task[] in the same way as the group and
        /// delegation queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserTasksByPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetUserTasksByPermission(string sessionID) {
            object[] results = this.Invoke("GetUserTasksByPermission", new object[] {
                        sessionID});
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserTasksByPermission(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserTasksByPermission", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any failure, otherwise slot 0 is returned as Task[].
        /// </summary>
        public Task[] EndGetUserTasksByPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetUserTasksByPermissionAsync(string sessionID) {
            this.GetUserTasksByPermissionAsync(sessionID, null);
        }
        
        /// <summary>
        /// The callback is created on the first call and kept in the field for later calls.
        /// </summary>
        public void GetUserTasksByPermissionAsync(string sessionID, object userState) {
            if ((this.GetUserTasksByPermissionOperationCompleted == null)) {
                this.GetUserTasksByPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserTasksByPermissionOperationCompleted);
            }
            this.InvokeAsync("GetUserTasksByPermission", new object[] {
                        sessionID}, this.GetUserTasksByPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the Task array through typed event args when a handler is attached.
        /// </summary>
        private void OnGetUserTasksByPermissionOperationCompleted(object arg) {
            if ((this.GetUserTasksByPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserTasksByPermissionCompleted(this, new GetUserTasksByPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// TaskInfo counterpart of GetUserTasksByPermission. The request is identical apart from
        /// the operation name, and the response is cast to TaskInfo[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserTaskInfosByPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetUserTaskInfosByPermission(string sessionID) {
            object[] results = this.Invoke("GetUserTaskInfosByPermission", new object[] {
                        sessionID});
            return ((TaskInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserTaskInfosByPermission(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserTaskInfosByPermission", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the TaskInfo array from a call started by BeginGetUserTaskInfosByPermission.
        /// </summary>
        public TaskInfo[] EndGetUserTaskInfosByPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        public void GetUserTaskInfosByPermissionAsync(string sessionID) {
            this.GetUserTaskInfosByPermissionAsync(sessionID, null);
        }
        
        /// <summary>
        /// Lazily creates the completion callback for this operation before starting the request.
        /// </summary>
        public void GetUserTaskInfosByPermissionAsync(string sessionID, object userState) {
            if ((this.GetUserTaskInfosByPermissionOperationCompleted == null)) {
                this.GetUserTaskInfosByPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserTaskInfosByPermissionOperationCompleted);
            }
            // InvokeAsync returns at once. The TaskInfo array comes back later through the cached
            // callback on the captured synchronization context.
            this.InvokeAsync("GetUserTaskInfosByPermission", new object[] {
                        sessionID}, this.GetUserTaskInfosByPermissionOperationCompleted, userState);
        }
    }
}
