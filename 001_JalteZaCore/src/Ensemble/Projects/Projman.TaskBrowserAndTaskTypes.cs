/*
 * Exposes task search, component names, task-browser nodes and items, and task-type maintenance as
 * SOAP calls to a remote service, with the session ID as the first argument of each call. Each
 * operation is shown in up to three forms. The first blocks on Invoke. The second is a Begin/End
 * pair built on BeginInvoke and EndInvoke. The third is an Async method that calls InvokeAsync and
 * later raises a Completed event through a private handler. The instance shares one lazily created
 * SendOrPostCallback field and one Completed event per operation. An End method must receive the
 * IAsyncResult from its own Begin call, and an Async call reports back only to handlers attached
 * before it completes.
 */
using System.ComponentModel;
using System.Web.Services;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Projects
{
    #region Webservice class

    public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Starts a task search without blocking, and the result arrives through
        /// SearchTaskInfosCompleted rather than as a return value. Each DateTime, bool and int
        /// filter is a value type, so it is always sent even when the caller means no filter, and
        /// the caller must pick whatever value the service treats as unset. userState comes back
        /// unchanged in the completion arguments so the caller can tell overlapping searches apart.
        /// </summary>
        public void SearchTaskInfosAsync(string sessionID, string projectID, bool searchSubProjects, TaskStatus status, string type, TaskPriority priority, bool searchPriority, string component, string name, string description, string assignedTo, string reviewer, string reportedBy, System.DateTime createdOn, string taskNumber, string segmentName, System.DateTime segmentStart, System.DateTime segmentEnd, bool current, bool overdue, bool inReview, bool waitForCheckIn, bool all, System.DateTime closedFrom, int buildNumber, System.DateTime statusStartDate, System.DateTime statusEndDate, object userState)
        {
            // The completion delegate is created on first use and cached in the field, so later
            // searches on this instance reuse the same SendOrPostCallback instead of building a
            // new one each time.
            if ((this.SearchTaskInfosOperationCompleted == null))
            {
                this.SearchTaskInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchTaskInfosOperationCompleted);
            }
            // The array carries 27 values, and their order must match the operation's parameter
            // order exactly, because values are matched to parameters by position. Swapping two
            // strings here would compile but send each value under the wrong parameter. userState
            // is not in the array: it stays on the client and is only handed back on completion.
            this.InvokeAsync("SearchTaskInfos", new object[] {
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
                        statusEndDate}, this.SearchTaskInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the search has finished. The event-based pattern posts it through the
        /// synchronization context captured when the call started, so a caller on a UI thread
        /// receives it on that thread.
        /// </summary>
        private void OnSearchTaskInfosOperationCompleted(object arg)
        {
            // With no subscriber, the outcome is dropped without trace, and that includes any
            // error. A handler must therefore be attached to SearchTaskInfosCompleted before the
            // search is started.
            if ((this.SearchTaskInfosCompleted != null))
            {
                // InvokeAsync passes an InvokeCompletedEventArgs to this callback, which is why
                // the object is cast. It carries the deserialized return values in Results,
                // together with Error, Cancelled and the caller's userState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed over, and the event-args type reads the return
                // value from it.
                this.SearchTaskInfosCompleted(this, new SearchTaskInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal with wrapped parameters means the arguments travel inside one element
        /// named after the operation, in the given request namespace. The first string is sent as
        /// the SOAPAction header, so changing it or the namespaces without matching the service
        /// stops the call from being dispatched.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetComponentsNames", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetComponentsNames(string sessionID, string projectID, bool includeSubProjects)
        {
            // Blocks until the response arrives. The name given to Invoke must be this attributed
            // method's name so the base class can find its SOAP mapping. A SOAP fault or a
            // transport failure surfaces here as an exception.
            object[] results = this.Invoke("GetComponentsNames", new object[] {
                        sessionID,
                        projectID,
                        includeSubProjects});
            // Invoke returns the response values in order, and index 0 holds the method's return
            // value, cast back to its declared array type.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Sends the same request as GetComponentsNames without blocking. The callback runs when
        /// the response is in, and asyncState can be read back from the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetComponentsNames(string sessionID, string projectID, bool includeSubProjects, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetComponentsNames", new object[] {
                        sessionID,
                        projectID,
                        includeSubProjects}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult returned by BeginGetComponentsNames. It waits if the call is
        /// still running and rethrows any failure the call met, so errors on the Begin/End path
        /// appear here and not inside the callback.
        /// </summary>
        public string[] EndGetComponentsNames(System.IAsyncResult asyncResult)
        {
            // Only this instance can finish a call it started, since EndInvoke matches the
            // IAsyncResult against its own pending request.
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. That is enough when the caller keeps only one
        /// GetComponentsNames call outstanding at a time.
        /// </summary>
        public void GetComponentsNamesAsync(string sessionID, string projectID, bool includeSubProjects)
        {
            this.GetComponentsNamesAsync(sessionID, projectID, includeSubProjects, null);
        }
        
        /// <summary>
        /// A userState still held by a pending asynchronous call on this instance is rejected by
        /// the base class. Overlapping calls therefore need distinct state objects, which also lets
        /// handlers tell the results apart.
        /// </summary>
        public void GetComponentsNamesAsync(string sessionID, string projectID, bool includeSubProjects, object userState)
        {
            // Each operation has its own cached delegate field, so the completion of one operation
            // is never routed to another operation's event.
            if ((this.GetComponentsNamesOperationCompleted == null))
            {
                this.GetComponentsNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetComponentsNamesOperationCompleted);
            }
            // The three values follow the order of GetComponentsNames' parameters, which the
            // service expects positionally.
            this.InvokeAsync("GetComponentsNames", new object[] {
                        sessionID,
                        projectID,
                        includeSubProjects}, this.GetComponentsNamesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into GetComponentsNamesCompletedEventArgs, so subscribers
        /// get a string-array result instead of a raw object array.
        /// </summary>
        private void OnGetComponentsNamesOperationCompleted(object arg)
        {
            if ((this.GetComponentsNamesCompleted != null))
            {
                // The cast relies on InvokeAsync always handing this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetComponentsNamesCompleted(this, new GetComponentsNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes nothing but the session ID, so the root nodes returned depend only on the session.
        /// The project-specific form is GetTaskBrowserProjectRootNode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskBrowserRootNodes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskBrowserNode[] GetTaskBrowserRootNodes(string sessionID)
        {
            // Even a single argument is wrapped in an array, because Invoke always receives the
            // parameter list as object[].
            object[] results = this.Invoke("GetTaskBrowserRootNodes", new object[] {
                        sessionID});
            // The single return value is cast to a TaskBrowserNode array.
            return ((TaskBrowserNode[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetTaskBrowserRootNodes. It is paired with
        /// EndGetTaskBrowserRootNodes, which yields the node array.
        /// </summary>
        public System.IAsyncResult BeginGetTaskBrowserRootNodes(string sessionID, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetTaskBrowserRootNodes", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginGetTaskBrowserRootNodes. A result from another
        /// operation's Begin call does not belong here, and this cast would not match its return
        /// value.
        /// </summary>
        public TaskBrowserNode[] EndGetTaskBrowserRootNodes(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskBrowserNode[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState for callers that run one request at a time.
        /// </summary>
        public void GetTaskBrowserRootNodesAsync(string sessionID)
        {
            this.GetTaskBrowserRootNodesAsync(sessionID, null);
        }
        
        /// <summary>
        /// The completion handler for this operation raises GetTaskBrowserRootNodesCompleted, which
        /// carries userState back with the node array.
        /// </summary>
        public void GetTaskBrowserRootNodesAsync(string sessionID, object userState)
        {
            if ((this.GetTaskBrowserRootNodesOperationCompleted == null))
            {
                this.GetTaskBrowserRootNodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskBrowserRootNodesOperationCompleted);
            }
            this.InvokeAsync("GetTaskBrowserRootNodes", new object[] {
                        sessionID}, this.GetTaskBrowserRootNodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when no handler is attached, so a root-node request started without a
        /// subscriber finishes silently.
        /// </summary>
        private void OnGetTaskBrowserRootNodesOperationCompleted(object arg)
        {
            if ((this.GetTaskBrowserRootNodesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results, error flag and userState into the event-args type
                // specific to this operation.
                this.GetTaskBrowserRootNodesCompleted(this, new GetTaskBrowserRootNodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single node for one project, unlike GetTaskBrowserRootNodes, which returns an
        /// array for the whole session.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskBrowserProjectRootNode", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskBrowserNode GetTaskBrowserProjectRootNode(string sessionID, string projectID)
        {
            // The order is session ID, then project ID, as in the method signature.
            object[] results = this.Invoke("GetTaskBrowserProjectRootNode", new object[] {
                        sessionID,
                        projectID});
            // The cast is to a single TaskBrowserNode, not an array. Code that reuses the array
            // form would get an InvalidCastException here.
            return ((TaskBrowserNode)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetTaskBrowserProjectRootNode. Finish it with
        /// EndGetTaskBrowserProjectRootNode.
        /// </summary>
        public System.IAsyncResult BeginGetTaskBrowserProjectRootNode(string sessionID, string projectID, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetTaskBrowserProjectRootNode", new object[] {
                        sessionID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the request is still running, and throws if the request failed.
        /// </summary>
        public TaskBrowserNode EndGetTaskBrowserProjectRootNode(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskBrowserNode)(results[0]));
        }
        
        public void GetTaskBrowserProjectRootNodeAsync(string sessionID, string projectID)
        {
            this.GetTaskBrowserProjectRootNodeAsync(sessionID, projectID, null);
        }
        
        /// <summary>
        /// Starts the project root-node request; the node is delivered through
        /// GetTaskBrowserProjectRootNodeCompleted.
        /// </summary>
        public void GetTaskBrowserProjectRootNodeAsync(string sessionID, string projectID, object userState)
        {
            if ((this.GetTaskBrowserProjectRootNodeOperationCompleted == null))
            {
                this.GetTaskBrowserProjectRootNodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskBrowserProjectRootNodeOperationCompleted);
            }
            this.InvokeAsync("GetTaskBrowserProjectRootNode", new object[] {
                        sessionID,
                        projectID}, this.GetTaskBrowserProjectRootNodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into GetTaskBrowserProjectRootNodeCompletedEventArgs when a
        /// subscriber exists.
        /// </summary>
        private void OnGetTaskBrowserProjectRootNodeOperationCompleted(object arg)
        {
            if ((this.GetTaskBrowserProjectRootNodeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskBrowserProjectRootNodeCompleted(this, new GetTaskBrowserProjectRootNodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Accepts a whole array of nodes in one request, so the children of several nodes come
        /// back in a single round trip. The result is one flat array, and nothing in this method
        /// records which parent each child belongs to.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskBrowserNodeChildren", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskBrowserNode[] GetTaskBrowserNodeChildren(string sessionID, TaskBrowserNode[] nodeList)
        {
            // nodeList travels as the second argument after the session ID, and the whole array is
            // serialized into the request.
            object[] results = this.Invoke("GetTaskBrowserNodeChildren", new object[] {
                        sessionID,
                        nodeList});
            return ((TaskBrowserNode[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the child-node request; the caller should not change nodeList until
        /// the request has completed.
        /// </summary>
        public System.IAsyncResult BeginGetTaskBrowserNodeChildren(string sessionID, TaskBrowserNode[] nodeList, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetTaskBrowserNodeChildren", new object[] {
                        sessionID,
                        nodeList}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the flat child array from the finished Begin call.
        /// </summary>
        public TaskBrowserNode[] EndGetTaskBrowserNodeChildren(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskBrowserNode[])(results[0]));
        }
        
        public void GetTaskBrowserNodeChildrenAsync(string sessionID, TaskBrowserNode[] nodeList)
        {
            this.GetTaskBrowserNodeChildrenAsync(sessionID, nodeList, null);
        }
        
        /// <summary>
        /// The event-based form; GetTaskBrowserNodeChildrenCompleted delivers the children together
        /// with userState.
        /// </summary>
        public void GetTaskBrowserNodeChildrenAsync(string sessionID, TaskBrowserNode[] nodeList, object userState)
        {
            if ((this.GetTaskBrowserNodeChildrenOperationCompleted == null))
            {
                this.GetTaskBrowserNodeChildrenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskBrowserNodeChildrenOperationCompleted);
            }
            this.InvokeAsync("GetTaskBrowserNodeChildren", new object[] {
                        sessionID,
                        nodeList}, this.GetTaskBrowserNodeChildrenOperationCompleted, userState);
        }
        
        /// <summary>
        /// As with the other operations, no subscriber means the children and any error are
        /// discarded.
        /// </summary>
        private void OnGetTaskBrowserNodeChildrenOperationCompleted(object arg)
        {
            if ((this.GetTaskBrowserNodeChildrenCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskBrowserNodeChildrenCompleted(this, new GetTaskBrowserNodeChildrenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns full Task objects for the given nodes. GetTaskBrowserNodeTaskInfos takes the
        /// same arguments but returns TaskInfo records instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskBrowserNodeTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetTaskBrowserNodeTasks(string sessionID, TaskBrowserNode[] nodeList)
        {
            // Sends the same argument shape as GetTaskBrowserNodeChildren, so one node array can
            // be used for both the child and the task requests.
            object[] results = this.Invoke("GetTaskBrowserNodeTasks", new object[] {
                        sessionID,
                        nodeList});
            // Index 0 is cast to a Task array.
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskBrowserNodeTasks(string sessionID, TaskBrowserNode[] nodeList, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetTaskBrowserNodeTasks", new object[] {
                        sessionID,
                        nodeList}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginGetTaskBrowserNodeTasks and rethrows any failure from it.
        /// </summary>
        public Task[] EndGetTaskBrowserNodeTasks(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetTaskBrowserNodeTasksAsync(string sessionID, TaskBrowserNode[] nodeList)
        {
            this.GetTaskBrowserNodeTasksAsync(sessionID, nodeList, null);
        }
        
        /// <summary>
        /// Caches its own completion delegate, kept apart from the child-node and task-info
        /// operations.
        /// </summary>
        public void GetTaskBrowserNodeTasksAsync(string sessionID, TaskBrowserNode[] nodeList, object userState)
        {
            if ((this.GetTaskBrowserNodeTasksOperationCompleted == null))
            {
                this.GetTaskBrowserNodeTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskBrowserNodeTasksOperationCompleted);
            }
            this.InvokeAsync("GetTaskBrowserNodeTasks", new object[] {
                        sessionID,
                        nodeList}, this.GetTaskBrowserNodeTasksOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetTaskBrowserNodeTasksCompleted with a Task-array result when a handler exists.
        /// </summary>
        private void OnGetTaskBrowserNodeTasksOperationCompleted(object arg)
        {
            if ((this.GetTaskBrowserNodeTasksCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskBrowserNodeTasksCompleted(this, new GetTaskBrowserNodeTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same input as GetTaskBrowserNodeTasks but returns TaskInfo records, so callers can
        /// choose which of the two result types they need.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskBrowserNodeTaskInfos", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskInfo[] GetTaskBrowserNodeTaskInfos(string sessionID, TaskBrowserNode[] nodeList)
        {
            object[] results = this.Invoke("GetTaskBrowserNodeTaskInfos", new object[] {
                        sessionID,
                        nodeList});
            // The return value is cast to a TaskInfo array.
            return ((TaskInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskBrowserNodeTaskInfos(string sessionID, TaskBrowserNode[] nodeList, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetTaskBrowserNodeTaskInfos", new object[] {
                        sessionID,
                        nodeList}, callback, asyncState);
        }
        
        /// <summary>
        /// Use the IAsyncResult from BeginGetTaskBrowserNodeTaskInfos only.
        /// </summary>
        public TaskInfo[] EndGetTaskBrowserNodeTaskInfos(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskInfo[])(results[0]));
        }
        
        public void GetTaskBrowserNodeTaskInfosAsync(string sessionID, TaskBrowserNode[] nodeList)
        {
            this.GetTaskBrowserNodeTaskInfosAsync(sessionID, nodeList, null);
        }
        
        /// <summary>
        /// The event-based form; GetTaskBrowserNodeTaskInfosCompleted carries the records back.
        /// </summary>
        public void GetTaskBrowserNodeTaskInfosAsync(string sessionID, TaskBrowserNode[] nodeList, object userState)
        {
            if ((this.GetTaskBrowserNodeTaskInfosOperationCompleted == null))
            {
                this.GetTaskBrowserNodeTaskInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskBrowserNodeTaskInfosOperationCompleted);
            }
            this.InvokeAsync("GetTaskBrowserNodeTaskInfos", new object[] {
                        sessionID,
                        nodeList}, this.GetTaskBrowserNodeTaskInfosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetTaskBrowserNodeTaskInfosCompletedEventArgs from the generic completion.
        /// </summary>
        private void OnGetTaskBrowserNodeTaskInfosOperationCompleted(object arg)
        {
            if ((this.GetTaskBrowserNodeTaskInfosCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskBrowserNodeTaskInfosCompleted(this, new GetTaskBrowserNodeTaskInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the task-browser items of one project. The operations that follow fetch and delete
        /// one item by boxID, while add and update take a project ID together with the item.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskBrowserItems", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskBrowserItem[] GetTaskBrowserItems(string sessionID, string projectID)
        {
            // Two strings are sent positionally, the session ID first and the project ID second.
            object[] results = this.Invoke("GetTaskBrowserItems", new object[] {
                        sessionID,
                        projectID});
            return ((TaskBrowserItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskBrowserItems(string sessionID, string projectID, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetTaskBrowserItems", new object[] {
                        sessionID,
                        projectID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes BeginGetTaskBrowserItems and returns the item array.
        /// </summary>
        public TaskBrowserItem[] EndGetTaskBrowserItems(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskBrowserItem[])(results[0]));
        }
        
        public void GetTaskBrowserItemsAsync(string sessionID, string projectID)
        {
            this.GetTaskBrowserItemsAsync(sessionID, projectID, null);
        }
        
        /// <summary>
        /// Starts the item listing; the items come back through GetTaskBrowserItemsCompleted.
        /// </summary>
        public void GetTaskBrowserItemsAsync(string sessionID, string projectID, object userState)
        {
            if ((this.GetTaskBrowserItemsOperationCompleted == null))
            {
                this.GetTaskBrowserItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskBrowserItemsOperationCompleted);
            }
            this.InvokeAsync("GetTaskBrowserItems", new object[] {
                        sessionID,
                        projectID}, this.GetTaskBrowserItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// No handler means the listing result is dropped.
        /// </summary>
        private void OnGetTaskBrowserItemsOperationCompleted(object arg)
        {
            if ((this.GetTaskBrowserItemsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskBrowserItemsCompleted(this, new GetTaskBrowserItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks an item up by boxID alone, with no project argument, unlike GetTaskBrowserItems.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskBrowserItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskBrowserItem GetTaskBrowserItem(string sessionID, string boxID)
        {
            object[] results = this.Invoke("GetTaskBrowserItem", new object[] {
                        sessionID,
                        boxID});
            // Casts to a single TaskBrowserItem.
            return ((TaskBrowserItem)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskBrowserItem(string sessionID, string boxID, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("GetTaskBrowserItem", new object[] {
                        sessionID,
                        boxID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the item from the finished BeginGetTaskBrowserItem call, or throws the failure
        /// that call met.
        /// </summary>
        public TaskBrowserItem EndGetTaskBrowserItem(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskBrowserItem)(results[0]));
        }
        
        public void GetTaskBrowserItemAsync(string sessionID, string boxID)
        {
            this.GetTaskBrowserItemAsync(sessionID, boxID, null);
        }
        
        /// <summary>
        /// Starts the single-item fetch; GetTaskBrowserItemCompleted delivers the item.
        /// </summary>
        public void GetTaskBrowserItemAsync(string sessionID, string boxID, object userState)
        {
            if ((this.GetTaskBrowserItemOperationCompleted == null))
            {
                this.GetTaskBrowserItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskBrowserItemOperationCompleted);
            }
            this.InvokeAsync("GetTaskBrowserItem", new object[] {
                        sessionID,
                        boxID}, this.GetTaskBrowserItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into GetTaskBrowserItemCompletedEventArgs.
        /// </summary>
        private void OnGetTaskBrowserItemOperationCompleted(object arg)
        {
            if ((this.GetTaskBrowserItemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskBrowserItemCompleted(this, new GetTaskBrowserItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a string from the service. The code passes it through unchanged and gives it no
        /// meaning of its own.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskBrowserItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddTaskBrowserItem(string sessionID, string projectID, TaskBrowserItem item)
        {
            // The item object is serialized whole as the third argument, after the session ID and
            // the project ID.
            object[] results = this.Invoke("AddTaskBrowserItem", new object[] {
                        sessionID,
                        projectID,
                        item});
            // The string result is cast and returned unchanged.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddTaskBrowserItem(string sessionID, string projectID, TaskBrowserItem item, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("AddTaskBrowserItem", new object[] {
                        sessionID,
                        projectID,
                        item}, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the same string that AddTaskBrowserItem would have returned.
        /// </summary>
        public string EndAddTaskBrowserItem(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddTaskBrowserItemAsync(string sessionID, string projectID, TaskBrowserItem item)
        {
            this.AddTaskBrowserItemAsync(sessionID, projectID, item, null);
        }
        
        /// <summary>
        /// The event-based add; the returned string reaches subscribers through
        /// AddTaskBrowserItemCompleted.
        /// </summary>
        public void AddTaskBrowserItemAsync(string sessionID, string projectID, TaskBrowserItem item, object userState)
        {
            if ((this.AddTaskBrowserItemOperationCompleted == null))
            {
                this.AddTaskBrowserItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskBrowserItemOperationCompleted);
            }
            this.InvokeAsync("AddTaskBrowserItem", new object[] {
                        sessionID,
                        projectID,
                        item}, this.AddTaskBrowserItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddTaskBrowserItemCompleted, whose args type carries the string result.
        /// </summary>
        private void OnAddTaskBrowserItemOperationCompleted(object arg)
        {
            if ((this.AddTaskBrowserItemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTaskBrowserItemCompleted(this, new AddTaskBrowserItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has the same parameters and string return as AddTaskBrowserItem and differs only in the
        /// operation name and SOAPAction sent, so keep those two strings distinct.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTaskBrowserItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateTaskBrowserItem(string sessionID, string projectID, TaskBrowserItem item)
        {
            // The item is sent whole, in the same argument order as in AddTaskBrowserItem.
            object[] results = this.Invoke("UpdateTaskBrowserItem", new object[] {
                        sessionID,
                        projectID,
                        item});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateTaskBrowserItem(string sessionID, string projectID, TaskBrowserItem item, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("UpdateTaskBrowserItem", new object[] {
                        sessionID,
                        projectID,
                        item}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes BeginUpdateTaskBrowserItem and returns its string.
        /// </summary>
        public string EndUpdateTaskBrowserItem(System.IAsyncResult asyncResult)
        {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void UpdateTaskBrowserItemAsync(string sessionID, string projectID, TaskBrowserItem item)
        {
            this.UpdateTaskBrowserItemAsync(sessionID, projectID, item, null);
        }
        
        /// <summary>
        /// The event-based update; the result comes through UpdateTaskBrowserItemCompleted.
        /// </summary>
        public void UpdateTaskBrowserItemAsync(string sessionID, string projectID, TaskBrowserItem item, object userState)
        {
            if ((this.UpdateTaskBrowserItemOperationCompleted == null))
            {
                this.UpdateTaskBrowserItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskBrowserItemOperationCompleted);
            }
            this.InvokeAsync("UpdateTaskBrowserItem", new object[] {
                        sessionID,
                        projectID,
                        item}, this.UpdateTaskBrowserItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into UpdateTaskBrowserItemCompletedEventArgs for subscribers.
        /// </summary>
        private void OnUpdateTaskBrowserItemOperationCompleted(object arg)
        {
            if ((this.UpdateTaskBrowserItemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTaskBrowserItemCompleted(this, new UpdateTaskBrowserItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes an item by boxID. It returns nothing, but it still blocks until the response
        /// arrives, and a fault still surfaces as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskBrowserItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaskBrowserItem(string sessionID, string boxID)
        {
            // The return array from Invoke is ignored, because a void operation has no value to
            // read from it.
            this.Invoke("DeleteTaskBrowserItem", new object[] {
                        sessionID,
                        boxID});
        }
        
        public System.IAsyncResult BeginDeleteTaskBrowserItem(string sessionID, string boxID, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("DeleteTaskBrowserItem", new object[] {
                        sessionID,
                        boxID}, callback, asyncState);
        }
        
        /// <summary>
        /// Called only to complete the request and surface any failure, since there is no value to
        /// return.
        /// </summary>
        public void EndDeleteTaskBrowserItem(System.IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteTaskBrowserItemAsync(string sessionID, string boxID)
        {
            this.DeleteTaskBrowserItemAsync(sessionID, boxID, null);
        }
        
        /// <summary>
        /// The event-based delete; subscribers learn only of success, failure or cancellation.
        /// </summary>
        public void DeleteTaskBrowserItemAsync(string sessionID, string boxID, object userState)
        {
            if ((this.DeleteTaskBrowserItemOperationCompleted == null))
            {
                this.DeleteTaskBrowserItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskBrowserItemOperationCompleted);
            }
            this.InvokeAsync("DeleteTaskBrowserItem", new object[] {
                        sessionID,
                        boxID}, this.DeleteTaskBrowserItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations need no specific args type, so this handler uses the plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        private void OnDeleteTaskBrowserItemOperationCompleted(object arg)
        {
            if ((this.DeleteTaskBrowserItemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is not passed on, because a void operation has nothing in it
                // to report.
                this.DeleteTaskBrowserItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a task type by sending the whole ProjectTaskType object, with no separate project
        /// ID argument, while DeleteTaskType identifies its target by an ID string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddTaskType(string sessionID, ProjectTaskType projectTaskType)
        {
            // Blocks until the service answers; nothing is returned, and failures are thrown.
            this.Invoke("AddTaskType", new object[] {
                        sessionID,
                        projectTaskType});
        }
        
        public System.IAsyncResult BeginAddTaskType(string sessionID, ProjectTaskType projectTaskType, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("AddTaskType", new object[] {
                        sessionID,
                        projectTaskType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginAddTaskType and rethrows any failure; the success path returns no data.
        /// </summary>
        public void EndAddTaskType(System.IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }
        
        public void AddTaskTypeAsync(string sessionID, ProjectTaskType projectTaskType)
        {
            this.AddTaskTypeAsync(sessionID, projectTaskType, null);
        }
        
        /// <summary>
        /// The event-based add; AddTaskTypeCompleted reports only the outcome.
        /// </summary>
        public void AddTaskTypeAsync(string sessionID, ProjectTaskType projectTaskType, object userState)
        {
            if ((this.AddTaskTypeOperationCompleted == null))
            {
                this.AddTaskTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskTypeOperationCompleted);
            }
            this.InvokeAsync("AddTaskType", new object[] {
                        sessionID,
                        projectTaskType}, this.AddTaskTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddTaskTypeCompleted with plain AsyncCompletedEventArgs, since there is no result
        /// to carry.
        /// </summary>
        private void OnAddTaskTypeOperationCompleted(object arg)
        {
            if ((this.AddTaskTypeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddTaskTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same ProjectTaskType shape as AddTaskType. Whatever identifies the type to
        /// update has to be carried inside that object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTaskType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTaskType(string sessionID, ProjectTaskType projectTaskType)
        {
            this.Invoke("UpdateTaskType", new object[] {
                        sessionID,
                        projectTaskType});
        }
        
        public System.IAsyncResult BeginUpdateTaskType(string sessionID, ProjectTaskType projectTaskType, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("UpdateTaskType", new object[] {
                        sessionID,
                        projectTaskType}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes BeginUpdateTaskType; only an exception tells the caller the update failed.
        /// </summary>
        public void EndUpdateTaskType(System.IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateTaskTypeAsync(string sessionID, ProjectTaskType projectTaskType)
        {
            this.UpdateTaskTypeAsync(sessionID, projectTaskType, null);
        }
        
        /// <summary>
        /// Starts the update without blocking, and the outcome arrives through
        /// UpdateTaskTypeCompleted.
        /// </summary>
        public void UpdateTaskTypeAsync(string sessionID, ProjectTaskType projectTaskType, object userState)
        {
            if ((this.UpdateTaskTypeOperationCompleted == null))
            {
                this.UpdateTaskTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskTypeOperationCompleted);
            }
            this.InvokeAsync("UpdateTaskType", new object[] {
                        sessionID,
                        projectTaskType}, this.UpdateTaskTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// As with the other void operations, only the error, cancellation flag and userState reach
        /// subscribers.
        /// </summary>
        private void OnUpdateTaskTypeOperationCompleted(object arg)
        {
            if ((this.UpdateTaskTypeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateTaskTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletes a task type by its ID string rather than by the ProjectTaskType object that add
        /// and update take.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaskType(string sessionID, string taskTypeID)
        {
            // Blocks until the delete is acknowledged, and throws on a fault.
            this.Invoke("DeleteTaskType", new object[] {
                        sessionID,
                        taskTypeID});
        }
        
        /// <summary>
        /// Non-blocking delete; the delete is finished with EndDeleteTaskType.
        /// </summary>
        public System.IAsyncResult BeginDeleteTaskType(string sessionID, string taskTypeID, System.AsyncCallback callback, object asyncState)
        {
            return this.BeginInvoke("DeleteTaskType", new object[] {
                        sessionID,
                        taskTypeID}, callback, asyncState);
        }
        
        /// <summary>
        /// Exists only to complete the request and surface any failure from BeginDeleteTaskType.
        /// </summary>
        public void EndDeleteTaskType(System.IAsyncResult asyncResult)
        {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState, matching the other single-call convenience overloads.
        /// </summary>
        public void DeleteTaskTypeAsync(string sessionID, string taskTypeID)
        {
            this.DeleteTaskTypeAsync(sessionID, taskTypeID, null);
        }
    }

    #endregion
}
