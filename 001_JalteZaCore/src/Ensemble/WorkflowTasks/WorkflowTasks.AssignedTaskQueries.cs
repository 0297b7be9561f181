/*
 * Client proxy that calls a remote workflow service over SOAP for task-listing queries. Each query
 * takes only a session identifier and returns an array of Task, TaskInfo or string values. Every
 * operation comes in three forms, and all of them go through the base SoapHttpClientProtocol: a
 * blocking call through Invoke, a Begin/End pair through BeginInvoke and EndInvoke, and an
 * event-based Async call through InvokeAsync. In the event-based form, the Async method fills a
 * per-operation callback field the first time it runs and hands that callback to InvokeAsync. When
 * the request ends, the matching On...OperationCompleted method wraps the raw
 * InvokeCompletedEventArgs in typed event args and raises the operation's Completed event. Every
 * form reads the reply by casting element 0 of the returned object array to the declared return
 * type.
 */
namespace JalteZa.Core.Ensemble.WorkflowTasks {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    /// <remarks/>
    public partial class WorkflowTasks : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the event-based GetUserTaskInfosByPermission call. InvokeAsync
        /// passes the finished operation as a plain object, so it has to be cast back before use.
        /// </summary>
        private void OnGetUserTaskInfosByPermissionOperationCompleted(object arg) {
            // If nothing is subscribed, the reply and any error it carries are dropped here
            // silently, so handlers must be attached before the Async call is started.
            if ((this.GetUserTaskInfosByPermissionCompleted != null)) {
                // The cast holds because the base class passes InvokeCompletedEventArgs to
                // callbacks that were registered through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed args. A
                // handler can then read the returned array, check whether the call failed or was
                // cancelled, and match it to the userState that started it.
                this.GetUserTaskInfosByPermissionCompleted(this, new GetUserTaskInfosByPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserTasksByOrganization", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetUserTasksByOrganization(string sessionID) {
            // Invoke serialises sessionID as the only child of a wrapper element named after the
            // operation and blocks until the HTTP reply arrives. A SOAP fault or a transport
            // failure surfaces as an exception rather than a return value.
            object[] results = this.Invoke("GetUserTasksByOrganization", new object[] {
                sessionID});
            // Element 0 is the operation's return value; any further elements would hold out
            // parameters, and this operation has none. A null return casts to null, not to an
            // empty array, so callers should check for null before iterating.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserTasksByOrganization(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking and returns the IAsyncResult straight away.
            // The callback runs when the reply arrives, and asyncState can be read back through
            // IAsyncResult.AsyncState.
            return this.BeginInvoke("GetUserTasksByOrganization", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetUserTasksByOrganization(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any error it hit. Call
            // it once with the token from the matching Begin method, even if the caller only cares
            // that the call finished.
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks the reply exactly as the blocking call does, so both paths give callers the
            // same Task[] shape.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserTasksByOrganizationAsync(string sessionID) {
            // Passes a null userState. Since userState is what identifies a call in the Completed
            // event and to CancelAsync, calls made through this overload cannot be told apart or
            // cancelled one by one.
            this.GetUserTasksByOrganizationAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetUserTasksByOrganizationAsync(string sessionID, object userState) {
            // The callback delegate is created on the first Async call and stored in a field.
            // Every later call on this client reuses it instead of building a new one.
            if ((this.GetUserTasksByOrganizationOperationCompleted == null)) {
                this.GetUserTasksByOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserTasksByOrganizationOperationCompleted);
            }
            // InvokeAsync returns at once. When the request finishes, the callback is posted
            // through the synchronization context captured here, so the Completed event is raised
            // on the caller's context, such as a UI thread.
            this.InvokeAsync("GetUserTasksByOrganization", new object[] {
                        sessionID}, this.GetUserTasksByOrganizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context after a GetUserTasksByOrganization call finishes. It turns
        /// the raw completion data into GetUserTasksByOrganizationCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetUserTasksByOrganizationOperationCompleted(object arg) {
            // With no handler attached, the outcome is discarded, including an Error the caller
            // might need to see.
            if ((this.GetUserTasksByOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed on unchanged; extracting the Task[] from it is
                // left to the event args type.
                this.GetUserTasksByOrganizationCompleted(this, new GetUserTasksByOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserTaskInfosByOrganization", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetUserTaskInfosByOrganization(string sessionID) {
            // Blocking form of the TaskInfo query. It goes through the same request path as
            // GetUserTasksByOrganization but under its own operation name and SOAP action, so the
            // service can answer with a different element type.
            object[] results = this.Invoke("GetUserTaskInfosByOrganization", new object[] {
                        sessionID});
            // The deserialised return value is cast to TaskInfo[]. If the service replies with
            // nothing, the caller receives null.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserTaskInfosByOrganization(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking start of the TaskInfo query. The returned IAsyncResult must later go to
            // EndGetUserTaskInfosByOrganization, not to another End method, because each End casts
            // to its own operation's return type.
            return this.BeginInvoke("GetUserTaskInfosByOrganization", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskInfo[] EndGetUserTaskInfosByOrganization(System.IAsyncResult asyncResult) {
            // Blocks until the reply is in, then rethrows any failure from the request before the
            // cast below runs.
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserTaskInfosByOrganizationAsync(string sessionID) {
            // One-argument overload: a null userState means this request cannot be singled out
            // later for cancellation or in the Completed handler.
            this.GetUserTaskInfosByOrganizationAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetUserTaskInfosByOrganizationAsync(string sessionID, object userState) {
            // The callback is created only once per client instance; any later call reuses the
            // same delegate.
            if ((this.GetUserTaskInfosByOrganizationOperationCompleted == null)) {
                this.GetUserTaskInfosByOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserTaskInfosByOrganizationOperationCompleted);
            }
            // Queues the request and returns. The result comes back only through
            // GetUserTaskInfosByOrganizationCompleted, never as a return value.
            this.InvokeAsync("GetUserTaskInfosByOrganization", new object[] {
                        sessionID}, this.GetUserTaskInfosByOrganizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the TaskInfo organisation query, invoked by the base class once the
        /// request has succeeded, failed or been cancelled.
        /// </summary>
        private void OnGetUserTaskInfosByOrganizationOperationCompleted(object arg) {
            // Skips the event when nobody subscribed, so errors from this call go unreported in
            // that case.
            if ((this.GetUserTaskInfosByOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all four completion values together so that handlers see the failure or
                // cancellation state next to the result.
                this.GetUserTaskInfosByOrganizationCompleted(this, new GetUserTaskInfosByOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetAllTasks(string sessionID) {
            // Blocking request for the GetAllTasks operation. Only the session identifier is sent;
            // no filter values travel with it.
            object[] results = this.Invoke("GetAllTasks", new object[] {
                        sessionID});
            // Reads the single return value out of the reply array; out parameters would follow
            // it, but this operation declares none.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllTasks(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Starts GetAllTasks without blocking; the callback may run on a thread-pool thread
            // rather than the caller's thread.
            return this.BeginInvoke("GetAllTasks", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetAllTasks(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult from BeginGetAllTasks. It waits for completion and
            // throws whatever error the request raised.
            object[] results = this.EndInvoke(asyncResult);
            // Casts the return value to Task[], matching what the blocking GetAllTasks returns.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllTasksAsync(string sessionID) {
            // Delegates to the two-argument overload with no userState, leaving the request
            // anonymous to CancelAsync and to Completed handlers.
            this.GetAllTasksAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllTasksAsync(string sessionID, object userState) {
            // Builds the callback for GetAllTasks the first time an event-based call is made;
            // later calls reuse the stored delegate.
            if ((this.GetAllTasksOperationCompleted == null)) {
                this.GetAllTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTasksOperationCompleted);
            }
            // Sends the request in the background. The result arrives through GetAllTasksCompleted
            // on the context captured at this point.
            this.InvokeAsync("GetAllTasks", new object[] {
                        sessionID}, this.GetAllTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetAllTasks; it turns the base class's raw completion object
        /// into typed args for subscribers.
        /// </summary>
        private void OnGetAllTasksOperationCompleted(object arg) {
            // No subscriber means no notification: the returned tasks and any error are lost.
            if ((this.GetAllTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs results, error, cancellation flag and caller state into
                // GetAllTasksCompletedEventArgs for the event.
                this.GetAllTasksCompleted(this, new GetAllTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTaskInfos", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetAllTaskInfos(string sessionID) {
            // Blocking call for GetAllTaskInfos. It has the same request shape as GetAllTasks, but
            // the reply is expected as TaskInfo elements.
            object[] results = this.Invoke("GetAllTaskInfos", new object[] {
                        sessionID});
            // The cast to TaskInfo[] depends on the serialiser building the reply from this
            // method's declared return type. A null return passes through as null.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllTaskInfos(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous begin for GetAllTaskInfos; asyncState rides along unchanged and can be
            // read from the returned token.
            return this.BeginInvoke("GetAllTaskInfos", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskInfo[] EndGetAllTaskInfos(System.IAsyncResult asyncResult) {
            // Waits for the GetAllTaskInfos request to finish and rethrows its error, if any,
            // before the reply is read.
            object[] results = this.EndInvoke(asyncResult);
            // Produces the same TaskInfo[] that the blocking form returns.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllTaskInfosAsync(string sessionID) {
            // Passes null for userState; use the other overload when several GetAllTaskInfos calls
            // may be in flight at once.
            this.GetAllTaskInfosAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllTaskInfosAsync(string sessionID, object userState) {
            // Lazy, one-time creation of the completion delegate for GetAllTaskInfos; later
            // event-based calls on this instance share it.
            if ((this.GetAllTaskInfosOperationCompleted == null)) {
                this.GetAllTaskInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTaskInfosOperationCompleted);
            }
            // Returns without waiting; the outcome is reported only through
            // GetAllTaskInfosCompleted.
            this.InvokeAsync("GetAllTaskInfos", new object[] {
                        sessionID}, this.GetAllTaskInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the completion of a GetAllTaskInfos call into a GetAllTaskInfosCompleted event.
        /// </summary>
        private void OnGetAllTaskInfosOperationCompleted(object arg) {
            // Without a handler the call finishes silently, whatever its result.
            if ((this.GetAllTaskInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the raw results together with Error, Cancelled and the userState
                // that was passed to GetAllTaskInfosAsync.
                this.GetAllTaskInfosCompleted(this, new GetAllTaskInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTasksAssignedByOrganization", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetAllTasksAssignedByOrganization(string sessionID) {
            // Blocking call for GetAllTasksAssignedByOrganization. The session identifier is the
            // only input, so any narrowing of the result happens on the service side.
            object[] results = this.Invoke("GetAllTasksAssignedByOrganization", new object[] {
                        sessionID});
            // Returns element 0 as Task[], or null if the service sent no value.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllTasksAssignedByOrganization(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Begins GetAllTasksAssignedByOrganization and returns immediately; pair it with
            // EndGetAllTasksAssignedByOrganization.
            return this.BeginInvoke("GetAllTasksAssignedByOrganization", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetAllTasksAssignedByOrganization(System.IAsyncResult asyncResult) {
            // Blocks until the request completes and surfaces any SOAP fault or transport error as
            // an exception.
            object[] results = this.EndInvoke(asyncResult);
            // Same Task[] unpacking as the synchronous form.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllTasksAssignedByOrganizationAsync(string sessionID) {
            // Convenience overload with a null userState, so the call cannot be distinguished from
            // other anonymous calls of this operation.
            this.GetAllTasksAssignedByOrganizationAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllTasksAssignedByOrganizationAsync(string sessionID, object userState) {
            // Creates the shared completion delegate on the first event-based call of this
            // operation only.
            if ((this.GetAllTasksAssignedByOrganizationOperationCompleted == null)) {
                this.GetAllTasksAssignedByOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTasksAssignedByOrganizationOperationCompleted);
            }
            // Queues the request; the result is delivered through
            // GetAllTasksAssignedByOrganizationCompleted on the captured context.
            this.InvokeAsync("GetAllTasksAssignedByOrganization", new object[] {
                        sessionID}, this.GetAllTasksAssignedByOrganizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetAllTasksAssignedByOrganization, run after success, failure or
        /// cancellation.
        /// </summary>
        private void OnGetAllTasksAssignedByOrganizationOperationCompleted(object arg) {
            // If no handler is attached, the result and any error vanish here.
            if ((this.GetAllTasksAssignedByOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps all completion data in the operation-specific event args before raising
                // the event.
                this.GetAllTasksAssignedByOrganizationCompleted(this, new GetAllTasksAssignedByOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTaskInfosAssignedByOrganization", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetAllTaskInfosAssignedByOrganization(string sessionID) {
            // TaskInfo form of the organisation-assigned query: same input, different operation
            // name and return element type.
            object[] results = this.Invoke("GetAllTaskInfosAssignedByOrganization", new object[] {
                        sessionID});
            // Casts the return value to TaskInfo[]; a null reply stays null.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllTaskInfosAssignedByOrganization(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Starts the TaskInfo organisation-assigned query asynchronously, carrying asyncState
            // through to the returned token.
            return this.BeginInvoke("GetAllTaskInfosAssignedByOrganization", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskInfo[] EndGetAllTaskInfosAssignedByOrganization(System.IAsyncResult asyncResult) {
            // Waits for the matching Begin call to finish and rethrows its failure before the
            // cast.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as GetAllTaskInfosAssignedByOrganization.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllTaskInfosAssignedByOrganizationAsync(string sessionID) {
            // Null userState overload; such calls cannot be cancelled individually through
            // CancelAsync.
            this.GetAllTaskInfosAssignedByOrganizationAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllTaskInfosAssignedByOrganizationAsync(string sessionID, object userState) {
            // Stores the completion delegate the first time this operation runs in event-based
            // form.
            if ((this.GetAllTaskInfosAssignedByOrganizationOperationCompleted == null)) {
                this.GetAllTaskInfosAssignedByOrganizationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTaskInfosAssignedByOrganizationOperationCompleted);
            }
            // Non-blocking; the caller learns the outcome only from
            // GetAllTaskInfosAssignedByOrganizationCompleted.
            this.InvokeAsync("GetAllTaskInfosAssignedByOrganization", new object[] {
                        sessionID}, this.GetAllTaskInfosAssignedByOrganizationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed Completed event once the TaskInfo organisation-assigned request has
        /// ended.
        /// </summary>
        private void OnGetAllTaskInfosAssignedByOrganizationOperationCompleted(object arg) {
            // Results and errors are discarded when no handler is subscribed.
            if ((this.GetAllTaskInfosAssignedByOrganizationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded alongside the results so that
                // handlers can tell a failed call from an empty one.
                this.GetAllTaskInfosAssignedByOrganizationCompleted(this, new GetAllTaskInfosAssignedByOrganizationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTasksAssignedByGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetAllTasksAssignedByGroup(string sessionID) {
            // Blocking call for GetAllTasksAssignedByGroup, sending only the session identifier.
            object[] results = this.Invoke("GetAllTasksAssignedByGroup", new object[] {
                        sessionID});
            // Element 0 of the reply, cast to Task[]; null if the service returned no value.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllTasksAssignedByGroup(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Begins GetAllTasksAssignedByGroup; finish it with the End method of the same
            // operation.
            return this.BeginInvoke("GetAllTasksAssignedByGroup", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetAllTasksAssignedByGroup(System.IAsyncResult asyncResult) {
            // Blocks until the group-assigned request completes and rethrows any error it raised.
            object[] results = this.EndInvoke(asyncResult);
            // Returns the same Task[] shape as the blocking call.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllTasksAssignedByGroupAsync(string sessionID) {
            // Anonymous event-based call: a null userState gives handlers nothing to match this
            // call against.
            this.GetAllTasksAssignedByGroupAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllTasksAssignedByGroupAsync(string sessionID, object userState) {
            // First event-based call for this operation creates the delegate; later calls reuse
            // it.
            if ((this.GetAllTasksAssignedByGroupOperationCompleted == null)) {
                this.GetAllTasksAssignedByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTasksAssignedByGroupOperationCompleted);
            }
            // Runs the request in the background and reports through
            // GetAllTasksAssignedByGroupCompleted.
            this.InvokeAsync("GetAllTasksAssignedByGroup", new object[] {
                        sessionID}, this.GetAllTasksAssignedByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion object into
        /// GetAllTasksAssignedByGroupCompletedEventArgs.
        /// </summary>
        private void OnGetAllTasksAssignedByGroupOperationCompleted(object arg) {
            // Silently ends when no handler is attached.
            if ((this.GetAllTasksAssignedByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes along results, failure, cancellation and the caller's userState together.
                this.GetAllTasksAssignedByGroupCompleted(this, new GetAllTasksAssignedByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTaskInfosAssignedByGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetAllTaskInfosAssignedByGroup(string sessionID) {
            // TaskInfo variant of the group-assigned query, with the same single sessionID input.
            object[] results = this.Invoke("GetAllTaskInfosAssignedByGroup", new object[] {
                        sessionID});
            // Cast to TaskInfo[] follows the declared return type; a null return stays null.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllTaskInfosAssignedByGroup(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous begin for the TaskInfo group-assigned query.
            return this.BeginInvoke("GetAllTaskInfosAssignedByGroup", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskInfo[] EndGetAllTaskInfosAssignedByGroup(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows the request's error, if any.
            object[] results = this.EndInvoke(asyncResult);
            // Same TaskInfo[] unpacking as the blocking form.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllTaskInfosAssignedByGroupAsync(string sessionID) {
            // Uses a null userState; pass a distinct state object instead when several of these
            // calls may overlap.
            this.GetAllTaskInfosAssignedByGroupAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllTaskInfosAssignedByGroupAsync(string sessionID, object userState) {
            // Delegate created once per client for this operation and then reused.
            if ((this.GetAllTaskInfosAssignedByGroupOperationCompleted == null)) {
                this.GetAllTaskInfosAssignedByGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTaskInfosAssignedByGroupOperationCompleted);
            }
            // Returns at once; results arrive only through
            // GetAllTaskInfosAssignedByGroupCompleted.
            this.InvokeAsync("GetAllTaskInfosAssignedByGroup", new object[] {
                        sessionID}, this.GetAllTaskInfosAssignedByGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the TaskInfo group-assigned call.
        /// </summary>
        private void OnGetAllTaskInfosAssignedByGroupOperationCompleted(object arg) {
            // Nothing is raised, and nothing reported, if there is no subscriber.
            if ((this.GetAllTaskInfosAssignedByGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed event args from all four completion values and raises the
                // event.
                this.GetAllTaskInfosAssignedByGroupCompleted(this, new GetAllTaskInfosAssignedByGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTasksAssignedByUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetAllTasksAssignedByUser(string sessionID) {
            // Blocking call for GetAllTasksAssignedByUser; like the other queries here, it sends
            // only sessionID.
            object[] results = this.Invoke("GetAllTasksAssignedByUser", new object[] {
                        sessionID});
            // Unpacks element 0 as Task[]; null when the reply has no value.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllTasksAssignedByUser(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Begins the user-assigned task query without blocking.
            return this.BeginInvoke("GetAllTasksAssignedByUser", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetAllTasksAssignedByUser(System.IAsyncResult asyncResult) {
            // Must get this operation's IAsyncResult; it waits and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            // Same Task[] result as the synchronous call.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllTasksAssignedByUserAsync(string sessionID) {
            // Null userState overload for the user-assigned query.
            this.GetAllTasksAssignedByUserAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllTasksAssignedByUserAsync(string sessionID, object userState) {
            // Creates the completion delegate only on the first Async call for this operation.
            if ((this.GetAllTasksAssignedByUserOperationCompleted == null)) {
                this.GetAllTasksAssignedByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTasksAssignedByUserOperationCompleted);
            }
            // Sends in the background; the result comes back through
            // GetAllTasksAssignedByUserCompleted.
            this.InvokeAsync("GetAllTasksAssignedByUser", new object[] {
                        sessionID}, this.GetAllTasksAssignedByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllTasksAssignedByUserCompleted once the request ends.
        /// </summary>
        private void OnGetAllTasksAssignedByUserOperationCompleted(object arg) {
            // With no handler attached, the outcome is thrown away.
            if ((this.GetAllTasksAssignedByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results with error, cancellation and userState in one typed args
                // object.
                this.GetAllTasksAssignedByUserCompleted(this, new GetAllTasksAssignedByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTaskInfosAssignedByUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetAllTaskInfosAssignedByUser(string sessionID) {
            // TaskInfo variant of the user-assigned query.
            object[] results = this.Invoke("GetAllTaskInfosAssignedByUser", new object[] {
                        sessionID});
            // Cast to TaskInfo[]; null passes through.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllTaskInfosAssignedByUser(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the TaskInfo user-assigned query.
            return this.BeginInvoke("GetAllTaskInfosAssignedByUser", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskInfo[] EndGetAllTaskInfosAssignedByUser(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows the request's error.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as GetAllTaskInfosAssignedByUser.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllTaskInfosAssignedByUserAsync(string sessionID) {
            // Anonymous call with no userState.
            this.GetAllTaskInfosAssignedByUserAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllTaskInfosAssignedByUserAsync(string sessionID, object userState) {
            // One-time creation of this operation's completion delegate.
            if ((this.GetAllTaskInfosAssignedByUserOperationCompleted == null)) {
                this.GetAllTaskInfosAssignedByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTaskInfosAssignedByUserOperationCompleted);
            }
            // Non-blocking; the result is delivered via GetAllTaskInfosAssignedByUserCompleted.
            this.InvokeAsync("GetAllTaskInfosAssignedByUser", new object[] {
                        sessionID}, this.GetAllTaskInfosAssignedByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the TaskInfo user-assigned query.
        /// </summary>
        private void OnGetAllTaskInfosAssignedByUserOperationCompleted(object arg) {
            // Skipped entirely when no handler is subscribed.
            if ((this.GetAllTaskInfosAssignedByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the completion data to subscribers through typed event args.
                this.GetAllTaskInfosAssignedByUserCompleted(this, new GetAllTaskInfosAssignedByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllAssignedUserEmails", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllAssignedUserEmails(string sessionID) {
            // Returns string[] rather than task objects; the call shape is otherwise the same as
            // the task queries.
            object[] results = this.Invoke("GetAllAssignedUserEmails", new object[] {
                        sessionID});
            // Element 0 is cast to string[]; a null return stays null, so check before iterating.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllAssignedUserEmails(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Begins GetAllAssignedUserEmails asynchronously.
            return this.BeginInvoke("GetAllAssignedUserEmails", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetAllAssignedUserEmails(System.IAsyncResult asyncResult) {
            // Waits for the request, rethrows failures, then reads the reply.
            object[] results = this.EndInvoke(asyncResult);
            // Same string[] unpacking as the blocking call.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllAssignedUserEmailsAsync(string sessionID) {
            // Null userState overload.
            this.GetAllAssignedUserEmailsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllAssignedUserEmailsAsync(string sessionID, object userState) {
            // Completion delegate created lazily, once per client.
            if ((this.GetAllAssignedUserEmailsOperationCompleted == null)) {
                this.GetAllAssignedUserEmailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllAssignedUserEmailsOperationCompleted);
            }
            // Result comes back only through GetAllAssignedUserEmailsCompleted.
            this.InvokeAsync("GetAllAssignedUserEmails", new object[] {
                        sessionID}, this.GetAllAssignedUserEmailsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetAllAssignedUserEmails.
        /// </summary>
        private void OnGetAllAssignedUserEmailsOperationCompleted(object arg) {
            // No handler means the strings and any error are lost.
            if ((this.GetAllAssignedUserEmailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps completion data in GetAllAssignedUserEmailsCompletedEventArgs.
                this.GetAllAssignedUserEmailsCompleted(this, new GetAllAssignedUserEmailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllAssignedGroupNames", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllAssignedGroupNames(string sessionID) {
            // Blocking string[] query for GetAllAssignedGroupNames.
            object[] results = this.Invoke("GetAllAssignedGroupNames", new object[] {
                        sessionID});
            // Cast of the return value to string[]; null if absent.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllAssignedGroupNames(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous begin; pair it with EndGetAllAssignedGroupNames.
            return this.BeginInvoke("GetAllAssignedGroupNames", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetAllAssignedGroupNames(System.IAsyncResult asyncResult) {
            // Blocks and rethrows any error before unpacking.
            object[] results = this.EndInvoke(asyncResult);
            // Same string[] result as the synchronous form.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllAssignedGroupNamesAsync(string sessionID) {
            // Calls the two-argument overload with no userState.
            this.GetAllAssignedGroupNamesAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllAssignedGroupNamesAsync(string sessionID, object userState) {
            // Creates the shared delegate on the first event-based call.
            if ((this.GetAllAssignedGroupNamesOperationCompleted == null)) {
                this.GetAllAssignedGroupNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllAssignedGroupNamesOperationCompleted);
            }
            // Result is delivered via GetAllAssignedGroupNamesCompleted.
            this.InvokeAsync("GetAllAssignedGroupNames", new object[] {
                        sessionID}, this.GetAllAssignedGroupNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed Completed event for GetAllAssignedGroupNames.
        /// </summary>
        private void OnGetAllAssignedGroupNamesOperationCompleted(object arg) {
            // Silent when unsubscribed.
            if ((this.GetAllAssignedGroupNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards all completion values to subscribers.
                this.GetAllAssignedGroupNamesCompleted(this, new GetAllAssignedGroupNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllAssignedPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllAssignedPermissions(string sessionID) {
            // Blocking string[] query for GetAllAssignedPermissions.
            object[] results = this.Invoke("GetAllAssignedPermissions", new object[] {
                        sessionID});
            // Return value cast to string[]; null stays null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllAssignedPermissions(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Starts GetAllAssignedPermissions without blocking.
            return this.BeginInvoke("GetAllAssignedPermissions", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetAllAssignedPermissions(System.IAsyncResult asyncResult) {
            // Waits for completion and rethrows the request's error.
            object[] results = this.EndInvoke(asyncResult);
            // Same string[] unpacking as the blocking call.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllAssignedPermissionsAsync(string sessionID) {
            // Null userState overload.
            this.GetAllAssignedPermissionsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllAssignedPermissionsAsync(string sessionID, object userState) {
            // One-time delegate creation for this operation.
            if ((this.GetAllAssignedPermissionsOperationCompleted == null)) {
                this.GetAllAssignedPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllAssignedPermissionsOperationCompleted);
            }
            // Reports only through GetAllAssignedPermissionsCompleted.
            this.InvokeAsync("GetAllAssignedPermissions", new object[] {
                        sessionID}, this.GetAllAssignedPermissionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetAllAssignedPermissions.
        /// </summary>
        private void OnGetAllAssignedPermissionsOperationCompleted(object arg) {
            // Nothing happens if no handler is attached.
            if ((this.GetAllAssignedPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs results and status into typed args and raises the event.
                this.GetAllAssignedPermissionsCompleted(this, new GetAllAssignedPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllAssignedOU", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllAssignedOU(string sessionID) {
            // Blocking string[] query for GetAllAssignedOU.
            object[] results = this.Invoke("GetAllAssignedOU", new object[] {
                        sessionID});
            // Cast to string[]; a null return passes through.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllAssignedOU(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous begin for GetAllAssignedOU.
            return this.BeginInvoke("GetAllAssignedOU", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetAllAssignedOU(System.IAsyncResult asyncResult) {
            // Waits and rethrows failures before reading the reply.
            object[] results = this.EndInvoke(asyncResult);
            // Same unpacking as the blocking form.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllAssignedOUAsync(string sessionID) {
            // Null userState overload.
            this.GetAllAssignedOUAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllAssignedOUAsync(string sessionID, object userState) {
            // Lazily creates the completion delegate, once per client.
            if ((this.GetAllAssignedOUOperationCompleted == null)) {
                this.GetAllAssignedOUOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllAssignedOUOperationCompleted);
            }
            // Result is delivered via GetAllAssignedOUCompleted.
            this.InvokeAsync("GetAllAssignedOU", new object[] {
                        sessionID}, this.GetAllAssignedOUOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetAllAssignedOU.
        /// </summary>
        private void OnGetAllAssignedOUOperationCompleted(object arg) {
            // Discards the outcome when unsubscribed.
            if ((this.GetAllAssignedOUCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards results, error, cancellation and userState.
                this.GetAllAssignedOUCompleted(this, new GetAllAssignedOUCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTasksAssignedByPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetAllTasksAssignedByPermission(string sessionID) {
            // Blocking call for GetAllTasksAssignedByPermission with only sessionID as input.
            object[] results = this.Invoke("GetAllTasksAssignedByPermission", new object[] {
                        sessionID});
            // Element 0 cast to Task[]; null if the service returned no value.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllTasksAssignedByPermission(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Begins the permission-assigned task query; finish it with the matching End method.
            return this.BeginInvoke("GetAllTasksAssignedByPermission", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetAllTasksAssignedByPermission(System.IAsyncResult asyncResult) {
            // Blocks until done and rethrows any SOAP or transport error.
            object[] results = this.EndInvoke(asyncResult);
            // Same Task[] shape as the synchronous call.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllTasksAssignedByPermissionAsync(string sessionID) {
            // Forwards to the two-argument overload with a null userState, leaving the call
            // anonymous to CancelAsync and to completion handlers.
            this.GetAllTasksAssignedByPermissionAsync(sessionID, null);
        }
    }
}
