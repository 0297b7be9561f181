/*
 * Client-side proxy methods that call task operations on a remote SOAP web service: checking tasks
 * in alongside a document, scheduling tasks, and reading tasks back by owner, project, ID or
 * number. Each operation comes in three forms that share one transport in the base class: a
 * blocking call, a Begin/End pair that returns an IAsyncResult, and an Async method that reports
 * through a Completed event. Every form passes the operation name plus an ordered argument array
 * to the base class, which finds the SOAP-attributed method of that name on this class to build
 * the request. The Async forms share per-operation callback delegate fields, created on first use
 * and reused by later calls.
 */
#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.Projects {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    using JalteZa.Core.Ensemble;
    using JalteZa.Core;
    using System.Web;
    
    
    public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// SOAPAction header value plus request and response namespaces for this operation;
        /// Literal/Wrapped means the arguments go out as child elements of one wrapper element
        /// named after the operation, with no SOAP encoding type attributes, so the service must
        /// expect that exact layout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CheckInTasksWithNewDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CheckInTasksWithNewDocument(string sessionID, string documentName, string documentDescription, string documentTypeID, int maxMinorVersionsToKeep, int maxMajorVersionsToKeep, int maxReleaseVersionsToKeep, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] documentVersionData, string[] taskIDs, string notes) {
            // Invoke maps array items to parameters by position, so the order must match the
            // method signature exactly: swapping maxMinorVersionsToKeep and maxMajorVersionsToKeep
            // would send each value under the other's element name with no error. The call blocks
            // until the response arrives and throws on a SOAP fault or a transport failure.
            this.Invoke("CheckInTasksWithNewDocument", new object[] {
                        sessionID,
                        documentName,
                        documentDescription,
                        documentTypeID,
                        maxMinorVersionsToKeep,
                        maxMajorVersionsToKeep,
                        maxReleaseVersionsToKeep,
                        documentVersionData,
                        taskIDs,
                        notes});
        }
        
        /// <summary>
        /// Starts the same request without blocking; callback runs when the response arrives and
        /// asyncState is handed back on the IAsyncResult. The caller must later pass that
        /// IAsyncResult to EndCheckInTasksWithNewDocument to finish the call and see any error.
        /// </summary>
        public System.IAsyncResult BeginCheckInTasksWithNewDocument(string sessionID, string documentName, string documentDescription, string documentTypeID, int maxMinorVersionsToKeep, int maxMajorVersionsToKeep, int maxReleaseVersionsToKeep, byte[] documentVersionData, string[] taskIDs, string notes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckInTasksWithNewDocument", new object[] {
                        sessionID,
                        documentName,
                        documentDescription,
                        documentTypeID,
                        maxMinorVersionsToKeep,
                        maxMajorVersionsToKeep,
                        maxReleaseVersionsToKeep,
                        documentVersionData,
                        taskIDs,
                        notes}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if the request is still in flight, then rethrows any fault raised by the call; the
        /// operation returns nothing, so the result array is discarded.
        /// </summary>
        public void EndCheckInTasksWithNewDocument(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Event-based form for the document-update check-in; versionType is an enum value that the
        /// serializer writes by name. The operation name string must match a SOAP-attributed method
        /// of this class or the base class cannot build the request.
        /// </summary>
        public void CheckInTasksWithDocumentUpdateAsync(string sessionID, string documentID, DocumentVersionType versionType, byte[] documentVersionData, string[] taskIDs, string notes, object userState) {
            // The callback delegate is built once per proxy instance and stored in a field, so
            // repeated calls reuse one delegate instead of allocating a new one each time.
            if ((this.CheckInTasksWithDocumentUpdateOperationCompleted == null)) {
                this.CheckInTasksWithDocumentUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInTasksWithDocumentUpdateOperationCompleted);
            }
            // InvokeAsync returns at once. The base class later calls the stored delegate with an
            // InvokeCompletedEventArgs, normally on the synchronization context that was current
            // when this call was made, such as a UI thread.
            this.InvokeAsync("CheckInTasksWithDocumentUpdate", new object[] {
                        sessionID,
                        documentID,
                        versionType,
                        documentVersionData,
                        taskIDs,
                        notes}, this.CheckInTasksWithDocumentUpdateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request finishes, whether it succeeded, faulted or was cancelled. With no
        /// subscriber to the Completed event, nothing is raised and any Error carried by arg is
        /// never seen.
        /// </summary>
        private void OnCheckInTasksWithDocumentUpdateOperationCompleted(object arg) {
            if ((this.CheckInTasksWithDocumentUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so plain AsyncCompletedEventArgs carries only
                // the error, the cancelled flag and the caller's userState; subscribers should
                // check Error before assuming the check-in happened.
                this.CheckInTasksWithDocumentUpdateCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the completion event cannot tell
        /// this call apart from other calls made the same way.
        /// </summary>
        public void CheckInTasksWithNewDocumentAsync(string sessionID, string documentName, string documentDescription, string documentTypeID, int maxMinorVersionsToKeep, int maxMajorVersionsToKeep, int maxReleaseVersionsToKeep, byte[] documentVersionData, string[] taskIDs, string notes) {
            this.CheckInTasksWithNewDocumentAsync(sessionID, documentName, documentDescription, documentTypeID, maxMinorVersionsToKeep, maxMajorVersionsToKeep, maxReleaseVersionsToKeep, documentVersionData, taskIDs, notes, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the completion event and can be passed to the base
        /// class CancelAsync to cancel this particular pending call.
        /// </summary>
        public void CheckInTasksWithNewDocumentAsync(string sessionID, string documentName, string documentDescription, string documentTypeID, int maxMinorVersionsToKeep, int maxMajorVersionsToKeep, int maxReleaseVersionsToKeep, byte[] documentVersionData, string[] taskIDs, string notes, object userState) {
            // Same lazy, once-per-instance delegate setup as the other Async methods, using the
            // field kept for this operation.
            if ((this.CheckInTasksWithNewDocumentOperationCompleted == null)) {
                this.CheckInTasksWithNewDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckInTasksWithNewDocumentOperationCompleted);
            }
            // The argument order here must stay identical to the blocking method's signature,
            // because the base class maps positions onto that method's parameters.
            this.InvokeAsync("CheckInTasksWithNewDocument", new object[] {
                        sessionID,
                        documentName,
                        documentDescription,
                        documentTypeID,
                        maxMinorVersionsToKeep,
                        maxMajorVersionsToKeep,
                        maxReleaseVersionsToKeep,
                        documentVersionData,
                        taskIDs,
                        notes}, this.CheckInTasksWithNewDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the completion to the CheckInTasksWithNewDocumentCompleted event only when
        /// something has subscribed; the cast holds because the base class always calls this
        /// callback with InvokeCompletedEventArgs.
        /// </summary>
        private void OnCheckInTasksWithNewDocumentOperationCompleted(object arg) {
            if ((this.CheckInTasksWithNewDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckInTasksWithNewDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Scheduling operation declared with the same literal, wrapped binding; the sessionID
        /// argument is sent as an ordinary body element, not as a SOAP header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ScheduleTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ScheduleTasks(string sessionID, string[] taskIDs, System.DateTime scheduleStart, System.DateTime scheduleEnd, string segmentName) {
            // Blocks until the service answers; a fault reaches the caller as an exception, and
            // success returns nothing.
            this.Invoke("ScheduleTasks", new object[] {
                        sessionID,
                        taskIDs,
                        scheduleStart,
                        scheduleEnd,
                        segmentName});
        }
        
        /// <summary>
        /// Non-blocking start of the scheduling request; pair each call with exactly one
        /// EndScheduleTasks using the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginScheduleTasks(string sessionID, string[] taskIDs, System.DateTime scheduleStart, System.DateTime scheduleEnd, string segmentName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ScheduleTasks", new object[] {
                        sessionID,
                        taskIDs,
                        scheduleStart,
                        scheduleEnd,
                        segmentName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the scheduling call and rethrows any fault; calling it before completion
        /// blocks the calling thread until the response arrives.
        /// </summary>
        public void EndScheduleTasks(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes null as userState, sending the same five arguments through the userState overload
        /// below.
        /// </summary>
        public void ScheduleTasksAsync(string sessionID, string[] taskIDs, System.DateTime scheduleStart, System.DateTime scheduleEnd, string segmentName) {
            this.ScheduleTasksAsync(sessionID, taskIDs, scheduleStart, scheduleEnd, segmentName, null);
        }
        
        /// <summary>
        /// Fire-and-notify variant: the result arrives through ScheduleTasksCompleted, not through
        /// a return value or an exception.
        /// </summary>
        public void ScheduleTasksAsync(string sessionID, string[] taskIDs, System.DateTime scheduleStart, System.DateTime scheduleEnd, string segmentName, object userState) {
            // Creates the scheduling callback only on the first call; later calls on the same
            // proxy skip this step.
            if ((this.ScheduleTasksOperationCompleted == null)) {
                this.ScheduleTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleTasksOperationCompleted);
            }
            // The array lists the five arguments in signature order; the base class pairs the
            // stored callback and userState with this request.
            this.InvokeAsync("ScheduleTasks", new object[] {
                        sessionID,
                        taskIDs,
                        scheduleStart,
                        scheduleEnd,
                        segmentName}, this.ScheduleTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class callback into the ScheduleTasksCompleted event; a fault shows up as
        /// the Error property, not as a thrown exception.
        /// </summary>
        private void OnScheduleTasksOperationCompleted(object arg) {
            if ((this.ScheduleTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleTasksCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like ScheduleTasks, but with two extra elements appended to the wrapped request after
        /// segmentName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ScheduleTasksWithAssignment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ScheduleTasksWithAssignment(string sessionID, string[] taskIDs, System.DateTime scheduleStart, System.DateTime scheduleEnd, string segmentName, string assignToEmail, bool removeExisting) {
            // Seven positional arguments; assignToEmail and removeExisting must stay in the sixth
            // and seventh places to line up with the method parameters.
            this.Invoke("ScheduleTasksWithAssignment", new object[] {
                        sessionID,
                        taskIDs,
                        scheduleStart,
                        scheduleEnd,
                        segmentName,
                        assignToEmail,
                        removeExisting});
        }
        
        /// <summary>
        /// Asynchronous start; callback and asyncState are extra trailing parameters and are not
        /// sent to the service.
        /// </summary>
        public System.IAsyncResult BeginScheduleTasksWithAssignment(string sessionID, string[] taskIDs, System.DateTime scheduleStart, System.DateTime scheduleEnd, string segmentName, string assignToEmail, bool removeExisting, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ScheduleTasksWithAssignment", new object[] {
                        sessionID,
                        taskIDs,
                        scheduleStart,
                        scheduleEnd,
                        segmentName,
                        assignToEmail,
                        removeExisting}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call begun by BeginScheduleTasksWithAssignment; there is no result to
        /// return, so this only surfaces errors.
        /// </summary>
        public void EndScheduleTasksWithAssignment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState overload; results come back only through
        /// ScheduleTasksWithAssignmentCompleted.
        /// </summary>
        public void ScheduleTasksWithAssignmentAsync(string sessionID, string[] taskIDs, System.DateTime scheduleStart, System.DateTime scheduleEnd, string segmentName, string assignToEmail, bool removeExisting) {
            this.ScheduleTasksWithAssignmentAsync(sessionID, taskIDs, scheduleStart, scheduleEnd, segmentName, assignToEmail, removeExisting, null);
        }
        
        /// <summary>
        /// Event-based form of the assignment scheduling call, built in the same way as the other
        /// Async methods.
        /// </summary>
        public void ScheduleTasksWithAssignmentAsync(string sessionID, string[] taskIDs, System.DateTime scheduleStart, System.DateTime scheduleEnd, string segmentName, string assignToEmail, bool removeExisting, object userState) {
            // Lazily stores the completion delegate for this operation so every later call shares
            // it.
            if ((this.ScheduleTasksWithAssignmentOperationCompleted == null)) {
                this.ScheduleTasksWithAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnScheduleTasksWithAssignmentOperationCompleted);
            }
            // Queues the request with the seven arguments in signature order plus the stored
            // delegate and userState.
            this.InvokeAsync("ScheduleTasksWithAssignment", new object[] {
                        sessionID,
                        taskIDs,
                        scheduleStart,
                        scheduleEnd,
                        segmentName,
                        assignToEmail,
                        removeExisting}, this.ScheduleTasksWithAssignmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ScheduleTasksWithAssignmentCompleted only if someone subscribed; the event
        /// carries no data beyond error, cancel state and userState.
        /// </summary>
        private void OnScheduleTasksWithAssignmentOperationCompleted(object arg) {
            if ((this.ScheduleTasksWithAssignmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ScheduleTasksWithAssignmentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First read operation in this set; its response is deserialized into Task objects rather
        /// than ignored.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetMyTasks(string sessionID) {
            // Invoke returns an object array holding the return value followed by any out values;
            // this operation has no out parameters.
            object[] results = this.Invoke("GetMyTasks", new object[] {
                        sessionID});
            // Element 0 is the deserialized return value; the cast throws InvalidCastException if
            // it is not a Task array, while a null in that slot passes through as null.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetMyTasks; no result is available until EndGetMyTasks is called.
        /// </summary>
        public System.IAsyncResult BeginGetMyTasks(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyTasks", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke yields the same result array as Invoke, so the unpacking below mirrors the
        /// blocking method.
        /// </summary>
        public Task[] EndGetMyTasks(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Casting element 0 gives the caller the Task array produced by the asynchronous
            // request.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void GetMyTasksAsync(string sessionID) {
            this.GetMyTasksAsync(sessionID, null);
        }
        
        /// <summary>
        /// Event-based read: the tasks arrive later through GetMyTasksCompleted inside typed event
        /// args.
        /// </summary>
        public void GetMyTasksAsync(string sessionID, object userState) {
            // One delegate per proxy, created on first use.
            if ((this.GetMyTasksOperationCompleted == null)) {
                this.GetMyTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyTasksOperationCompleted);
            }
            // Starts the request; this call does not wait for or return the task list.
            this.InvokeAsync("GetMyTasks", new object[] {
                        sessionID}, this.GetMyTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps invokeArgs.Results into GetMyTasksCompletedEventArgs so subscribers get the
        /// returned tasks together with the error and cancel state.
        /// </summary>
        private void OnGetMyTasksOperationCompleted(object arg) {
            if ((this.GetMyTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through as the raw object array; the typed event args take
                // element 0 from it, following the same convention as the blocking call.
                this.GetMyTasksCompleted(this, new GetMyTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Like GetMyTasks but narrowed by an extra projectID element sent after the session ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyTasksByProjectID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetMyTasksByProjectID(string sessionID, string projectID) {
            // Two positional arguments: sessionID first, then projectID.
            object[] results = this.Invoke("GetMyTasksByProjectID", new object[] {
                        sessionID,
                        projectID});
            // Same unpacking rule as the other array-returning reads: the return value is element
            // 0.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Starts the project-filtered read without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetMyTasksByProjectID(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyTasksByProjectID", new object[] {
                        sessionID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the Task array once the asynchronous project-filtered read completes,
        /// rethrowing any fault.
        /// </summary>
        public Task[] EndGetMyTasksByProjectID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetMyTasksByProjectIDAsync(string sessionID, string projectID) {
            this.GetMyTasksByProjectIDAsync(sessionID, projectID, null);
        }
        
        /// <summary>
        /// Event-based project-filtered read; the result arrives through
        /// GetMyTasksByProjectIDCompleted.
        /// </summary>
        public void GetMyTasksByProjectIDAsync(string sessionID, string projectID, object userState) {
            // Lazy creation of this operation's delegate, reused on later calls.
            if ((this.GetMyTasksByProjectIDOperationCompleted == null)) {
                this.GetMyTasksByProjectIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyTasksByProjectIDOperationCompleted);
            }
            // Sends the two arguments in signature order.
            this.InvokeAsync("GetMyTasksByProjectID", new object[] {
                        sessionID,
                        projectID}, this.GetMyTasksByProjectIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetMyTasksByProjectIDCompletedEventArgs from the raw Results so subscribers read
        /// the tasks from typed args.
        /// </summary>
        private void OnGetMyTasksByProjectIDOperationCompleted(object arg) {
            if ((this.GetMyTasksByProjectIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMyTasksByProjectIDCompleted(this, new GetMyTasksByProjectIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-task lookup by string ID; the response holds one Task, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task GetTaskByID(string sessionID, string taskID) {
            // Arguments go out as two elements, the session ID then the task ID.
            object[] results = this.Invoke("GetTaskByID", new object[] {
                        sessionID,
                        taskID});
            // Casts element 0 to a single Task; if the service sends an empty element it may come
            // back as null, so callers should check before using it.
            return ((Task)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the lookup by ID.
        /// </summary>
        public System.IAsyncResult BeginGetTaskByID(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskByID", new object[] {
                        sessionID,
                        taskID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the lookup and returns the one Task taken from element 0 of the result array.
        /// </summary>
        public Task EndGetTaskByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetTaskByIDAsync(string sessionID, string taskID) {
            this.GetTaskByIDAsync(sessionID, taskID, null);
        }
        
        /// <summary>
        /// Event-based lookup by ID; the Task is delivered through GetTaskByIDCompleted.
        /// </summary>
        public void GetTaskByIDAsync(string sessionID, string taskID, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.GetTaskByIDOperationCompleted == null)) {
                this.GetTaskByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskByIDOperationCompleted);
            }
            // Queues the lookup with the stored delegate and userState.
            this.InvokeAsync("GetTaskByID", new object[] {
                        sessionID,
                        taskID}, this.GetTaskByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaskByIDCompleted with typed args built from the raw result array; without
        /// subscribers the result is dropped.
        /// </summary>
        private void OnGetTaskByIDOperationCompleted(object arg) {
            if ((this.GetTaskByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskByIDCompleted(this, new GetTaskByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lookup by numeric task number instead of string ID; the int goes out as an xsd int
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskByNumber", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task GetTaskByNumber(string sessionID, int taskNumber) {
            // taskNumber is boxed into the object array; changing its type would change the
            // element type written on the wire.
            object[] results = this.Invoke("GetTaskByNumber", new object[] {
                        sessionID,
                        taskNumber});
            // One Task comes back in element 0, cast the same way as GetTaskByID.
            return ((Task)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the lookup by number.
        /// </summary>
        public System.IAsyncResult BeginGetTaskByNumber(string sessionID, int taskNumber, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskByNumber", new object[] {
                        sessionID,
                        taskNumber}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup by number and unpacks the single Task.
        /// </summary>
        public Task EndGetTaskByNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetTaskByNumberAsync(string sessionID, int taskNumber) {
            this.GetTaskByNumberAsync(sessionID, taskNumber, null);
        }
        
        /// <summary>
        /// Event-based lookup by number.
        /// </summary>
        public void GetTaskByNumberAsync(string sessionID, int taskNumber, object userState) {
            // Delegate is created lazily and kept in this operation's field.
            if ((this.GetTaskByNumberOperationCompleted == null)) {
                this.GetTaskByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskByNumberOperationCompleted);
            }
            // Starts the request with sessionID and taskNumber in that order.
            this.InvokeAsync("GetTaskByNumber", new object[] {
                        sessionID,
                        taskNumber}, this.GetTaskByNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the outcome through GetTaskByNumberCompleted; an error stays inside the event
        /// args rather than being thrown.
        /// </summary>
        private void OnGetTaskByNumberOperationCompleted(object arg) {
            if ((this.GetTaskByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskByNumberCompleted(this, new GetTaskByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the tasks for a user named by the userEmail argument, which travels as a plain
        /// string element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTasksByUserEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetTasksByUserEmail(string sessionID, string userEmail) {
            // Two positional arguments: session then user email.
            object[] results = this.Invoke("GetTasksByUserEmail", new object[] {
                        sessionID,
                        userEmail});
            // The Task array is element 0 of the results.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the lookup by user.
        /// </summary>
        public System.IAsyncResult BeginGetTasksByUserEmail(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTasksByUserEmail", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup by user, returning element 0 as a Task array.
        /// </summary>
        public Task[] EndGetTasksByUserEmail(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetTasksByUserEmailAsync(string sessionID, string userEmail) {
            this.GetTasksByUserEmailAsync(sessionID, userEmail, null);
        }
        
        /// <summary>
        /// Event-based lookup by user; results arrive through GetTasksByUserEmailCompleted.
        /// </summary>
        public void GetTasksByUserEmailAsync(string sessionID, string userEmail, object userState) {
            // One-time creation of this operation's completion delegate.
            if ((this.GetTasksByUserEmailOperationCompleted == null)) {
                this.GetTasksByUserEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTasksByUserEmailOperationCompleted);
            }
            // Queues the request; nothing is returned here.
            this.InvokeAsync("GetTasksByUserEmail", new object[] {
                        sessionID,
                        userEmail}, this.GetTasksByUserEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetTasksByUserEmailCompletedEventArgs from the base class result only when a
        /// handler is attached.
        /// </summary>
        private void OnGetTasksByUserEmailOperationCompleted(object arg) {
            if ((this.GetTasksByUserEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTasksByUserEmailCompleted(this, new GetTasksByUserEmailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// All tasks of a project, as opposed to GetMyTasksByProjectID, which also takes the
        /// session; both send the same two elements, so only the operation name distinguishes them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTasksByProjectID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetTasksByProjectID(string sessionID, string projectID) {
            // Keep the operation name exactly as in the SOAP attribute; a near-match such as the
            // GetMyTasks variant would silently call a different operation.
            object[] results = this.Invoke("GetTasksByProjectID", new object[] {
                        sessionID,
                        projectID});
            // Unpacks the Task array from element 0.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the project-wide read.
        /// </summary>
        public System.IAsyncResult BeginGetTasksByProjectID(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTasksByProjectID", new object[] {
                        sessionID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the project-wide read and returns its Task array.
        /// </summary>
        public Task[] EndGetTasksByProjectID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetTasksByProjectIDAsync(string sessionID, string projectID) {
            this.GetTasksByProjectIDAsync(sessionID, projectID, null);
        }
        
        /// <summary>
        /// Event-based project-wide read.
        /// </summary>
        public void GetTasksByProjectIDAsync(string sessionID, string projectID, object userState) {
            // Lazy, reused completion delegate.
            if ((this.GetTasksByProjectIDOperationCompleted == null)) {
                this.GetTasksByProjectIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTasksByProjectIDOperationCompleted);
            }
            // Sends sessionID and projectID in signature order.
            this.InvokeAsync("GetTasksByProjectID", new object[] {
                        sessionID,
                        projectID}, this.GetTasksByProjectIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Surfaces the result through GetTasksByProjectIDCompleted with typed event args.
        /// </summary>
        private void OnGetTasksByProjectIDOperationCompleted(object arg) {
            if ((this.GetTasksByProjectIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTasksByProjectIDCompleted(this, new GetTasksByProjectIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as GetTasksByProjectID, but the response is deserialized into
        /// TaskInfo objects instead of Task.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskInfosByProjectID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetTaskInfosByProjectID(string sessionID, string projectID) {
            // Two positional arguments, as in the other project reads.
            object[] results = this.Invoke("GetTaskInfosByProjectID", new object[] {
                        sessionID,
                        projectID});
            // Casting element 0 to TaskInfo array; if the response deserializes to another type,
            // the cast throws.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the TaskInfo read.
        /// </summary>
        public System.IAsyncResult BeginGetTaskInfosByProjectID(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskInfosByProjectID", new object[] {
                        sessionID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the TaskInfo read and returns element 0.
        /// </summary>
        public TaskInfo[] EndGetTaskInfosByProjectID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetTaskInfosByProjectIDAsync(string sessionID, string projectID) {
            this.GetTaskInfosByProjectIDAsync(sessionID, projectID, null);
        }
        
        /// <summary>
        /// Event-based TaskInfo read; results arrive through GetTaskInfosByProjectIDCompleted.
        /// </summary>
        public void GetTaskInfosByProjectIDAsync(string sessionID, string projectID, object userState) {
            // Creates the delegate on the first call only.
            if ((this.GetTaskInfosByProjectIDOperationCompleted == null)) {
                this.GetTaskInfosByProjectIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskInfosByProjectIDOperationCompleted);
            }
            // Queues the request with the shared delegate and the caller's userState.
            this.InvokeAsync("GetTaskInfosByProjectID", new object[] {
                        sessionID,
                        projectID}, this.GetTaskInfosByProjectIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in GetTaskInfosByProjectIDCompletedEventArgs for subscribers.
        /// </summary>
        private void OnGetTaskInfosByProjectIDOperationCompleted(object arg) {
            if ((this.GetTaskInfosByProjectIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskInfosByProjectIDCompleted(this, new GetTaskInfosByProjectIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Project read narrowed by sinceDate, which goes out as a third element after projectID;
        /// which tasks count as new is decided by the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetNewTasksByProjectID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetNewTasksByProjectID(string sessionID, string projectID, System.DateTime sinceDate) {
            // sinceDate is boxed as a DateTime and serialized as an xsd dateTime value.
            object[] results = this.Invoke("GetNewTasksByProjectID", new object[] {
                        sessionID,
                        projectID,
                        sinceDate});
            // The Task array is element 0 of the results.
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the read filtered by date.
        /// </summary>
        public System.IAsyncResult BeginGetNewTasksByProjectID(string sessionID, string projectID, System.DateTime sinceDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNewTasksByProjectID", new object[] {
                        sessionID,
                        projectID,
                        sinceDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the read filtered by date, returning its Task array.
        /// </summary>
        public Task[] EndGetNewTasksByProjectID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetNewTasksByProjectIDAsync(string sessionID, string projectID, System.DateTime sinceDate) {
            this.GetNewTasksByProjectIDAsync(sessionID, projectID, sinceDate, null);
        }
        
        /// <summary>
        /// Event-based read filtered by date.
        /// </summary>
        public void GetNewTasksByProjectIDAsync(string sessionID, string projectID, System.DateTime sinceDate, object userState) {
            // Lazy, reused delegate for this operation.
            if ((this.GetNewTasksByProjectIDOperationCompleted == null)) {
                this.GetNewTasksByProjectIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewTasksByProjectIDOperationCompleted);
            }
            // Three positional arguments: sessionID, projectID, sinceDate.
            this.InvokeAsync("GetNewTasksByProjectID", new object[] {
                        sessionID,
                        projectID,
                        sinceDate}, this.GetNewTasksByProjectIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetNewTasksByProjectIDCompleted with typed args built from the raw results.
        /// </summary>
        private void OnGetNewTasksByProjectIDOperationCompleted(object arg) {
            if ((this.GetNewTasksByProjectIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewTasksByProjectIDCompleted(this, new GetNewTasksByProjectIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// TaskInfo counterpart of GetNewTasksByProjectID: same three request elements, lighter
        /// result type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetNewTaskInfosByProjectID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetNewTaskInfosByProjectID(string sessionID, string projectID, System.DateTime sinceDate) {
            // Arguments in signature order, with the date last.
            object[] results = this.Invoke("GetNewTaskInfosByProjectID", new object[] {
                        sessionID,
                        projectID,
                        sinceDate});
            // Unpacks the TaskInfo array from element 0.
            return ((TaskInfo[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the TaskInfo read filtered by date.
        /// </summary>
        public System.IAsyncResult BeginGetNewTaskInfosByProjectID(string sessionID, string projectID, System.DateTime sinceDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNewTaskInfosByProjectID", new object[] {
                        sessionID,
                        projectID,
                        sinceDate}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes it and returns element 0 as a TaskInfo array.
        /// </summary>
        public TaskInfo[] EndGetNewTaskInfosByProjectID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetNewTaskInfosByProjectIDAsync(string sessionID, string projectID, System.DateTime sinceDate) {
            this.GetNewTaskInfosByProjectIDAsync(sessionID, projectID, sinceDate, null);
        }
        
        /// <summary>
        /// Event-based TaskInfo read filtered by date.
        /// </summary>
        public void GetNewTaskInfosByProjectIDAsync(string sessionID, string projectID, System.DateTime sinceDate, object userState) {
            // Creates this operation's delegate once per proxy.
            if ((this.GetNewTaskInfosByProjectIDOperationCompleted == null)) {
                this.GetNewTaskInfosByProjectIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewTaskInfosByProjectIDOperationCompleted);
            }
            // Queues the three-argument request.
            this.InvokeAsync("GetNewTaskInfosByProjectID", new object[] {
                        sessionID,
                        projectID,
                        sinceDate}, this.GetNewTaskInfosByProjectIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the TaskInfo results through GetNewTaskInfosByProjectIDCompleted.
        /// </summary>
        private void OnGetNewTaskInfosByProjectIDOperationCompleted(object arg) {
            if ((this.GetNewTaskInfosByProjectIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewTaskInfosByProjectIDCompleted(this, new GetNewTaskInfosByProjectIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns only task identifiers for a project, as strings, instead of full task objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetActualTaskIDsByProjectID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetActualTaskIDsByProjectID(string sessionID, string projectID) {
            // sessionID then projectID, positional as elsewhere.
            object[] results = this.Invoke("GetActualTaskIDsByProjectID", new object[] {
                        sessionID,
                        projectID});
            // Element 0 is cast to a string array; the list may be empty or null depending on what
            // the service sends.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the ID list read.
        /// </summary>
        public System.IAsyncResult BeginGetActualTaskIDsByProjectID(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetActualTaskIDsByProjectID", new object[] {
                        sessionID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the ID list read and returns element 0.
        /// </summary>
        public string[] EndGetActualTaskIDsByProjectID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetActualTaskIDsByProjectIDAsync(string sessionID, string projectID) {
            this.GetActualTaskIDsByProjectIDAsync(sessionID, projectID, null);
        }
        
        /// <summary>
        /// Event-based ID list read; the IDs arrive through GetActualTaskIDsByProjectIDCompleted.
        /// </summary>
        public void GetActualTaskIDsByProjectIDAsync(string sessionID, string projectID, object userState) {
            // Lazy creation of the last operation's completion delegate.
            if ((this.GetActualTaskIDsByProjectIDOperationCompleted == null)) {
                this.GetActualTaskIDsByProjectIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetActualTaskIDsByProjectIDOperationCompleted);
            }
            // Starts the request with the stored delegate and userState.
            this.InvokeAsync("GetActualTaskIDsByProjectID", new object[] {
                        sessionID,
                        projectID}, this.GetActualTaskIDsByProjectIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final relay in this set; it follows the same pattern: no subscriber means no event and
        /// the result or error is dropped.
        /// </summary>
        private void OnGetActualTaskIDsByProjectIDOperationCompleted(object arg) {
            if ((this.GetActualTaskIDsByProjectIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed event args take the string array from the raw results so handlers need no
                // cast of their own.
                this.GetActualTaskIDsByProjectIDCompleted(this, new GetActualTaskIDsByProjectIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
