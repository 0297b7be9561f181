/*
 * Client-side SOAP calls to a workflow task service for task grid columns, column profiles and
 * task browser items, each sent as a document/literal wrapped request through the
 * SoapHttpClientProtocol base class. Most operations come in four shapes: a blocking method over
 * Invoke, a Begin/End pair over the IAsyncResult pattern, a pair of ...Async overloads over
 * InvokeAsync, and a private completion callback that turns the base class's
 * InvokeCompletedEventArgs into that operation's Completed event. Each callback delegate is
 * created on first use and kept in a per-operation field for later calls. The name string given to
 * Invoke, BeginInvoke and InvokeAsync must equal the C# method that carries the SOAP attribute,
 * and the object array must list arguments in parameter order.
 */
namespace JalteZa.Core.Ensemble.WorkflowTasks {
    public partial class WorkflowTasks : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each of these events uses its own handler delegate type, so a subscriber gets arguments
        /// shaped for that one operation, as the Completed events raised further down do; with no
        /// subscriber attached, raising code of that pattern has nowhere to deliver the outcome.
        /// </summary>
        public event GetTaskAttributesCompletedEventHandler GetTaskAttributesCompleted;
        
        public event GetTaskAttributeNamesCompletedEventHandler GetTaskAttributeNamesCompleted;
        
        public event AddTaskAttributeValueCompletedEventHandler AddTaskAttributeValueCompleted;
        
        public event UpdateTaskAttributeValueCompletedEventHandler UpdateTaskAttributeValueCompleted;
        
        public event DeleteTaskAttributeValueCompletedEventHandler DeleteTaskAttributeValueCompleted;
        
        public event GetTaskAttributeValueByIDCompletedEventHandler GetTaskAttributeValueByIDCompleted;
        
        public event GetTaskAttributeValuesByTaskIDCompletedEventHandler GetTaskAttributeValuesByTaskIDCompleted;
        
        public event AddTaskGridColumnCompletedEventHandler AddTaskGridColumnCompleted;

