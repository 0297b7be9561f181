/*
 * Wraps task searches and task-assignment operations of a SOAP web service as client calls on an
 * inherited SoapHttpClientProtocol proxy. Most operations come in three calling styles. A blocking
 * method packs its arguments into an object array in parameter order and hands it to Invoke, which
 * builds a literal, wrapped request from the method's SoapDocumentMethod attribute, and the first
 * element of the reply is cast to the declared type. A Begin/End pair follows the IAsyncResult
 * pattern through BeginInvoke and EndInvoke. An ...Async method starts InvokeAsync with a callback
 * field created on first use, and a private On...Completed handler raises the matching
 * ...Completed event.
 */
namespace JalteZa.Core.Ensemble.WorkflowTasks {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using JalteZa.Core;
    
    
    /// <remarks/>
    public partial class WorkflowTasks : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void GetAllTasksAssignedByPermissionAsync(string sessionID, object userState) {
            // The delegate is created only on the first asynchronous call and kept in a field, so
            // later calls reuse one delegate bound to
            // OnGetAllTasksAssignedByPermissionOperationCompleted rather than allocating a new one
            // each time.
            if ((this.GetAllTasksAssignedByPermissionOperationCompleted == null)) {
                this.GetAllTasksAssignedByPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTasksAssignedByPermissionOperationCompleted);
            }
            // The array holds only the session ID, so the request has one parameter. InvokeAsync
            // returns at once and later posts the outcome through the callback on the
            // synchronization context captured here, carrying userState so the caller can match
            // the completion to this request.
            this.InvokeAsync("GetAllTasksAssignedByPermission", new object[] {
                        sessionID}, this.GetAllTasksAssignedByPermissionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts the outcome. The argument it receives is an
        /// InvokeCompletedEventArgs, which is why the cast below is not checked first.
        /// </summary>
        private void OnGetAllTasksAssignedByPermissionOperationCompleted(object arg) {
            // With no subscriber attached, the outcome is dropped, and that includes any error.
            // Nothing else in this class reads it afterwards.
            if ((this.GetAllTasksAssignedByPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on unopened, together with Error, Cancelled
                // and the caller's UserState, so the return value still sits at index 0 inside the
                // event args.
                this.GetAllTasksAssignedByPermissionCompleted(this, new GetAllTasksAssignedByPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

		#region GetTasksBySessionID

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTasksBySessionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetTasksBySessionID(string sessionID, string executionContextID) {
            // Invoke finds this method by the name string and reads its SoapDocumentMethod
            // attribute, so the string must match the method name exactly. Argument positions must
            // match parameter positions: sessionID first, then executionContextID. The call blocks
            // until the reply arrives and throws on a SOAP fault or transport error.
            object[] results = this.Invoke("GetTasksBySessionID", new object[] {
                        sessionID,
                        executionContextID});
            // Element 0 of the reply is the return value. Casting null gives null without
            // throwing, so an absent array reaches the caller as null rather than as an empty
            // array.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTasksBySessionID(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            // Sends the same two-argument request without blocking. The callback fires when the
            // reply arrives. The returned IAsyncResult must later be passed to
            // EndGetTasksBySessionID to collect the tasks or the error.
            return this.BeginInvoke("GetTasksBySessionID", new object[] {
                        sessionID,
                        executionContextID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetTasksBySessionID(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still in flight and rethrows any failure here, so
            // errors surface at the End call rather than at Begin.
            object[] results = this.EndInvoke(asyncResult);
            // The reply is unpacked exactly as in the blocking call: element 0 is cast to Task[],
            // and null passes through unchanged.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTasksBySessionIDAsync(string sessionID, string executionContextID) {
            // Passing a null userState means the completion carries no token. Callers running
            // several overlapping GetTasksBySessionID calls should use the overload that takes a
            // userState so they can tell the completions apart.
            this.GetTasksBySessionIDAsync(sessionID, executionContextID, null);
        }
        
        /// <remarks/>
        public void GetTasksBySessionIDAsync(string sessionID, string executionContextID, object userState) {
            // The null check keeps one delegate per operation. Each operation in this class has
            // its own field, so completions of different operations never share a handler.
            if ((this.GetTasksBySessionIDOperationCompleted == null)) {
                this.GetTasksBySessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTasksBySessionIDOperationCompleted);
            }
            // The argument order here must match the blocking overload, because Invoke and
            // InvokeAsync both map array positions onto the parameters of the method named
            // GetTasksBySessionID.
            this.InvokeAsync("GetTasksBySessionID", new object[] {
                        sessionID,
                        executionContextID}, this.GetTasksBySessionIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into GetTasksBySessionIDCompletedEventArgs so subscribers
        /// get arguments typed for this operation.
        /// </summary>
        private void OnGetTasksBySessionIDOperationCompleted(object arg) {
            // The event is read and invoked in the same step without a local copy. The null test
            // only protects against having no subscriber at the moment of the check.
            if ((this.GetTasksBySessionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged. A subscriber should
                // check Error before using the results, since a failed call still raises this
                // event.
                this.GetTasksBySessionIDCompleted(this, new GetTasksBySessionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		} 
		#endregion
		
		#region GetActiveTasksBySessionID

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetActiveTasksBySessionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetActiveTasksBySessionID(string sessionID, string executionContextID) {
            // The parameter shape is the same as GetTasksBySessionID, but the operation name sends
            // this to its own server operation, GetActiveTasksBySessionID. Which tasks count as
            // active is decided by the service, not here.
            object[] results = this.Invoke("GetActiveTasksBySessionID", new object[] {
                        sessionID,
                        executionContextID});
            // A null reply element becomes a null Task[], so callers iterating the result need to
            // allow for null as well as for a zero-length array.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetActiveTasksBySessionID(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            // Parameters go in the same order as in the blocking call. The asyncState object comes
            // back unchanged on the IAsyncResult, which the callback can use to find its context.
            return this.BeginInvoke("GetActiveTasksBySessionID", new object[] {
                        sessionID,
                        executionContextID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetActiveTasksBySessionID(System.IAsyncResult asyncResult) {
            // Must receive the IAsyncResult returned by BeginGetActiveTasksBySessionID on this
            // same proxy. Failures from the remote call are raised here.
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetActiveTasksBySessionIDAsync(string sessionID, string executionContextID) {
            // Forwards to the three-argument overload with a null userState, so all asynchronous
            // work goes through one code path.
            this.GetActiveTasksBySessionIDAsync(sessionID, executionContextID, null);
        }
        
        /// <remarks/>
        public void GetActiveTasksBySessionIDAsync(string sessionID, string executionContextID, object userState) {
            // The first call sets the field; every later GetActiveTasksBySessionIDAsync call finds
            // it non-null and reuses the existing delegate.
            if ((this.GetActiveTasksBySessionIDOperationCompleted == null)) {
                this.GetActiveTasksBySessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActiveTasksBySessionIDOperationCompleted);
            }
            // Starts the call and returns at once. The result arrives through
            // OnGetActiveTasksBySessionIDOperationCompleted on the context captured when this
            // method ran.
            this.InvokeAsync("GetActiveTasksBySessionID", new object[] {
                        sessionID,
                        executionContextID}, this.GetActiveTasksBySessionIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the completion to subscribers of GetActiveTasksBySessionIDCompleted and does
        /// nothing else.
        /// </summary>
        private void OnGetActiveTasksBySessionIDOperationCompleted(object arg) {
            if ((this.GetActiveTasksBySessionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in GetActiveTasksBySessionIDCompletedEventArgs, keeping the
                // untouched Results array alongside the error and cancel flags.
                this.GetActiveTasksBySessionIDCompleted(this, new GetActiveTasksBySessionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		} 
		#endregion
		
		#region GetUnassignedTasks

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUnassignedTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetUnassignedTasks(string sessionID) {
            // The only argument is the session ID, so any filter beyond the session is applied on
            // the service side. The reply is a full Task array.
            object[] results = this.Invoke("GetUnassignedTasks", new object[] {
                        sessionID});
            // The cast is to Task[], as in the session queries. A reply of a different type would
            // throw InvalidCastException here rather than inside Invoke.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUnassignedTasks(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous start of the one-argument query. The caller must pair it with
            // EndGetUnassignedTasks to get the tasks and to see any error.
            return this.BeginInvoke("GetUnassignedTasks", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetUnassignedTasks(System.IAsyncResult asyncResult) {
            // Blocks if the call has not finished yet, then unpacks element 0 the same way as the
            // blocking call.
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUnassignedTasksAsync(string sessionID) {
            // Convenience overload. Its completion carries a null UserState, so only one such call
            // at a time can be told apart by the caller.
            this.GetUnassignedTasksAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetUnassignedTasksAsync(string sessionID, object userState) {
            // Keeps a single completion delegate for GetUnassignedTasks, created lazily on first
            // use.
            if ((this.GetUnassignedTasksOperationCompleted == null)) {
                this.GetUnassignedTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnassignedTasksOperationCompleted);
            }
            // A one-element argument array. Its position must line up with the sessionID parameter
            // of GetUnassignedTasks.
            this.InvokeAsync("GetUnassignedTasks", new object[] {
                        sessionID}, this.GetUnassignedTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetUnassignedTasksAsync. It only forwards the outcome to
        /// subscribers, if there are any.
        /// </summary>
        private void OnGetUnassignedTasksOperationCompleted(object arg) {
            if ((this.GetUnassignedTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds GetUnassignedTasksCompletedEventArgs from the raw completion so
                // subscribers receive arguments tied to this operation.
                this.GetUnassignedTasksCompleted(this, new GetUnassignedTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		} 
		#endregion
		
		#region GetUnassignedTaskInfos

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUnassignedTaskInfos", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetUnassignedTaskInfos(string sessionID) {
            // Same single session-ID request as GetUnassignedTasks, but a separate operation whose
            // reply is read as TaskInfo elements instead of Task elements.
            object[] results = this.Invoke("GetUnassignedTaskInfos", new object[] {
                        sessionID});
            // Element 0 must deserialize as TaskInfo[]. The two unassigned-task queries cannot be
            // swapped, because their casts differ.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUnassignedTaskInfos(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form of GetUnassignedTaskInfos. The IAsyncResult it returns is the only
            // handle for collecting the result later.
            return this.BeginInvoke("GetUnassignedTaskInfos", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskInfo[] EndGetUnassignedTaskInfos(System.IAsyncResult asyncResult) {
            // The result is read back by EndInvoke and cast to TaskInfo[], mirroring the blocking
            // method.
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUnassignedTaskInfosAsync(string sessionID) {
            // Forwards with a null userState to the overload that does the actual work.
            this.GetUnassignedTaskInfosAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetUnassignedTaskInfosAsync(string sessionID, object userState) {
            // The delegate for this operation's completions is created once and then reused for
            // every later call.
            if ((this.GetUnassignedTaskInfosOperationCompleted == null)) {
                this.GetUnassignedTaskInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnassignedTaskInfosOperationCompleted);
            }
            // Queues the request. The outcome arrives through
            // OnGetUnassignedTaskInfosOperationCompleted.
            this.InvokeAsync("GetUnassignedTaskInfos", new object[] {
                        sessionID}, this.GetUnassignedTaskInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion for GetUnassignedTaskInfosCompleted subscribers. Without
        /// subscribers it has no effect.
        /// </summary>
        private void OnGetUnassignedTaskInfosOperationCompleted(object arg) {
            if ((this.GetUnassignedTaskInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, error, cancel flag and user state all go into
                // GetUnassignedTaskInfosCompletedEventArgs unchanged.
                this.GetUnassignedTaskInfosCompleted(this, new GetUnassignedTaskInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		} 
		#endregion
		
		#region GetTasksByReference

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTasksByReference", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetTasksByReference(string sessionID, string referenceType, string referenceID) {
            // Three arguments in a fixed order: sessionID, referenceType, referenceID. Swapping
            // the last two would send each value under the other parameter's element name, with no
            // error on the client side.
            object[] results = this.Invoke("GetTasksByReference", new object[] {
                        sessionID,
                        referenceType,
                        referenceID});
            // The matched tasks come back as element 0. A null element gives a null array.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTasksByReference(string sessionID, string referenceType, string referenceID, System.AsyncCallback callback, object asyncState) {
            // Starts the three-argument lookup asynchronously, with the same argument order as the
            // blocking call.
            return this.BeginInvoke("GetTasksByReference", new object[] {
                        sessionID,
                        referenceType,
                        referenceID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetTasksByReference(System.IAsyncResult asyncResult) {
            // Completes a BeginGetTasksByReference call and rethrows any failure from it.
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTasksByReferenceAsync(string sessionID, string referenceType, string referenceID) {
            // Delegates to the four-argument overload, passing null as userState.
            this.GetTasksByReferenceAsync(sessionID, referenceType, referenceID, null);
        }
        
        /// <remarks/>
        public void GetTasksByReferenceAsync(string sessionID, string referenceType, string referenceID, object userState) {
            // The lazily created delegate means every asynchronous reference lookup on this proxy
            // shares one completion handler.
            if ((this.GetTasksByReferenceOperationCompleted == null)) {
                this.GetTasksByReferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTasksByReferenceOperationCompleted);
            }
            // The three values are sent in declaration order. userState travels with the operation
            // and comes back in the event args.
            this.InvokeAsync("GetTasksByReference", new object[] {
                        sessionID,
                        referenceType,
                        referenceID}, this.GetTasksByReferenceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for reference-lookup completions. The outcome goes only to
        /// GetTasksByReferenceCompleted subscribers.
        /// </summary>
        private void OnGetTasksByReferenceOperationCompleted(object arg) {
            if ((this.GetTasksByReferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Creates GetTasksByReferenceCompletedEventArgs from the completion data without
                // unpacking the results.
                this.GetTasksByReferenceCompleted(this, new GetTasksByReferenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		} 
		#endregion
		
		#region GetAllLeasedTasks

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllLeasedTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetAllLeasedTasks(string sessionID) {
            // Another query that takes only the session. What counts as leased is decided by the
            // server operation GetAllLeasedTasks, not by this method.
            object[] results = this.Invoke("GetAllLeasedTasks", new object[] {
                        sessionID});
            // Element 0 is cast to Task[]. Anything else in the results array is ignored.
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllLeasedTasks(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Begins the leased-task query. The result is collected with EndGetAllLeasedTasks.
            return this.BeginInvoke("GetAllLeasedTasks", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndGetAllLeasedTasks(System.IAsyncResult asyncResult) {
            // Waits for completion if needed, then unpacks the task array as the blocking call
            // does.
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllLeasedTasksAsync(string sessionID) {
            // Null-state shortcut that forwards to the full GetAllLeasedTasksAsync overload.
            this.GetAllLeasedTasksAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllLeasedTasksAsync(string sessionID, object userState) {
            // Creates the leased-task completion delegate on first use only.
            if ((this.GetAllLeasedTasksOperationCompleted == null)) {
                this.GetAllLeasedTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllLeasedTasksOperationCompleted);
            }
            // Sends the session ID alone and returns immediately, leaving the result for the
            // completion handler.
            this.InvokeAsync("GetAllLeasedTasks", new object[] {
                        sessionID}, this.GetAllLeasedTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the leased-task query's outcome to GetAllLeasedTasksCompleted subscribers.
        /// </summary>
        private void OnGetAllLeasedTasksOperationCompleted(object arg) {
            if ((this.GetAllLeasedTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetAllLeasedTasksCompletedEventArgs receives the raw Results array plus error,
                // cancel and user-state data.
                this.GetAllLeasedTasksCompleted(this, new GetAllLeasedTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		} 
		#endregion
		
		#region SearchTasks
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] SearchTasks(string sessionID, string text, string priority, string originator, System.DateTime lateDate, System.DateTime dueDate, string assignedTo, string[] keys, string[] values) {
            // Nine arguments in parameter order. The two DateTime values are boxed and can never
            // be null, so a caller who wants no date filter still sends a date. keys and values
            // are sent as two separate string arrays, and the proxy does not compare their
            // lengths.
            object[] results = this.Invoke("SearchTasks", new object[] {
                        sessionID,
                        text,
                        priority,
                        originator,
                        lateDate,
                        dueDate,
                        assignedTo,
                        keys,
                        values});
            // Matching tasks come back as element 0 and are cast to Task[].
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchTasks(string sessionID, string text, string priority, string originator, System.DateTime lateDate, System.DateTime dueDate, string assignedTo, string[] keys, string[] values, System.AsyncCallback callback, object asyncState) {
            // The asynchronous search builds the same nine-element array. A change to the
            // parameter list must be made identically in all four places that build this array.
            return this.BeginInvoke("SearchTasks", new object[] {
                        sessionID,
                        text,
                        priority,
                        originator,
                        lateDate,
                        dueDate,
                        assignedTo,
                        keys,
                        values}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndSearchTasks(System.IAsyncResult asyncResult) {
            // Ends a BeginSearchTasks call, rethrowing its failure or returning the found tasks.
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchTasksAsync(string sessionID, string text, string priority, string originator, System.DateTime lateDate, System.DateTime dueDate, string assignedTo, string[] keys, string[] values) {
            // Passes all nine search arguments through unchanged and adds a null userState.
            this.SearchTasksAsync(sessionID, text, priority, originator, lateDate, dueDate, assignedTo, keys, values, null);
        }
        
        /// <remarks/>
        public void SearchTasksAsync(string sessionID, string text, string priority, string originator, System.DateTime lateDate, System.DateTime dueDate, string assignedTo, string[] keys, string[] values, object userState) {
            // The search completion delegate is created once and reused for every later search.
            if ((this.SearchTasksOperationCompleted == null)) {
                this.SearchTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchTasksOperationCompleted);
            }
            // The array order must match the SearchTasks method signature, because InvokeAsync
            // maps positions onto that method's parameters.
            this.InvokeAsync("SearchTasks", new object[] {
                        sessionID,
                        text,
                        priority,
                        originator,
                        lateDate,
                        dueDate,
                        assignedTo,
                        keys,
                        values}, this.SearchTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards search completions to SearchTasksCompleted subscribers only.
        /// </summary>
        private void OnSearchTasksOperationCompleted(object arg) {
            if ((this.SearchTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion in SearchTasksCompletedEventArgs, with the found tasks
                // still inside the Results array.
                this.SearchTasksCompleted(this, new SearchTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		} 
		#endregion
		
		#region AddTaskAssigment

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskAssigment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddTaskAssigment(string sessionID, TaskAssignment taskAssignment) {
            // Sends the session ID and a TaskAssignment object, which is serialized as XML under
            // the request element.
            object[] results = this.Invoke("AddTaskAssigment", new object[] {
                        sessionID,
                        taskAssignment});
            // The reply is a single string rather than an array. Casting a null element gives a
            // null string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddTaskAssigment(string sessionID, TaskAssignment taskAssignment, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form of AddTaskAssigment. It sends the same two arguments.
            return this.BeginInvoke("AddTaskAssigment", new object[] {
                        sessionID,
                        taskAssignment}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddTaskAssigment(System.IAsyncResult asyncResult) {
            // Returns the string from element 0 once the call ends, or rethrows its error.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddTaskAssigmentAsync(string sessionID, TaskAssignment taskAssignment) {
            // Forwards to the userState overload with null.
            this.AddTaskAssigmentAsync(sessionID, taskAssignment, null);
        }
        
        /// <remarks/>
        public void AddTaskAssigmentAsync(string sessionID, TaskAssignment taskAssignment, object userState) {
            // Creates the completion delegate for AddTaskAssigment the first time it is needed.
            if ((this.AddTaskAssigmentOperationCompleted == null)) {
                this.AddTaskAssigmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskAssigmentOperationCompleted);
            }
            // Queues the add request. The returned string reaches subscribers through
            // AddTaskAssigmentCompletedEventArgs.
            this.InvokeAsync("AddTaskAssigment", new object[] {
                        sessionID,
                        taskAssignment}, this.AddTaskAssigmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the add completion into typed event args for AddTaskAssigmentCompleted.
        /// </summary>
        private void OnAddTaskAssigmentOperationCompleted(object arg) {
            if ((this.AddTaskAssigmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Keeps the Results array so subscribers can reach the returned string at index 0.
                this.AddTaskAssigmentCompleted(this, new AddTaskAssigmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		}
		#endregion
		
		#region UpdateTaskAssigment
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTaskAssigment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTaskAssigment(string sessionID, TaskAssignment taskAssignment) {
            // The operation returns nothing, so the results array from Invoke is discarded. The
            // call still blocks and still throws on a SOAP fault, so failures are not silent.
            this.Invoke("UpdateTaskAssigment", new object[] {
                        sessionID,
                        taskAssignment});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateTaskAssigment(string sessionID, TaskAssignment taskAssignment, System.AsyncCallback callback, object asyncState) {
            // Starts the update without blocking. EndUpdateTaskAssigment must still be called to
            // learn whether it failed.
            return this.BeginInvoke("UpdateTaskAssigment", new object[] {
                        sessionID,
                        taskAssignment}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateTaskAssigment(System.IAsyncResult asyncResult) {
            // Nothing is returned, so EndInvoke is called only to wait for the call to finish and
            // to rethrow its error.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateTaskAssigmentAsync(string sessionID, TaskAssignment taskAssignment) {
            // Forwards with a null userState.
            this.UpdateTaskAssigmentAsync(sessionID, taskAssignment, null);
        }
        
        /// <remarks/>
        public void UpdateTaskAssigmentAsync(string sessionID, TaskAssignment taskAssignment, object userState) {
            // Creates the update completion delegate once per proxy.
            if ((this.UpdateTaskAssigmentOperationCompleted == null)) {
                this.UpdateTaskAssigmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskAssigmentOperationCompleted);
            }
            // Sends the session and assignment and returns at once. Success or failure is reported
            // only through UpdateTaskAssigmentCompleted.
            this.InvokeAsync("UpdateTaskAssigment", new object[] {
                        sessionID,
                        taskAssignment}, this.UpdateTaskAssigmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous update.
        /// </summary>
        private void OnUpdateTaskAssigmentOperationCompleted(object arg) {
            if ((this.UpdateTaskAssigmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so plain AsyncCompletedEventArgs with only error,
                // cancel flag and user state are enough.
                this.UpdateTaskAssigmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		}
		#endregion
		
		#region DeleteTaskAssigment
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskAssigment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaskAssigment(string sessionID, string taskAssignmentID) {
            // Deletes by assignment ID. Any results array is ignored, and errors surface as
            // exceptions from Invoke.
            this.Invoke("DeleteTaskAssigment", new object[] {
                        sessionID,
                        taskAssignmentID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTaskAssigment(string sessionID, string taskAssignmentID, System.AsyncCallback callback, object asyncState) {
            // Asynchronous delete with the same two arguments, finished by EndDeleteTaskAssigment.
            return this.BeginInvoke("DeleteTaskAssigment", new object[] {
                        sessionID,
                        taskAssignmentID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTaskAssigment(System.IAsyncResult asyncResult) {
            // Called only to wait for the delete and to rethrow any failure. There is no value to
            // return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteTaskAssigmentAsync(string sessionID, string taskAssignmentID) {
            // Null-state shortcut to the full DeleteTaskAssigmentAsync overload.
            this.DeleteTaskAssigmentAsync(sessionID, taskAssignmentID, null);
        }
        
        /// <remarks/>
        public void DeleteTaskAssigmentAsync(string sessionID, string taskAssignmentID, object userState) {
            // Creates the delete completion delegate on first use.
            if ((this.DeleteTaskAssigmentOperationCompleted == null)) {
                this.DeleteTaskAssigmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskAssigmentOperationCompleted);
            }
            // Queues the delete. The outcome is reported through DeleteTaskAssigmentCompleted.
            this.InvokeAsync("DeleteTaskAssigment", new object[] {
                        sessionID,
                        taskAssignmentID}, this.DeleteTaskAssigmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an asynchronous delete by assignment ID.
        /// </summary>
        private void OnDeleteTaskAssigmentOperationCompleted(object arg) {
            if ((this.DeleteTaskAssigmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because the operation returns nothing.
                this.DeleteTaskAssigmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		}
		#endregion
		
		#region DeleteTaskAssigmentByTaskIdAndReferenceId
		
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskAssigmentByTaskIdAndReferenceId", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaskAssigmentByTaskIdAndReferenceId(string sessionID, string taskID, string ReferenceId) {
            // Deletes by a pair of keys instead of an assignment ID. Order matters: sessionID,
            // then taskID, then ReferenceId.
            this.Invoke("DeleteTaskAssigmentByTaskIdAndReferenceId", new object[] {
                        sessionID,
                        taskID,
                        ReferenceId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteTaskAssigmentByTaskIdAndReferenceId(string sessionID, string taskID, string ReferenceId, System.AsyncCallback callback, object asyncState) {
            // Asynchronous form that keeps the same three-argument order.
            return this.BeginInvoke("DeleteTaskAssigmentByTaskIdAndReferenceId", new object[] {
                        sessionID,
                        taskID,
                        ReferenceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteTaskAssigmentByTaskIdAndReferenceId(System.IAsyncResult asyncResult) {
            // Waits for the delete and rethrows its failure. No value is produced.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteTaskAssigmentByTaskIdAndReferenceIdAsync(string sessionID, string taskID, string ReferenceId) {
            // Adds a null userState and forwards to the four-argument overload.
            this.DeleteTaskAssigmentByTaskIdAndReferenceIdAsync(sessionID, taskID, ReferenceId, null);
        }
        
        /// <remarks/>
        public void DeleteTaskAssigmentByTaskIdAndReferenceIdAsync(string sessionID, string taskID, string ReferenceId, object userState) {
            // Creates the completion delegate for this delete variant once, separate from the one
            // used by DeleteTaskAssigment.
            if ((this.DeleteTaskAssigmentByTaskIdAndReferenceIdOperationCompleted == null)) {
                this.DeleteTaskAssigmentByTaskIdAndReferenceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskAssigmentByTaskIdAndReferenceIdOperationCompleted);
            }
            // Sends the three key values and returns. The outcome arrives through the handler
            // below.
            this.InvokeAsync("DeleteTaskAssigmentByTaskIdAndReferenceId", new object[] {
                        sessionID,
                        taskID,
                        ReferenceId}, this.DeleteTaskAssigmentByTaskIdAndReferenceIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of the key-pair delete to its subscribers.
        /// </summary>
        private void OnDeleteTaskAssigmentByTaskIdAndReferenceIdOperationCompleted(object arg) {
            if ((this.DeleteTaskAssigmentByTaskIdAndReferenceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to forward, so only error, cancel flag and user state are passed on.
                this.DeleteTaskAssigmentByTaskIdAndReferenceIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		} 
		#endregion
		
		#region GetTaskAssignmentsByTask
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskAssignmentsByTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskAssignment[] GetTaskAssignmentsByTask(string sessionID, string taskID) {
            // Asks for all assignments of one task, with the task ID as the second argument.
            object[] results = this.Invoke("GetTaskAssignmentsByTask", new object[] {
                        sessionID,
                        taskID});
            // Element 0 is cast to TaskAssignment[]. A null element gives null.
            return ((TaskAssignment[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTaskAssignmentsByTask(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
            // Begins the assignments-by-task query asynchronously.
            return this.BeginInvoke("GetTaskAssignmentsByTask", new object[] {
                        sessionID,
                        taskID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskAssignment[] EndGetTaskAssignmentsByTask(System.IAsyncResult asyncResult) {
            // Completes the query and unpacks the assignment array.
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskAssignment[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskAssignmentsByTaskAsync(string sessionID, string taskID) {
            // Forwards with a null userState.
            this.GetTaskAssignmentsByTaskAsync(sessionID, taskID, null);
        }
        
        /// <remarks/>
        public void GetTaskAssignmentsByTaskAsync(string sessionID, string taskID, object userState) {
            // Creates this query's completion delegate once.
            if ((this.GetTaskAssignmentsByTaskOperationCompleted == null)) {
                this.GetTaskAssignmentsByTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskAssignmentsByTaskOperationCompleted);
            }
            // Queues the query. The assignments are delivered through
            // GetTaskAssignmentsByTaskCompleted.
            this.InvokeAsync("GetTaskAssignmentsByTask", new object[] {
                        sessionID,
                        taskID}, this.GetTaskAssignmentsByTaskOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the assignments-by-task outcome to subscribers.
        /// </summary>
        private void OnGetTaskAssignmentsByTaskOperationCompleted(object arg) {
            if ((this.GetTaskAssignmentsByTaskCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed event args receive the raw Results array, with the assignment array at
                // index 0.
                this.GetTaskAssignmentsByTaskCompleted(this, new GetTaskAssignmentsByTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		} 
		#endregion
		
		#region GetTaskAssignmentByID
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskAssignmentByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskAssignment GetTaskAssignmentByID(string sessionID, string taskAssignmentID) {
            // Fetches one assignment, so the reply is cast to a single object rather than an
            // array.
            object[] results = this.Invoke("GetTaskAssignmentByID", new object[] {
                        sessionID,
                        taskAssignmentID});
            // A null reply element becomes a null TaskAssignment, so callers should check for null
            // before using it.
            return ((TaskAssignment)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTaskAssignmentByID(string sessionID, string taskAssignmentID, System.AsyncCallback callback, object asyncState) {
            // Begins the single-assignment fetch.
            return this.BeginInvoke("GetTaskAssignmentByID", new object[] {
                        sessionID,
                        taskAssignmentID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskAssignment EndGetTaskAssignmentByID(System.IAsyncResult asyncResult) {
            // Completes the fetch and casts element 0 to TaskAssignment.
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskAssignment)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskAssignmentByIDAsync(string sessionID, string taskAssignmentID) {
            // Forwards with a null userState.
            this.GetTaskAssignmentByIDAsync(sessionID, taskAssignmentID, null);
        }
        
        /// <remarks/>
        public void GetTaskAssignmentByIDAsync(string sessionID, string taskAssignmentID, object userState) {
            // Creates the single-assignment completion delegate on first use.
            if ((this.GetTaskAssignmentByIDOperationCompleted == null)) {
                this.GetTaskAssignmentByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskAssignmentByIDOperationCompleted);
            }
            // Queues the fetch. The assignment is delivered through
            // GetTaskAssignmentByIDCompleted.
            this.InvokeAsync("GetTaskAssignmentByID", new object[] {
                        sessionID,
                        taskAssignmentID}, this.GetTaskAssignmentByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the fetched assignment's completion to subscribers.
        /// </summary>
        private void OnGetTaskAssignmentByIDOperationCompleted(object arg) {
            if ((this.GetTaskAssignmentByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetTaskAssignmentByIDCompletedEventArgs receives the unopened Results array and
                // the status values.
                this.GetTaskAssignmentByIDCompleted(this, new GetTaskAssignmentByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
		} 
		#endregion
		
		#region AddTaskResponse
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskResponseObject", RequestElementName="AddTaskResponseObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddTaskResponseObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddTaskResponseObjectResult")]
        public string AddTaskResponse(string sessionID, TaskResponse taskResponse) {
            // Invoke looks up this method by its name, AddTaskResponse, but the attribute above
            // makes the wire request element AddTaskResponseObject and names the returned element
            // AddTaskResponseObjectResult. Renaming the method means changing the three name
            // strings in this region too.
            object[] results = this.Invoke("AddTaskResponse", new object[] {
                        sessionID,
                        taskResponse});
            // The reply is a string at element 0. A null element gives null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddTaskResponse(string sessionID, TaskResponse taskResponse, System.AsyncCallback callback, object asyncState) {
            // Starts the same request asynchronously, with the same method-name string so the
            // attribute's element names still apply.
            return this.BeginInvoke("AddTaskResponse", new object[] {
                        sessionID,
                        taskResponse}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddTaskResponse(System.IAsyncResult asyncResult) {
            // Completes the call and returns the string from element 0, or rethrows the failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddTaskResponseAsync(string sessionID, TaskResponse taskResponse) {
            // Forwards with a null userState.
            this.AddTaskResponseAsync(sessionID, taskResponse, null);
        }
        
        /// <remarks/>
        public void AddTaskResponseAsync(string sessionID, TaskResponse taskResponse, object userState) {
            // Creates the AddTaskResponse completion delegate the first time an asynchronous call
            // is made.
            if ((this.AddTaskResponseOperationCompleted == null)) {
                this.AddTaskResponseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskResponseOperationCompleted);
            }
            // Sends the session ID and the serialized TaskResponse and returns immediately. The
            // outcome is posted through the delegate held in AddTaskResponseOperationCompleted.
            this.InvokeAsync("AddTaskResponse", new object[] {
                        sessionID,
                        taskResponse}, this.AddTaskResponseOperationCompleted, userState);
        }
		#endregion
    }
}
