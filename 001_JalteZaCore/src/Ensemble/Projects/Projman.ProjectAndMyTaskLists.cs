/*
 * Client-side proxy methods that call a remote SOAP service to move tasks between projects and to
 * fetch task lists, either for one project or for the user behind the session. Each operation has
 * three calling styles, all built on the SoapHttpClientProtocol base: a blocking call that returns
 * the deserialized result, a Begin/End pair using the IAsyncResult pattern, and an Async method
 * whose completion raises a matching Completed event. On the Async path, each operation creates
 * one SendOrPostCallback on first use, stores it in its own instance field and reuses it; that
 * callback turns the base class's InvokeCompletedEventArgs into event arguments for subscribers.
 * Every operation sends the caller's sessionID as its first argument. The string operation name
 * and the order of the argument array must match the attributed method exactly.
 */
namespace JalteZa.Core.Ensemble.Projects {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The attribute supplies the SOAPAction, request and response namespaces, literal use and
        /// wrapped parameter style. Invoke finds this attribute by looking up the method named in
        /// its first argument, so that string must stay equal to this method's name. With wrapped
        /// style each parameter becomes a child element named after the C# parameter, so renaming a
        /// parameter changes the message on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/MoveTaskToAnotherProject", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveTaskToAnotherProject(string sessionID, string taskID, string newProjectID) {
            // Invoke blocks until the response arrives and throws a SoapException if the server
            // returns a fault. Elements of the array are matched to this method's parameters by
            // position, so the order sessionID, taskID, newProjectID must follow the signature.
            // The result array is not read because the operation returns nothing.
            this.Invoke("MoveTaskToAnotherProject", new object[] {
                        sessionID,
                        taskID,
                        newProjectID});
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later be passed
        /// to EndMoveTaskToAnotherProject, and a server fault or transport error only surfaces
        /// there. If a callback is given, it runs when the response arrives.
        /// </summary>
        public System.IAsyncResult BeginMoveTaskToAnotherProject(string sessionID, string taskID, string newProjectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveTaskToAnotherProject", new object[] {
                        sessionID,
                        taskID,
                        newProjectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call begun by BeginMoveTaskToAnotherProject if it is still running and
        /// rethrows any error it met. The returned array is ignored because the operation carries
        /// no result.
        /// </summary>
        public void EndMoveTaskToAnotherProject(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand that passes a null userState. Callers who need to tell overlapping calls
        /// apart, or to cancel one, should use the overload that takes a state object.
        /// </summary>
        public void MoveTaskToAnotherProjectAsync(string sessionID, string taskID, string newProjectID) {
            this.MoveTaskToAnotherProjectAsync(sessionID, taskID, newProjectID, null);
        }
        
        /// <summary>
        /// The completion delegate is created on first use and kept in a field, so later calls
        /// reuse it instead of allocating a new one. InvokeAsync returns at once, and the delegate
        /// runs on the synchronization context captured here when one exists, such as a UI thread.
        /// The base class tracks pending calls by userState, so calls running at the same time must
        /// not share a non-null state object.
        /// </summary>
        public void MoveTaskToAnotherProjectAsync(string sessionID, string taskID, string newProjectID, object userState) {
            if ((this.MoveTaskToAnotherProjectOperationCompleted == null)) {
                this.MoveTaskToAnotherProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveTaskToAnotherProjectOperationCompleted);
            }
            this.InvokeAsync("MoveTaskToAnotherProject", new object[] {
                        sessionID,
                        taskID,
                        newProjectID}, this.MoveTaskToAnotherProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends and forwards only the error, cancellation flag and
        /// user state, because this operation has no results. If no handler is attached to
        /// MoveTaskToAnotherProjectCompleted, the outcome is dropped without notice, including any
        /// error.
        /// </summary>
        private void OnMoveTaskToAnotherProjectOperationCompleted(object arg) {
            if ((this.MoveTaskToAnotherProjectCompleted != null)) {
                // The base class hands over its InvokeCompletedEventArgs as a plain object, so
                // this cast recovers the Error, Cancelled and UserState values.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveTaskToAnotherProjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same contract as MoveTaskToAnotherProject, but the task IDs travel as one array
        /// parameter. Invoke matches this attribute through the method name passed as a string, so
        /// the two must stay in step.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/MoveTasksToAnotherProject", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveTasksToAnotherProject(string sessionID, string[] taskIDs, string newProjectID) {
            // The whole array fills a single slot of the argument list, and its position, second,
            // must match the method signature.
            this.Invoke("MoveTasksToAnotherProject", new object[] {
                        sessionID,
                        taskIDs,
                        newProjectID});
        }
        
        /// <summary>
        /// Non-blocking start of the batch move. Pair each call with EndMoveTasksToAnotherProject,
        /// which is the only place where a failure is reported.
        /// </summary>
        public System.IAsyncResult BeginMoveTasksToAnotherProject(string sessionID, string[] taskIDs, string newProjectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveTasksToAnotherProject", new object[] {
                        sessionID,
                        taskIDs,
                        newProjectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the batch move ends and rethrows any error from it. No values are returned.
        /// </summary>
        public void EndMoveTasksToAnotherProject(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState to the full overload, with the same consequences as the
        /// single-task shorthand.
        /// </summary>
        public void MoveTasksToAnotherProjectAsync(string sessionID, string[] taskIDs, string newProjectID) {
            this.MoveTasksToAnotherProjectAsync(sessionID, taskIDs, newProjectID, null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate and userState rules as the single-task version. Its
        /// delegate field is separate, so completions of the two move operations raise different
        /// events.
        /// </summary>
        public void MoveTasksToAnotherProjectAsync(string sessionID, string[] taskIDs, string newProjectID, object userState) {
            if ((this.MoveTasksToAnotherProjectOperationCompleted == null)) {
                this.MoveTasksToAnotherProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveTasksToAnotherProjectOperationCompleted);
            }
            this.InvokeAsync("MoveTasksToAnotherProject", new object[] {
                        sessionID,
                        taskIDs,
                        newProjectID}, this.MoveTasksToAnotherProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion to MoveTasksToAnotherProjectCompleted with error, cancellation and
        /// state only. With no subscriber the outcome is discarded.
        /// </summary>
        private void OnMoveTasksToAnotherProjectOperationCompleted(object arg) {
            if ((this.MoveTasksToAnotherProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MoveTasksToAnotherProjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches a project's open tasks. allUsers and includeFromSubProjects are only sent as
        /// boolean elements; any filtering they imply happens on the server, because nothing here
        /// inspects the returned tasks.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectOpenTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetProjectOpenTasks(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects) {
            // Invoke returns one slot for the return value plus one for each out parameter. This
            // operation has no out parameters, so the task array is at index 0.
            object[] results = this.Invoke("GetProjectOpenTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects});
            // The cast relies on the deserializer having built a Task array for the response
            // element.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Starts the query without waiting. The task array can only be read by passing this
        /// IAsyncResult to EndGetProjectOpenTasks.
        /// </summary>
        public System.IAsyncResult BeginGetProjectOpenTasks(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectOpenTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke blocks if the call is unfinished, rethrows any error, and returns the same
        /// one-slot array as the blocking call, so the tasks are again at index 0.
        /// </summary>
        public Task[] EndGetProjectOpenTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Null userState variant. Only one such call without a state object should be pending at a
        /// time if results need to be matched to requests.
        /// </summary>
        public void GetProjectOpenTasksAsync(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects) {
            this.GetProjectOpenTasksAsync(sessionID, projectID, allUsers, includeFromSubProjects, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once per instance. The result reaches callers only
        /// through the GetProjectOpenTasksCompleted event.
        /// </summary>
        public void GetProjectOpenTasksAsync(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects, object userState) {
            if ((this.GetProjectOpenTasksOperationCompleted == null)) {
                this.GetProjectOpenTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectOpenTasksOperationCompleted);
            }
            this.InvokeAsync("GetProjectOpenTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects}, this.GetProjectOpenTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the move operations, this handler passes invokeArgs.Results into the typed event
        /// argument, so subscribers can reach the task array. Results is handed over whether or not
        /// Error is set, and nothing is raised when there are no subscribers.
        /// </summary>
        private void OnGetProjectOpenTasksOperationCompleted(object arg) {
            if ((this.GetProjectOpenTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectOpenTasksCompleted(this, new GetProjectOpenTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same pattern as the other project queries but without an allUsers flag, so the request
        /// carries three elements instead of four.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectUnassignedTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetProjectUnassignedTasks(string sessionID, string projectID, bool includeFromSubProjects) {
            // The argument order sessionID, projectID, includeFromSubProjects must match the
            // signature above, because Invoke maps the array to parameters by position.
            object[] results = this.Invoke("GetProjectUnassignedTasks", new object[] {
                        sessionID,
                        projectID,
                        includeFromSubProjects});
            // The only return value is at index 0.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. The tasks come back from EndGetProjectUnassignedTasks.
        /// </summary>
        public System.IAsyncResult BeginGetProjectUnassignedTasks(string sessionID, string projectID, bool includeFromSubProjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectUnassignedTasks", new object[] {
                        sessionID,
                        projectID,
                        includeFromSubProjects}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any call error before the cast; otherwise it returns the task array from slot
        /// 0.
        /// </summary>
        public Task[] EndGetProjectUnassignedTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetProjectUnassignedTasksAsync(string sessionID, string projectID, bool includeFromSubProjects) {
            this.GetProjectUnassignedTasksAsync(sessionID, projectID, includeFromSubProjects, null);
        }
        
        /// <summary>
        /// Uses its own lazy delegate field, so its completions raise
        /// GetProjectUnassignedTasksCompleted and not the open-tasks event.
        /// </summary>
        public void GetProjectUnassignedTasksAsync(string sessionID, string projectID, bool includeFromSubProjects, object userState) {
            if ((this.GetProjectUnassignedTasksOperationCompleted == null)) {
                this.GetProjectUnassignedTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectUnassignedTasksOperationCompleted);
            }
            this.InvokeAsync("GetProjectUnassignedTasks", new object[] {
                        sessionID,
                        projectID,
                        includeFromSubProjects}, this.GetProjectUnassignedTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results array to the typed event argument, which exposes the tasks to
        /// handlers.
        /// </summary>
        private void OnGetProjectUnassignedTasksOperationCompleted(object arg) {
            if ((this.GetProjectUnassignedTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectUnassignedTasksCompleted(this, new GetProjectUnassignedTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// In-review query with the same four-argument request as GetProjectOpenTasks; only the
        /// operation name and attribute differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectInReviewTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetProjectInReviewTasks(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects) {
            // Four arguments in signature order; the two flags are serialized as booleans.
            object[] results = this.Invoke("GetProjectInReviewTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects});
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetProjectInReviewTasks(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectInReviewTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array from slot 0 after EndInvoke has rethrown any failure.
        /// </summary>
        public Task[] EndGetProjectInReviewTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetProjectInReviewTasksAsync(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects) {
            this.GetProjectInReviewTasksAsync(sessionID, projectID, allUsers, includeFromSubProjects, null);
        }
        
        /// <summary>
        /// Lazy delegate and InvokeAsync as in the other queries. Its completion goes to
        /// GetProjectInReviewTasksCompleted.
        /// </summary>
        public void GetProjectInReviewTasksAsync(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects, object userState) {
            if ((this.GetProjectInReviewTasksOperationCompleted == null)) {
                this.GetProjectInReviewTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectInReviewTasksOperationCompleted);
            }
            this.InvokeAsync("GetProjectInReviewTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects}, this.GetProjectInReviewTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed event argument from Results, Error, Cancelled and UserState. Without a
        /// subscriber the result is lost.
        /// </summary>
        private void OnGetProjectInReviewTasksOperationCompleted(object arg) {
            if ((this.GetProjectInReviewTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectInReviewTasksCompleted(this, new GetProjectInReviewTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Closed-task query with the same request shape as the open and in-review queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectClosedTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetProjectClosedTasks(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects) {
            // Argument order must follow the signature exactly, because elements are bound by
            // position.
            object[] results = this.Invoke("GetProjectClosedTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects});
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetProjectClosedTasks(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectClosedTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke returns the one-slot result array; the tasks are at index 0.
        /// </summary>
        public Task[] EndGetProjectClosedTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetProjectClosedTasksAsync(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects) {
            this.GetProjectClosedTasksAsync(sessionID, projectID, allUsers, includeFromSubProjects, null);
        }
        
        /// <summary>
        /// One delegate per instance, created the first time an asynchronous closed-task query is
        /// made.
        /// </summary>
        public void GetProjectClosedTasksAsync(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects, object userState) {
            if ((this.GetProjectClosedTasksOperationCompleted == null)) {
                this.GetProjectClosedTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectClosedTasksOperationCompleted);
            }
            this.InvokeAsync("GetProjectClosedTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects}, this.GetProjectClosedTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the Results array so handlers of GetProjectClosedTasksCompleted can read the
        /// tasks.
        /// </summary>
        private void OnGetProjectClosedTasksOperationCompleted(object arg) {
            if ((this.GetProjectClosedTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectClosedTasksCompleted(this, new GetProjectClosedTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation names its last parameter subProjects, whereas the other project queries
        /// use includeFromSubProjects. With wrapped style the request element is named from the
        /// parameter, so this name must match what the server expects for this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectWaitingForCheckinTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetProjectWaitingForCheckinTasks(string sessionID, string projectID, bool allUsers, bool subProjects) {
            // The fourth slot carries the subProjects flag. Position, not name, binds it to the
            // parameter here.
            object[] results = this.Invoke("GetProjectWaitingForCheckinTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        subProjects});
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetProjectWaitingForCheckinTasks(string sessionID, string projectID, bool allUsers, bool subProjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectWaitingForCheckinTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        subProjects}, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the task array from slot 0 once the call has ended without error.
        /// </summary>
        public Task[] EndGetProjectWaitingForCheckinTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetProjectWaitingForCheckinTasksAsync(string sessionID, string projectID, bool allUsers, bool subProjects) {
            this.GetProjectWaitingForCheckinTasksAsync(sessionID, projectID, allUsers, subProjects, null);
        }
        
        /// <summary>
        /// The lazy delegate routes completion to GetProjectWaitingForCheckinTasksCompleted.
        /// </summary>
        public void GetProjectWaitingForCheckinTasksAsync(string sessionID, string projectID, bool allUsers, bool subProjects, object userState) {
            if ((this.GetProjectWaitingForCheckinTasksOperationCompleted == null)) {
                this.GetProjectWaitingForCheckinTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectWaitingForCheckinTasksOperationCompleted);
            }
            this.InvokeAsync("GetProjectWaitingForCheckinTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        subProjects}, this.GetProjectWaitingForCheckinTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results with the error and cancellation state for subscribers. No event is raised
        /// when there are no handlers.
        /// </summary>
        private void OnGetProjectWaitingForCheckinTasksOperationCompleted(object arg) {
            if ((this.GetProjectWaitingForCheckinTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectWaitingForCheckinTasksCompleted(this, new GetProjectWaitingForCheckinTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Resolved-task query with the same four-argument request shape as the open-task query.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectResolvedTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetProjectResolvedTasks(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects) {
            // Arguments must stay in signature order for positional binding.
            object[] results = this.Invoke("GetProjectResolvedTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects});
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetProjectResolvedTasks(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectResolvedTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns slot 0 as a Task array after EndInvoke has rethrown any failure.
        /// </summary>
        public Task[] EndGetProjectResolvedTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetProjectResolvedTasksAsync(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects) {
            this.GetProjectResolvedTasksAsync(sessionID, projectID, allUsers, includeFromSubProjects, null);
        }
        
        /// <summary>
        /// Creates its completion delegate once and reuses it for later calls.
        /// </summary>
        public void GetProjectResolvedTasksAsync(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects, object userState) {
            if ((this.GetProjectResolvedTasksOperationCompleted == null)) {
                this.GetProjectResolvedTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectResolvedTasksOperationCompleted);
            }
            this.InvokeAsync("GetProjectResolvedTasks", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects}, this.GetProjectResolvedTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results to GetProjectResolvedTasksCompletedEventArgs so the tasks reach handlers.
        /// </summary>
        private void OnGetProjectResolvedTasksOperationCompleted(object arg) {
            if ((this.GetProjectResolvedTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectResolvedTasksCompleted(this, new GetProjectResolvedTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the same request as GetProjectResolvedTasks but declares ResolvedTasksInfo as the
        /// return type. The casts at index 0 and the typed event argument therefore differ, even
        /// though the inputs are identical.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectResolvedTasksWithDate", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ResolvedTasksInfo[] GetProjectResolvedTasksWithDate(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects) {
            // Same four arguments in the same order as the plain resolved-task query.
            object[] results = this.Invoke("GetProjectResolvedTasksWithDate", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects});
            // The cast targets ResolvedTasksInfo, so the response element must deserialize to that
            // type and not to Task.
            return ((ResolvedTasksInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetProjectResolvedTasksWithDate(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectResolvedTasksWithDate", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects}, callback, asyncState);
        }
        
        /// <summary>
        /// Unwraps slot 0 as ResolvedTasksInfo items after the call completes.
        /// </summary>
        public ResolvedTasksInfo[] EndGetProjectResolvedTasksWithDate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ResolvedTasksInfo[])(results[0]));
        }
        
        public void GetProjectResolvedTasksWithDateAsync(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects) {
            this.GetProjectResolvedTasksWithDateAsync(sessionID, projectID, allUsers, includeFromSubProjects, null);
        }
        
        /// <summary>
        /// Has a delegate field separate from GetProjectResolvedTasks, so the two resolved queries
        /// raise different events.
        /// </summary>
        public void GetProjectResolvedTasksWithDateAsync(string sessionID, string projectID, bool allUsers, bool includeFromSubProjects, object userState) {
            if ((this.GetProjectResolvedTasksWithDateOperationCompleted == null)) {
                this.GetProjectResolvedTasksWithDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectResolvedTasksWithDateOperationCompleted);
            }
            this.InvokeAsync("GetProjectResolvedTasksWithDate", new object[] {
                        sessionID,
                        projectID,
                        allUsers,
                        includeFromSubProjects}, this.GetProjectResolvedTasksWithDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results to the date-bearing event argument type for subscribers.
        /// </summary>
        private void OnGetProjectResolvedTasksWithDateOperationCompleted(object arg) {
            if ((this.GetProjectResolvedTasksWithDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectResolvedTasksWithDateCompleted(this, new GetProjectResolvedTasksWithDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only sessionID, so the server must identify the user from the session. The reply
        /// is an array of TaskStrippedDownInfo rather than full Task objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyTaskHeaders", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskStrippedDownInfo[] GetMyTaskHeaders(string sessionID) {
            // Single-element argument array holding only the session identifier.
            object[] results = this.Invoke("GetMyTaskHeaders", new object[] {
                        sessionID});
            // The one return value is at index 0 and is cast to TaskStrippedDownInfo items.
            return ((TaskStrippedDownInfo[])(results[0]));
        }

        /// <summary>
        /// Starts the header request without blocking. EndGetMyTaskHeaders returns the array.
        /// </summary>
        public System.IAsyncResult BeginGetMyTaskHeaders(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyTaskHeaders", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the call; otherwise it returns the headers from slot 0.
        /// </summary>
        public TaskStrippedDownInfo[] EndGetMyTaskHeaders(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskStrippedDownInfo[])(results[0]));
        }
        
        public void GetMyTaskHeadersAsync(string sessionID) {
            this.GetMyTaskHeadersAsync(sessionID, null);
        }
        
        /// <summary>
        /// The delegate is created on first use, and completion raises GetMyTaskHeadersCompleted.
        /// </summary>
        public void GetMyTaskHeadersAsync(string sessionID, object userState) {
            if ((this.GetMyTaskHeadersOperationCompleted == null)) {
                this.GetMyTaskHeadersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyTaskHeadersOperationCompleted);
            }
            this.InvokeAsync("GetMyTaskHeaders", new object[] {
                        sessionID}, this.GetMyTaskHeadersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results to the typed event argument so handlers can read the headers.
        /// </summary>
        private void OnGetMyTaskHeadersOperationCompleted(object arg) {
            if ((this.GetMyTaskHeadersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMyTaskHeadersCompleted(this, new GetMyTaskHeadersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the session user's open tasks. No user ID is sent, so selection rests entirely
        /// on sessionID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyOpenTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetMyOpenTasks(string sessionID) {
            // Only the session identifier is sent.
            object[] results = this.Invoke("GetMyOpenTasks", new object[] {
                        sessionID});
            return ((Task[])(results[0]));
        }

        public System.IAsyncResult BeginGetMyOpenTasks(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyOpenTasks", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the open tasks from slot 0 after EndInvoke has checked for errors.
        /// </summary>
        public Task[] EndGetMyOpenTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetMyOpenTasksAsync(string sessionID) {
            this.GetMyOpenTasksAsync(sessionID, null);
        }
        
        /// <summary>
        /// Lazily built delegate. Concurrent calls need distinct non-null userState values, or
        /// null.
        /// </summary>
        public void GetMyOpenTasksAsync(string sessionID, object userState) {
            if ((this.GetMyOpenTasksOperationCompleted == null)) {
                this.GetMyOpenTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyOpenTasksOperationCompleted);
            }
            this.InvokeAsync("GetMyOpenTasks", new object[] {
                        sessionID}, this.GetMyOpenTasksOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards Results to GetMyOpenTasksCompletedEventArgs for the event's handlers.
        /// </summary>
        private void OnGetMyOpenTasksOperationCompleted(object arg) {
            if ((this.GetMyOpenTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMyOpenTasksCompleted(this, new GetMyOpenTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation name is used exactly as spelled here, and the string passed to Invoke and
        /// the name in the attribute must match it character for character.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMySubmitedTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetMySubmitedTasks(string sessionID) {
            // Invoke looks up this method by the string name, so that string must keep the same
            // spelling as the method.
            object[] results = this.Invoke("GetMySubmitedTasks", new object[] {
                        sessionID});
            return ((Task[])(results[0]));
        }

        public System.IAsyncResult BeginGetMySubmitedTasks(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMySubmitedTasks", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the submitted tasks from slot 0 once the call has finished without error.
        /// </summary>
        public Task[] EndGetMySubmitedTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetMySubmitedTasksAsync(string sessionID) {
            this.GetMySubmitedTasksAsync(sessionID, null);
        }
        
        /// <summary>
        /// Its own delegate field keeps these completions separate from the other My queries.
        /// </summary>
        public void GetMySubmitedTasksAsync(string sessionID, object userState) {
            if ((this.GetMySubmitedTasksOperationCompleted == null)) {
                this.GetMySubmitedTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMySubmitedTasksOperationCompleted);
            }
            this.InvokeAsync("GetMySubmitedTasks", new object[] {
                        sessionID}, this.GetMySubmitedTasksOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps Results for GetMySubmitedTasksCompleted subscribers; with none attached the result
        /// is dropped.
        /// </summary>
        private void OnGetMySubmitedTasksOperationCompleted(object arg) {
            if ((this.GetMySubmitedTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMySubmitedTasksCompleted(this, new GetMySubmitedTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// In-review tasks for the session's user. Only the sessionID is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyInReviewTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetMyInReviewTasks(string sessionID) {
            // One-element argument array; the server identifies the user through the session.
            object[] results = this.Invoke("GetMyInReviewTasks", new object[] {
                        sessionID});
            return ((Task[])(results[0]));
        }

        public System.IAsyncResult BeginGetMyInReviewTasks(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyInReviewTasks", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the task array from slot 0 after any error has been rethrown.
        /// </summary>
        public Task[] EndGetMyInReviewTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetMyInReviewTasksAsync(string sessionID) {
            this.GetMyInReviewTasksAsync(sessionID, null);
        }
        
        /// <summary>
        /// Creates the delegate on first use and reuses it for later asynchronous calls.
        /// </summary>
        public void GetMyInReviewTasksAsync(string sessionID, object userState) {
            if ((this.GetMyInReviewTasksOperationCompleted == null)) {
                this.GetMyInReviewTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyInReviewTasksOperationCompleted);
            }
            this.InvokeAsync("GetMyInReviewTasks", new object[] {
                        sessionID}, this.GetMyInReviewTasksOperationCompleted, userState);
        }

        /// <summary>
        /// Passes Results to the typed event argument so handlers can read the tasks.
        /// </summary>
        private void OnGetMyInReviewTasksOperationCompleted(object arg) {
            if ((this.GetMyInReviewTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMyInReviewTasksCompleted(this, new GetMyInReviewTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Closed tasks for the session's user, with the same single-argument request as the other
        /// My queries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyClosedTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetMyClosedTasks(string sessionID) {
            // Only the session identifier is serialized into the request.
            object[] results = this.Invoke("GetMyClosedTasks", new object[] {
                        sessionID});
            return ((Task[])(results[0]));
        }

        public System.IAsyncResult BeginGetMyClosedTasks(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyClosedTasks", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke yields the one-slot result array, and the tasks are at index 0.
        /// </summary>
        public Task[] EndGetMyClosedTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetMyClosedTasksAsync(string sessionID) {
            this.GetMyClosedTasksAsync(sessionID, null);
        }
        
        /// <summary>
        /// Lazy delegate creation as in every other Async overload in this class.
        /// </summary>
        public void GetMyClosedTasksAsync(string sessionID, object userState) {
            if ((this.GetMyClosedTasksOperationCompleted == null)) {
                this.GetMyClosedTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyClosedTasksOperationCompleted);
            }
            this.InvokeAsync("GetMyClosedTasks", new object[] {
                        sessionID}, this.GetMyClosedTasksOperationCompleted, userState);
        }

        /// <summary>
        /// Last completion handler. It forwards Results, Error, Cancelled and UserState to
        /// GetMyClosedTasksCompleted, and nothing is raised without a subscriber.
        /// </summary>
        private void OnGetMyClosedTasksOperationCompleted(object arg) {
            if ((this.GetMyClosedTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMyClosedTasksCompleted(this, new GetMyClosedTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