        /// <summary>
        /// The attribute fixes the SOAPAction header and the XML namespaces of the request and
        /// response elements; Wrapped style means sessionID and taskGridColumn are sent as child
        /// elements of one element named after the operation, and Literal means they are serialized
        /// by their XML schema rather than SOAP encoding.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTaskGridColumn", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateTaskGridColumn(string sessionID, TaskGridColumn taskGridColumn) {
            // Invoke blocks until the response arrives and finds this method's SOAP settings by
            // the name given here, so renaming the method without changing the string breaks the
            // call; a SOAP fault from the server surfaces as an exception, and with no return
            // value the result array is ignored.
            this.Invoke("UpdateTaskGridColumn", new object[] {
                        sessionID,
                        taskGridColumn});
        }
        
        /// <summary>
        /// Starts the same request without blocking; the returned IAsyncResult, and the callback
        /// once it fires, must be passed to EndUpdateTaskGridColumn to finish the call and observe
        /// any failure.
        /// </summary>
        public System.IAsyncResult BeginUpdateTaskGridColumn(string sessionID, TaskGridColumn taskGridColumn, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTaskGridColumn", new object[] {
                        sessionID,
                        taskGridColumn}, callback, asyncState);
        }
        
        public void EndUpdateTaskGridColumn(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the request is still running and rethrows any error from it, so
            // skipping this call hides failures of the Begin form.
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateTaskGridColumnAsync(string sessionID, TaskGridColumn taskGridColumn) {
            // Passing null as userState leaves the caller unable to tell concurrent calls apart in
            // the Completed handler or to cancel this one by its state object.
            this.UpdateTaskGridColumnAsync(sessionID, taskGridColumn, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the event arguments and is also the key the base
        /// class's CancelAsync takes to cancel this particular call.
        /// </summary>
        public void UpdateTaskGridColumnAsync(string sessionID, TaskGridColumn taskGridColumn, object userState) {
            // The callback delegate is built only when the field is still null, so the first async
            // call creates it and later calls reuse the same instance.
            if ((this.UpdateTaskGridColumnOperationCompleted == null)) {
                this.UpdateTaskGridColumnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskGridColumnOperationCompleted);
            }
            // InvokeAsync returns at once; when the response or an error arrives, the base class
            // posts the callback through the synchronization context captured at this call, so a
            // Completed handler registered from a UI thread runs on that thread.
            this.InvokeAsync("UpdateTaskGridColumn", new object[] {
                        sessionID,
                        taskGridColumn}, this.UpdateTaskGridColumnOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished UpdateTaskGridColumnAsync call, after success, failure or
        /// cancellation alike.
        /// </summary>
        private void OnUpdateTaskGridColumnOperationCompleted(object arg) {
            if ((this.UpdateTaskGridColumnCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs here, so the cast only
                // restores the type lost by the SendOrPostCallback signature.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs is enough; an
                // error is not thrown here but carried in Error for the handler to inspect.
                this.UpdateTaskGridColumnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Deletion is by the column's ID string rather than by a TaskGridColumn object; the
        /// request and response are built the same way as for UpdateTaskGridColumn.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskGridColumn", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaskGridColumn(string sessionID, string taskGridColumnID) {
            // The service's reply carries no value, so only a thrown exception shows that the
            // delete did not succeed.
            this.Invoke("DeleteTaskGridColumn", new object[] {
                        sessionID,
                        taskGridColumnID});
        }
        
        public System.IAsyncResult BeginDeleteTaskGridColumn(string sessionID, string taskGridColumnID, System.AsyncCallback callback, object asyncState) {
            // The ID is captured in the argument array now, so changing the caller's variable
            // after this returns does not alter the request already started.
            return this.BeginInvoke("DeleteTaskGridColumn", new object[] {
                        sessionID,
                        taskGridColumnID}, callback, asyncState);
        }
        
        public void EndDeleteTaskGridColumn(System.IAsyncResult asyncResult) {
            // Needed to learn whether the delete started by BeginDeleteTaskGridColumn failed,
            // since EndInvoke rethrows its error.
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteTaskGridColumnAsync(string sessionID, string taskGridColumnID) {
            this.DeleteTaskGridColumnAsync(sessionID, taskGridColumnID, null);
        }
        
        /// <summary>
        /// Same lazy callback set-up as for the update call, but with its own field, so completions
        /// of the two operations never reach each other's events.
        /// </summary>
        public void DeleteTaskGridColumnAsync(string sessionID, string taskGridColumnID, object userState) {
            if ((this.DeleteTaskGridColumnOperationCompleted == null)) {
                this.DeleteTaskGridColumnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskGridColumnOperationCompleted);
            }
            this.InvokeAsync("DeleteTaskGridColumn", new object[] {
                        sessionID,
                        taskGridColumnID}, this.DeleteTaskGridColumnOperationCompleted, userState);
        }
        
        private void OnDeleteTaskGridColumnOperationCompleted(object arg) {
            if ((this.DeleteTaskGridColumnCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read Error and Cancelled to tell outcomes apart, because no result
                // value exists for this operation.
                this.DeleteTaskGridColumnCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First operation here with a return value: the wrapped response element holds one child
        /// that is deserialized as a TaskGridColumn.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskGridColumnByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskGridColumn GetTaskGridColumnByID(string sessionID, string taskGridColumnID) {
            // Invoke returns the deserialized return value and any out values in an object array,
            // with the return value in the first slot.
            object[] results = this.Invoke("GetTaskGridColumnByID", new object[] {
                        sessionID,
                        taskGridColumnID});
            // A reference cast passes null through, so an empty or nil return element reaches the
            // caller as null rather than an exception.
            return ((TaskGridColumn)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskGridColumnByID(string sessionID, string taskGridColumnID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskGridColumnByID", new object[] {
                        sessionID,
                        taskGridColumnID}, callback, asyncState);
        }
        
        public TaskGridColumn EndGetTaskGridColumnByID(System.IAsyncResult asyncResult) {
            // EndInvoke yields the same result array as the blocking form, or rethrows the
            // request's error before any cast is reached.
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskGridColumn)(results[0]));
        }
        
        public void GetTaskGridColumnByIDAsync(string sessionID, string taskGridColumnID) {
            this.GetTaskGridColumnByIDAsync(sessionID, taskGridColumnID, null);
        }
        
        public void GetTaskGridColumnByIDAsync(string sessionID, string taskGridColumnID, object userState) {
            // Uses its own cached delegate; reusing another operation's field would route this
            // result to the wrong Completed event.
            if ((this.GetTaskGridColumnByIDOperationCompleted == null)) {
                this.GetTaskGridColumnByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskGridColumnByIDOperationCompleted);
            }
            this.InvokeAsync("GetTaskGridColumnByID", new object[] {
                        sessionID,
                        taskGridColumnID}, this.GetTaskGridColumnByIDOperationCompleted, userState);
        }
        
        private void OnGetTaskGridColumnByIDOperationCompleted(object arg) {
            // Checked at completion time, so a handler attached after the async call starts but
            // before it ends still receives the result.
            if ((this.GetTaskGridColumnByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes into the operation-specific event arguments; for
                // example, a call with taskGridColumnID "c1" that succeeds yields a one-element
                // array holding that column, and a failed call carries the exception in Error
                // instead.
                this.GetTaskGridColumnByIDCompleted(this, new GetTaskGridColumnByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session ID and returns a string array, cast from the first slot of the
        /// result array like the other value-returning calls.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAvailableTaskColumns", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAvailableTaskColumns(string sessionID) {
            object[] results = this.Invoke("GetAvailableTaskColumns", new object[] {
                        sessionID});
            // A reply with no array element comes back as null, so callers that loop over the
            // result need to check for null first.
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAvailableTaskColumns(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableTaskColumns", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Any failure of the request started by BeginGetAvailableTaskColumns is thrown here,
        /// before the cast.
        /// </summary>
        public string[] EndGetAvailableTaskColumns(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetAvailableTaskColumnsAsync(string sessionID) {
            this.GetAvailableTaskColumnsAsync(sessionID, null);
        }
        
        /// <summary>
        /// Async form with only the session ID plus userState; the completion path mirrors
        /// GetTaskGridColumnByIDAsync.
        /// </summary>
        public void GetAvailableTaskColumnsAsync(string sessionID, object userState) {
            if ((this.GetAvailableTaskColumnsOperationCompleted == null)) {
                this.GetAvailableTaskColumnsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableTaskColumnsOperationCompleted);
            }
            this.InvokeAsync("GetAvailableTaskColumns", new object[] {
                        sessionID}, this.GetAvailableTaskColumnsOperationCompleted, userState);
        }
        
        private void OnGetAvailableTaskColumnsOperationCompleted(object arg) {
            if ((this.GetAvailableTaskColumnsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetAvailableTaskColumnsCompletedEventArgs wraps the raw Results array; the
                // string array sits in its first slot.
                this.GetAvailableTaskColumnsCompleted(this, new GetAvailableTaskColumnsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns TaskGridColumn objects in full, where GetTaskGridColumnNames returns only
        /// strings; both take only the session ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskGridColumns", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskGridColumn[] GetTaskGridColumns(string sessionID) {
            object[] results = this.Invoke("GetTaskGridColumns", new object[] {
                        sessionID});
            // The array is whatever the serializer builds from the response, so its order and
            // length come from the service.
            return ((TaskGridColumn[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskGridColumns(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskGridColumns", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public TaskGridColumn[] EndGetTaskGridColumns(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Rethrows the request's error or returns the deserialized column array from the first
            // slot.
            return ((TaskGridColumn[])(results[0]));
        }
        
        public void GetTaskGridColumnsAsync(string sessionID) {
            this.GetTaskGridColumnsAsync(sessionID, null);
        }
        
        /// <summary>
        /// Same pattern: create the callback once, then start the request and return without
        /// waiting.
        /// </summary>
        public void GetTaskGridColumnsAsync(string sessionID, object userState) {
            if ((this.GetTaskGridColumnsOperationCompleted == null)) {
                this.GetTaskGridColumnsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskGridColumnsOperationCompleted);
            }
            this.InvokeAsync("GetTaskGridColumns", new object[] {
                        sessionID}, this.GetTaskGridColumnsOperationCompleted, userState);
        }
        
        private void OnGetTaskGridColumnsOperationCompleted(object arg) {
            if ((this.GetTaskGridColumnsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments carry the column array inside Results, alongside Error,
                // Cancelled and the caller's userState.
                this.GetTaskGridColumnsCompleted(this, new GetTaskGridColumnsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as GetAvailableTaskColumns (session ID in, string array out) but bound to a
        /// different SOAPAction and operation element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskGridColumnNames", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetTaskGridColumnNames(string sessionID) {
            object[] results = this.Invoke("GetTaskGridColumnNames", new object[] {
                        sessionID});
            // First slot of the result array, cast to string[]; null when the response holds no
            // array.
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskGridColumnNames(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskGridColumnNames", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the Begin form and returns the same string array the blocking form would.
        /// </summary>
        public string[] EndGetTaskGridColumnNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetTaskGridColumnNamesAsync(string sessionID) {
            this.GetTaskGridColumnNamesAsync(sessionID, null);
        }
        
        /// <summary>
        /// The userState passed here reaches the GetTaskGridColumnNamesCompleted handler unchanged.
        /// </summary>
        public void GetTaskGridColumnNamesAsync(string sessionID, object userState) {
            if ((this.GetTaskGridColumnNamesOperationCompleted == null)) {
                this.GetTaskGridColumnNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskGridColumnNamesOperationCompleted);
            }
            this.InvokeAsync("GetTaskGridColumnNames", new object[] {
                        sessionID}, this.GetTaskGridColumnNamesOperationCompleted, userState);
        }
        
        private void OnGetTaskGridColumnNamesOperationCompleted(object arg) {
            if ((this.GetTaskGridColumnNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results keeps the string array in its first slot for the event arguments.
                this.GetTaskGridColumnNamesCompleted(this, new GetTaskGridColumnNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a column ID named colID rather than taskGridColumnID; on the wire the element name
        /// follows the parameter name, so renaming this parameter changes the request the service
        /// receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/MoveGridColumnUp", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MoveGridColumnUp(string sessionID, string colID) {
            // No value is returned; success is known only by the absence of an exception.
            this.Invoke("MoveGridColumnUp", new object[] {
                        sessionID,
                        colID});
        }
        
        public System.IAsyncResult BeginMoveGridColumnUp(string sessionID, string colID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MoveGridColumnUp", new object[] {
                        sessionID,
                        colID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes BeginMoveGridColumnUp and rethrows its error, if any.
        /// </summary>
        public void EndMoveGridColumnUp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void MoveGridColumnUpAsync(string sessionID, string colID) {
            this.MoveGridColumnUpAsync(sessionID, colID, null);
        }
        
        /// <summary>
        /// Lazy callback set-up and InvokeAsync start, as for the other operations that return
        /// nothing.
        /// </summary>
        public void MoveGridColumnUpAsync(string sessionID, string colID, object userState) {
            if ((this.MoveGridColumnUpOperationCompleted == null)) {
                this.MoveGridColumnUpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMoveGridColumnUpOperationCompleted);
            }
            this.InvokeAsync("MoveGridColumnUp", new object[] {
                        sessionID,
                        colID}, this.MoveGridColumnUpOperationCompleted, userState);
        }
        
        private void OnMoveGridColumnUpOperationCompleted(object arg) {
            if ((this.MoveGridColumnUpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs suffices because the operation has no result to pass on.
                this.MoveGridColumnUpCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session ID, so whatever it changes on the server is chosen by the service
        /// from that session, not by any argument sent here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/MakeProfileDefault", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MakeProfileDefault(string sessionID) {
            // Blocking call with a single-element argument array; nothing is returned.
            this.Invoke("MakeProfileDefault", new object[] {
                        sessionID});
        }
        
        public System.IAsyncResult BeginMakeProfileDefault(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MakeProfileDefault", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public void EndMakeProfileDefault(System.IAsyncResult asyncResult) {
            // Rethrows any error from the request started by BeginMakeProfileDefault.
            this.EndInvoke(asyncResult);
        }
        
        public void MakeProfileDefaultAsync(string sessionID) {
            this.MakeProfileDefaultAsync(sessionID, null);
        }
        
        /// <summary>
        /// The callback field is specific to this operation and filled on the first async call.
        /// </summary>
        public void MakeProfileDefaultAsync(string sessionID, object userState) {
            if ((this.MakeProfileDefaultOperationCompleted == null)) {
                this.MakeProfileDefaultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMakeProfileDefaultOperationCompleted);
            }
            this.InvokeAsync("MakeProfileDefault", new object[] {
                        sessionID}, this.MakeProfileDefaultOperationCompleted, userState);
        }
        
        private void OnMakeProfileDefaultOperationCompleted(object arg) {
            if ((this.MakeProfileDefaultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports completion without a result; handlers check Error and Cancelled.
                this.MakeProfileDefaultCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array of TaskGridColumn objects, the same element type GetTaskGridColumns
        /// returns, for the session given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDefaultColumnsProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskGridColumn[] GetDefaultColumnsProfile(string sessionID) {
            object[] results = this.Invoke("GetDefaultColumnsProfile", new object[] {
                        sessionID});
            // Cast from the first slot; null passes through unchanged.
            return ((TaskGridColumn[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDefaultColumnsProfile(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDefaultColumnsProfile", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public TaskGridColumn[] EndGetDefaultColumnsProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The Begin/End form returns the same array as the blocking call, or throws the stored
            // error.
            return ((TaskGridColumn[])(results[0]));
        }
        
        public void GetDefaultColumnsProfileAsync(string sessionID) {
            this.GetDefaultColumnsProfileAsync(sessionID, null);
        }
        
        /// <summary>
        /// Starts the request without blocking; completion arrives through
        /// OnGetDefaultColumnsProfileOperationCompleted.
        /// </summary>
        public void GetDefaultColumnsProfileAsync(string sessionID, object userState) {
            if ((this.GetDefaultColumnsProfileOperationCompleted == null)) {
                this.GetDefaultColumnsProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDefaultColumnsProfileOperationCompleted);
            }
            this.InvokeAsync("GetDefaultColumnsProfile", new object[] {
                        sessionID}, this.GetDefaultColumnsProfileOperationCompleted, userState);
        }
        
        private void OnGetDefaultColumnsProfileOperationCompleted(object arg) {
            if ((this.GetDefaultColumnsProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The column array is carried inside Results for the operation-specific event
                // arguments.
                this.GetDefaultColumnsProfileCompleted(this, new GetDefaultColumnsProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of the browser-item operations: returns a TaskBrowserItem array for the session,
        /// cast from the first result slot.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskBrowserItems", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskBrowserItem[] GetTaskBrowserItems(string sessionID) {
            object[] results = this.Invoke("GetTaskBrowserItems", new object[] {
                        sessionID});
            // Null when the response holds no array; otherwise the deserialized items in the order
            // the service sent them.
            return ((TaskBrowserItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskBrowserItems(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskBrowserItems", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public TaskBrowserItem[] EndGetTaskBrowserItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Completes BeginGetTaskBrowserItems; an error is rethrown before the cast.
            return ((TaskBrowserItem[])(results[0]));
        }
        
        public void GetTaskBrowserItemsAsync(string sessionID) {
            this.GetTaskBrowserItemsAsync(sessionID, null);
        }
        
        /// <summary>
        /// Same async start as the other session-only calls, with its own cached delegate.
        /// </summary>
        public void GetTaskBrowserItemsAsync(string sessionID, object userState) {
            if ((this.GetTaskBrowserItemsOperationCompleted == null)) {
                this.GetTaskBrowserItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskBrowserItemsOperationCompleted);
            }
            this.InvokeAsync("GetTaskBrowserItems", new object[] {
                        sessionID}, this.GetTaskBrowserItemsOperationCompleted, userState);
        }
        
        private void OnGetTaskBrowserItemsOperationCompleted(object arg) {
            if ((this.GetTaskBrowserItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the item array through Results to GetTaskBrowserItemsCompleted
                // subscribers.
                this.GetTaskBrowserItemsCompleted(this, new GetTaskBrowserItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one item by boxID; the parameter name becomes the element name in the wrapped
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskBrowserItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskBrowserItem GetTaskBrowserItem(string sessionID, string boxID) {
            object[] results = this.Invoke("GetTaskBrowserItem", new object[] {
                        sessionID,
                        boxID});
            // The single TaskBrowserItem from the first result slot, or null if the response has
            // none.
            return ((TaskBrowserItem)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskBrowserItem(string sessionID, string boxID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskBrowserItem", new object[] {
                        sessionID,
                        boxID}, callback, asyncState);
        }
        
        public TaskBrowserItem EndGetTaskBrowserItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Rethrows any failure from BeginGetTaskBrowserItem, otherwise returns the one item.
            return ((TaskBrowserItem)(results[0]));
        }
        
        public void GetTaskBrowserItemAsync(string sessionID, string boxID) {
            this.GetTaskBrowserItemAsync(sessionID, boxID, null);
        }
        
        /// <summary>
        /// userState lets a handler match each completion to the boxID it asked for when several
        /// lookups run at once.
        /// </summary>
        public void GetTaskBrowserItemAsync(string sessionID, string boxID, object userState) {
            if ((this.GetTaskBrowserItemOperationCompleted == null)) {
                this.GetTaskBrowserItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskBrowserItemOperationCompleted);
            }
            this.InvokeAsync("GetTaskBrowserItem", new object[] {
                        sessionID,
                        boxID}, this.GetTaskBrowserItemOperationCompleted, userState);
        }
        
        private void OnGetTaskBrowserItemOperationCompleted(object arg) {
            if ((this.GetTaskBrowserItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The item is carried inside Results; the handler gets it through the event
                // arguments rather than from a return value.
                this.GetTaskBrowserItemCompleted(this, new GetTaskBrowserItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole TaskBrowserItem and returns the string the service puts in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTaskBrowserItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddTaskBrowserItem(string sessionID, TaskBrowserItem item) {
            // The item object is serialized into the request when Invoke runs, so later changes to
            // it do not affect a request already sent.
            object[] results = this.Invoke("AddTaskBrowserItem", new object[] {
                        sessionID,
                        item});
            // First result slot cast to string; null if the service sends no value.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddTaskBrowserItem(string sessionID, TaskBrowserItem item, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddTaskBrowserItem", new object[] {
                        sessionID,
                        item}, callback, asyncState);
        }
        
        public string EndAddTaskBrowserItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The Begin/End form returns the same string, or throws the stored error instead.
            return ((string)(results[0]));
        }
        
        public void AddTaskBrowserItemAsync(string sessionID, TaskBrowserItem item) {
            this.AddTaskBrowserItemAsync(sessionID, item, null);
        }
        
        /// <summary>
        /// Starts the add without blocking; the returned string arrives later through the Completed
        /// event.
        /// </summary>
        public void AddTaskBrowserItemAsync(string sessionID, TaskBrowserItem item, object userState) {
            if ((this.AddTaskBrowserItemOperationCompleted == null)) {
                this.AddTaskBrowserItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTaskBrowserItemOperationCompleted);
            }
            this.InvokeAsync("AddTaskBrowserItem", new object[] {
                        sessionID,
                        item}, this.AddTaskBrowserItemOperationCompleted, userState);
        }
        
        private void OnAddTaskBrowserItemOperationCompleted(object arg) {
            if ((this.AddTaskBrowserItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AddTaskBrowserItemCompletedEventArgs carries the Results array holding the
                // returned string.
                this.AddTaskBrowserItemCompleted(this, new AddTaskBrowserItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as AddTaskBrowserItem, a TaskBrowserItem in and a string out, but sent under
        /// a different SOAPAction and operation element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateTaskBrowserItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateTaskBrowserItem(string sessionID, TaskBrowserItem item) {
            object[] results = this.Invoke("UpdateTaskBrowserItem", new object[] {
                        sessionID,
                        item});
            // Returns the string from the first result slot, or null when absent.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateTaskBrowserItem(string sessionID, TaskBrowserItem item, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateTaskBrowserItem", new object[] {
                        sessionID,
                        item}, callback, asyncState);
        }
        
        public string EndUpdateTaskBrowserItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Rethrows the error of the request started by BeginUpdateTaskBrowserItem, otherwise
            // returns its string.
            return ((string)(results[0]));
        }
        
        public void UpdateTaskBrowserItemAsync(string sessionID, TaskBrowserItem item) {
            this.UpdateTaskBrowserItemAsync(sessionID, item, null);
        }
        
        /// <summary>
        /// Uses its own cached callback, separate from the add operation's, so the two events stay
        /// distinct.
        /// </summary>
        public void UpdateTaskBrowserItemAsync(string sessionID, TaskBrowserItem item, object userState) {
            if ((this.UpdateTaskBrowserItemOperationCompleted == null)) {
                this.UpdateTaskBrowserItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateTaskBrowserItemOperationCompleted);
            }
            this.InvokeAsync("UpdateTaskBrowserItem", new object[] {
                        sessionID,
                        item}, this.UpdateTaskBrowserItemOperationCompleted, userState);
        }
        
        private void OnUpdateTaskBrowserItemOperationCompleted(object arg) {
            if ((this.UpdateTaskBrowserItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string travels inside Results to UpdateTaskBrowserItemCompleted
                // subscribers.
                this.UpdateTaskBrowserItemCompleted(this, new UpdateTaskBrowserItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes a browser item by boxID; only the blocking and Begin/End forms are declared
        /// here, so there is no Completed event path for this call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTaskBrowserItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteTaskBrowserItem(string sessionID, string boxID) {
            // No value comes back; a thrown exception is the only sign of failure.
            this.Invoke("DeleteTaskBrowserItem", new object[] {
                        sessionID,
                        boxID});
        }
        
        public System.IAsyncResult BeginDeleteTaskBrowserItem(string sessionID, string boxID, System.AsyncCallback callback, object asyncState) {
            // The callback given here runs when the request finishes, and EndDeleteTaskBrowserItem
            // must still be called to observe its outcome.
            return this.BeginInvoke("DeleteTaskBrowserItem", new object[] {
                        sessionID,
                        boxID}, callback, asyncState);
        }
        
        public void EndDeleteTaskBrowserItem(System.IAsyncResult asyncResult) {
            // Waits if the request is still running and rethrows any error from the delete.
            this.EndInvoke(asyncResult);
        }
    }
}
