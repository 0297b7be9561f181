/*
 * Acts as a SOAP client for a remote service, covering task type lookup and deletion, reminders
 * per task and per session, and several project task count queries. Each remote operation comes in
 * up to four forms: a blocking call built on Invoke, a Begin/End pair for callback-based
 * asynchrony, an event-based Async method, and a private completion handler that raises the
 * matching Completed event. All four forms pass the same operation name string. The base class
 * resolves that string to the blocking method of that name and reads its SOAP attribute, so the
 * blocking method carries the wire metadata for every form. The event-based methods use lazily
 * created SendOrPostCallback fields, one per operation, which are reused across calls on the same
 * instance.
 */
using System;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace JalteZa.Core.Ensemble.Projects
{
	public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Starts the delete-task-type request and returns at once. The outcome arrives only
		/// through the DeleteTaskTypeCompleted event, which carries back the given userState so a
		/// caller can tell overlapping requests apart.
		/// </summary>
		public void DeleteTaskTypeAsync(string sessionID, string taskTypeID, object userState) {
			// The callback delegate is built on first use and cached in this field, so later calls
			// reuse one delegate instead of allocating a new one each time.
			if ((this.DeleteTaskTypeOperationCompleted == null)) {
				this.DeleteTaskTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskTypeOperationCompleted);
			}
			// The order of the argument array must match the parameter order of the DeleteTaskType
			// method resolved by name, because the base class binds the values to parameters by
			// position.
			this.InvokeAsync("DeleteTaskType", new object[] {
						sessionID,
						taskTypeID}, this.DeleteTaskTypeOperationCompleted, userState);
		}
		
		/// <summary>
		/// Runs when the asynchronous delete finishes. The base class passes an
		/// InvokeCompletedEventArgs typed as object, so the cast below is needed to read the
		/// outcome.
		/// </summary>
		private void OnDeleteTaskTypeOperationCompleted(object arg) {
			// With no subscriber, the result is discarded silently, including any error. Nothing
			// is thrown back to the caller of DeleteTaskTypeAsync.
			if ((this.DeleteTaskTypeCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The operation returns no value, so the plain AsyncCompletedEventArgs is enough;
				// only the error, the cancellation flag and the user state are forwarded.
				this.DeleteTaskTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Document/literal, wrapped style: the request is one element named after the operation,
		/// with child elements named after this method's parameters. Renaming a parameter therefore
		/// changes the XML that is sent.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskTypes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProjectTaskType[] GetTaskTypes(string sessionID) {
			// Blocks until the response arrives. A SOAP fault from the service surfaces here as an
			// exception, not as a return value.
			object[] results = this.Invoke("GetTaskTypes", new object[] {
						sessionID});
			// The return value is the first element of the results array, and any out parameters
			// would follow it. An absent result deserializes as null, so callers should handle a
			// null array as well as an empty one.
			return ((ProjectTaskType[])(results[0]));
		}
		
		/// <summary>
		/// Starts the same request as GetTaskTypes without blocking. The returned IAsyncResult must
		/// later be passed to EndGetTaskTypes on this same instance to get the array.
		/// </summary>
		public System.IAsyncResult BeginGetTaskTypes(string sessionID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetTaskTypes", new object[] {
						sessionID}, callback, asyncState);
		}
		
		/// <summary>
		/// Blocks if the request has not yet finished and rethrows any failure of the call. Errors
		/// on the Begin path therefore appear here, not in BeginGetTaskTypes.
		/// </summary>
		public ProjectTaskType[] EndGetTaskTypes(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ProjectTaskType[])(results[0]));
		}
		
		/// <summary>
		/// This overload passes a null user state. With several such calls in flight, the Completed
		/// handler cannot tell them apart by state.
		/// </summary>
		public void GetTaskTypesAsync(string sessionID) {
			this.GetTaskTypesAsync(sessionID, null);
		}
		
		/// <summary>
		/// Event-based form: the result is read from GetTaskTypesCompletedEventArgs in the
		/// GetTaskTypesCompleted event. That event is raised through the synchronization context
		/// that was current on the calling thread, where one exists.
		/// </summary>
		public void GetTaskTypesAsync(string sessionID, object userState) {
			if ((this.GetTaskTypesOperationCompleted == null)) {
				this.GetTaskTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskTypesOperationCompleted);
			}
			this.InvokeAsync("GetTaskTypes", new object[] {
						sessionID}, this.GetTaskTypesOperationCompleted, userState);
		}
		
		/// <summary>
		/// Wraps the raw results into typed event arguments, so handlers receive the task types
		/// rather than an object array.
		/// </summary>
		private void OnGetTaskTypesOperationCompleted(object arg) {
			if ((this.GetTaskTypesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// The results, error, cancellation flag and user state are all forwarded unchanged
				// to the typed event arguments.
				this.GetTaskTypesCompleted(this, new GetTaskTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Fetches a single task type. The two values are sent as child elements named sessionID
		/// and taskTypeID under the operation's wrapper element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskTypeByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProjectTaskType GetTaskTypeByID(string sessionID, string taskTypeID) {
			object[] results = this.Invoke("GetTaskTypeByID", new object[] {
						sessionID,
						taskTypeID});
			// Casts to a single object rather than an array. If the response carries no element,
			// the cast yields null instead of throwing.
			return ((ProjectTaskType)(results[0]));
		}
		
		/// <summary>
		/// Begin half of the single-type lookup. The callback is invoked when the response is
		/// ready, and asyncState is handed back through the IAsyncResult.
		/// </summary>
		public System.IAsyncResult BeginGetTaskTypeByID(string sessionID, string taskTypeID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetTaskTypeByID", new object[] {
						sessionID,
						taskTypeID}, callback, asyncState);
		}
		
		/// <summary>
		/// Must receive the IAsyncResult from BeginGetTaskTypeByID, because the cast below assumes
		/// the response shape of that operation.
		/// </summary>
		public ProjectTaskType EndGetTaskTypeByID(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ProjectTaskType)(results[0]));
		}
		
		public void GetTaskTypeByIDAsync(string sessionID, string taskTypeID) {
			this.GetTaskTypeByIDAsync(sessionID, taskTypeID, null);
		}
		
		/// <summary>
		/// Same lazy delegate caching as the other Async methods. The field is shared by all
		/// GetTaskTypeByIDAsync calls on this instance.
		/// </summary>
		public void GetTaskTypeByIDAsync(string sessionID, string taskTypeID, object userState) {
			if ((this.GetTaskTypeByIDOperationCompleted == null)) {
				this.GetTaskTypeByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskTypeByIDOperationCompleted);
			}
			this.InvokeAsync("GetTaskTypeByID", new object[] {
						sessionID,
						taskTypeID}, this.GetTaskTypeByIDOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises GetTaskTypeByIDCompleted only when a handler is attached; the typed arguments
		/// carry the single task type.
		/// </summary>
		private void OnGetTaskTypeByIDOperationCompleted(object arg) {
			if ((this.GetTaskTypeByIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetTaskTypeByIDCompleted(this, new GetTaskTypeByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Looks up the reminder attached to one task. The task identifier travels as the taskID
		/// element alongside the session identifier.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskReminderByTaskID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProjectTaskReminder GetTaskReminderByTaskID(string sessionID, string taskID) {
			object[] results = this.Invoke("GetTaskReminderByTaskID", new object[] {
						sessionID,
						taskID});
			// Yields a single reminder object, or null when the response carries none.
			return ((ProjectTaskReminder)(results[0]));
		}
		
		/// <summary>
		/// Begin form of the per-task reminder lookup. The reminder can only be obtained by passing
		/// the returned IAsyncResult to EndGetTaskReminderByTaskID.
		/// </summary>
		public System.IAsyncResult BeginGetTaskReminderByTaskID(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetTaskReminderByTaskID", new object[] {
						sessionID,
						taskID}, callback, asyncState);
		}
		
		public ProjectTaskReminder EndGetTaskReminderByTaskID(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ProjectTaskReminder)(results[0]));
		}
		
		public void GetTaskReminderByTaskIDAsync(string sessionID, string taskID) {
			this.GetTaskReminderByTaskIDAsync(sessionID, taskID, null);
		}
		
		/// <summary>
		/// Event-based lookup of one task's reminder. The result and any error arrive in
		/// GetTaskReminderByTaskIDCompletedEventArgs.
		/// </summary>
		public void GetTaskReminderByTaskIDAsync(string sessionID, string taskID, object userState) {
			if ((this.GetTaskReminderByTaskIDOperationCompleted == null)) {
				this.GetTaskReminderByTaskIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskReminderByTaskIDOperationCompleted);
			}
			this.InvokeAsync("GetTaskReminderByTaskID", new object[] {
						sessionID,
						taskID}, this.GetTaskReminderByTaskIDOperationCompleted, userState);
		}
		
		private void OnGetTaskReminderByTaskIDOperationCompleted(object arg) {
			if ((this.GetTaskReminderByTaskIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetTaskReminderByTaskIDCompleted(this, new GetTaskReminderByTaskIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// The only input sent is the session identifier, so no user identifier travels in the
		/// request despite the operation name.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskRemindersByUserID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProjectTaskReminder[] GetTaskRemindersByUserID(string sessionID) {
			object[] results = this.Invoke("GetTaskRemindersByUserID", new object[] {
						sessionID});
			// Returns an array of reminders; as elsewhere, callers should handle a null result as
			// well as an empty array.
			return ((ProjectTaskReminder[])(results[0]));
		}
		
		/// <summary>
		/// Begin form of the session-scoped reminder list. Pass the returned IAsyncResult to
		/// EndGetTaskRemindersByUserID to obtain the array.
		/// </summary>
		public System.IAsyncResult BeginGetTaskRemindersByUserID(string sessionID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetTaskRemindersByUserID", new object[] {
						sessionID}, callback, asyncState);
		}
		
		/// <summary>
		/// Waits for completion if needed, then casts element zero of the reply to the reminder
		/// array.
		/// </summary>
		public ProjectTaskReminder[] EndGetTaskRemindersByUserID(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ProjectTaskReminder[])(results[0]));
		}
		
		public void GetTaskRemindersByUserIDAsync(string sessionID) {
			this.GetTaskRemindersByUserIDAsync(sessionID, null);
		}
		
		/// <summary>
		/// Event-based form of the session-scoped reminder list; the results arrive through
		/// GetTaskRemindersByUserIDCompleted.
		/// </summary>
		public void GetTaskRemindersByUserIDAsync(string sessionID, object userState) {
			if ((this.GetTaskRemindersByUserIDOperationCompleted == null)) {
				this.GetTaskRemindersByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskRemindersByUserIDOperationCompleted);
			}
			this.InvokeAsync("GetTaskRemindersByUserID", new object[] {
						sessionID}, this.GetTaskRemindersByUserIDOperationCompleted, userState);
		}
		
		private void OnGetTaskRemindersByUserIDOperationCompleted(object arg) {
			if ((this.GetTaskRemindersByUserIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetTaskRemindersByUserIDCompleted(this, new GetTaskRemindersByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Sends a whole reminder object, which XmlSerializer serializes as the reminder child
		/// element. The service's reply carries no value.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTaskReminder", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void UpdateTaskReminder(string sessionID, ProjectTaskReminder reminder) {
			// The results array is ignored because this operation returns nothing, but a fault
			// still throws from Invoke.
			this.Invoke("UpdateTaskReminder", new object[] {
						sessionID,
						reminder});
		}
		
		/// <summary>
		/// Begin form of the reminder update. Completion and any fault can only be observed through
		/// EndUpdateTaskReminder.
		/// </summary>
		public System.IAsyncResult BeginUpdateTaskReminder(string sessionID, ProjectTaskReminder reminder, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("UpdateTaskReminder", new object[] {
						sessionID,
						reminder}, callback, asyncState);
		}
		
		/// <summary>
		/// Returns nothing, yet this is the point where a failed update is rethrown, so skipping it
		/// hides errors on the Begin path.
		/// </summary>
		public void EndUpdateTaskReminder(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void UpdateTaskReminderAsync(string sessionID, ProjectTaskReminder reminder) {
			this.UpdateTaskReminderAsync(sessionID, reminder, null);
		}
		
		/// <summary>
		/// Event-based update. Because there is no return value, the completion event carries only
		/// the error, the cancellation flag and the user state.
		/// </summary>
		public void UpdateTaskReminderAsync(string sessionID, ProjectTaskReminder reminder, object userState) {
			if ((this.UpdateTaskReminderOperationCompleted == null)) {
				this.UpdateTaskReminderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskReminderOperationCompleted);
			}
			this.InvokeAsync("UpdateTaskReminder", new object[] {
						sessionID,
						reminder}, this.UpdateTaskReminderOperationCompleted, userState);
		}
		
		private void OnUpdateTaskReminderOperationCompleted(object arg) {
			if ((this.UpdateTaskReminderCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.UpdateTaskReminderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Adds a reminder and returns the service's string reply, which this code passes back as
		/// received without interpreting it.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskReminder", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public string AddTaskReminder(string sessionID, ProjectTaskReminder reminder) {
			object[] results = this.Invoke("AddTaskReminder", new object[] {
						sessionID,
						reminder});
			// Takes the reply string from element zero; it is null if the service sends no value.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Begin form of adding a reminder; EndAddTaskReminder reads the string reply.
		/// </summary>
		public System.IAsyncResult BeginAddTaskReminder(string sessionID, ProjectTaskReminder reminder, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("AddTaskReminder", new object[] {
						sessionID,
						reminder}, callback, asyncState);
		}
		
		public string EndAddTaskReminder(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((string)(results[0]));
		}
		
		public void AddTaskReminderAsync(string sessionID, ProjectTaskReminder reminder) {
			this.AddTaskReminderAsync(sessionID, reminder, null);
		}
		
		/// <summary>
		/// Event-based add. The string reply is exposed through AddTaskReminderCompletedEventArgs
		/// rather than as a return value.
		/// </summary>
		public void AddTaskReminderAsync(string sessionID, ProjectTaskReminder reminder, object userState) {
			if ((this.AddTaskReminderOperationCompleted == null)) {
				this.AddTaskReminderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskReminderOperationCompleted);
			}
			this.InvokeAsync("AddTaskReminder", new object[] {
						sessionID,
						reminder}, this.AddTaskReminderOperationCompleted, userState);
		}
		
		private void OnAddTaskReminderOperationCompleted(object arg) {
			if ((this.AddTaskReminderCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.AddTaskReminderCompleted(this, new AddTaskReminderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Removes the reminder tied to one task; only the session and task identifiers are sent.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskReminderByTaskID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteTaskReminderByTaskID(string sessionID, string taskID) {
			// No reply value is read. Success is signalled only by Invoke returning without an
			// exception.
			this.Invoke("DeleteTaskReminderByTaskID", new object[] {
						sessionID,
						taskID});
		}
		
		/// <summary>
		/// Begin form of the per-task delete; only EndDeleteTaskReminderByTaskID shows whether it
		/// succeeded.
		/// </summary>
		public System.IAsyncResult BeginDeleteTaskReminderByTaskID(string sessionID, string taskID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteTaskReminderByTaskID", new object[] {
						sessionID,
						taskID}, callback, asyncState);
		}
		
		/// <summary>
		/// Rethrows any failure of the delete started by BeginDeleteTaskReminderByTaskID.
		/// </summary>
		public void EndDeleteTaskReminderByTaskID(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void DeleteTaskReminderByTaskIDAsync(string sessionID, string taskID) {
			this.DeleteTaskReminderByTaskIDAsync(sessionID, taskID, null);
		}
		
		/// <summary>
		/// Event-based per-task delete. Completion uses the plain AsyncCompletedEventArgs because
		/// no value comes back.
		/// </summary>
		public void DeleteTaskReminderByTaskIDAsync(string sessionID, string taskID, object userState) {
			if ((this.DeleteTaskReminderByTaskIDOperationCompleted == null)) {
				this.DeleteTaskReminderByTaskIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskReminderByTaskIDOperationCompleted);
			}
			this.InvokeAsync("DeleteTaskReminderByTaskID", new object[] {
						sessionID,
						taskID}, this.DeleteTaskReminderByTaskIDOperationCompleted, userState);
		}
		
		private void OnDeleteTaskReminderByTaskIDOperationCompleted(object arg) {
			if ((this.DeleteTaskReminderByTaskIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteTaskReminderByTaskIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Deletes reminders scoped by the session alone; as with the matching lookup, the request
		/// contains only sessionID.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskRemindersByUserID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void DeleteTaskRemindersByUserID(string sessionID) {
			this.Invoke("DeleteTaskRemindersByUserID", new object[] {
						sessionID});
		}
		
		/// <summary>
		/// Begin form of the session-scoped delete; call EndDeleteTaskRemindersByUserID to observe
		/// any failure.
		/// </summary>
		public System.IAsyncResult BeginDeleteTaskRemindersByUserID(string sessionID, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("DeleteTaskRemindersByUserID", new object[] {
						sessionID}, callback, asyncState);
		}
		
		public void EndDeleteTaskRemindersByUserID(System.IAsyncResult asyncResult) {
			this.EndInvoke(asyncResult);
		}
		
		public void DeleteTaskRemindersByUserIDAsync(string sessionID) {
			this.DeleteTaskRemindersByUserIDAsync(sessionID, null);
		}
		
		/// <summary>
		/// Event-based form of the session-scoped delete; its callback field is created on the
		/// first call.
		/// </summary>
		public void DeleteTaskRemindersByUserIDAsync(string sessionID, object userState) {
			if ((this.DeleteTaskRemindersByUserIDOperationCompleted == null)) {
				this.DeleteTaskRemindersByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskRemindersByUserIDOperationCompleted);
			}
			this.InvokeAsync("DeleteTaskRemindersByUserID", new object[] {
						sessionID}, this.DeleteTaskRemindersByUserIDOperationCompleted, userState);
		}
		
		private void OnDeleteTaskRemindersByUserIDOperationCompleted(object arg) {
			if ((this.DeleteTaskRemindersByUserIDCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.DeleteTaskRemindersByUserIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		#region task count 

		/// <summary>
		/// The task count operations differ from the reminder operations: they send a ProjectId
		/// element and no session identifier. The element name follows this parameter's
		/// capitalization exactly.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectOpenTaskCount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProjectTaskCountByStatus[] GetProjectOpenTaskCount(string ProjectId) {
			// The single argument becomes the ProjectId child of the request wrapper.
			object[] results = this.Invoke("GetProjectOpenTaskCount", new object[] {
						ProjectId});
			// Returns the array as deserialized, without filtering or sorting.
			return ((ProjectTaskCountByStatus[])(results[0]));
		}
		
		/// <summary>
		/// Begin form of the open count query; collect the array with EndGetProjectOpenTaskCount.
		/// </summary>
		public System.IAsyncResult BeginGetProjectOpenTaskCount(string ProjectId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetProjectOpenTaskCount", new object[] {
						ProjectId}, callback, asyncState);
		}
		
		public ProjectTaskCountByStatus[] EndGetProjectOpenTaskCount(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ProjectTaskCountByStatus[])(results[0]));
		}
		
		public void GetProjectOpenTaskCountAsync(string ProjectId) {
			this.GetProjectOpenTaskCountAsync(ProjectId, null);
		}
		
		/// <summary>
		/// Event-based open count; the array arrives through
		/// GetProjectOpenTaskCountCompletedEventArgs.
		/// </summary>
		public void GetProjectOpenTaskCountAsync(string ProjectId, object userState) {
			if ((this.GetProjectOpenTaskCountOperationCompleted == null)) {
				this.GetProjectOpenTaskCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectOpenTaskCountOperationCompleted);
			}
			this.InvokeAsync("GetProjectOpenTaskCount", new object[] {
						ProjectId}, this.GetProjectOpenTaskCountOperationCompleted, userState);
		}
		
		private void OnGetProjectOpenTaskCountOperationCompleted(object arg) {
			if ((this.GetProjectOpenTaskCountCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetProjectOpenTaskCountCompleted(this, new GetProjectOpenTaskCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Same request shape and result type as the open count query. Only the operation name
		/// differs, so the service alone decides which tasks are counted.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectCloseTaskCount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProjectTaskCountByStatus[] GetProjectCloseTaskCount(string ProjectId) {
			object[] results = this.Invoke("GetProjectCloseTaskCount", new object[] {
						ProjectId});
			return ((ProjectTaskCountByStatus[])(results[0]));
		}
		
		public System.IAsyncResult BeginGetProjectCloseTaskCount(string ProjectId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetProjectCloseTaskCount", new object[] {
						ProjectId}, callback, asyncState);
		}
		
		public ProjectTaskCountByStatus[] EndGetProjectCloseTaskCount(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ProjectTaskCountByStatus[])(results[0]));
		}
		
		public void GetProjectCloseTaskCountAsync(string ProjectId) {
			this.GetProjectCloseTaskCountAsync(ProjectId, null);
		}
		
		/// <summary>
		/// Event-based close count. It has its own cached callback field, so its completion routing
		/// is separate from the open count's.
		/// </summary>
		public void GetProjectCloseTaskCountAsync(string ProjectId, object userState) {
			if ((this.GetProjectCloseTaskCountOperationCompleted == null)) {
				this.GetProjectCloseTaskCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectCloseTaskCountOperationCompleted);
			}
			this.InvokeAsync("GetProjectCloseTaskCount", new object[] {
						ProjectId}, this.GetProjectCloseTaskCountOperationCompleted, userState);
		}
		
		private void OnGetProjectCloseTaskCountOperationCompleted(object arg) {
			if ((this.GetProjectCloseTaskCountCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetProjectCloseTaskCountCompleted(this, new GetProjectCloseTaskCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		/// <summary>
		/// Third count query, with the same ProjectId-only request and a ProjectTaskCountByStatus
		/// array in reply.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectUnassignTaskCount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProjectTaskCountByStatus[] GetProjectUnassignTaskCount(string ProjectId) {
			object[] results = this.Invoke("GetProjectUnassignTaskCount", new object[] {
						ProjectId});
			return ((ProjectTaskCountByStatus[])(results[0]));
		}
		
		public System.IAsyncResult BeginGetProjectUnassignTaskCount(string ProjectId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetProjectUnassignTaskCount", new object[] {
						ProjectId}, callback, asyncState);
		}
		
		public ProjectTaskCountByStatus[] EndGetProjectUnassignTaskCount(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ProjectTaskCountByStatus[])(results[0]));
		}
		
		public void GetProjectUnassignTaskCountAsync(string ProjectId) {
			this.GetProjectUnassignTaskCountAsync(ProjectId, null);
		}
		
		/// <summary>
		/// Event-based unassigned count; the results come through
		/// GetProjectUnassignTaskCountCompleted.
		/// </summary>
		public void GetProjectUnassignTaskCountAsync(string ProjectId, object userState) {
			if ((this.GetProjectUnassignTaskCountOperationCompleted == null)) {
				this.GetProjectUnassignTaskCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectUnassignTaskCountOperationCompleted);
			}
			this.InvokeAsync("GetProjectUnassignTaskCount", new object[] {
						ProjectId}, this.GetProjectUnassignTaskCountOperationCompleted, userState);
		}
		
		private void OnGetProjectUnassignTaskCountOperationCompleted(object arg) {
			if ((this.GetProjectUnassignTaskCountCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetProjectUnassignTaskCountCompleted(this, new GetProjectUnassignTaskCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Fourth count query of the same shape, also replying with ProjectTaskCountByStatus
		/// entries.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectResolvedTaskCount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProjectTaskCountByStatus[] GetProjectResolvedTaskCount(string ProjectId) {
			object[] results = this.Invoke("GetProjectResolvedTaskCount", new object[] {
						ProjectId});
			return ((ProjectTaskCountByStatus[])(results[0]));
		}
		
		public System.IAsyncResult BeginGetProjectResolvedTaskCount(string ProjectId, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetProjectResolvedTaskCount", new object[] {
						ProjectId}, callback, asyncState);
		}
		
		public ProjectTaskCountByStatus[] EndGetProjectResolvedTaskCount(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ProjectTaskCountByStatus[])(results[0]));
		}
		
		public void GetProjectResolvedTaskCountAsync(string ProjectId) {
			this.GetProjectResolvedTaskCountAsync(ProjectId, null);
		}
		
		/// <summary>
		/// Event-based resolved count; like the others, it builds its callback delegate once and
		/// then reuses it.
		/// </summary>
		public void GetProjectResolvedTaskCountAsync(string ProjectId, object userState) {
			if ((this.GetProjectResolvedTaskCountOperationCompleted == null)) {
				this.GetProjectResolvedTaskCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectResolvedTaskCountOperationCompleted);
			}
			this.InvokeAsync("GetProjectResolvedTaskCount", new object[] {
						ProjectId}, this.GetProjectResolvedTaskCountOperationCompleted, userState);
		}
		
		private void OnGetProjectResolvedTaskCountOperationCompleted(object arg) {
			if ((this.GetProjectResolvedTaskCountCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetProjectResolvedTaskCountCompleted(this, new GetProjectResolvedTaskCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Counts by assignment for one project and one user. Both values are sent, ProjectId first
		/// and user second, matching this method's parameter order.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectTaskCountByAssignment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProjectTaskCountByAssignment[] GetProjectTaskCountByAssignment(string ProjectId, string user) {
			// The argument order here must follow the method signature, because values are bound
			// to parameters by position.
			object[] results = this.Invoke("GetProjectTaskCountByAssignment", new object[] {
						ProjectId,
						user});
			return ((ProjectTaskCountByAssignment[])(results[0]));
		}
		
		/// <summary>
		/// Begin form; it takes the same two arguments, in the same order, as the blocking call.
		/// </summary>
		public System.IAsyncResult BeginGetProjectTaskCountByAssignment(string ProjectId, string user, System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetProjectTaskCountByAssignment", new object[] {
						ProjectId,
						user}, callback, asyncState);
		}
		
		/// <summary>
		/// Returns ProjectTaskCountByAssignment entries, a different element type from the
		/// status-based counts above.
		/// </summary>
		public ProjectTaskCountByAssignment[] EndGetProjectTaskCountByAssignment(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ProjectTaskCountByAssignment[])(results[0]));
		}
		
		public void GetProjectTaskCountByAssignmentAsync(string ProjectId, string user) {
			this.GetProjectTaskCountByAssignmentAsync(ProjectId, user, null);
		}
		
		/// <summary>
		/// Event-based assignment count for one project and user; the results arrive in
		/// GetProjectTaskCountByAssignmentCompletedEventArgs.
		/// </summary>
		public void GetProjectTaskCountByAssignmentAsync(string ProjectId, string user, object userState) {
			if ((this.GetProjectTaskCountByAssignmentOperationCompleted == null)) {
				this.GetProjectTaskCountByAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectTaskCountByAssignmentOperationCompleted);
			}
			this.InvokeAsync("GetProjectTaskCountByAssignment", new object[] {
						ProjectId,
						user}, this.GetProjectTaskCountByAssignmentOperationCompleted, userState);
		}
		
		private void OnGetProjectTaskCountByAssignmentOperationCompleted(object arg) {
			if ((this.GetProjectTaskCountByAssignmentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetProjectTaskCountByAssignmentCompleted(this, new GetProjectTaskCountByAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends an empty wrapper element with no project, user or session value. Nothing narrows
		/// the request, so the reply depends on the service alone.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllProjectTaskCountByAssignment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ProjectTaskCountByAssignment[] GetAllProjectTaskCountByAssignment() {
			// The empty array matches this method's zero parameters.
			object[] results = this.Invoke("GetAllProjectTaskCountByAssignment", new object[0]);
			return ((ProjectTaskCountByAssignment[])(results[0]));
		}
		
		/// <summary>
		/// Begin form with no operation arguments; only the callback and state are supplied.
		/// </summary>
		public System.IAsyncResult BeginGetAllProjectTaskCountByAssignment(System.AsyncCallback callback, object asyncState) {
			return this.BeginInvoke("GetAllProjectTaskCountByAssignment", new object[0], callback, asyncState);
		}
		
		public ProjectTaskCountByAssignment[] EndGetAllProjectTaskCountByAssignment(System.IAsyncResult asyncResult) {
			object[] results = this.EndInvoke(asyncResult);
			return ((ProjectTaskCountByAssignment[])(results[0]));
		}
		
		public void GetAllProjectTaskCountByAssignmentAsync() {
			this.GetAllProjectTaskCountByAssignmentAsync(null);
		}
		
		/// <summary>
		/// Event-based form of the unscoped assignment count; its callback field is created on the
		/// first call.
		/// </summary>
		public void GetAllProjectTaskCountByAssignmentAsync(object userState) {
			if ((this.GetAllProjectTaskCountByAssignmentOperationCompleted == null)) {
				this.GetAllProjectTaskCountByAssignmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProjectTaskCountByAssignmentOperationCompleted);
			}
			// Uses the same empty argument array as the blocking form.
			this.InvokeAsync("GetAllProjectTaskCountByAssignment", new object[0], this.GetAllProjectTaskCountByAssignmentOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards all four outcome values into
		/// GetAllProjectTaskCountByAssignmentCompletedEventArgs, but only when a handler is
		/// subscribed.
		/// </summary>
		private void OnGetAllProjectTaskCountByAssignmentOperationCompleted(object arg) {
			if ((this.GetAllProjectTaskCountByAssignmentCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.GetAllProjectTaskCountByAssignmentCompleted(this, new GetAllProjectTaskCountByAssignmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		#endregion
	}

}
