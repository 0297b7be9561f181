/*
 * Exposes the operations of a remote project and task service as ordinary methods on a
 * SoapHttpClientProtocol subclass, so callers can read task counts, task lists and group names,
 * log a user in and add projects. Each operation comes in three shapes that all go through the
 * base class: a blocking call via Invoke, a Begin/End pair via BeginInvoke and EndInvoke, and
 * event-based Async overloads via InvokeAsync. The event-based overloads complete in a private
 * On...OperationCompleted method, which raises the public Completed event. Every shape packs the
 * arguments into an object array in parameter order and reads the one return value from slot 0 of
 * the result array. The per-operation SendOrPostCallback fields are instance state that is created
 * on the first event-based call and then reused.
 */
namespace JalteZa.Core.Ensemble.Projects {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Binds the method to its SOAP action in document/literal wrapped style. The request body
        /// is one element named after the operation in the service namespace, with one child per
        /// parameter, named exactly as the C# parameter. Renaming ProjectId or priority therefore
        /// changes the XML the server receives, even though every caller still compiles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectTaskCountByPriority", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectTaskCountByPriority[] GetProjectTaskCountByPriority(string ProjectId, int priority) {
            // Invoke finds the operation by this string, serializes the array entries by position
            // against the method's parameters, sends the request and blocks until the response
            // arrives or Timeout expires. A SOAP fault response is thrown from here as a
            // SoapException. For example, ("P1", 2) is written as ProjectId then priority.
            object[] results = this.Invoke("GetProjectTaskCountByPriority", new object[] {
                        ProjectId,
                        priority});
            // Slot 0 holds the deserialized return value, read against the method's declared
            // return type, which is why this cast matches the method signature.
            return ((ProjectTaskCountByPriority[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The callback runs when it finishes, and
        /// asyncState comes back on the IAsyncResult, which must later be handed to
        /// EndGetProjectTaskCountByPriority to collect the array.
        /// </summary>
        public System.IAsyncResult BeginGetProjectTaskCountByPriority(string ProjectId, int priority, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectTaskCountByPriority", new object[] {
                        ProjectId,
                        priority}, callback, asyncState);
        }
        
        public ProjectTaskCountByPriority[] EndGetProjectTaskCountByPriority(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any transport or SOAP
            // failure, so errors from a Begin call surface here rather than in Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectTaskCountByPriority[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. A call started this way can't be singled out by CancelAsync,
        /// which finds pending calls by their userState.
        /// </summary>
        public void GetProjectTaskCountByPriorityAsync(string ProjectId, int priority) {
            this.GetProjectTaskCountByPriorityAsync(ProjectId, priority, null);
        }
        
        public void GetProjectTaskCountByPriorityAsync(string ProjectId, int priority, object userState) {
            // The delegate is built on the first event-based call of this operation and reused by
            // every later one on the same proxy instance, so repeated calls don't allocate a new
            // callback.
            if ((this.GetProjectTaskCountByPriorityOperationCompleted == null)) {
                this.GetProjectTaskCountByPriorityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectTaskCountByPriorityOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context and posts the completion
            // callback back to it, for example the UI thread of a forms application. A non-null
            // userState that is still tied to a pending call is rejected by the base class, so
            // each concurrent call needs its own state object.
            this.InvokeAsync("GetProjectTaskCountByPriority", new object[] {
                        ProjectId,
                        priority}, this.GetProjectTaskCountByPriorityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's InvokeCompletedEventArgs and republishes them as the
        /// operation's typed event args, carrying the result array, any error, the cancelled flag
        /// and the caller's userState. With no subscriber the outcome, including any error, is
        /// dropped without trace.
        /// </summary>
        private void OnGetProjectTaskCountByPriorityOperationCompleted(object arg) {
            if ((this.GetProjectTaskCountByPriorityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectTaskCountByPriorityCompleted(this, new GetProjectTaskCountByPriorityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped document/literal binding as the priority query, here with three child
        /// elements written in the order ProjectId, DaysFrom, DaysTo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectTaskCountByDaysOpen", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProjectTaskCountByDaysOpen[] GetProjectTaskCountByDaysOpen(string ProjectId, int DaysFrom, int DaysTo) {
            // Example: ("P1", 0, 30) packs {"P1", 0, 30}. The client does not check that DaysFrom
            // is no greater than DaysTo, so a reversed range is sent as given and its handling is
            // left to the server.
            object[] results = this.Invoke("GetProjectTaskCountByDaysOpen", new object[] {
                        ProjectId,
                        DaysFrom,
                        DaysTo});
            // Same slot-0 read as the other array queries, cast to the days-open record type.
            return ((ProjectTaskCountByDaysOpen[])(results[0]));
        }
        
        /// <summary>
        /// Only the first three arguments go on the wire; callback and asyncState stay on the
        /// client and are used when the request completes.
        /// </summary>
        public System.IAsyncResult BeginGetProjectTaskCountByDaysOpen(string ProjectId, int DaysFrom, int DaysTo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectTaskCountByDaysOpen", new object[] {
                        ProjectId,
                        DaysFrom,
                        DaysTo}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request started by BeginGetProjectTaskCountByDaysOpen has finished,
        /// then casts slot 0 just as the blocking form does.
        /// </summary>
        public ProjectTaskCountByDaysOpen[] EndGetProjectTaskCountByDaysOpen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProjectTaskCountByDaysOpen[])(results[0]));
        }
        
        public void GetProjectTaskCountByDaysOpenAsync(string ProjectId, int DaysFrom, int DaysTo) {
            // Convenience overload with no userState, so completions of overlapping calls can't be
            // told apart in the event handler.
            this.GetProjectTaskCountByDaysOpenAsync(ProjectId, DaysFrom, DaysTo, null);
        }
        
        public void GetProjectTaskCountByDaysOpenAsync(string ProjectId, int DaysFrom, int DaysTo, object userState) {
            // Creating the delegate lazily rather than in a constructor means proxies that never
            // use the event-based pattern never build it.
            if ((this.GetProjectTaskCountByDaysOpenOperationCompleted == null)) {
                this.GetProjectTaskCountByDaysOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectTaskCountByDaysOpenOperationCompleted);
            }
            // Completion goes through the shared delegate to
            // OnGetProjectTaskCountByDaysOpenOperationCompleted, which is the only place the
            // public event is raised.
            this.InvokeAsync("GetProjectTaskCountByDaysOpen", new object[] {
                        ProjectId,
                        DaysFrom,
                        DaysTo}, this.GetProjectTaskCountByDaysOpenOperationCompleted, userState);
        }
        
        /// <summary>
        /// The cast to InvokeCompletedEventArgs holds because this method is reached only through
        /// the delegate handed to InvokeAsync above.
        /// </summary>
        private void OnGetProjectTaskCountByDaysOpenOperationCompleted(object arg) {
            if ((this.GetProjectTaskCountByDaysOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProjectTaskCountByDaysOpenCompleted(this, new GetProjectTaskCountByDaysOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no parameters, so the wrapped request element is empty. Compared with
        /// GetPersonTaskCountByAssignment, it lacks the User and Status filters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPersonTaskCountByAssignment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PersonTaskCountByAssignment[] GetAllPersonTaskCountByAssignment() {
            // An empty array, not null, is passed because Invoke serializes the array against the
            // method's zero parameters.
            object[] results = this.Invoke("GetAllPersonTaskCountByAssignment", new object[0]);
            return ((PersonTaskCountByAssignment[])(results[0]));
        }
        
        /// <summary>
        /// Only callback and asyncState are supplied; the request itself carries no values.
        /// </summary>
        public System.IAsyncResult BeginGetAllPersonTaskCountByAssignment(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPersonTaskCountByAssignment", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same record type as the single-person assignment query, so results from both
        /// calls can be handled by one code path.
        /// </summary>
        public PersonTaskCountByAssignment[] EndGetAllPersonTaskCountByAssignment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PersonTaskCountByAssignment[])(results[0]));
        }
        
        public void GetAllPersonTaskCountByAssignmentAsync() {
            // Forwards with a null userState to the overload that does the work.
            this.GetAllPersonTaskCountByAssignmentAsync(null);
        }
        
        public void GetAllPersonTaskCountByAssignmentAsync(object userState) {
            // Each operation has its own delegate field, so a completion here is never routed to
            // another operation's handler.
            if ((this.GetAllPersonTaskCountByAssignmentOperationCompleted == null)) {
                this.GetAllPersonTaskCountByAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPersonTaskCountByAssignmentOperationCompleted);
            }
            // The blocking, Begin and event-based forms all send the same empty argument layout. A
            // change to one must be made in all three, or they will send different requests.
            this.InvokeAsync("GetAllPersonTaskCountByAssignment", new object[0], this.GetAllPersonTaskCountByAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers read the outcome through the typed args; the raw object array stays wrapped
        /// inside them.
        /// </summary>
        private void OnGetAllPersonTaskCountByAssignmentOperationCompleted(object arg) {
            if ((this.GetAllPersonTaskCountByAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPersonTaskCountByAssignmentCompleted(this, new GetAllPersonTaskCountByAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a user string and an integer Status filter. Neither is checked here, so validating
        /// a null or empty User is left to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPersonTaskCountByAssignment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PersonTaskCountByAssignment[] GetPersonTaskCountByAssignment(string User, int Status) {
            // Example: ("u1", 1) becomes {"u1", 1}, written as User then Status.
            object[] results = this.Invoke("GetPersonTaskCountByAssignment", new object[] {
                        User,
                        Status});
            return ((PersonTaskCountByAssignment[])(results[0]));
        }
        
        /// <summary>
        /// Same two request values as the blocking call, followed by the client-side callback and
        /// state.
        /// </summary>
        public System.IAsyncResult BeginGetPersonTaskCountByAssignment(string User, int Status, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPersonTaskCountByAssignment", new object[] {
                        User,
                        Status}, callback, asyncState);
        }
        
        /// <summary>
        /// Pairs with BeginGetPersonTaskCountByAssignment, and any error from that request is
        /// rethrown from EndInvoke here.
        /// </summary>
        public PersonTaskCountByAssignment[] EndGetPersonTaskCountByAssignment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PersonTaskCountByAssignment[])(results[0]));
        }
        
        public void GetPersonTaskCountByAssignmentAsync(string User, int Status) {
            // Null userState variant; cancelling this call by state is not possible.
            this.GetPersonTaskCountByAssignmentAsync(User, Status, null);
        }
        
        public void GetPersonTaskCountByAssignmentAsync(string User, int Status, object userState) {
            // First-use creation of this operation's completion delegate, shared by all later
            // calls.
            if ((this.GetPersonTaskCountByAssignmentOperationCompleted == null)) {
                this.GetPersonTaskCountByAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPersonTaskCountByAssignmentOperationCompleted);
            }
            // The argument order must match the blocking form, because the serializer maps values
            // by position, not by name.
            this.InvokeAsync("GetPersonTaskCountByAssignment", new object[] {
                        User,
                        Status}, this.GetPersonTaskCountByAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetPersonTaskCountByAssignmentCompleted only when a handler is attached;
        /// otherwise the result is discarded.
        /// </summary>
        private void OnGetPersonTaskCountByAssignmentOperationCompleted(object arg) {
            if ((this.GetPersonTaskCountByAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPersonTaskCountByAssignmentCompleted(this, new GetPersonTaskCountByAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Parameterless counterpart of GetPersonTaskCountByPriority; both return
        /// PersonTaskCountByPriority arrays.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPersonTaskCountByPriority", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PersonTaskCountByPriority[] GetAllPersonTaskCountByPriority() {
            // No request values, so the argument array is empty.
            object[] results = this.Invoke("GetAllPersonTaskCountByPriority", new object[0]);
            return ((PersonTaskCountByPriority[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with no request values, only the callback and state.
        /// </summary>
        public System.IAsyncResult BeginGetAllPersonTaskCountByPriority(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPersonTaskCountByPriority", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Casts slot 0 to the same element type as the filtered per-person priority query.
        /// </summary>
        public PersonTaskCountByPriority[] EndGetAllPersonTaskCountByPriority(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PersonTaskCountByPriority[])(results[0]));
        }
        
        public void GetAllPersonTaskCountByPriorityAsync() {
            // Forwards with a null userState.
            this.GetAllPersonTaskCountByPriorityAsync(null);
        }
        
        public void GetAllPersonTaskCountByPriorityAsync(object userState) {
            // Builds this operation's completion delegate once per proxy.
            if ((this.GetAllPersonTaskCountByPriorityOperationCompleted == null)) {
                this.GetAllPersonTaskCountByPriorityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPersonTaskCountByPriorityOperationCompleted);
            }
            // Sends the empty argument array through the event-based path, completing on the
            // captured context.
            this.InvokeAsync("GetAllPersonTaskCountByPriority", new object[0], this.GetAllPersonTaskCountByPriorityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the four completion values into the typed args for this operation's event.
        /// </summary>
        private void OnGetAllPersonTaskCountByPriorityOperationCompleted(object arg) {
            if ((this.GetAllPersonTaskCountByPriorityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPersonTaskCountByPriorityCompleted(this, new GetAllPersonTaskCountByPriorityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends User and Priority as two child elements; the integer is passed unchecked, so any
        /// range it must fall in is enforced by the server, not here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPersonTaskCountByPriority", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PersonTaskCountByPriority[] GetPersonTaskCountByPriority(string User, int Priority) {
            // Example: ("u1", 3) packs {"u1", 3}.
            object[] results = this.Invoke("GetPersonTaskCountByPriority", new object[] {
                        User,
                        Priority});
            return ((PersonTaskCountByPriority[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the filtered priority query.
        /// </summary>
        public System.IAsyncResult BeginGetPersonTaskCountByPriority(string User, int Priority, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPersonTaskCountByPriority", new object[] {
                        User,
                        Priority}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the PersonTaskCountByPriority array for the handle returned by
        /// BeginGetPersonTaskCountByPriority.
        /// </summary>
        public PersonTaskCountByPriority[] EndGetPersonTaskCountByPriority(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PersonTaskCountByPriority[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand overload with a null userState.
        /// </summary>
        public void GetPersonTaskCountByPriorityAsync(string User, int Priority) {
            this.GetPersonTaskCountByPriorityAsync(User, Priority, null);
        }
        
        public void GetPersonTaskCountByPriorityAsync(string User, int Priority, object userState) {
            // Delegate creation on first use, kept in this operation's own field.
            if ((this.GetPersonTaskCountByPriorityOperationCompleted == null)) {
                this.GetPersonTaskCountByPriorityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPersonTaskCountByPriorityOperationCompleted);
            }
            // Same positional layout as the blocking form: User then Priority.
            this.InvokeAsync("GetPersonTaskCountByPriority", new object[] {
                        User,
                        Priority}, this.GetPersonTaskCountByPriorityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards results, error, cancellation and userState to
        /// GetPersonTaskCountByPriorityCompleted subscribers.
        /// </summary>
        private void OnGetPersonTaskCountByPriorityOperationCompleted(object arg) {
            if ((this.GetPersonTaskCountByPriorityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPersonTaskCountByPriorityCompleted(this, new GetPersonTaskCountByPriorityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Per-person version of the days-open count. It takes the same DaysFrom and DaysTo range,
        /// sent after User.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPersonTaskCountByDaysOpen", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PersonTaskCountByDaysOpen[] GetPersonTaskCountByDaysOpen(string User, int DaysFrom, int DaysTo) {
            // Example: ("u1", 7, 14) packs {"u1", 7, 14}; as with the project form, the range
            // order is not checked on the client.
            object[] results = this.Invoke("GetPersonTaskCountByDaysOpen", new object[] {
                        User,
                        DaysFrom,
                        DaysTo});
            return ((PersonTaskCountByDaysOpen[])(results[0]));
        }
        
        /// <summary>
        /// The three request values come before callback and asyncState, in the same order as the
        /// blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetPersonTaskCountByDaysOpen(string User, int DaysFrom, int DaysTo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPersonTaskCountByDaysOpen", new object[] {
                        User,
                        DaysFrom,
                        DaysTo}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the request and otherwise returns slot 0 as the days-open record
        /// array.
        /// </summary>
        public PersonTaskCountByDaysOpen[] EndGetPersonTaskCountByDaysOpen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PersonTaskCountByDaysOpen[])(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of the event-based call.
        /// </summary>
        public void GetPersonTaskCountByDaysOpenAsync(string User, int DaysFrom, int DaysTo) {
            this.GetPersonTaskCountByDaysOpenAsync(User, DaysFrom, DaysTo, null);
        }
        
        public void GetPersonTaskCountByDaysOpenAsync(string User, int DaysFrom, int DaysTo, object userState) {
            // First-call creation of the shared completion delegate.
            if ((this.GetPersonTaskCountByDaysOpenOperationCompleted == null)) {
                this.GetPersonTaskCountByDaysOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPersonTaskCountByDaysOpenOperationCompleted);
            }
            // Starts the event-based request; the result arrives through the handler below.
            this.InvokeAsync("GetPersonTaskCountByDaysOpen", new object[] {
                        User,
                        DaysFrom,
                        DaysTo}, this.GetPersonTaskCountByDaysOpenOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dropped if no handler is attached, as with every event-based operation in this class.
        /// </summary>
        private void OnGetPersonTaskCountByDaysOpenOperationCompleted(object arg) {
            if ((this.GetPersonTaskCountByDaysOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPersonTaskCountByDaysOpenCompleted(this, new GetPersonTaskCountByDaysOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the array-returning operations, this one yields a single integer. isMyTask
        /// travels as a boolean element, and the three strings, including sessionID, are copied
        /// into the request as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskCount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTaskCount(string sessionID, bool isMyTask, string taskStatus, string userEmail, string projectID) {
            // Five values in the order sessionID, isMyTask, taskStatus, userEmail, projectID.
            // Swapping two string arguments still compiles and is sent, so argument order has to
            // be checked by eye.
            object[] results = this.Invoke("GetTaskCount", new object[] {
                        sessionID,
                        isMyTask,
                        taskStatus,
                        userEmail,
                        projectID});
            // Unboxes slot 0 from object to int; it must hold a boxed Int32, or the cast throws
            // InvalidCastException.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// The five request values are followed by callback and asyncState.
        /// </summary>
        public System.IAsyncResult BeginGetTaskCount(string sessionID, bool isMyTask, string taskStatus, string userEmail, string projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskCount", new object[] {
                        sessionID,
                        isMyTask,
                        taskStatus,
                        userEmail,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Performs the same unboxing as the blocking form once the request has finished.
        /// </summary>
        public int EndGetTaskCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Forwards all five values with a null userState.
        /// </summary>
        public void GetTaskCountAsync(string sessionID, bool isMyTask, string taskStatus, string userEmail, string projectID) {
            this.GetTaskCountAsync(sessionID, isMyTask, taskStatus, userEmail, projectID, null);
        }
        
        public void GetTaskCountAsync(string sessionID, bool isMyTask, string taskStatus, string userEmail, string projectID, object userState) {
            // This operation's completion delegate is created once and reused.
            if ((this.GetTaskCountOperationCompleted == null)) {
                this.GetTaskCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskCountOperationCompleted);
            }
            // Same five-value layout as the blocking and Begin forms.
            this.InvokeAsync("GetTaskCount", new object[] {
                        sessionID,
                        isMyTask,
                        taskStatus,
                        userEmail,
                        projectID}, this.GetTaskCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed args carry the result array, so subscribers reach the count through them
        /// rather than through a return value.
        /// </summary>
        private void OnGetTaskCountOperationCompleted(object arg) {
            if ((this.GetTaskCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskCountCompleted(this, new GetTaskCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Extends the GetTaskCount arguments with topCounter and orderby and returns Task records
        /// instead of a count. orderby is a free string passed through unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskByStatus", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetTaskByStatus(string sessionID, bool isMyTask, string taskStatus, int topCounter, string orderby, string projectID) {
            // Six values, with topCounter between taskStatus and orderby. For example, (sid, true,
            // s, 10, o, p) is sent in exactly that order.
            object[] results = this.Invoke("GetTaskByStatus", new object[] {
                        sessionID,
                        isMyTask,
                        taskStatus,
                        topCounter,
                        orderby,
                        projectID});
            // Slot 0 is cast to the Task array declared as the return type.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with the same six request values.
        /// </summary>
        public System.IAsyncResult BeginGetTaskByStatus(string sessionID, bool isMyTask, string taskStatus, int topCounter, string orderby, string projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskByStatus", new object[] {
                        sessionID,
                        isMyTask,
                        taskStatus,
                        topCounter,
                        orderby,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the Begin call and casts slot 0 like the blocking form.
        /// </summary>
        public Task[] EndGetTaskByStatus(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void GetTaskByStatusAsync(string sessionID, bool isMyTask, string taskStatus, int topCounter, string orderby, string projectID) {
            this.GetTaskByStatusAsync(sessionID, isMyTask, taskStatus, topCounter, orderby, projectID, null);
        }
        
        public void GetTaskByStatusAsync(string sessionID, bool isMyTask, string taskStatus, int topCounter, string orderby, string projectID, object userState) {
            // Lazily creates the completion delegate for this operation.
            if ((this.GetTaskByStatusOperationCompleted == null)) {
                this.GetTaskByStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskByStatusOperationCompleted);
            }
            // Event-based start with the six-value layout; completion goes to the handler below.
            this.InvokeAsync("GetTaskByStatus", new object[] {
                        sessionID,
                        isMyTask,
                        taskStatus,
                        topCounter,
                        orderby,
                        projectID}, this.GetTaskByStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaskByStatusCompleted with the four values taken from the base class.
        /// </summary>
        private void OnGetTaskByStatusOperationCompleted(object arg) {
            if ((this.GetTaskByStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskByStatusCompleted(this, new GetTaskByStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both DateTime values are written as xsd:dateTime by the XML serializer, so each value's
        /// Kind decides whether an offset, a UTC marker or neither is written, and so how the
        /// server reads the time.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTasksByDates", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetTasksByDates(string sessionID, System.DateTime dueDate, System.DateTime submittedOn) {
            // Example: (sid, d1, d2) packs {sid, d1, d2}; dueDate always precedes submittedOn in
            // the request.
            object[] results = this.Invoke("GetTasksByDates", new object[] {
                        sessionID,
                        dueDate,
                        submittedOn});
            // Returns the same Task record type as GetTaskByStatus.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start carrying the session string and both dates.
        /// </summary>
        public System.IAsyncResult BeginGetTasksByDates(string sessionID, System.DateTime dueDate, System.DateTime submittedOn, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTasksByDates", new object[] {
                        sessionID,
                        dueDate,
                        submittedOn}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the Task array for a GetTasksByDates request started with Begin.
        /// </summary>
        public Task[] EndGetTasksByDates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetTasksByDatesAsync(string sessionID, System.DateTime dueDate, System.DateTime submittedOn) {
            // Null userState variant.
            this.GetTasksByDatesAsync(sessionID, dueDate, submittedOn, null);
        }
        
        public void GetTasksByDatesAsync(string sessionID, System.DateTime dueDate, System.DateTime submittedOn, object userState) {
            // First-use delegate creation for this operation.
            if ((this.GetTasksByDatesOperationCompleted == null)) {
                this.GetTasksByDatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTasksByDatesOperationCompleted);
            }
            // Event-based start; the DateTime values are serialized here just as in the blocking
            // form.
            this.InvokeAsync("GetTasksByDates", new object[] {
                        sessionID,
                        dueDate,
                        submittedOn}, this.GetTasksByDatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to GetTasksByDatesCompleted subscribers, if any.
        /// </summary>
        private void OnGetTasksByDatesOperationCompleted(object arg) {
            if ((this.GetTasksByDatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTasksByDatesCompleted(this, new GetTasksByDatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns plain strings rather than typed records. prefixText and count are passed
        /// through, and the client neither trims prefixText nor limits the returned array to count
        /// entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctTaskGroups", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctTaskGroups(string prefixText, int count) {
            // Example: ("Rel", 5) packs {"Rel", 5}.
            object[] results = this.Invoke("GetDistinctTaskGroups", new object[] {
                        prefixText,
                        count});
            // Each entry of the string array is returned exactly as the server wrote it.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start with the same two values.
        /// </summary>
        public System.IAsyncResult BeginGetDistinctTaskGroups(string prefixText, int count, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctTaskGroups", new object[] {
                        prefixText,
                        count}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the Begin call and returns the string array from slot 0.
        /// </summary>
        public string[] EndGetDistinctTaskGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void GetDistinctTaskGroupsAsync(string prefixText, int count) {
            this.GetDistinctTaskGroupsAsync(prefixText, count, null);
        }
        
        public void GetDistinctTaskGroupsAsync(string prefixText, int count, object userState) {
            // Creates this operation's completion delegate on first use.
            if ((this.GetDistinctTaskGroupsOperationCompleted == null)) {
                this.GetDistinctTaskGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctTaskGroupsOperationCompleted);
            }
            // With overlapping event-based calls, a distinct userState per call lets the handler
            // tell which result belongs to which request.
            this.InvokeAsync("GetDistinctTaskGroups", new object[] {
                        prefixText,
                        count}, this.GetDistinctTaskGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDistinctTaskGroupsCompleted with the wrapped result.
        /// </summary>
        private void OnGetDistinctTaskGroupsOperationCompleted(object arg) {
            if ((this.GetDistinctTaskGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDistinctTaskGroupsCompleted(this, new GetDistinctTaskGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the email and password as two child elements and returns one string. This class
        /// does not store that string, so a caller that needs it later has to keep it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoginUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LoginUser(string userEmail, string password) {
            // Arguments are packed as userEmail then password.
            object[] results = this.Invoke("LoginUser", new object[] {
                        userEmail,
                        password});
            // The returned string is read from slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the login request.
        /// </summary>
        public System.IAsyncResult BeginLoginUser(string userEmail, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginUser", new object[] {
                        userEmail,
                        password}, callback, asyncState);
        }
        
        /// <summary>
        /// Any failure of the login request is rethrown here when the result is collected.
        /// </summary>
        public string EndLoginUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void LoginUserAsync(string userEmail, string password) {
            this.LoginUserAsync(userEmail, password, null);
        }
        
        public void LoginUserAsync(string userEmail, string password, object userState) {
            // First-use creation of the login completion delegate.
            if ((this.LoginUserOperationCompleted == null)) {
                this.LoginUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserOperationCompleted);
            }
            // Event-based start; the result reaches subscribers through LoginUserCompleted.
            this.InvokeAsync("LoginUser", new object[] {
                        userEmail,
                        password}, this.LoginUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the login outcome, including any error, to LoginUserCompleted subscribers.
        /// </summary>
        private void OnLoginUserOperationCompleted(object arg) {
            if ((this.LoginUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Project object, which the XML serializer writes from its public fields and
        /// properties, and returns one string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProject", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddProject(string sessionID, Project project) {
            // Packs sessionID then the Project object.
            object[] results = this.Invoke("AddProject", new object[] {
                        sessionID,
                        project});
            // The returned string is read from slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the two-parameter AddProject.
        /// </summary>
        public System.IAsyncResult BeginAddProject(string sessionID, Project project, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddProject", new object[] {
                        sessionID,
                        project}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the string for a request started by BeginAddProject.
        /// </summary>
        public string EndAddProject(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void AddProjectAsync(string sessionID, Project project) {
            this.AddProjectAsync(sessionID, project, null);
        }
        
        public void AddProjectAsync(string sessionID, Project project, object userState) {
            // First-use creation of the AddProject completion delegate.
            if ((this.AddProjectOperationCompleted == null)) {
                this.AddProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProjectOperationCompleted);
            }
            // Event-based start of the two-parameter operation.
            this.InvokeAsync("AddProject", new object[] {
                        sessionID,
                        project}, this.AddProjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to AddProjectCompleted subscribers.
        /// </summary>
        private void OnAddProjectOperationCompleted(object arg) {
            if ((this.AddProjectCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddProjectCompleted(this, new AddProjectCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This C# overload of AddProject can't share the name AddProject as an operation, so
        /// WebMethodAttribute gives it the message name AddProject1, which is the key used by
        /// Invoke, BeginInvoke and InvokeAsync below. The request and response element names are
        /// overridden, so the XML carries AddProjectWithTeamMembers and
        /// AddProjectWithTeamMembersResponse, and the return value is read from an
        /// AddProjectWithTeamMembersResult element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProjectWithTeamMembers", RequestElementName="AddProjectWithTeamMembers", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddProjectWithTeamMembersResponse", ResponseNamespace="http://garrenia.com/ensemble", Use= System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle= System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddProjectWithTeamMembersResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="AddProject1")]
        public string AddProject(string sessionID, Project project, ProjectPermission[] permissions) {
            // The string must match the MessageName above, because Invoke looks the operation up
            // by that name rather than by the C# method name.
            object[] results = this.Invoke("AddProject1", new object[] {
                        sessionID,
                        project,
                        permissions});
            // Like the two-parameter form, this returns one string from slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Uses the AddProject1 suffix because EndAddProject1 could not be named EndAddProject:
        /// both would take only an IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAddProject1(string sessionID, Project project, ProjectPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddProject1", new object[] {
                        sessionID,
                        project,
                        permissions}, callback, asyncState);
        }

        /// <summary>
        /// Collects the result of a BeginAddProject1 request.
        /// </summary>
        public string EndAddProject1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState variant of the three-parameter add.
        /// </summary>
        public void AddProject1Async(string sessionID, Project project, ProjectPermission[] permissions) {
            this.AddProject1Async(sessionID, project, permissions, null);
        }
        
        public void AddProject1Async(string sessionID, Project project, ProjectPermission[] permissions, object userState) {
            // This overload has its own delegate field, separate from the two-parameter
            // AddProject, so the two completions never mix.
            if ((this.AddProject1OperationCompleted == null)) {
                this.AddProject1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProject1OperationCompleted);
            }
            // Uses the AddProject1 key here as well, so the event-based call sends the team-member
            // request shape.
            this.InvokeAsync("AddProject1", new object[] {
                        sessionID,
                        project,
                        permissions}, this.AddProject1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddProject1Completed rather than AddProjectCompleted, so handlers subscribe to
        /// the event that matches the overload they called.
        /// </summary>
        private void OnAddProject1OperationCompleted(object arg) {
            if ((this.AddProject1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddProject1Completed(this, new AddProject1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
