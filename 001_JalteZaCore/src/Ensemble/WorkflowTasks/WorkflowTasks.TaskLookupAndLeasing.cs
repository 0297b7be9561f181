/*
 * Client-side SOAP proxy calls for a remote task service: looking tasks up by number, project,
 * priority or user list, listing process action tasks, leasing and breaking leases, removing
 * tasks, checking assignment, logging in, adding tasks and saving profile attribute values.
 * Operations come in up to three forms. The blocking form sends the request through the inherited
 * Invoke and casts the first element of the returned array. The Begin/End pair follows the
 * IAsyncResult pattern, and the ...Async form raises a ...Completed event through a
 * SendOrPostCallback cached in a per-operation field. The name string given to Invoke, BeginInvoke
 * or InvokeAsync selects which attributed method's SOAP metadata frames the request, so it must
 * match that method's name or its MessageName.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.WorkflowTasks
{
	public partial class WorkflowTasks : System.Web.Services.Protocols.SoapHttpClientProtocol {
    	
    	/// <summary>
    	/// Starts the request without blocking the caller. The session and execution context IDs
    	/// are packed into the argument array in declaration order, because the framework
    	/// serializes them by position against the operation's parameters. The callback runs when
    	/// the response arrives, and asyncState comes back through the returned IAsyncResult.
    	/// </summary>
    	public System.IAsyncResult BeginGetMyLeasedTasksForReport(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("GetMyLeasedTasksForReport", new object[] {
    		    sessionID, executionContextID}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Finishes a call begun by BeginGetMyLeasedTasksForReport and must receive that same
    	/// IAsyncResult. If the response has not arrived, it waits for it. A SOAP fault or
    	/// transport error from the call is thrown here rather than in Begin.
    	/// </summary>
    	public Task[] EndGetMyLeasedTasksForReport(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		// The service's single return value sits at index 0 of the results and is cast to the
    		// Task array type it was deserialized as.
    		return ((Task[])(results[0]));
    	}
    	/// <summary>
    	/// Passes a null userState, so the GetMyLeasedTasksForReportCompleted handler sees null in
    	/// UserState and cannot tell apart several calls started this way.
    	/// </summary>
    	public void GetMyLeasedTasksForReportAsync(string sessionID, string executionContextID) {
    		this.GetMyLeasedTasksForReportAsync(sessionID, executionContextID, null);
    	}
    	
    	/// <summary>
    	/// Event-based form. The completion delegate is created on the first call and kept in its
    	/// field, so later calls reuse the same SendOrPostCallback instead of allocating a new one.
    	/// </summary>
    	public void GetMyLeasedTasksForReportAsync(string sessionID, string executionContextID, object userState) {
    		if ((this.GetMyLeasedTasksForReportOperationCompleted == null)) {
    			this.GetMyLeasedTasksForReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyLeasedTasksForReportOperationCompleted);
    		}
    		// InvokeAsync runs the request in the background and later posts the cached delegate,
    		// with results, error, cancel flag and userState, to the synchronization context
    		// current when this call was made. In a forms application this is the UI thread.
    		this.InvokeAsync("GetMyLeasedTasksForReport", new object[] {
    		    sessionID, executionContextID}, this.GetMyLeasedTasksForReportOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Runs on the posted context once the request ends. The untyped arg is the framework's
    	/// InvokeCompletedEventArgs, and its four parts are rewrapped in the operation's own args
    	/// type so handlers get a typed result. If no handler is attached, the outcome, including
    	/// any error, is dropped.
    	/// </summary>
    	private void OnGetMyLeasedTasksForReportOperationCompleted(object arg) {
    		if ((this.GetMyLeasedTasksForReportCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.GetMyLeasedTasksForReportCompleted(this, new GetMyLeasedTasksForReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Blocking lookup of one task by its number within the given session. The attribute fixes
    	/// the SOAP action, the request and response namespaces, and the wrapped literal framing of
    	/// the message.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskByNumber", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	public Task GetTaskByNumber(string sessionID, string taskNumber) {
    		// Invoke serializes both strings, sends the request and waits for the reply. A SOAP
    		// fault returned by the service is raised as an exception instead of producing a
    		// result.
    		object[] results = this.Invoke("GetTaskByNumber", new object[] {
    		    sessionID, taskNumber});
    		return ((Task)(results[0]));
    	}
    	
    	/// <summary>
    	/// Non-blocking start of the same lookup. Nothing is sent to a handler here; the result is
    	/// only available through EndGetTaskByNumber.
    	/// </summary>
    	public System.IAsyncResult BeginGetTaskByNumber(string sessionID, string taskNumber, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("GetTaskByNumber", new object[] {
    		    sessionID, taskNumber}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Pairs with BeginGetTaskByNumber and yields the same Task the blocking call would, or
    	/// throws the error the call ended with.
    	/// </summary>
    	public Task EndGetTaskByNumber(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		return ((Task)(results[0]));
    	}
    	public void GetTaskByNumberAsync(string sessionID, string taskNumber) {
    		this.GetTaskByNumberAsync(sessionID, taskNumber, null);
    	}
    	
    	/// <summary>
    	/// Same lazy caching of the completion callback as the other event-based calls. The
    	/// GetTaskByNumberCompleted event is raised only after the request has finished.
    	/// </summary>
    	public void GetTaskByNumberAsync(string sessionID, string taskNumber, object userState) {
    		if ((this.GetTaskByNumberOperationCompleted == null)) {
    			this.GetTaskByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskByNumberOperationCompleted);
    		}
    		this.InvokeAsync("GetTaskByNumber", new object[] {
    		    sessionID, taskNumber}, this.GetTaskByNumberOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Wraps the raw completion data in GetTaskByNumberCompletedEventArgs so that subscribers
    	/// read a typed task. An unsubscribed event means the result is discarded.
    	/// </summary>
    	private void OnGetTaskByNumberOperationCompleted(object arg) {
    		if ((this.GetTaskByNumberCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.GetTaskByNumberCompleted(this, new GetTaskByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Sends a whole Task array along with the session and gets a Task array back. The input
    	/// array is serialized as given, so the service decides what a null or empty array yields.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	public Task[] GetUsersTask(string sessionID, Task[] tasks) {
    		object[] results = this.Invoke("GetUsersTask", new object[] {
    		    sessionID, tasks});
    		return ((Task[])(results[0]));
    	}
    	
    	/// <summary>
    	/// The tasks array reference is captured in the argument list when the call starts.
    	/// Changing its elements before the request is serialized can therefore change what is
    	/// sent.
    	/// </summary>
    	public System.IAsyncResult BeginGetUsersTask(string sessionID, Task[] tasks, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("GetUsersTask", new object[] {
    		    sessionID, tasks}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Returns the array produced by the GetUsersTask call started with the matching Begin
    	/// method.
    	/// </summary>
    	public Task[] EndGetUsersTask(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		return ((Task[])(results[0]));
    	}
    	public void GetUsersTaskAsync(string sessionID, Task[] tasks) {
    		this.GetUsersTaskAsync(sessionID, tasks, null);
    	}
    	
    	/// <summary>
    	/// Event form of GetUsersTask. The userState supplied here is handed back in the completed
    	/// args, letting one handler match replies to calls when several are outstanding.
    	/// </summary>
    	public void GetUsersTaskAsync(string sessionID, Task[] tasks, object userState) {
    		if ((this.GetUsersTaskOperationCompleted == null)) {
    			this.GetUsersTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersTaskOperationCompleted);
    		}
    		this.InvokeAsync("GetUsersTask", new object[] {
    		    sessionID, tasks}, this.GetUsersTaskOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Forwards the Task array result, or the error, to GetUsersTaskCompleted subscribers.
    	/// </summary>
    	private void OnGetUsersTaskOperationCompleted(object arg) {
    		if ((this.GetUsersTaskCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.GetUsersTaskCompleted(this, new GetUsersTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Takes no arguments at all, so an empty object array is sent and the request body carries
    	/// only the wrapper element.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllProcessActionTasks", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	public Task[] GetAllProcessActionTasks() {
    		// The empty array must still be passed, because Invoke always expects an argument list
    		// even when the operation has no parameters.
    		object[] results = this.Invoke("GetAllProcessActionTasks", new object[0]);
    		return ((Task[])(results[0]));
    	}
    	
    	/// <summary>
    	/// Asynchronous start with no operation arguments; only the callback and state are
    	/// supplied.
    	/// </summary>
    	public System.IAsyncResult BeginGetAllProcessActionTasks(System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("GetAllProcessActionTasks", new object[0], callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Completes a GetAllProcessActionTasks call and casts the first result to a Task array.
    	/// </summary>
    	public Task[] EndGetAllProcessActionTasks(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		return ((Task[])(results[0]));
    	}
    	public void GetAllProcessActionTasksAsync() {
    		this.GetAllProcessActionTasksAsync(null);
    	}
    	
    	/// <summary>
    	/// The userState is the only value the caller can attach, since the operation itself takes
    	/// none.
    	/// </summary>
    	public void GetAllProcessActionTasksAsync(object userState) {
    		if ((this.GetAllProcessActionTasksOperationCompleted == null)) {
    			this.GetAllProcessActionTasksOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProcessActionTasksOperationCompleted);
    		}
    		this.InvokeAsync("GetAllProcessActionTasks", new object[0], this.GetAllProcessActionTasksOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Raises GetAllProcessActionTasksCompleted with the typed result wrapper when a handler is
    	/// attached.
    	/// </summary>
    	private void OnGetAllProcessActionTasksOperationCompleted(object arg) {
    		if ((this.GetAllProcessActionTasksCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.GetAllProcessActionTasksCompleted(this, new GetAllProcessActionTasksCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Returns nothing: Invoke's result array is ignored, and the only signal of failure is an
    	/// exception. The notes text travels with the task ID to the service.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	public void RemoveTask(string sessionID, string taskID, string notes) {
    		this.Invoke("RemoveTask", new object[] {
    		    sessionID, taskID, notes});
    	}
    	
    	/// <summary>
    	/// Starts the removal asynchronously. The session ID, task ID and notes go out in that
    	/// order.
    	/// </summary>
    	public System.IAsyncResult BeginRemoveTask(string sessionID, string taskID, string notes, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("RemoveTask", new object[] {
    		    sessionID, taskID, notes}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// EndRemoveTask still has to be called to finish the call and to observe a failure.
    	/// Because there is no return value, it just discards the results.
    	/// </summary>
    	public void EndRemoveTask(System.IAsyncResult asyncResult) {
    		this.EndInvoke(asyncResult);
    	}
    	public void RemoveTaskAsync(string sessionID, string taskID, string notes) {
    		this.RemoveTaskAsync(sessionID, taskID, notes, null);
    	}
    	
    	/// <summary>
    	/// Event-based removal. Once the request finishes, RemoveTaskCompleted is raised on the
    	/// captured context.
    	/// </summary>
    	public void RemoveTaskAsync(string sessionID, string taskID, string notes, object userState) {
    		if ((this.RemoveTaskOperationCompleted == null)) {
    			this.RemoveTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveTaskOperationCompleted);
    		}
    		this.InvokeAsync("RemoveTask", new object[] {
    		    sessionID, taskID, notes}, this.RemoveTaskOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Void operations complete with the plain AsyncCompletedEventArgs, which carries only
    	/// Error, Cancelled and UserState. invokeArgs.Results is not passed on.
    	/// </summary>
    	private void OnRemoveTaskOperationCompleted(object arg) {
    		if ((this.RemoveTaskCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.RemoveTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Asks the service whether the session's user is assigned to the given task. The answer
    	/// comes back as the first result element and is unboxed to bool.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserIsAssigned", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	public bool TestIfUserIsAssigned(string sessionID, string taskID) {
    		object[] results = this.Invoke("TestIfUserIsAssigned", new object[] {
    		    sessionID, taskID});
    		return ((bool)(results[0]));
    	}
    	
    	/// <summary>
    	/// Begins the assignment check. The boolean is read later through EndTestIfUserIsAssigned.
    	/// </summary>
    	public System.IAsyncResult BeginTestIfUserIsAssigned(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("TestIfUserIsAssigned", new object[] {
    		    sessionID, taskID}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Unboxes the result of a finished assignment check. An error in the call is thrown here
    	/// instead of a value being returned.
    	/// </summary>
    	public bool EndTestIfUserIsAssigned(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		return ((bool)(results[0]));
    	}
    	public void TestIfUserIsAssignedAsync(string sessionID, string taskID) {
    		this.TestIfUserIsAssignedAsync(sessionID, taskID, null);
    	}
    	
    	/// <summary>
    	/// Event form of the assignment check, with the cached callback created on first use.
    	/// </summary>
    	public void TestIfUserIsAssignedAsync(string sessionID, string taskID, object userState) {
    		if ((this.TestIfUserIsAssignedOperationCompleted == null)) {
    			this.TestIfUserIsAssignedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserIsAssignedOperationCompleted);
    		}
    		this.InvokeAsync("TestIfUserIsAssigned", new object[] {
    		    sessionID, taskID}, this.TestIfUserIsAssignedOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Passes the boolean result through TestIfUserIsAssignedCompletedEventArgs to subscribers.
    	/// </summary>
    	private void OnTestIfUserIsAssignedOperationCompleted(object arg) {
    		if ((this.TestIfUserIsAssignedCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.TestIfUserIsAssignedCompleted(this, new TestIfUserIsAssignedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Paged task query by project. pageSize, currentPage and isMyTask are sent unchanged with
    	/// no local range checks, so zero or negative values reach the service as given, and the
    	/// service defines how pages are counted.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTasksByProjectID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	public Task[] GetTasksByProjectID(string sessionID, string ProjectId, int pageSize, int currentPage, bool isMyTask) {
    		// The five values are boxed into the argument array in the order the operation
    		// declares them. Reordering them would misassign the paging values.
    		object[] results = this.Invoke("GetTasksByProjectID", new object[] {
    		    sessionID, ProjectId, pageSize, currentPage, isMyTask});
    		return ((Task[])(results[0]));
    	}
    	
    	/// <summary>
    	/// Same paged project query started asynchronously, with the same five arguments in the
    	/// same order.
    	/// </summary>
    	public System.IAsyncResult BeginGetTasksByProjectID(string sessionID, string ProjectId, int pageSize, int currentPage, bool isMyTask, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("GetTasksByProjectID", new object[] {
    		    sessionID, ProjectId, pageSize, currentPage, isMyTask}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Returns the page of tasks produced by the matching BeginGetTasksByProjectID call.
    	/// </summary>
    	public Task[] EndGetTasksByProjectID(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		return ((Task[])(results[0]));
    	}
    	public void GetTasksByProjectIDAsync(string sessionID, string ProjectId, int pageSize, int currentPage, bool isMyTask) {
    		this.GetTasksByProjectIDAsync(sessionID, ProjectId, pageSize, currentPage, isMyTask, null);
    	}
    	
    	/// <summary>
    	/// Event form of the paged query. To request several pages at once, give each call a
    	/// distinct userState so the handler can tell which page arrived.
    	/// </summary>
    	public void GetTasksByProjectIDAsync(string sessionID, string ProjectId, int pageSize, int currentPage, bool isMyTask, object userState) {
    		if ((this.GetTasksByProjectIDOperationCompleted == null)) {
    			this.GetTasksByProjectIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTasksByProjectIDOperationCompleted);
    		}
    		this.InvokeAsync("GetTasksByProjectID", new object[] {
    		    sessionID, ProjectId, pageSize, currentPage, isMyTask}, this.GetTasksByProjectIDOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Delivers the page as GetTasksByProjectIDCompletedEventArgs to any subscriber.
    	/// </summary>
    	private void OnGetTasksByProjectIDOperationCompleted(object arg) {
    		if ((this.GetTasksByProjectIDCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.GetTasksByProjectIDCompleted(this, new GetTasksByProjectIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Paged task query filtered by a list of TaskPriority values. Its paging and isMyTask
    	/// parameters match the project query and are likewise sent without checks.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTasksByPriority", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	public Task[] GetTasksByPriority(string sessionID, TaskPriority[] priorityList, int pageSize, int currentPage, bool isMyTask) {
    		// priorityList is serialized as a sequence of elements. A null or empty list is sent
    		// as it stands.
    		object[] results = this.Invoke("GetTasksByPriority", new object[] {
    		    sessionID, priorityList, pageSize, currentPage, isMyTask});
    		return ((Task[])(results[0]));
    	}
    	
    	/// <summary>
    	/// Starts the priority query without blocking, keeping the same argument order as the
    	/// blocking form.
    	/// </summary>
    	public System.IAsyncResult BeginGetTasksByPriority(string sessionID, TaskPriority[] priorityList, int pageSize, int currentPage, bool isMyTask, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("GetTasksByPriority", new object[] {
    		    sessionID, priorityList, pageSize, currentPage, isMyTask}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Completes the priority query and casts the first result to a Task array.
    	/// </summary>
    	public Task[] EndGetTasksByPriority(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		return ((Task[])(results[0]));
    	}
    	public void GetTasksByPriorityAsync(string sessionID, TaskPriority[] priorityList, int pageSize, int currentPage, bool isMyTask) {
    		this.GetTasksByPriorityAsync(sessionID, priorityList, pageSize, currentPage, isMyTask, null);
    	}
    	
    	/// <summary>
    	/// Event form of the priority query, which completes through GetTasksByPriorityCompleted.
    	/// </summary>
    	public void GetTasksByPriorityAsync(string sessionID, TaskPriority[] priorityList, int pageSize, int currentPage, bool isMyTask, object userState) {
    		if ((this.GetTasksByPriorityOperationCompleted == null)) {
    			this.GetTasksByPriorityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTasksByPriorityOperationCompleted);
    		}
    		this.InvokeAsync("GetTasksByPriority", new object[] {
    		    sessionID, priorityList, pageSize, currentPage, isMyTask}, this.GetTasksByPriorityOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Wraps the Task array result, or the error, for GetTasksByPriorityCompleted handlers.
    	/// </summary>
    	private void OnGetTasksByPriorityOperationCompleted(object arg) {
    		if ((this.GetTasksByPriorityCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.GetTasksByPriorityCompleted(this, new GetTasksByPriorityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Asks the service to lease the task for the session. No value is returned, and these
    	/// methods record nothing locally about which tasks are leased.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LeaseTask", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	public void LeaseTask(string sessionID, string taskID) {
    		this.Invoke("LeaseTask", new object[] {
    		    sessionID, taskID});
    	}
    	
    	/// <summary>
    	/// Asynchronous lease request. Any refusal from the service surfaces only when EndLeaseTask
    	/// is called.
    	/// </summary>
    	public System.IAsyncResult BeginLeaseTask(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("LeaseTask", new object[] {
    		    sessionID, taskID}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Completes the lease call and throws the error it ended with, if any.
    	/// </summary>
    	public void EndLeaseTask(System.IAsyncResult asyncResult) {
    		this.EndInvoke(asyncResult);
    	}
    	public void LeaseTaskAsync(string sessionID, string taskID) {
    		this.LeaseTaskAsync(sessionID, taskID, null);
    	}
    	
    	/// <summary>
    	/// Event form of the lease request. Success shows as a LeaseTaskCompleted event whose Error
    	/// is null.
    	/// </summary>
    	public void LeaseTaskAsync(string sessionID, string taskID, object userState) {
    		if ((this.LeaseTaskOperationCompleted == null)) {
    			this.LeaseTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLeaseTaskOperationCompleted);
    		}
    		this.InvokeAsync("LeaseTask", new object[] {
    		    sessionID, taskID}, this.LeaseTaskOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// A lease has no result, so only the error, cancel flag and user state reach handlers.
    	/// </summary>
    	private void OnLeaseTaskOperationCompleted(object arg) {
    		if ((this.LeaseTaskCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.LeaseTaskCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Counterpart to LeaseTask, taking the same session and task IDs. It returns nothing, so
    	/// success is only the absence of an exception.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/BreakLease", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	public void BreakLease(string sessionID, string taskID) {
    		this.Invoke("BreakLease", new object[] {
    		    sessionID, taskID});
    	}
    	
    	/// <summary>
    	/// Starts breaking the lease without blocking.
    	/// </summary>
    	public System.IAsyncResult BeginBreakLease(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("BreakLease", new object[] {
    		    sessionID, taskID}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Finishes the break-lease call and rethrows any failure from it.
    	/// </summary>
    	public void EndBreakLease(System.IAsyncResult asyncResult) {
    		this.EndInvoke(asyncResult);
    	}
    	public void BreakLeaseAsync(string sessionID, string taskID) {
    		this.BreakLeaseAsync(sessionID, taskID, null);
    	}
    	
    	/// <summary>
    	/// Event form of BreakLease, using its own cached completion callback.
    	/// </summary>
    	public void BreakLeaseAsync(string sessionID, string taskID, object userState) {
    		if ((this.BreakLeaseOperationCompleted == null)) {
    			this.BreakLeaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBreakLeaseOperationCompleted);
    		}
    		this.InvokeAsync("BreakLease", new object[] {
    		    sessionID, taskID}, this.BreakLeaseOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Completes with a plain AsyncCompletedEventArgs, like the other void operations.
    	/// </summary>
    	private void OnBreakLeaseOperationCompleted(object arg) {
    		if ((this.BreakLeaseCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.BreakLeaseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// The .NET name LoginUser differs from the wire names: the attribute maps the request to
    	/// the Login element and the reply to LoginResponse, and the return value is read from the
    	/// LoginResult element. Invoke still uses "LoginUser" to find this metadata.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/Login", RequestElementName="Login", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="LoginResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	[return: System.Xml.Serialization.XmlElementAttribute("LoginResult")]
    	public string LoginUser(string userEmail, string password) {
    		// The email and password are sent as plain string arguments in the SOAP body. This is
    		// the only call here that takes them rather than a session ID.
    		object[] results = this.Invoke("LoginUser", new object[] {
    		    userEmail, password});
    		return ((string)(results[0]));
    	}
    	
    	/// <summary>
    	/// Asynchronous login start. The string result becomes available from EndLoginUser.
    	/// </summary>
    	public System.IAsyncResult BeginLoginUser(string userEmail, string password, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("LoginUser", new object[] {
    		    userEmail, password}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Returns the string the service sent back for the login.
    	/// </summary>
    	public string EndLoginUser(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		return ((string)(results[0]));
    	}
    	public void LoginUserAsync(string userEmail, string password) {
    		this.LoginUserAsync(userEmail, password, null);
    	}
    	
    	/// <summary>
    	/// Event form of login. Handlers receive the returned string in
    	/// LoginUserCompletedEventArgs.
    	/// </summary>
    	public void LoginUserAsync(string userEmail, string password, object userState) {
    		if ((this.LoginUserOperationCompleted == null)) {
    			this.LoginUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserOperationCompleted);
    		}
    		this.InvokeAsync("LoginUser", new object[] {
    		    userEmail, password}, this.LoginUserOperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Wraps the login result for LoginUserCompleted subscribers.
    	/// </summary>
    	private void OnLoginUserOperationCompleted(object arg) {
    		if ((this.LoginUserCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// First AddTask overload, sent on the wire as AddFullTask. The task, its responses,
    	/// assignments and attribute values go in one request, and the string read from
    	/// AddFullTaskResult is returned.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddFullTask", RequestElementName="AddFullTask", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddFullTaskResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	[return: System.Xml.Serialization.XmlElementAttribute("AddFullTaskResult")]
    	public string AddTask(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, TaskAttributeValue[] values) {
    		// Uses "AddTask", the name of this overload without a MessageName, to pick its
    		// metadata from the two other overloads.
    		object[] results = this.Invoke("AddTask", new object[] {
    		    sessionID, task, responses, assignments, values});
    		return ((string)(results[0]));
    	}
    	
    	/// <summary>
    	/// Starts the full add asynchronously with the same five arguments.
    	/// </summary>
    	public System.IAsyncResult BeginAddTask(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, TaskAttributeValue[] values, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("AddTask", new object[] {
    		    sessionID, task, responses, assignments, values}, callback, asyncState);
    	}
    	
    	public string EndAddTask(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		return ((string)(results[0]));
    	}
    	public void AddTaskAsync(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, TaskAttributeValue[] values) {
    		this.AddTaskAsync(sessionID, task, responses, assignments, values, null);
    	}
    	
    	/// <summary>
    	/// Event form of the first overload. Its completion is reported through AddTaskCompleted.
    	/// </summary>
    	public void AddTaskAsync(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, TaskAttributeValue[] values, object userState) {
    		if ((this.AddTaskOperationCompleted == null)) {
    			this.AddTaskOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskOperationCompleted);
    		}
    		this.InvokeAsync("AddTask", new object[] {
    		    sessionID, task, responses, assignments, values}, this.AddTaskOperationCompleted, userState);
    	}
    	
    	private void OnAddTaskOperationCompleted(object arg) {
    		if ((this.AddTaskCompleted != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.AddTaskCompleted(this, new AddTaskCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Adds a BadAssignmentOption argument. MessageName "AddTask1" gives this overload a
    	/// distinct name for metadata lookup, while the wire request uses
    	/// AddTaskWithOptionForException. Its asynchronous members carry the same suffix so that
    	/// each overload has its own Completed event and callback field.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskWithOptionForException", RequestElementName="AddTaskWithOptionForException", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddTaskWithOptionForExceptionResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	[System.Web.Services.WebMethodAttribute(MessageName="AddTask1")]
    	[return: System.Xml.Serialization.XmlElementAttribute("AddTaskWithOptionForExceptionResult")]
    	public string AddTask(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, TaskAttributeValue[] values, BadAssignmentOption option) {
    		// Must pass "AddTask1", not "AddTask". The plain name would pick the first overload's
    		// metadata, which has no option parameter.
    		object[] results = this.Invoke("AddTask1", new object[] {
    		    sessionID, task, responses, assignments, values, option});
    		return ((string)(results[0]));
    	}
    	
    	/// <summary>
    	/// Begin method for the option-taking overload. The suffix keeps it separate from
    	/// BeginAddTask.
    	/// </summary>
    	public System.IAsyncResult BeginAddTask1(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, TaskAttributeValue[] values, BadAssignmentOption option, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("AddTask1", new object[] {
    		    sessionID, task, responses, assignments, values, option}, callback, asyncState);
    	}
    	
    	public string EndAddTask1(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		return ((string)(results[0]));
    	}
    	public void AddTask1Async(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, TaskAttributeValue[] values, BadAssignmentOption option) {
    		this.AddTask1Async(sessionID, task, responses, assignments, values, option, null);
    	}
    	
    	/// <summary>
    	/// Event form of the second overload, completing through AddTask1Completed with its own
    	/// cached callback.
    	/// </summary>
    	public void AddTask1Async(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, TaskAttributeValue[] values, BadAssignmentOption option, object userState) {
    		if ((this.AddTask1OperationCompleted == null)) {
    			this.AddTask1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTask1OperationCompleted);
    		}
    		this.InvokeAsync("AddTask1", new object[] {
    		    sessionID, task, responses, assignments, values, option}, this.AddTask1OperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Hands the string result of the second overload to AddTask1Completed subscribers.
    	/// </summary>
    	private void OnAddTask1OperationCompleted(object arg) {
    		if ((this.AddTask1Completed != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.AddTask1Completed(this, new AddTask1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Third overload: attribute values go as a raw byte array instead of TaskAttributeValue
    	/// objects, and the XmlElement attribute with base64Binary sends them as base64 text in the
    	/// XML. It is looked up as "AddTask2" and sent as
    	/// AddTaskWithOptionForAddingProfileAttributtes.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskWithOptionForAddingProfileAttributtes", RequestElementName="AddTaskWithOptionForAddingProfileAttributtes", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddTaskWithOptionForAddingProfileAttributtesResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	[System.Web.Services.WebMethodAttribute(MessageName="AddTask2")]
    	[return: System.Xml.Serialization.XmlElementAttribute("AddTaskWithOptionForAddingProfileAttributtesResult")]
    	public string AddTask(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attributeValues, BadAssignmentOption option) {
    		// The byte array is passed by reference and encoded when the request is serialized.
    		object[] results = this.Invoke("AddTask2", new object[] {
    		    sessionID, task, responses, assignments, attributeValues, option});
    		return ((string)(results[0]));
    	}
    	
    	/// <summary>
    	/// The asynchronous forms use the AddTask2 suffix. Their byte[] parameter needs no
    	/// attribute because they share the attributed method's metadata through the name string.
    	/// </summary>
    	public System.IAsyncResult BeginAddTask2(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, byte[] attributeValues, BadAssignmentOption option, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("AddTask2", new object[] {
    		    sessionID, task, responses, assignments, attributeValues, option}, callback, asyncState);
    	}
    	
    	public string EndAddTask2(System.IAsyncResult asyncResult) {
    		object[] results = this.EndInvoke(asyncResult);
    		return ((string)(results[0]));
    	}
    	public void AddTask2Async(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, byte[] attributeValues, BadAssignmentOption option) {
    		this.AddTask2Async(sessionID, task, responses, assignments, attributeValues, option, null);
    	}
    	
    	/// <summary>
    	/// Event form of the third overload, reported through AddTask2Completed.
    	/// </summary>
    	public void AddTask2Async(string sessionID, Task task, TaskResponse[] responses, TaskAssignment[] assignments, byte[] attributeValues, BadAssignmentOption option, object userState) {
    		if ((this.AddTask2OperationCompleted == null)) {
    			this.AddTask2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTask2OperationCompleted);
    		}
    		this.InvokeAsync("AddTask2", new object[] {
    		    sessionID, task, responses, assignments, attributeValues, option}, this.AddTask2OperationCompleted, userState);
    	}
    	
    	/// <summary>
    	/// Wraps the third overload's string result for its own event.
    	/// </summary>
    	private void OnAddTask2OperationCompleted(object arg) {
    		if ((this.AddTask2Completed != null)) {
    			System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
    			this.AddTask2Completed(this, new AddTask2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
    		}
    	}
    	
    	/// <summary>
    	/// Sends a task together with profile values as a base64-encoded byte array. Unlike the
    	/// other task calls it takes no session ID, and it returns nothing.
    	/// </summary>
    	[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveProfileAttributeValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    	public void SaveProfileAttributeValues(Task task, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] profileValues) {
    		this.Invoke("SaveProfileAttributeValues", new object[] {
    		    task, profileValues});
    	}
    	
    	/// <summary>
    	/// Asynchronous start of the profile save. Failures appear when
    	/// EndSaveProfileAttributeValues is called.
    	/// </summary>
    	public System.IAsyncResult BeginSaveProfileAttributeValues(Task task, byte[] profileValues, System.AsyncCallback callback, object asyncState) {
    		return this.BeginInvoke("SaveProfileAttributeValues", new object[] {
    		    task, profileValues}, callback, asyncState);
    	}
    	
    	/// <summary>
    	/// Finishes the save. With no return value, it only rethrows a failure if the call had one.
    	/// </summary>
    	public void EndSaveProfileAttributeValues(System.IAsyncResult asyncResult) {
    		this.EndInvoke(asyncResult);
    	}
    	public void SaveProfileAttributeValuesAsync(Task task, byte[] profileValues) {
    		this.SaveProfileAttributeValuesAsync(task, profileValues, null);
    	}
    	
    	/// <summary>
    	/// Event form of the save. The completion callback is cached in its field on first use,
    	/// then InvokeAsync posts it back when the request ends.
    	/// </summary>
    	public void SaveProfileAttributeValuesAsync(Task task, byte[] profileValues, object userState) {
    		if ((this.SaveProfileAttributeValuesOperationCompleted == null)) {
    			this.SaveProfileAttributeValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileAttributeValuesOperationCompleted);
    		}
    		this.InvokeAsync("SaveProfileAttributeValues", new object[] {
    		    task, profileValues}, this.SaveProfileAttributeValuesOperationCompleted, userState);
    	}
    }
}
