namespace JalteZa.Core.Ensemble.Projects {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;


    /// <remarks/>
    public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskHistoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskHistory GetTaskHistoryByID(string sessionID, string taskHistoryID) {
            // Invoke uses this string to find the method of that name on the proxy type and read
            // its SoapDocumentMethod attribute. Renaming GetTaskHistoryByID without changing the
            // string breaks the call at run time, not at compile time. With wrapped literal style,
            // both values become child elements of one GetTaskHistoryByID wrapper element in the
            // request namespace.
            object[] results = this.Invoke("GetTaskHistoryByID", new object[] {
                        sessionID,
                        taskHistoryID});
            // Index zero holds the return value of the response. A null entry casts to null, while
            // a value of another type throws InvalidCastException here, not inside Invoke.
            return ((TaskHistory)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTaskHistoryByID(string sessionID, string taskHistoryID, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns immediately. The callback runs on a worker thread, not the
            // caller's, and asyncState comes back as IAsyncResult.AsyncState.
            return this.BeginInvoke("GetTaskHistoryByID", new object[] {
                        sessionID,
                        taskHistoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskHistory EndGetTaskHistoryByID(System.IAsyncResult asyncResult) {
            // EndInvoke must receive the IAsyncResult returned by the matching Begin call. It
            // blocks until the response is in, and it rethrows any fault or transport error from
            // the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskHistory)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskHistoryByIDAsync(string sessionID, string taskHistoryID) {
            // This overload passes a null userState. Only one such call can be pending at a time:
            // starting a second before the first completes throws an ArgumentException that asks
            // for a unique state object. For overlapping calls, use the overload below with a
            // distinct userState each time.
            this.GetTaskHistoryByIDAsync(sessionID, taskHistoryID, null);
        }
        
        /// <remarks/>
        public void GetTaskHistoryByIDAsync(string sessionID, string taskHistoryID, object userState) {
            // The completion delegate is created on the first asynchronous call and reused after
            // that, so every call routes to the same handler. Only userState tells concurrent
            // calls apart when they complete.
            if ((this.GetTaskHistoryByIDOperationCompleted == null)) {
                this.GetTaskHistoryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskHistoryByIDOperationCompleted);
            }
            // InvokeAsync returns at once. The completion callback is later posted through the
            // synchronization context current at this call, so in a UI application it runs on the
            // thread that started the call.
            this.InvokeAsync("GetTaskHistoryByID", new object[] {
                        sessionID,
                        taskHistoryID}, this.GetTaskHistoryByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs for success, failure and cancellation alike. A SOAP fault or transport error
        /// is not thrown here; it arrives in Error, and cancellation arrives in Cancelled.
        /// </summary>
        private void OnGetTaskHistoryByIDOperationCompleted(object arg) {
            // With no subscriber, the response is dropped silently and no event args are built.
            if ((this.GetTaskHistoryByIDCompleted != null)) {
                // This cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs. Results, Error, Cancelled and UserState are forwarded
                // unchanged.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskHistoryByIDCompleted(this, new GetTaskHistoryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskHistoryData", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetTaskHistoryData(string sessionID, string taskHistoryID) {
            object[] results = this.Invoke("GetTaskHistoryData", new object[] {
                        sessionID,
                        taskHistoryID});
            // The return element is declared base64Binary, so the serializer decodes the text into
            // this array, and the whole payload is held in memory at once. Base64 makes the wire
            // form about a third larger: 3 MB of data arrives as 4 MB of text.
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetTaskHistoryData(string sessionID, string taskHistoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskHistoryData", new object[] {
                        sessionID,
                        taskHistoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetTaskHistoryData(System.IAsyncResult asyncResult) {
            // This blocks until the whole base64 payload has been received and decoded.
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetTaskHistoryDataAsync(string sessionID, string taskHistoryID) {
            this.GetTaskHistoryDataAsync(sessionID, taskHistoryID, null);
        }
        
        /// <remarks/>
        public void GetTaskHistoryDataAsync(string sessionID, string taskHistoryID, object userState) {
            if ((this.GetTaskHistoryDataOperationCompleted == null)) {
                this.GetTaskHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskHistoryDataOperationCompleted);
            }
            this.InvokeAsync("GetTaskHistoryData", new object[] {
                        sessionID,
                        taskHistoryID}, this.GetTaskHistoryDataOperationCompleted, userState);
        }
        
        private void OnGetTaskHistoryDataOperationCompleted(object arg) {
            if ((this.GetTaskHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decoded byte array travels inside Results, so the full payload is passed to
                // subscribers in memory.
                this.GetTaskHistoryDataCompleted(this, new GetTaskHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddMilestone", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddMilestone(string sessionID, Milestone milestone) {
            object[] results = this.Invoke("AddMilestone", new object[] {
                        sessionID,
                        milestone});
            // The string returned by the service is passed through as is, and a null reply stays
            // null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddMilestone(string sessionID, Milestone milestone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddMilestone", new object[] {
                        sessionID,
                        milestone}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddMilestone(System.IAsyncResult asyncResult) {
            // Index zero holds the string returned by AddMilestone, and it may be null.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddMilestoneAsync(string sessionID, Milestone milestone) {
            this.AddMilestoneAsync(sessionID, milestone, null);
        }
        
        /// <remarks/>
        public void AddMilestoneAsync(string sessionID, Milestone milestone, object userState) {
            if ((this.AddMilestoneOperationCompleted == null)) {
                this.AddMilestoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMilestoneOperationCompleted);
            }
            // The milestone object is serialized when the request is written, not at this call.
            // Changing it before completion can therefore change what is sent.
            this.InvokeAsync("AddMilestone", new object[] {
                        sessionID,
                        milestone}, this.AddMilestoneOperationCompleted, userState);
        }
        
        private void OnAddMilestoneOperationCompleted(object arg) {
            if ((this.AddMilestoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddMilestoneCompleted(this, new AddMilestoneCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateMilestone", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateMilestone(string sessionID, Milestone milestone) {
            // Nothing is returned, but the call still blocks until the response arrives. A SOAP
            // fault from the service surfaces as a SoapException.
            this.Invoke("UpdateMilestone", new object[] {
                        sessionID,
                        milestone});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateMilestone(string sessionID, Milestone milestone, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateMilestone", new object[] {
                        sessionID,
                        milestone}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateMilestone(System.IAsyncResult asyncResult) {
            // EndInvoke is still needed for a void operation: it ends the call and is where any
            // error from it is thrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateMilestoneAsync(string sessionID, Milestone milestone) {
            this.UpdateMilestoneAsync(sessionID, milestone, null);
        }
        
        /// <remarks/>
        public void UpdateMilestoneAsync(string sessionID, Milestone milestone, object userState) {
            if ((this.UpdateMilestoneOperationCompleted == null)) {
                this.UpdateMilestoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateMilestoneOperationCompleted);
            }
            this.InvokeAsync("UpdateMilestone", new object[] {
                        sessionID,
                        milestone}, this.UpdateMilestoneOperationCompleted, userState);
        }
        
        private void OnUpdateMilestoneOperationCompleted(object arg) {
            if ((this.UpdateMilestoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so plain AsyncCompletedEventArgs carries only
                // the error, the cancel flag and the state, and invokeArgs.Results is not used.
                this.UpdateMilestoneCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteMilestone", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteMilestone(string sessionID, string milestoneID) {
            // As with UpdateMilestone, there is no result to read, and a fault from the service is
            // thrown to the caller.
            this.Invoke("DeleteMilestone", new object[] {
                        sessionID,
                        milestoneID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteMilestone(string sessionID, string milestoneID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteMilestone", new object[] {
                        sessionID,
                        milestoneID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteMilestone(System.IAsyncResult asyncResult) {
            // Call this even though nothing is returned, otherwise a failed delete goes unnoticed.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteMilestoneAsync(string sessionID, string milestoneID) {
            this.DeleteMilestoneAsync(sessionID, milestoneID, null);
        }
        
        /// <remarks/>
        public void DeleteMilestoneAsync(string sessionID, string milestoneID, object userState) {
            if ((this.DeleteMilestoneOperationCompleted == null)) {
                this.DeleteMilestoneOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteMilestoneOperationCompleted);
            }
            this.InvokeAsync("DeleteMilestone", new object[] {
                        sessionID,
                        milestoneID}, this.DeleteMilestoneOperationCompleted, userState);
        }
        
        private void OnDeleteMilestoneOperationCompleted(object arg) {
            if ((this.DeleteMilestoneCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The delete returns nothing, so only the error, the cancel flag and the state
                // reach subscribers.
                this.DeleteMilestoneCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectMilestones", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Milestone[] GetProjectMilestones(string sessionID, string projectID) {
            object[] results = this.Invoke("GetProjectMilestones", new object[] {
                        sessionID,
                        projectID});
            // The cast passes on whatever the serializer built. That can be null as well as a
            // zero-length array, so callers have to handle both.
            return ((Milestone[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProjectMilestones(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProjectMilestones", new object[] {
                        sessionID,
                        projectID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Milestone[] EndGetProjectMilestones(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Milestone[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProjectMilestonesAsync(string sessionID, string projectID) {
            this.GetProjectMilestonesAsync(sessionID, projectID, null);
        }
        
        /// <remarks/>
        public void GetProjectMilestonesAsync(string sessionID, string projectID, object userState) {
            if ((this.GetProjectMilestonesOperationCompleted == null)) {
                this.GetProjectMilestonesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectMilestonesOperationCompleted);
            }
            this.InvokeAsync("GetProjectMilestones", new object[] {
                        sessionID,
                        projectID}, this.GetProjectMilestonesOperationCompleted, userState);
        }
        
        private void OnGetProjectMilestonesOperationCompleted(object arg) {
            if ((this.GetProjectMilestonesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array, with the milestone array at
                // index zero.
                this.GetProjectMilestonesCompleted(this, new GetProjectMilestonesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMilestoneByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Milestone GetMilestoneByID(string sessionID, string milestoneID) {
            object[] results = this.Invoke("GetMilestoneByID", new object[] {
                        sessionID,
                        milestoneID});
            // A null entry from the service casts to null rather than throwing.
            return ((Milestone)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMilestoneByID(string sessionID, string milestoneID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMilestoneByID", new object[] {
                        sessionID,
                        milestoneID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Milestone EndGetMilestoneByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Milestone)(results[0]));
        }
        
        /// <remarks/>
        public void GetMilestoneByIDAsync(string sessionID, string milestoneID) {
            this.GetMilestoneByIDAsync(sessionID, milestoneID, null);
        }
        
        /// <remarks/>
        public void GetMilestoneByIDAsync(string sessionID, string milestoneID, object userState) {
            if ((this.GetMilestoneByIDOperationCompleted == null)) {
                this.GetMilestoneByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMilestoneByIDOperationCompleted);
            }
            this.InvokeAsync("GetMilestoneByID", new object[] {
                        sessionID,
                        milestoneID}, this.GetMilestoneByIDOperationCompleted, userState);
        }
        
        private void OnGetMilestoneByIDOperationCompleted(object arg) {
            if ((this.GetMilestoneByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to GetMilestoneByIDCompletedEventArgs together
                // with the error and cancel state.
                this.GetMilestoneByIDCompleted(this, new GetMilestoneByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] SearchTasks(
                    string sessionID, 
                    string projectID, 
                    bool searchSubProjects, 
                    TaskStatus status, 
                    string type, 
                    TaskPriority priority, 
                    bool searchPriority, 
                    string component, 
                    string name, 
                    string description, 
                    string assignedTo, 
                    string reviewer, 
                    string reportedBy, 
                    System.DateTime createdOn, 
                    string taskNumber, 
                    string segmentName, 
                    System.DateTime segmentStart, 
                    System.DateTime segmentEnd, 
                    bool current, 
                    bool overdue, 
                    bool inReview, 
                    bool waitForCheckIn, 
                    bool all, 
                    System.DateTime closedFrom, 
                    int buildNumber, 
                    System.DateTime statusStartDate, 
                    System.DateTime statusEndDate) {
            // The values are matched to the SearchTasks parameters by position, not by name, so
            // these 27 entries must stay in the same order as the signature. Swapping two strings
            // such as name and description would still compile, and each value would be sent under
            // the other's element. Every DateTime here is a value type and is always serialized,
            // so an unset date still travels: default(DateTime) goes out as 0001-01-01T00:00:00.
            object[] results = this.Invoke("SearchTasks", new object[] {
                        sessionID,
                        projectID,
                        searchSubProjects,
                        status,
                        type,
                        priority,
                        searchPriority,
                        component,
                        name,
                        description,
                        assignedTo,
                        reviewer,
                        reportedBy,
                        createdOn,
                        taskNumber,
                        segmentName,
                        segmentStart,
                        segmentEnd,
                        current,
                        overdue,
                        inReview,
                        waitForCheckIn,
                        all,
                        closedFrom,
                        buildNumber,
                        statusStartDate,
                        statusEndDate});
            // As with milestones, the task array may come back null or empty, and the cast does
            // not turn one into the other.
            return ((Task[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchTasks(
                    string sessionID, 
                    string projectID, 
                    bool searchSubProjects, 
                    TaskStatus status, 
                    string type, 
                    TaskPriority priority, 
                    bool searchPriority, 
                    string component, 
                    string name, 
                    string description, 
                    string assignedTo, 
                    string reviewer, 
                    string reportedBy, 
                    System.DateTime createdOn, 
                    string taskNumber, 
                    string segmentName, 
                    System.DateTime segmentStart, 
                    System.DateTime segmentEnd, 
                    bool current, 
                    bool overdue, 
                    bool inReview, 
                    bool waitForCheckIn, 
                    bool all, 
                    System.DateTime closedFrom, 
                    int buildNumber, 
                    System.DateTime statusStartDate, 
                    System.DateTime statusEndDate, 
                    System.AsyncCallback callback, 
                    object asyncState) {
            // The array order must match SearchTasks exactly. callback and asyncState are not part
            // of the SOAP message; they only drive the completion of this call.
            return this.BeginInvoke("SearchTasks", new object[] {
                        sessionID,
                        projectID,
                        searchSubProjects,
                        status,
                        type,
                        priority,
                        searchPriority,
                        component,
                        name,
                        description,
                        assignedTo,
                        reviewer,
                        reportedBy,
                        createdOn,
                        taskNumber,
                        segmentName,
                        segmentStart,
                        segmentEnd,
                        current,
                        overdue,
                        inReview,
                        waitForCheckIn,
                        all,
                        closedFrom,
                        buildNumber,
                        statusStartDate,
                        statusEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public Task[] EndSearchTasks(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure of the search, so the cast below runs only for a
            // successful response.
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchTasksAsync(
                    string sessionID, 
                    string projectID, 
                    bool searchSubProjects, 
                    TaskStatus status, 
                    string type, 
                    TaskPriority priority, 
                    bool searchPriority, 
                    string component, 
                    string name, 
                    string description, 
                    string assignedTo, 
                    string reviewer, 
                    string reportedBy, 
                    System.DateTime createdOn, 
                    string taskNumber, 
                    string segmentName, 
                    System.DateTime segmentStart, 
                    System.DateTime segmentEnd, 
                    bool current, 
                    bool overdue, 
                    bool inReview, 
                    bool waitForCheckIn, 
                    bool all, 
                    System.DateTime closedFrom, 
                    int buildNumber, 
                    System.DateTime statusStartDate, 
                    System.DateTime statusEndDate) {
            // The forwarded arguments are matched by position to the overload below, with null as
            // userState. Because of that, only one call made through this overload may be pending
            // at a time.
            this.SearchTasksAsync(sessionID, projectID, searchSubProjects, status, type, priority, searchPriority, component, name, description, assignedTo, reviewer, reportedBy, createdOn, taskNumber, segmentName, segmentStart, segmentEnd, current, overdue, inReview, waitForCheckIn, all, closedFrom, buildNumber, statusStartDate, statusEndDate, null);
        }
        
        /// <remarks/>
        public void SearchTasksAsync(
                    string sessionID, 
                    string projectID, 
                    bool searchSubProjects, 
                    TaskStatus status, 
                    string type, 
                    TaskPriority priority, 
                    bool searchPriority, 
                    string component, 
                    string name, 
                    string description, 
                    string assignedTo, 
                    string reviewer, 
                    string reportedBy, 
                    System.DateTime createdOn, 
                    string taskNumber, 
                    string segmentName, 
                    System.DateTime segmentStart, 
                    System.DateTime segmentEnd, 
                    bool current, 
                    bool overdue, 
                    bool inReview, 
                    bool waitForCheckIn, 
                    bool all, 
                    System.DateTime closedFrom, 
                    int buildNumber, 
                    System.DateTime statusStartDate, 
                    System.DateTime statusEndDate, 
                    object userState) {
            // Both SearchTasksAsync overloads end here, so they share this single lazily created
            // delegate.
            if ((this.SearchTasksOperationCompleted == null)) {
                this.SearchTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchTasksOperationCompleted);
            }
            // This is the third copy of the argument list for this operation. It must match the
            // synchronous and Begin versions entry for entry, and each must match the signature
            // order.
            this.InvokeAsync("SearchTasks", new object[] {
                        sessionID,
                        projectID,
                        searchSubProjects,
                        status,
                        type,
                        priority,
                        searchPriority,
                        component,
                        name,
                        description,
                        assignedTo,
                        reviewer,
                        reportedBy,
                        createdOn,
                        taskNumber,
                        segmentName,
                        segmentStart,
                        segmentEnd,
                        current,
                        overdue,
                        inReview,
                        waitForCheckIn,
                        all,
                        closedFrom,
                        buildNumber,
                        statusStartDate,
                        statusEndDate}, this.SearchTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// SearchTasksCompletedEventArgs receives the raw Results array together with Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnSearchTasksOperationCompleted(object arg) {
            if ((this.SearchTasksCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchTasksCompleted(this, new SearchTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchTaskInfos", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] SearchTaskInfos(
                    string sessionID, 
                    string projectID, 
                    bool searchSubProjects, 
                    TaskStatus status, 
                    string type, 
                    TaskPriority priority, 
                    bool searchPriority, 
                    string component, 
                    string name, 
                    string description, 
                    string assignedTo, 
                    string reviewer, 
                    string reportedBy, 
                    System.DateTime createdOn, 
                    string taskNumber, 
                    string segmentName, 
                    System.DateTime segmentStart, 
                    System.DateTime segmentEnd, 
                    bool current, 
                    bool overdue, 
                    bool inReview, 
                    bool waitForCheckIn, 
                    bool all, 
                    System.DateTime closedFrom, 
                    int buildNumber, 
                    System.DateTime statusStartDate, 
                    System.DateTime statusEndDate) {
            // The same positional rule as SearchTasks applies here. This list and the signature
            // must change together, even though the two searches take identical arguments and
            // differ only in the operation name and the element type returned.
            object[] results = this.Invoke("SearchTaskInfos", new object[] {
                        sessionID,
                        projectID,
                        searchSubProjects,
                        status,
                        type,
                        priority,
                        searchPriority,
                        component,
                        name,
                        description,
                        assignedTo,
                        reviewer,
                        reportedBy,
                        createdOn,
                        taskNumber,
                        segmentName,
                        segmentStart,
                        segmentEnd,
                        current,
                        overdue,
                        inReview,
                        waitForCheckIn,
                        all,
                        closedFrom,
                        buildNumber,
                        statusStartDate,
                        statusEndDate});
            return ((TaskInfo[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginSearchTaskInfos(
                    string sessionID, 
                    string projectID, 
                    bool searchSubProjects, 
                    TaskStatus status, 
                    string type, 
                    TaskPriority priority, 
                    bool searchPriority, 
                    string component, 
                    string name, 
                    string description, 
                    string assignedTo, 
                    string reviewer, 
                    string reportedBy, 
                    System.DateTime createdOn, 
                    string taskNumber, 
                    string segmentName, 
                    System.DateTime segmentStart, 
                    System.DateTime segmentEnd, 
                    bool current, 
                    bool overdue, 
                    bool inReview, 
                    bool waitForCheckIn, 
                    bool all, 
                    System.DateTime closedFrom, 
                    int buildNumber, 
                    System.DateTime statusStartDate, 
                    System.DateTime statusEndDate, 
                    System.AsyncCallback callback, 
                    object asyncState) {
            // This has the same 27 positional values as SearchTaskInfos above, and the same
            // ordering constraint applies.
            return this.BeginInvoke("SearchTaskInfos", new object[] {
                        sessionID,
                        projectID,
                        searchSubProjects,
                        status,
                        type,
                        priority,
                        searchPriority,
                        component,
                        name,
                        description,
                        assignedTo,
                        reviewer,
                        reportedBy,
                        createdOn,
                        taskNumber,
                        segmentName,
                        segmentStart,
                        segmentEnd,
                        current,
                        overdue,
                        inReview,
                        waitForCheckIn,
                        all,
                        closedFrom,
                        buildNumber,
                        statusStartDate,
                        statusEndDate}, callback, asyncState);
        }
        
        /// <remarks/>
        public TaskInfo[] EndSearchTaskInfos(System.IAsyncResult asyncResult) {
            // This throws for the same failures as SearchTaskInfos. Otherwise index zero is the
            // TaskInfo array.
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchTaskInfosAsync(
                    string sessionID, 
                    string projectID, 
                    bool searchSubProjects, 
                    TaskStatus status, 
                    string type, 
                    TaskPriority priority, 
                    bool searchPriority, 
                    string component, 
                    string name, 
                    string description, 
                    string assignedTo, 
                    string reviewer, 
                    string reportedBy, 
                    System.DateTime createdOn, 
                    string taskNumber, 
                    string segmentName, 
                    System.DateTime segmentStart, 
                    System.DateTime segmentEnd, 
                    bool current, 
                    bool overdue, 
                    bool inReview, 
                    bool waitForCheckIn, 
                    bool all, 
                    System.DateTime closedFrom, 
                    int buildNumber, 
                    System.DateTime statusStartDate, 
                    System.DateTime statusEndDate) {
            // This forwards with a null userState, so it has the same limit of one pending call as
            // the other null-state overloads.
            this.SearchTaskInfosAsync(sessionID, projectID, searchSubProjects, status, type, priority, searchPriority, component, name, description, assignedTo, reviewer, reportedBy, createdOn, taskNumber, segmentName, segmentStart, segmentEnd, current, overdue, inReview, waitForCheckIn, all, closedFrom, buildNumber, statusStartDate, statusEndDate, null);
        }
    }
}
