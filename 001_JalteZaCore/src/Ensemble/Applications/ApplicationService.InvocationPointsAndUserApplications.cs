/*
 * Client-side SOAP calls for billing plans, application invocation points and user applications,
 * each sent to the remote service with a session ID as its first argument. Most operations come in
 * three forms: a blocking call through Invoke, a Begin/End pair built on BeginInvoke and
 * EndInvoke, and an event-based Async form built on InvokeAsync. The Async form creates its
 * SendOrPostCallback field on first use. That callback turns the InvokeCompletedEventArgs it
 * receives into the matching Completed event args, and raises the event only if a handler is
 * attached. Every form names its operation by the string name of the blocking method, whose
 * SoapDocumentMethod attribute sets the SOAP action, literal use and wrapped parameters. That
 * string and the order of values in each object array must therefore match the blocking method's
 * name and signature.
 */
#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.Applications {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the billing-plan lookup with a null user state. A null state cannot be singled
        /// out later by CancelAsync, but several null-state calls may run at the same time.
        /// </summary>
        public void GetBillingPlanByIDAsync(string sessionID, string planID) {
            this.GetBillingPlanByIDAsync(sessionID, planID, null);
        }
        
        /// <summary>
        /// Event-based form: returns at once, and GetBillingPlanByIDCompleted is raised later
        /// through the SynchronizationContext that InvokeAsync captures on this call's thread. With
        /// a UI context, handlers therefore run on the UI thread. A non-null userState identifies
        /// this call for CancelAsync, and it must not match the state of a call that is still
        /// running, or InvokeAsync throws.
        /// </summary>
        public void GetBillingPlanByIDAsync(string sessionID, string planID, object userState) {
            // The callback delegate is built once and reused by every later call, so repeated
            // calls do not allocate a new delegate each time.
            if ((this.GetBillingPlanByIDOperationCompleted == null)) {
                this.GetBillingPlanByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillingPlanByIDOperationCompleted);
            }
            // The string must equal the name of the blocking GetBillingPlanByID method, because
            // the base class finds the SOAP message layout by that name. The array order
            // sessionID, planID must follow that method's parameter order.
            this.InvokeAsync("GetBillingPlanByID", new object[] {
                        sessionID,
                        planID}, this.GetBillingPlanByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished InvokeAsync call of this operation, after success, failure
        /// or cancellation.
        /// </summary>
        private void OnGetBillingPlanByIDOperationCompleted(object arg) {
            // With no subscriber, the result and any error or cancellation are dropped without
            // notice.
            if ((this.GetBillingPlanByIDCompleted != null)) {
                // InvokeAsync always hands its completion callback an InvokeCompletedEventArgs, so
                // this cast holds for every call routed here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the deserialized response array, with the return value at index 0.
                // Error and Cancelled are passed on unchanged, so a handler should check them
                // before it reads the result.
                this.GetBillingPlanByIDCompleted(this, new GetBillingPlanByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Literal, wrapped parameters: the request body is one element named after the operation,
        /// holding sessionID and applicationID as child elements in that order. The first argument
        /// is sent as the SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetBillingPlansByApplicationID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicationBillingPlan[] GetBillingPlansByApplicationID(string sessionID, string applicationID) {
            // Blocks until the response arrives or the request times out. A SOAP fault from the
            // server is thrown here as a SoapException rather than returned.
            object[] results = this.Invoke("GetBillingPlansByApplicationID", new object[] {
                        sessionID,
                        applicationID});
            // Index 0 holds the method's return value. If the response carries no array, the cast
            // passes null through rather than an empty array.
            return ((ApplicationBillingPlan[])(results[0]));
        }
        
        /// <summary>
        /// Callback-based form: returns an IAsyncResult at once. The callback, if given, may run on
        /// a thread-pool thread, unlike the context-bound Async form.
        /// </summary>
        public System.IAsyncResult BeginGetBillingPlansByApplicationID(string sessionID, string applicationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetBillingPlansByApplicationID", new object[] {
                        sessionID,
                        applicationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult from BeginGetBillingPlansByApplicationID. Faults and
        /// transport errors from the call are thrown here, not in Begin.
        /// </summary>
        public ApplicationBillingPlan[] EndGetBillingPlansByApplicationID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ApplicationBillingPlan[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, so the call cannot be cancelled
        /// individually.
        /// </summary>
        public void GetBillingPlansByApplicationIDAsync(string sessionID, string applicationID) {
            this.GetBillingPlansByApplicationIDAsync(sessionID, applicationID, null);
        }
        
        /// <summary>
        /// Completion arrives through GetBillingPlansByApplicationIDCompleted on the context
        /// captured at this call. Errors go into the event args instead of being thrown.
        /// </summary>
        public void GetBillingPlansByApplicationIDAsync(string sessionID, string applicationID, object userState) {
            if ((this.GetBillingPlansByApplicationIDOperationCompleted == null)) {
                this.GetBillingPlansByApplicationIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillingPlansByApplicationIDOperationCompleted);
            }
            // The operation name and argument order mirror the blocking
            // GetBillingPlansByApplicationID above, and the base class relies on that match.
            this.InvokeAsync("GetBillingPlansByApplicationID", new object[] {
                        sessionID,
                        applicationID}, this.GetBillingPlansByApplicationIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for GetBillingPlansByApplicationIDAsync.
        /// </summary>
        private void OnGetBillingPlansByApplicationIDOperationCompleted(object arg) {
            if ((this.GetBillingPlansByApplicationIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array; the ApplicationBillingPlan[] sits
                // at index 0 when the call succeeded.
                this.GetBillingPlansByApplicationIDCompleted(this, new GetBillingPlansByApplicationIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// invocPoint is written by XmlSerializer as a child element of the wrapped request, so its
        /// public serializable members decide what reaches the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddApplicationInvocationPoint", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddApplicationInvocationPoint(string sessionID, ApplicationInvocationPoint invocPoint) {
            // The whole ApplicationInvocationPoint is serialized before this blocking call
            // returns, and any fault is thrown as a SoapException.
            object[] results = this.Invoke("AddApplicationInvocationPoint", new object[] {
                        sessionID,
                        invocPoint});
            // The single string the service returns for the added invocation point, or null if the
            // response omits it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the add call; pair each call with exactly one
        /// EndAddApplicationInvocationPoint on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAddApplicationInvocationPoint(string sessionID, ApplicationInvocationPoint invocPoint, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddApplicationInvocationPoint", new object[] {
                        sessionID,
                        invocPoint}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the same string the blocking form would return, or throws the call's error.
        /// </summary>
        public string EndAddApplicationInvocationPoint(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null user state: the call can run alongside others but cannot be cancelled on its own.
        /// </summary>
        public void AddApplicationInvocationPointAsync(string sessionID, ApplicationInvocationPoint invocPoint) {
            this.AddApplicationInvocationPointAsync(sessionID, invocPoint, null);
        }
        
        /// <summary>
        /// Errors and cancellation are reported through AddApplicationInvocationPointCompleted
        /// rather than thrown.
        /// </summary>
        public void AddApplicationInvocationPointAsync(string sessionID, ApplicationInvocationPoint invocPoint, object userState) {
            if ((this.AddApplicationInvocationPointOperationCompleted == null)) {
                this.AddApplicationInvocationPointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddApplicationInvocationPointOperationCompleted);
            }
            // Same operation name and argument order as the blocking
            // AddApplicationInvocationPoint.
            this.InvokeAsync("AddApplicationInvocationPoint", new object[] {
                        sessionID,
                        invocPoint}, this.AddApplicationInvocationPointOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's completion callback to the public
        /// AddApplicationInvocationPointCompleted event.
        /// </summary>
        private void OnAddApplicationInvocationPointOperationCompleted(object arg) {
            if ((this.AddApplicationInvocationPointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned string stays at Results[0] for the typed args to expose.
                this.AddApplicationInvocationPointCompleted(this, new AddApplicationInvocationPointCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The operation returns nothing, so only success or failure is observable by the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateApplicationInvocationPoint", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateApplicationInvocationPoint(string sessionID, ApplicationInvocationPoint invocPoint) {
            // Invoke's result array is ignored here; the method completes normally unless the
            // server faults or the transport fails.
            this.Invoke("UpdateApplicationInvocationPoint", new object[] {
                        sessionID,
                        invocPoint});
        }
        
        /// <summary>
        /// Begin half of the update; call EndUpdateApplicationInvocationPoint later even though it
        /// returns nothing.
        /// </summary>
        public System.IAsyncResult BeginUpdateApplicationInvocationPoint(string sessionID, ApplicationInvocationPoint invocPoint, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateApplicationInvocationPoint", new object[] {
                        sessionID,
                        invocPoint}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, yet it is the only place a fault from the Begin/End update surfaces.
        /// Skipping it hides failures.
        /// </summary>
        public void EndUpdateApplicationInvocationPoint(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Starts the update with a null user state.
        /// </summary>
        public void UpdateApplicationInvocationPointAsync(string sessionID, ApplicationInvocationPoint invocPoint) {
            this.UpdateApplicationInvocationPointAsync(sessionID, invocPoint, null);
        }
        
        /// <summary>
        /// Completion is reported through UpdateApplicationInvocationPointCompleted on the captured
        /// context.
        /// </summary>
        public void UpdateApplicationInvocationPointAsync(string sessionID, ApplicationInvocationPoint invocPoint, object userState) {
            if ((this.UpdateApplicationInvocationPointOperationCompleted == null)) {
                this.UpdateApplicationInvocationPointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateApplicationInvocationPointOperationCompleted);
            }
            // Matches the name and argument order of the blocking
            // UpdateApplicationInvocationPoint.
            this.InvokeAsync("UpdateApplicationInvocationPoint", new object[] {
                        sessionID,
                        invocPoint}, this.UpdateApplicationInvocationPointOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the event-based update.
        /// </summary>
        private void OnUpdateApplicationInvocationPointOperationCompleted(object arg) {
            if ((this.UpdateApplicationInvocationPointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough here because the operation has no
                // result. Results from the base class is not passed on.
                this.UpdateApplicationInvocationPointCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The identifier goes in the invocPointD parameter, which is sent as an element of that
        /// same name inside the wrapped request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteApplicationInvocationPoint", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteApplicationInvocationPoint(string sessionID, string invocPointD) {
            // Blocking delete: no return value, and a server fault is thrown as a SoapException.
            this.Invoke("DeleteApplicationInvocationPoint", new object[] {
                        sessionID,
                        invocPointD});
        }
        
        /// <summary>
        /// Begin half of the delete; the IAsyncResult must be passed to
        /// EndDeleteApplicationInvocationPoint.
        /// </summary>
        public System.IAsyncResult BeginDeleteApplicationInvocationPoint(string sessionID, string invocPointD, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteApplicationInvocationPoint", new object[] {
                        sessionID,
                        invocPointD}, callback, asyncState);
        }
        
        /// <summary>
        /// Raises any error from the delete; it has no value to return.
        /// </summary>
        public void EndDeleteApplicationInvocationPoint(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state overload of the event-based delete.
        /// </summary>
        public void DeleteApplicationInvocationPointAsync(string sessionID, string invocPointD) {
            this.DeleteApplicationInvocationPointAsync(sessionID, invocPointD, null);
        }
        
        /// <summary>
        /// Outcome arrives through DeleteApplicationInvocationPointCompleted, whose args carry only
        /// Error, Cancelled and UserState.
        /// </summary>
        public void DeleteApplicationInvocationPointAsync(string sessionID, string invocPointD, object userState) {
            if ((this.DeleteApplicationInvocationPointOperationCompleted == null)) {
                this.DeleteApplicationInvocationPointOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteApplicationInvocationPointOperationCompleted);
            }
            // Name and argument order match the blocking DeleteApplicationInvocationPoint.
            this.InvokeAsync("DeleteApplicationInvocationPoint", new object[] {
                        sessionID,
                        invocPointD}, this.DeleteApplicationInvocationPointOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the event-based delete.
        /// </summary>
        private void OnDeleteApplicationInvocationPointOperationCompleted(object arg) {
            if ((this.DeleteApplicationInvocationPointCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to forward, so the base AsyncCompletedEventArgs type is used.
                this.DeleteApplicationInvocationPointCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-item lookup keyed by the invocPointD parameter, answered with one
        /// ApplicationInvocationPoint.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetApplicationInvocationPointByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicationInvocationPoint GetApplicationInvocationPointByID(string sessionID, string invocPointD) {
            // Blocks until the service returns the invocation point or a fault.
            object[] results = this.Invoke("GetApplicationInvocationPointByID", new object[] {
                        sessionID,
                        invocPointD});
            // Results[0] is deserialized into ApplicationInvocationPoint; an absent element gives
            // null, not an empty instance.
            return ((ApplicationInvocationPoint)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the lookup by ID.
        /// </summary>
        public System.IAsyncResult BeginGetApplicationInvocationPointByID(string sessionID, string invocPointD, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetApplicationInvocationPointByID", new object[] {
                        sessionID,
                        invocPointD}, callback, asyncState);
        }
        
        /// <summary>
        /// Yields the same ApplicationInvocationPoint the blocking call would, or rethrows the
        /// call's error.
        /// </summary>
        public ApplicationInvocationPoint EndGetApplicationInvocationPointByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ApplicationInvocationPoint)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-based lookup.
        /// </summary>
        public void GetApplicationInvocationPointByIDAsync(string sessionID, string invocPointD) {
            this.GetApplicationInvocationPointByIDAsync(sessionID, invocPointD, null);
        }
        
        /// <summary>
        /// The result is read in the GetApplicationInvocationPointByIDCompleted handler, after
        /// checking Error and Cancelled.
        /// </summary>
        public void GetApplicationInvocationPointByIDAsync(string sessionID, string invocPointD, object userState) {
            if ((this.GetApplicationInvocationPointByIDOperationCompleted == null)) {
                this.GetApplicationInvocationPointByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationInvocationPointByIDOperationCompleted);
            }
            // Must keep the operation name and parameter order of the blocking
            // GetApplicationInvocationPointByID.
            this.InvokeAsync("GetApplicationInvocationPointByID", new object[] {
                        sessionID,
                        invocPointD}, this.GetApplicationInvocationPointByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that wraps the lookup result in
        /// GetApplicationInvocationPointByIDCompletedEventArgs.
        /// </summary>
        private void OnGetApplicationInvocationPointByIDOperationCompleted(object arg) {
            if ((this.GetApplicationInvocationPointByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetApplicationInvocationPointByIDCompleted(this, new GetApplicationInvocationPointByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action is the two string pieces joined; the empty second piece leaves the value
        /// unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetApplicationInvocationPointsByApplicationID" +
            "", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicationInvocationPoint[] GetApplicationInvocationPointsByApplicationID(string sessionID, string applicationID) {
            // Blocking list call; the response array may be empty or, if the element is missing,
            // null.
            object[] results = this.Invoke("GetApplicationInvocationPointsByApplicationID", new object[] {
                        sessionID,
                        applicationID});
            // Cast of Results[0] to ApplicationInvocationPoint[]; a null value passes through as
            // null.
            return ((ApplicationInvocationPoint[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the list call by application ID.
        /// </summary>
        public System.IAsyncResult BeginGetApplicationInvocationPointsByApplicationID(string sessionID, string applicationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetApplicationInvocationPointsByApplicationID", new object[] {
                        sessionID,
                        applicationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array, or throws what the call raised.
        /// </summary>
        public ApplicationInvocationPoint[] EndGetApplicationInvocationPointsByApplicationID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ApplicationInvocationPoint[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-based list call.
        /// </summary>
        public void GetApplicationInvocationPointsByApplicationIDAsync(string sessionID, string applicationID) {
            this.GetApplicationInvocationPointsByApplicationIDAsync(sessionID, applicationID, null);
        }
        
        /// <summary>
        /// Results arrive through GetApplicationInvocationPointsByApplicationIDCompleted on the
        /// context captured here.
        /// </summary>
        public void GetApplicationInvocationPointsByApplicationIDAsync(string sessionID, string applicationID, object userState) {
            if ((this.GetApplicationInvocationPointsByApplicationIDOperationCompleted == null)) {
                this.GetApplicationInvocationPointsByApplicationIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetApplicationInvocationPointsByApplicationIDOperationCompleted);
            }
            // Name and argument order must match the blocking
            // GetApplicationInvocationPointsByApplicationID.
            this.InvokeAsync("GetApplicationInvocationPointsByApplicationID", new object[] {
                        sessionID,
                        applicationID}, this.GetApplicationInvocationPointsByApplicationIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the event-based list call.
        /// </summary>
        private void OnGetApplicationInvocationPointsByApplicationIDOperationCompleted(object arg) {
            if ((this.GetApplicationInvocationPointsByApplicationIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetApplicationInvocationPointsByApplicationIDCompleted(this, new GetApplicationInvocationPointsByApplicationIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// userapplication is written by XmlSerializer as a child element of the wrapped request;
        /// the service replies with a single string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserApplication", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddUserApplication(string sessionID, UserApplication userapplication) {
            // Blocking add; the UserApplication is serialized before the call returns, and faults
            // are thrown.
            object[] results = this.Invoke("AddUserApplication", new object[] {
                        sessionID,
                        userapplication});
            // The string the service returns for the new user application, or null if the response
            // omits it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the add; complete it with EndAddUserApplication.
        /// </summary>
        public System.IAsyncResult BeginAddUserApplication(string sessionID, UserApplication userapplication, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserApplication", new object[] {
                        sessionID,
                        userapplication}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string, or rethrows the call's error.
        /// </summary>
        public string EndAddUserApplication(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-based add.
        /// </summary>
        public void AddUserApplicationAsync(string sessionID, UserApplication userapplication) {
            this.AddUserApplicationAsync(sessionID, userapplication, null);
        }
        
        /// <summary>
        /// Reports through AddUserApplicationCompleted; a duplicate non-null userState among
        /// running calls is rejected by InvokeAsync.
        /// </summary>
        public void AddUserApplicationAsync(string sessionID, UserApplication userapplication, object userState) {
            if ((this.AddUserApplicationOperationCompleted == null)) {
                this.AddUserApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserApplicationOperationCompleted);
            }
            // Name and argument order follow the blocking AddUserApplication.
            this.InvokeAsync("AddUserApplication", new object[] {
                        sessionID,
                        userapplication}, this.AddUserApplicationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that turns the add result into AddUserApplicationCompletedEventArgs.
        /// </summary>
        private void OnAddUserApplicationOperationCompleted(object arg) {
            if ((this.AddUserApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserApplicationCompleted(this, new AddUserApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Update with no return value; success is shown only by the absence of a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateUserApplication", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUserApplication(string sessionID, UserApplication userapplication) {
            // The result array from Invoke is discarded.
            this.Invoke("UpdateUserApplication", new object[] {
                        sessionID,
                        userapplication});
        }
        
        /// <summary>
        /// Begin half of the update; EndUpdateUserApplication must still be called to observe
        /// errors.
        /// </summary>
        public System.IAsyncResult BeginUpdateUserApplication(string sessionID, UserApplication userapplication, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateUserApplication", new object[] {
                        sessionID,
                        userapplication}, callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces any fault from the update; nothing is returned on success.
        /// </summary>
        public void EndUpdateUserApplication(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state overload of the event-based update.
        /// </summary>
        public void UpdateUserApplicationAsync(string sessionID, UserApplication userapplication) {
            this.UpdateUserApplicationAsync(sessionID, userapplication, null);
        }
        
        /// <summary>
        /// Completion is raised through UpdateUserApplicationCompleted with only error, cancel and
        /// state information.
        /// </summary>
        public void UpdateUserApplicationAsync(string sessionID, UserApplication userapplication, object userState) {
            if ((this.UpdateUserApplicationOperationCompleted == null)) {
                this.UpdateUserApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserApplicationOperationCompleted);
            }
            // Matches the name and argument order of the blocking UpdateUserApplication.
            this.InvokeAsync("UpdateUserApplication", new object[] {
                        sessionID,
                        userapplication}, this.UpdateUserApplicationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the event-based update.
        /// </summary>
        private void OnUpdateUserApplicationOperationCompleted(object arg) {
            if ((this.UpdateUserApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The base AsyncCompletedEventArgs type suffices, since there is no result to
                // carry.
                this.UpdateUserApplicationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete keyed by userapplicationID; no value is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteUserApplication", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserApplication(string sessionID, string userapplicationID) {
            // Blocking delete; a server fault is thrown as a SoapException.
            this.Invoke("DeleteUserApplication", new object[] {
                        sessionID,
                        userapplicationID});
        }
        
        /// <summary>
        /// Begin half of the delete.
        /// </summary>
        public System.IAsyncResult BeginDeleteUserApplication(string sessionID, string userapplicationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUserApplication", new object[] {
                        sessionID,
                        userapplicationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and rethrows its error, if any.
        /// </summary>
        public void EndDeleteUserApplication(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state overload of the event-based delete.
        /// </summary>
        public void DeleteUserApplicationAsync(string sessionID, string userapplicationID) {
            this.DeleteUserApplicationAsync(sessionID, userapplicationID, null);
        }
        
        /// <summary>
        /// Outcome is delivered through DeleteUserApplicationCompleted on the captured context.
        /// </summary>
        public void DeleteUserApplicationAsync(string sessionID, string userapplicationID, object userState) {
            if ((this.DeleteUserApplicationOperationCompleted == null)) {
                this.DeleteUserApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserApplicationOperationCompleted);
            }
            // Name and argument order match the blocking DeleteUserApplication.
            this.InvokeAsync("DeleteUserApplication", new object[] {
                        sessionID,
                        userapplicationID}, this.DeleteUserApplicationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the event-based delete; it forwards only Error, Cancelled and
        /// UserState.
        /// </summary>
        private void OnDeleteUserApplicationOperationCompleted(object arg) {
            if ((this.DeleteUserApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserApplicationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lookup of one UserApplication by userapplicationID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserApplicationByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserApplication GetUserApplicationByID(string sessionID, string userapplicationID) {
            // Blocks until the service replies with the user application or a fault.
            object[] results = this.Invoke("GetUserApplicationByID", new object[] {
                        sessionID,
                        userapplicationID});
            // An absent result element makes this cast return null.
            return ((UserApplication)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the lookup.
        /// </summary>
        public System.IAsyncResult BeginGetUserApplicationByID(string sessionID, string userapplicationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserApplicationByID", new object[] {
                        sessionID,
                        userapplicationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the UserApplication, or rethrows the call's error.
        /// </summary>
        public UserApplication EndGetUserApplicationByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserApplication)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-based lookup.
        /// </summary>
        public void GetUserApplicationByIDAsync(string sessionID, string userapplicationID) {
            this.GetUserApplicationByIDAsync(sessionID, userapplicationID, null);
        }
        
        /// <summary>
        /// The result is read in the GetUserApplicationByIDCompleted handler once Error and
        /// Cancelled are clear.
        /// </summary>
        public void GetUserApplicationByIDAsync(string sessionID, string userapplicationID, object userState) {
            if ((this.GetUserApplicationByIDOperationCompleted == null)) {
                this.GetUserApplicationByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserApplicationByIDOperationCompleted);
            }
            // Keeps the blocking GetUserApplicationByID name and argument order.
            this.InvokeAsync("GetUserApplicationByID", new object[] {
                        sessionID,
                        userapplicationID}, this.GetUserApplicationByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that wraps the lookup result for GetUserApplicationByIDCompleted.
        /// </summary>
        private void OnGetUserApplicationByIDOperationCompleted(object arg) {
            if ((this.GetUserApplicationByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserApplicationByIDCompleted(this, new GetUserApplicationByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only parameter is sessionID, so the wrapped request holds a single child element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserApplications", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserApplication[] GetUserApplications(string sessionID) {
            // One-element argument array, matching the single parameter.
            object[] results = this.Invoke("GetUserApplications", new object[] {
                        sessionID});
            // Array of UserApplication from Results[0], possibly null when the response has no
            // array element.
            return ((UserApplication[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the list call.
        /// </summary>
        public System.IAsyncResult BeginGetUserApplications(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserApplications", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array, or rethrows the call's error.
        /// </summary>
        public UserApplication[] EndGetUserApplications(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserApplication[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-based list call.
        /// </summary>
        public void GetUserApplicationsAsync(string sessionID) {
            this.GetUserApplicationsAsync(sessionID, null);
        }
        
        /// <summary>
        /// Results arrive through GetUserApplicationsCompleted on the captured context.
        /// </summary>
        public void GetUserApplicationsAsync(string sessionID, object userState) {
            if ((this.GetUserApplicationsOperationCompleted == null)) {
                this.GetUserApplicationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserApplicationsOperationCompleted);
            }
            // Name and one-element argument array match the blocking GetUserApplications.
            this.InvokeAsync("GetUserApplications", new object[] {
                        sessionID}, this.GetUserApplicationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the event-based list call.
        /// </summary>
        private void OnGetUserApplicationsOperationCompleted(object arg) {
            if ((this.GetUserApplicationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserApplicationsCompleted(this, new GetUserApplicationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three parameters in order: sessionID, refType and refID. XmlSerializer writes the
        /// PermissionType enum as its member name, or its XmlEnum value if one is set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchUserApplications", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserApplication[] SearchUserApplications(string sessionID, PermissionType refType, string refID) {
            // The array order must equal the parameter order, because the serializer maps values
            // to elements by position.
            object[] results = this.Invoke("SearchUserApplications", new object[] {
                        sessionID,
                        refType,
                        refID});
            // The search result array, or null if the response carries none.
            return ((UserApplication[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the search; the same three-value array order applies.
        /// </summary>
        public System.IAsyncResult BeginSearchUserApplications(string sessionID, PermissionType refType, string refID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchUserApplications", new object[] {
                        sessionID,
                        refType,
                        refID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the search results, or rethrows the call's error.
        /// </summary>
        public UserApplication[] EndSearchUserApplications(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserApplication[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-based search.
        /// </summary>
        public void SearchUserApplicationsAsync(string sessionID, PermissionType refType, string refID) {
            this.SearchUserApplicationsAsync(sessionID, refType, refID, null);
        }
        
        /// <summary>
        /// Completion is reported through SearchUserApplicationsCompleted on the context captured
        /// here.
        /// </summary>
        public void SearchUserApplicationsAsync(string sessionID, PermissionType refType, string refID, object userState) {
            if ((this.SearchUserApplicationsOperationCompleted == null)) {
                this.SearchUserApplicationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUserApplicationsOperationCompleted);
            }
            // Name and three-argument order follow the blocking SearchUserApplications.
            this.InvokeAsync("SearchUserApplications", new object[] {
                        sessionID,
                        refType,
                        refID}, this.SearchUserApplicationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the event-based search.
        /// </summary>
        private void OnSearchUserApplicationsOperationCompleted(object arg) {
            if ((this.SearchUserApplicationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchUserApplicationsCompleted(this, new SearchUserApplicationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists user applications tied to one applicationID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserApplicationsByApplicationID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserApplication[] GetUserApplicationsByApplicationID(string sessionID, string applicationID) {
            // Blocking call; a fault is thrown rather than returned.
            object[] results = this.Invoke("GetUserApplicationsByApplicationID", new object[] {
                        sessionID,
                        applicationID});
            // Cast of Results[0]; a null value passes through as null.
            return ((UserApplication[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the list by application ID.
        /// </summary>
        public System.IAsyncResult BeginGetUserApplicationsByApplicationID(string sessionID, string applicationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserApplicationsByApplicationID", new object[] {
                        sessionID,
                        applicationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array, or rethrows the call's error.
        /// </summary>
        public UserApplication[] EndGetUserApplicationsByApplicationID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserApplication[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-based list call.
        /// </summary>
        public void GetUserApplicationsByApplicationIDAsync(string sessionID, string applicationID) {
            this.GetUserApplicationsByApplicationIDAsync(sessionID, applicationID, null);
        }
        
        /// <summary>
        /// Results arrive through GetUserApplicationsByApplicationIDCompleted.
        /// </summary>
        public void GetUserApplicationsByApplicationIDAsync(string sessionID, string applicationID, object userState) {
            if ((this.GetUserApplicationsByApplicationIDOperationCompleted == null)) {
                this.GetUserApplicationsByApplicationIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserApplicationsByApplicationIDOperationCompleted);
            }
            // Must keep the blocking GetUserApplicationsByApplicationID name and argument order.
            this.InvokeAsync("GetUserApplicationsByApplicationID", new object[] {
                        sessionID,
                        applicationID}, this.GetUserApplicationsByApplicationIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the event-based list call.
        /// </summary>
        private void OnGetUserApplicationsByApplicationIDOperationCompleted(object arg) {
            if ((this.GetUserApplicationsByApplicationIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserApplicationsByApplicationIDCompleted(this, new GetUserApplicationsByApplicationIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session ID; any narrowing of the list to the current user happens on the
        /// server, since no user identifier is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCurrentUserApplications", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserApplication[] GetCurrentUserApplications(string sessionID) {
            // One-element argument array for the single parameter.
            object[] results = this.Invoke("GetCurrentUserApplications", new object[] {
                        sessionID});
            // The returned UserApplication array, or null if the response omits it.
            return ((UserApplication[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the call.
        /// </summary>
        public System.IAsyncResult BeginGetCurrentUserApplications(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentUserApplications", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array, or rethrows the call's error.
        /// </summary>
        public UserApplication[] EndGetCurrentUserApplications(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserApplication[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the event-based call.
        /// </summary>
        public void GetCurrentUserApplicationsAsync(string sessionID) {
            this.GetCurrentUserApplicationsAsync(sessionID, null);
        }
        
        /// <summary>
        /// Completion is raised through GetCurrentUserApplicationsCompleted on the captured
        /// context.
        /// </summary>
        public void GetCurrentUserApplicationsAsync(string sessionID, object userState) {
            if ((this.GetCurrentUserApplicationsOperationCompleted == null)) {
                this.GetCurrentUserApplicationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentUserApplicationsOperationCompleted);
            }
            // Name and argument array match the blocking GetCurrentUserApplications.
            this.InvokeAsync("GetCurrentUserApplications", new object[] {
                        sessionID}, this.GetCurrentUserApplicationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback; with no handler attached, the result is dropped.
        /// </summary>
        private void OnGetCurrentUserApplicationsOperationCompleted(object arg) {
            if ((this.GetCurrentUserApplicationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentUserApplicationsCompleted(this, new GetCurrentUserApplicationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
