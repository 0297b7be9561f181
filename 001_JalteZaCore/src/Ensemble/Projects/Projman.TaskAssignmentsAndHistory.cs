/*
 * Forwards task-assignment and task-history requests to a remote SOAP service through the
 * SoapHttpClientProtocol base class. Each operation is offered in three calling styles: a blocking
 * method, a Begin/End pair, and an event-based Async method whose outcome reaches subscribers
 * through a private On...OperationCompleted handler. Every style packs its arguments into an
 * object array in the same order as the method's parameters. The blocking and End methods cast
 * element zero of the returned array to the operation's result type. Every remote call takes a
 * session ID as its first argument. A public CancelAsync and a localhost URL test complete the
 * class.
 */
namespace JalteZa.Core.Ensemble.Projects {
    using System;
    using System.Web.Services;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs a document/literal wrapped call: the request body is one element named after the
        /// operation, with one child element per parameter. Invoke blocks the calling thread until
        /// the response or a fault arrives. A SOAP fault or transport error is thrown here as an
        /// exception instead of being returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyWaitingForCheckinTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetMyWaitingForCheckinTasks(string sessionID) {
            // Invoke matches array entries to the method's parameters by position, so this array
            // must list the arguments in the same order as the signature. Swapping two same-typed
            // entries would send each value under the other's element name.
            object[] results = this.Invoke("GetMyWaitingForCheckinTasks", new object[] {
                        sessionID});
            // Invoke returns the deserialized return value at index zero, followed by any out
            // parameters. This operation has none, so only element zero matters. If the response
            // carries no result element, the reference-type result stays null rather than becoming
            // an empty array.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once. The IAsyncResult it
        /// returns must later be passed to the matching End method to collect the tasks or the
        /// error. The callback is not marshalled back to the caller's synchronization context.
        /// </summary>
        public System.IAsyncResult BeginGetMyWaitingForCheckinTasks(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyWaitingForCheckinTasks", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the request has not finished yet. Any fault or transport error from
        /// the request is rethrown here, not from the Begin call. The result is read from index
        /// zero, as in the blocking method.
        /// </summary>
        public Task[] EndGetMyWaitingForCheckinTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Completed subscribers therefore cannot tell this call apart
        /// from another concurrent call of the same operation. CancelAsync also cannot single this
        /// call out by a state object.
        /// </summary>
        public void GetMyWaitingForCheckinTasksAsync(string sessionID) {
            this.GetMyWaitingForCheckinTasksAsync(sessionID, null);
        }
        
        /// <summary>
        /// Event-based form. It returns immediately and reports the outcome only through the
        /// Completed event, never by an exception thrown to the caller.
        /// </summary>
        public void GetMyWaitingForCheckinTasksAsync(string sessionID, object userState) {
            // The SendOrPostCallback is created on first use and then reused for every later call
            // on this client instance. Each operation keeps its own delegate field, so handlers
            // for different operations never get mixed up.
            if ((this.GetMyWaitingForCheckinTasksOperationCompleted == null)) {
                this.GetMyWaitingForCheckinTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyWaitingForCheckinTasksOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context when the call starts.
            // Starting from a UI thread therefore runs the completion callback back on that UI
            // thread.
            this.InvokeAsync("GetMyWaitingForCheckinTasks", new object[] {
                        sessionID}, this.GetMyWaitingForCheckinTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync posts its completion here with an InvokeCompletedEventArgs as the argument,
        /// which is why the cast below holds. With no subscriber attached, the outcome, including
        /// any Error, is dropped without a trace.
        /// </summary>
        private void OnGetMyWaitingForCheckinTasksOperationCompleted(object arg) {
            if ((this.GetMyWaitingForCheckinTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args. Subscribers should check Error and Cancelled before reading the
                // returned tasks.
                this.GetMyWaitingForCheckinTasksCompleted(this, new GetMyWaitingForCheckinTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends four arguments. The TaskStatus value is serialized by its enum member name.
        /// beginDate is written as xs:dateTime, so its DateTimeKind decides the offset: a Utc value
        /// carries a Z suffix, a Local value carries the machine's offset, and an Unspecified value
        /// carries none. The server may read these three cases differently for the same clock time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMySubmitedTasksByEmailID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetMySubmitedTasksByEmailID(string sessionID, string emailID, TaskStatus status, System.DateTime beginDate) {
            // The order here is sessionID, emailID, status, beginDate, matching the parameter list
            // position for position.
            object[] results = this.Invoke("GetMySubmitedTasksByEmailID", new object[] {
                        sessionID,
                        emailID,
                        status,
                        beginDate});
            // The cast yields TaskInfo[], a different element type from the Task[] returned by the
            // waiting-for-checkin query.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <summary>
        /// Takes the same four arguments plus the usual callback and state. The result must be
        /// collected with EndGetMySubmitedTasksByEmailID.
        /// </summary>
        public System.IAsyncResult BeginGetMySubmitedTasksByEmailID(string sessionID, string emailID, TaskStatus status, System.DateTime beginDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMySubmitedTasksByEmailID", new object[] {
                        sessionID,
                        emailID,
                        status,
                        beginDate}, callback, asyncState);
        }
        
        public TaskInfo[] EndGetMySubmitedTasksByEmailID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        /// <summary>
        /// Delegates to the five-argument overload with a null userState.
        /// </summary>
        public void GetMySubmitedTasksByEmailIDAsync(string sessionID, string emailID, TaskStatus status, System.DateTime beginDate) {
            this.GetMySubmitedTasksByEmailIDAsync(sessionID, emailID, status, beginDate, null);
        }
        
        /// <summary>
        /// If an Async call of this operation is still pending, a new call may overlap it. A
        /// distinct userState lets the Completed handler match each result to its request.
        /// </summary>
        public void GetMySubmitedTasksByEmailIDAsync(string sessionID, string emailID, TaskStatus status, System.DateTime beginDate, object userState) {
            if ((this.GetMySubmitedTasksByEmailIDOperationCompleted == null)) {
                this.GetMySubmitedTasksByEmailIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMySubmitedTasksByEmailIDOperationCompleted);
            }
            this.InvokeAsync("GetMySubmitedTasksByEmailID", new object[] {
                        sessionID,
                        emailID,
                        status,
                        beginDate}, this.GetMySubmitedTasksByEmailIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the TaskInfo-specific completed event only when a subscriber exists.
        /// </summary>
        private void OnGetMySubmitedTasksByEmailIDOperationCompleted(object arg) {
            if ((this.GetMySubmitedTasksByEmailIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMySubmitedTasksByEmailIDCompleted(this, new GetMySubmitedTasksByEmailIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single TaskAssignment, not an array. A lookup the server cannot satisfy
        /// surfaces either as a fault exception or as a null element zero, depending on how the
        /// server responds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskAssignmentByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskAssignment GetTaskAssignmentByID(string sessionID, string taskAssignmentID) {
            // The order is session first, then the assignment ID. Both are strings, so a swap
            // would still compile but would send the wrong values.
            object[] results = this.Invoke("GetTaskAssignmentByID", new object[] {
                        sessionID,
                        taskAssignmentID});
            return ((TaskAssignment)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskAssignmentByID(string sessionID, string taskAssignmentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskAssignmentByID", new object[] {
                        sessionID,
                        taskAssignmentID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetTaskAssignmentByID. A result from another
        /// operation's Begin call would not produce a TaskAssignment at index zero.
        /// </summary>
        public TaskAssignment EndGetTaskAssignmentByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskAssignment)(results[0]));
        }
        
        public void GetTaskAssignmentByIDAsync(string sessionID, string taskAssignmentID) {
            this.GetTaskAssignmentByIDAsync(sessionID, taskAssignmentID, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup and InvokeAsync dispatch as the other Async methods, keyed to
        /// this operation's own callback field.
        /// </summary>
        public void GetTaskAssignmentByIDAsync(string sessionID, string taskAssignmentID, object userState) {
            if ((this.GetTaskAssignmentByIDOperationCompleted == null)) {
                this.GetTaskAssignmentByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskAssignmentByIDOperationCompleted);
            }
            this.InvokeAsync("GetTaskAssignmentByID", new object[] {
                        sessionID,
                        taskAssignmentID}, this.GetTaskAssignmentByIDOperationCompleted, userState);
        }
        
        private void OnGetTaskAssignmentByIDOperationCompleted(object arg) {
            if ((this.GetTaskAssignmentByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskAssignmentByIDCompleted(this, new GetTaskAssignmentByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the assignments of one task, identified by taskID. Unlike GetTaskAssignmentByID,
        /// the key here is the task, not an assignment.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskAssignments", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskAssignment[] GetTaskAssignments(string sessionID, string taskID) {
            object[] results = this.Invoke("GetTaskAssignments", new object[] {
                        sessionID,
                        taskID});
            // The array may be empty when the task has no assignments. It may be null if the
            // response omits the element.
            return ((TaskAssignment[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskAssignments(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskAssignments", new object[] {
                        sessionID,
                        taskID}, callback, asyncState);
        }
        
        public TaskAssignment[] EndGetTaskAssignments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskAssignment[])(results[0]));
        }
        
        public void GetTaskAssignmentsAsync(string sessionID, string taskID) {
            this.GetTaskAssignmentsAsync(sessionID, taskID, null);
        }
        
        /// <summary>
        /// Uses the same pattern as the other Async methods: one reusable callback, and an outcome
        /// delivered only through the Completed event.
        /// </summary>
        public void GetTaskAssignmentsAsync(string sessionID, string taskID, object userState) {
            if ((this.GetTaskAssignmentsOperationCompleted == null)) {
                this.GetTaskAssignmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskAssignmentsOperationCompleted);
            }
            this.InvokeAsync("GetTaskAssignments", new object[] {
                        sessionID,
                        taskID}, this.GetTaskAssignmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the typed args can expose the TaskAssignment array to subscribers.
        /// </summary>
        private void OnGetTaskAssignmentsOperationCompleted(object arg) {
            if ((this.GetTaskAssignmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskAssignmentsCompleted(this, new GetTaskAssignmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation. The server's reply carries no result, so nothing is read from Invoke's
        /// return value. Success is signalled only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ReplaceAssignment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ReplaceAssignment(string sessionID, string taskAssignmentID, string assignToEmail) {
            // Sends the assignment ID and the new assignee's e-mail address. Interpreting the
            // address is left entirely to the server; no validation happens on this side.
            this.Invoke("ReplaceAssignment", new object[] {
                        sessionID,
                        taskAssignmentID,
                        assignToEmail});
        }
        
        /// <summary>
        /// The IAsyncResult must still be passed to EndReplaceAssignment. Otherwise a failure of
        /// the replacement is never observed.
        /// </summary>
        public System.IAsyncResult BeginReplaceAssignment(string sessionID, string taskAssignmentID, string assignToEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReplaceAssignment", new object[] {
                        sessionID,
                        taskAssignmentID,
                        assignToEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Has nothing to return. It exists to wait for completion and to rethrow any fault from
        /// the request.
        /// </summary>
        public void EndReplaceAssignment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void ReplaceAssignmentAsync(string sessionID, string taskAssignmentID, string assignToEmail) {
            this.ReplaceAssignmentAsync(sessionID, taskAssignmentID, assignToEmail, null);
        }
        
        public void ReplaceAssignmentAsync(string sessionID, string taskAssignmentID, string assignToEmail, object userState) {
            if ((this.ReplaceAssignmentOperationCompleted == null)) {
                this.ReplaceAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReplaceAssignmentOperationCompleted);
            }
            this.InvokeAsync("ReplaceAssignment", new object[] {
                        sessionID,
                        taskAssignmentID,
                        assignToEmail}, this.ReplaceAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations use the plain AsyncCompletedEventArgs, because there is no result to
        /// expose. Results from the invoke args are deliberately not passed on.
        /// </summary>
        private void OnReplaceAssignmentOperationCompleted(object arg) {
            if ((this.ReplaceAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReplaceAssignmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Assigns one task to one e-mail address. AssignTasksTo is the batch form and adds the
        /// removeExisting choice.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AssignTaskTo", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignTaskTo(string sessionID, string taskID, string assignToEmail) {
            this.Invoke("AssignTaskTo", new object[] {
                        sessionID,
                        taskID,
                        assignToEmail});
        }
        
        /// <summary>
        /// Same three arguments as the blocking call, followed by the APM callback and state.
        /// </summary>
        public System.IAsyncResult BeginAssignTaskTo(string sessionID, string taskID, string assignToEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssignTaskTo", new object[] {
                        sessionID,
                        taskID,
                        assignToEmail}, callback, asyncState);
        }
        
        public void EndAssignTaskTo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AssignTaskToAsync(string sessionID, string taskID, string assignToEmail) {
            this.AssignTaskToAsync(sessionID, taskID, assignToEmail, null);
        }
        
        /// <summary>
        /// The userState passed here comes back unchanged in AsyncCompletedEventArgs.UserState.
        /// </summary>
        public void AssignTaskToAsync(string sessionID, string taskID, string assignToEmail, object userState) {
            if ((this.AssignTaskToOperationCompleted == null)) {
                this.AssignTaskToOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignTaskToOperationCompleted);
            }
            this.InvokeAsync("AssignTaskTo", new object[] {
                        sessionID,
                        taskID,
                        assignToEmail}, this.AssignTaskToOperationCompleted, userState);
        }
        
        private void OnAssignTaskToOperationCompleted(object arg) {
            if ((this.AssignTaskToCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignTaskToCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Batch assignment. taskIDs is serialized as a repeated element inside one array element,
        /// and removeExisting is sent as xs:boolean. Whether earlier assignments are removed, and
        /// whether one bad ID fails the whole batch, is decided by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AssignTasksTo", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AssignTasksTo(string sessionID, string[] taskIDs, string assignToEmail, bool removeExisting) {
            // The string array is passed as a single entry, so the object array still has exactly
            // four elements however many task IDs it holds.
            this.Invoke("AssignTasksTo", new object[] {
                        sessionID,
                        taskIDs,
                        assignToEmail,
                        removeExisting});
        }
        
        /// <summary>
        /// An empty taskIDs array is still sent as a request. No check on this side skips the call.
        /// </summary>
        public System.IAsyncResult BeginAssignTasksTo(string sessionID, string[] taskIDs, string assignToEmail, bool removeExisting, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AssignTasksTo", new object[] {
                        sessionID,
                        taskIDs,
                        assignToEmail,
                        removeExisting}, callback, asyncState);
        }
        
        public void EndAssignTasksTo(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AssignTasksToAsync(string sessionID, string[] taskIDs, string assignToEmail, bool removeExisting) {
            this.AssignTasksToAsync(sessionID, taskIDs, assignToEmail, removeExisting, null);
        }
        
        /// <summary>
        /// Reuses the batch operation's own callback field, separate from the one for the
        /// single-task AssignTaskTo.
        /// </summary>
        public void AssignTasksToAsync(string sessionID, string[] taskIDs, string assignToEmail, bool removeExisting, object userState) {
            if ((this.AssignTasksToOperationCompleted == null)) {
                this.AssignTasksToOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAssignTasksToOperationCompleted);
            }
            this.InvokeAsync("AssignTasksTo", new object[] {
                        sessionID,
                        taskIDs,
                        assignToEmail,
                        removeExisting}, this.AssignTasksToOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only Error, Cancelled and UserState. A caller needing per-task results has to
        /// query assignments afterwards.
        /// </summary>
        private void OnAssignTasksToOperationCompleted(object arg) {
            if ((this.AssignTasksToCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AssignTasksToCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes by assignment ID, not by task ID. GetTaskAssignments or GetTaskAssignmentByID
        /// supplies the ID to use.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskAssignment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaskAssignment(string sessionID, string taskAssignmentID) {
            this.Invoke("DeleteTaskAssignment", new object[] {
                        sessionID,
                        taskAssignmentID});
        }
        
        public System.IAsyncResult BeginDeleteTaskAssignment(string sessionID, string taskAssignmentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteTaskAssignment", new object[] {
                        sessionID,
                        taskAssignmentID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a failed delete. Skipping this call leaves such an error unobserved.
        /// </summary>
        public void EndDeleteTaskAssignment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteTaskAssignmentAsync(string sessionID, string taskAssignmentID) {
            this.DeleteTaskAssignmentAsync(sessionID, taskAssignmentID, null);
        }
        
        /// <summary>
        /// Same lazy-callback pattern. Completion arrives through the delete operation's own event.
        /// </summary>
        public void DeleteTaskAssignmentAsync(string sessionID, string taskAssignmentID, object userState) {
            if ((this.DeleteTaskAssignmentOperationCompleted == null)) {
                this.DeleteTaskAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskAssignmentOperationCompleted);
            }
            this.InvokeAsync("DeleteTaskAssignment", new object[] {
                        sessionID,
                        taskAssignmentID}, this.DeleteTaskAssignmentOperationCompleted, userState);
        }
        
        private void OnDeleteTaskAssignmentOperationCompleted(object arg) {
            if ((this.DeleteTaskAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTaskAssignmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Records progress for a task with a percentage and free-text notes. The float is sent as
        /// xs:float with no range check on this side, so values outside 0 to 100 reach the server
        /// unchanged. The string result is read from element zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskHistoryEntry", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddTaskHistoryEntry(string sessionID, string taskID, float percentComplete, string notes) {
            // Four arguments, in the order sessionID, taskID, percentComplete, notes.
            object[] results = this.Invoke("AddTaskHistoryEntry", new object[] {
                        sessionID,
                        taskID,
                        percentComplete,
                        notes});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddTaskHistoryEntry(string sessionID, string taskID, float percentComplete, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTaskHistoryEntry", new object[] {
                        sessionID,
                        taskID,
                        percentComplete,
                        notes}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same string as the blocking overload once the request finishes, or throws
        /// its fault.
        /// </summary>
        public string EndAddTaskHistoryEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddTaskHistoryEntryAsync(string sessionID, string taskID, float percentComplete, string notes) {
            this.AddTaskHistoryEntryAsync(sessionID, taskID, percentComplete, notes, null);
        }
        
        public void AddTaskHistoryEntryAsync(string sessionID, string taskID, float percentComplete, string notes, object userState) {
            if ((this.AddTaskHistoryEntryOperationCompleted == null)) {
                this.AddTaskHistoryEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskHistoryEntryOperationCompleted);
            }
            this.InvokeAsync("AddTaskHistoryEntry", new object[] {
                        sessionID,
                        taskID,
                        percentComplete,
                        notes}, this.AddTaskHistoryEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on so the typed args can expose the returned string to subscribers.
        /// </summary>
        private void OnAddTaskHistoryEntryOperationCompleted(object arg) {
            if ((this.AddTaskHistoryEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTaskHistoryEntryCompleted(this, new AddTaskHistoryEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A second C# overload of AddTaskHistoryEntry. SOAP messages cannot share a name, so
        /// WebMethodAttribute gives it the message name AddTaskHistoryEntry1. Its wire request and
        /// response elements are named AddTaskHistoryEntryWithDocument and
        /// AddTaskHistoryEntryWithDocumentResponse, and the result element is
        /// AddTaskHistoryEntryWithDocumentResult. documentData travels as base64 text inside the
        /// XML body.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskHistoryEntryWithDocument", RequestElementName="AddTaskHistoryEntryWithDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddTaskHistoryEntryWithDocumentResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddTaskHistoryEntryWithDocumentResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="AddTaskHistoryEntry1")]
        public string AddTaskHistoryEntry(string sessionID, string taskID, float percentComplete, string notes, string documentName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] documentData) {
            // Invoke is keyed by the message name AddTaskHistoryEntry1, not the C# name. Passing
            // AddTaskHistoryEntry would resolve to the four-argument overload's message, which
            // does not match these six arguments.
            object[] results = this.Invoke("AddTaskHistoryEntry1", new object[] {
                        sessionID,
                        taskID,
                        percentComplete,
                        notes,
                        documentName,
                        documentData});
            // Base64 inflates the document by a third. Every 3 bytes become 4 characters, so a
            // 3,000,000-byte file is sent as 4,000,000 characters plus the envelope.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Begin, End and Async names carry the 1 suffix of the message name. This keeps them
        /// distinct from the four-argument overload's asynchronous members.
        /// </summary>
        public System.IAsyncResult BeginAddTaskHistoryEntry1(string sessionID, string taskID, float percentComplete, string notes, string documentName, byte[] documentData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTaskHistoryEntry1", new object[] {
                        sessionID,
                        taskID,
                        percentComplete,
                        notes,
                        documentName,
                        documentData}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the string result of the document-carrying message. It must be paired with
        /// BeginAddTaskHistoryEntry1, not with BeginAddTaskHistoryEntry.
        /// </summary>
        public string EndAddTaskHistoryEntry1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddTaskHistoryEntry1Async(string sessionID, string taskID, float percentComplete, string notes, string documentName, byte[] documentData) {
            this.AddTaskHistoryEntry1Async(sessionID, taskID, percentComplete, notes, documentName, documentData, null);
        }
        
        /// <summary>
        /// The byte array is placed in the argument array as is. It is encoded only when
        /// InvokeAsync serializes the request.
        /// </summary>
        public void AddTaskHistoryEntry1Async(string sessionID, string taskID, float percentComplete, string notes, string documentName, byte[] documentData, object userState) {
            if ((this.AddTaskHistoryEntry1OperationCompleted == null)) {
                this.AddTaskHistoryEntry1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskHistoryEntry1OperationCompleted);
            }
            this.InvokeAsync("AddTaskHistoryEntry1", new object[] {
                        sessionID,
                        taskID,
                        percentComplete,
                        notes,
                        documentName,
                        documentData}, this.AddTaskHistoryEntry1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the event for the document overload, which is separate from the plain
        /// AddTaskHistoryEntry completed event.
        /// </summary>
        private void OnAddTaskHistoryEntry1OperationCompleted(object arg) {
            if ((this.AddTaskHistoryEntry1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTaskHistoryEntry1Completed(this, new AddTaskHistoryEntry1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads back the history entries recorded for one task, identified by taskID, as a
        /// TaskHistory array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskHistory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskHistory[] GetTaskHistory(string sessionID, string taskID) {
            object[] results = this.Invoke("GetTaskHistory", new object[] {
                        sessionID,
                        taskID});
            return ((TaskHistory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskHistory(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskHistory", new object[] {
                        sessionID,
                        taskID}, callback, asyncState);
        }
        
        public TaskHistory[] EndGetTaskHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskHistory[])(results[0]));
        }
        
        public void GetTaskHistoryAsync(string sessionID, string taskID) {
            this.GetTaskHistoryAsync(sessionID, taskID, null);
        }
        
        /// <summary>
        /// Same lazy delegate and InvokeAsync dispatch as the other operations.
        /// </summary>
        public void GetTaskHistoryAsync(string sessionID, string taskID, object userState) {
            if ((this.GetTaskHistoryOperationCompleted == null)) {
                this.GetTaskHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskHistoryOperationCompleted);
            }
            this.InvokeAsync("GetTaskHistory", new object[] {
                        sessionID,
                        taskID}, this.GetTaskHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw Results to the TaskHistory-specific args, which expose the array to
        /// subscribers.
        /// </summary>
        private void OnGetTaskHistoryOperationCompleted(object arg) {
            if ((this.GetTaskHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskHistoryCompleted(this, new GetTaskHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The base method is protected, so this public wrapper with the new modifier is what lets
        /// callers cancel. It looks up the pending InvokeAsync call started with the same
        /// userState. Calls made through Invoke or BeginInvoke are not tracked by state and cannot
        /// be cancelled this way.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Reports whether url points at a service on this machine. It returns true only when the
        /// host is localhost and the port is 1024 or higher.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // A null or empty url returns false before any parsing. Any other string that is not
            // an absolute URI makes the Uri constructor throw UriFormatException.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
