/*
 * Client-side proxy operations that send SOAP requests over HTTP for attribute lookup, service
 * deployment, search, copying and classification management, with each operation offered in three
 * calling styles. The blocking method packs its arguments into an object array in parameter order
 * and calls Invoke, which serializes them against that method's SOAP metadata and returns the
 * response values, with any return value at index zero. The Begin and End pair runs the same
 * request through the IAsyncResult pattern, and End must be handed the object that the matching
 * Begin returned. The Async overloads start the request through InvokeAsync with a completion
 * callback cached in a per-operation field, and the matching private completion method turns the
 * result into an event when a handler is attached.
 */
namespace JalteZa.Core.Ensemble.Applications { 
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts DeleteAttribute without blocking and returns the handle that EndDeleteAttribute
        /// needs. A failure in the remote call is not reported here; it surfaces only when the End
        /// method is called. The two arguments go in the same order as in the Async version below:
        /// session first, attribute second.
        /// </summary>
        public System.IAsyncResult BeginDeleteAttribute(string sessionID, string attributeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAttribute", new object[] {
                        sessionID,
                        attributeID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginDeleteAttribute. There is no result to read, so its
        /// only work is to wait for the call if it is still running and to rethrow any error the
        /// call raised. Skipping this call means such an error is never observed.
        /// </summary>
        public void EndDeleteAttribute(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state. Handlers of DeleteAttributeCompleted
        /// then see a null UserState, so they cannot tell several concurrent DeleteAttribute calls
        /// apart.
        /// </summary>
        public void DeleteAttributeAsync(string sessionID, string attributeID) {
            this.DeleteAttributeAsync(sessionID, attributeID, null);
        }
        
        /// <summary>
        /// Event-based start of DeleteAttribute. It returns at once, and the outcome, including any
        /// error, arrives later through DeleteAttributeCompleted rather than as an exception thrown
        /// from this method.
        /// </summary>
        public void DeleteAttributeAsync(string sessionID, string attributeID, object userState) {
            // The callback delegate is created on first use and kept in the field, so every later
            // call reuses the same instance instead of allocating a new one.
            if ((this.DeleteAttributeOperationCompleted == null)) {
                this.DeleteAttributeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAttributeOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context through the component
            // model's async operation support. When called from a UI thread, the completion
            // callback is therefore posted back to that thread.
            this.InvokeAsync("DeleteAttribute", new object[] {
                        sessionID,
                        attributeID}, this.DeleteAttributeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion that InvokeAsync posts, with the argument arriving as an
        /// InvokeCompletedEventArgs. If no handler is attached, the outcome, including any error,
        /// is dropped without notice.
        /// </summary>
        private void OnDeleteAttributeOperationCompleted(object arg) {
            if ((this.DeleteAttributeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // DeleteAttribute has no return value, so only Error, Cancelled and UserState are
                // passed on and the Results array is not used.
                this.DeleteAttributeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that returns the PredefinedAttribute array found at index zero of the
        /// response values. Invoke finds this method's SOAP metadata by the name string, so that
        /// string must stay equal to the method name here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPredefinedAttributes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PredefinedAttribute[] GetPredefinedAttributes(string sessionID) {
            // The session ID is the only argument, wrapped in a one-element array.
            object[] results = this.Invoke("GetPredefinedAttributes", new object[] {
                        sessionID});
            // The cast expects the first response value to have been deserialized as a
            // PredefinedAttribute array. A SOAP fault would already have been thrown as an
            // exception by Invoke, before this line runs.
            return ((PredefinedAttribute[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetPredefinedAttributes. Pass the returned handle to
        /// EndGetPredefinedAttributes to obtain the array.
        /// </summary>
        public System.IAsyncResult BeginGetPredefinedAttributes(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPredefinedAttributes", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the void End methods, this one reads the result from the values EndInvoke
        /// returns, taking index zero just as the blocking version does.
        /// </summary>
        public PredefinedAttribute[] EndGetPredefinedAttributes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PredefinedAttribute[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, which is what handlers will then see in UserState.
        /// </summary>
        public void GetPredefinedAttributesAsync(string sessionID) {
            this.GetPredefinedAttributesAsync(sessionID, null);
        }
        
        /// <summary>
        /// Uses the same lazy callback caching as the other Async starters. The field is specific
        /// to this operation, so each operation routes its completions to its own handler.
        /// </summary>
        public void GetPredefinedAttributesAsync(string sessionID, object userState) {
            if ((this.GetPredefinedAttributesOperationCompleted == null)) {
                this.GetPredefinedAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPredefinedAttributesOperationCompleted);
            }
            this.InvokeAsync("GetPredefinedAttributes", new object[] {
                        sessionID}, this.GetPredefinedAttributesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous GetPredefinedAttributes call finishes, whether it succeeded,
        /// failed or was cancelled.
        /// </summary>
        private void OnGetPredefinedAttributesOperationCompleted(object arg) {
            if ((this.GetPredefinedAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the whole Results array, whereas the void
                // operations drop it. This is how handlers can read the returned attributes.
                this.GetPredefinedAttributesCompleted(this, new GetPredefinedAttributesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only a name and no session ID, unlike the other calls in this file. The result is
        /// the string at index zero of the response values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAttributeDescription", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAttributeDescription(string name) {
            object[] results = this.Invoke("GetAttributeDescription", new object[] {
                        name});
            // A reference cast to string: if the first value is null, the method returns null
            // rather than failing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetAttributeDescription. The single name argument is the only value in the
        /// request array.
        /// </summary>
        public System.IAsyncResult BeginGetAttributeDescription(string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAttributeDescription", new object[] {
                        name}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the string result from index zero of the values EndInvoke returns, mirroring the
        /// blocking call.
        /// </summary>
        public string EndGetAttributeDescription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void GetAttributeDescriptionAsync(string name) {
            this.GetAttributeDescriptionAsync(name, null);
        }
        
        /// <summary>
        /// Caches the completion callback on first use, then starts the request. The description
        /// arrives later in GetAttributeDescriptionCompleted.
        /// </summary>
        public void GetAttributeDescriptionAsync(string name, object userState) {
            if ((this.GetAttributeDescriptionOperationCompleted == null)) {
                this.GetAttributeDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAttributeDescriptionOperationCompleted);
            }
            this.InvokeAsync("GetAttributeDescription", new object[] {
                        name}, this.GetAttributeDescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler is raised only if one is attached at the time the completion arrives.
        /// </summary>
        private void OnGetAttributeDescriptionOperationCompleted(object arg) {
            if ((this.GetAttributeDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed event arguments can expose the returned
                // string.
                this.GetAttributeDescriptionCompleted(this, new GetAttributeDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void call: the array returned by Invoke is ignored, since the operation declares no
        /// result. Failures still reach the caller as exceptions from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/FixServiceAttributes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FixServiceAttributes(string sessionID, string serviceID) {
            this.Invoke("FixServiceAttributes", new object[] {
                        sessionID,
                        serviceID});
        }
        
        /// <summary>
        /// Begin half of FixServiceAttributes. The session ID comes before the service ID here, as
        /// in the blocking call.
        /// </summary>
        public System.IAsyncResult BeginFixServiceAttributes(string sessionID, string serviceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FixServiceAttributes", new object[] {
                        sessionID,
                        serviceID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be called with the handle from BeginFixServiceAttributes. It returns nothing and
        /// rethrows any error the call raised.
        /// </summary>
        public void EndFixServiceAttributes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void FixServiceAttributesAsync(string sessionID, string serviceID) {
            this.FixServiceAttributesAsync(sessionID, serviceID, null);
        }
        
        /// <summary>
        /// Event-based start. Errors appear in the Error property of the
        /// FixServiceAttributesCompleted event arguments rather than as exceptions here.
        /// </summary>
        public void FixServiceAttributesAsync(string sessionID, string serviceID, object userState) {
            if ((this.FixServiceAttributesOperationCompleted == null)) {
                this.FixServiceAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFixServiceAttributesOperationCompleted);
            }
            this.InvokeAsync("FixServiceAttributes", new object[] {
                        sessionID,
                        serviceID}, this.FixServiceAttributesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for FixServiceAttributes. No result is forwarded, because the operation
        /// returns nothing.
        /// </summary>
        private void OnFixServiceAttributesOperationCompleted(object arg) {
            if ((this.FixServiceAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FixServiceAttributesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends six arguments in the order shown. deploymentServerIDs travels as one array-valued
        /// parameter; it is not spread across several request elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeployService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeployService(string sessionID, string appName, string notes, string[] deploymentServerIDs, string serviceID, string serviceVersionID) {
            // The object array has six entries, and the fourth is the whole string array.
            // Reordering the entries would bind values to the wrong request elements, and because
            // five of the six are strings, such a mistake would still compile.
            this.Invoke("DeployService", new object[] {
                        sessionID,
                        appName,
                        notes,
                        deploymentServerIDs,
                        serviceID,
                        serviceVersionID});
        }
        
        /// <summary>
        /// Begin half of DeployService. Its argument array must list the same six values in the
        /// same order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginDeployService(string sessionID, string appName, string notes, string[] deploymentServerIDs, string serviceID, string serviceVersionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeployService", new object[] {
                        sessionID,
                        appName,
                        notes,
                        deploymentServerIDs,
                        serviceID,
                        serviceVersionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for a DeployService call if it is still running and rethrows any error it raised.
        /// There is no result to return.
        /// </summary>
        public void EndDeployService(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null user state, so several concurrent deployments cannot be told apart in the
        /// completion event.
        /// </summary>
        public void DeployServiceAsync(string sessionID, string appName, string notes, string[] deploymentServerIDs, string serviceID, string serviceVersionID) {
            this.DeployServiceAsync(sessionID, appName, notes, deploymentServerIDs, serviceID, serviceVersionID, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the deployment request without waiting for
        /// it.
        /// </summary>
        public void DeployServiceAsync(string sessionID, string appName, string notes, string[] deploymentServerIDs, string serviceID, string serviceVersionID, object userState) {
            if ((this.DeployServiceOperationCompleted == null)) {
                this.DeployServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeployServiceOperationCompleted);
            }
            // The argument order here must match the blocking DeployService call, exactly as the
            // Begin version's does.
            this.InvokeAsync("DeployService", new object[] {
                        sessionID,
                        appName,
                        notes,
                        deploymentServerIDs,
                        serviceID,
                        serviceVersionID}, this.DeployServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeployServiceCompleted with only error, cancellation and user state, since
        /// DeployService returns nothing.
        /// </summary>
        private void OnDeployServiceOperationCompleted(object arg) {
            if ((this.DeployServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeployServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the string the service sends back for the given vName, read from index zero of
        /// the response values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAvailableVirtualFolder", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetAvailableVirtualFolder(string sessionID, string vName) {
            // The session ID is placed first and vName second, matching the parameter order of
            // this method.
            object[] results = this.Invoke("GetAvailableVirtualFolder", new object[] {
                        sessionID,
                        vName});
            // If the first response value is null, the cast returns null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of GetAvailableVirtualFolder. Pass the returned handle to the End method to
        /// read the string.
        /// </summary>
        public System.IAsyncResult BeginGetAvailableVirtualFolder(string sessionID, string vName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableVirtualFolder", new object[] {
                        sessionID,
                        vName}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the string from index zero of the values EndInvoke returns.
        /// </summary>
        public string EndGetAvailableVirtualFolder(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void GetAvailableVirtualFolderAsync(string sessionID, string vName) {
            this.GetAvailableVirtualFolderAsync(sessionID, vName, null);
        }
        
        /// <summary>
        /// Event-based start. The folder string arrives later in the completion event's results.
        /// </summary>
        public void GetAvailableVirtualFolderAsync(string sessionID, string vName, object userState) {
            if ((this.GetAvailableVirtualFolderOperationCompleted == null)) {
                this.GetAvailableVirtualFolderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableVirtualFolderOperationCompleted);
            }
            this.InvokeAsync("GetAvailableVirtualFolder", new object[] {
                        sessionID,
                        vName}, this.GetAvailableVirtualFolderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, together with error, cancellation and user state, to
        /// GetAvailableVirtualFolderCompleted when a handler is attached.
        /// </summary>
        private void OnGetAvailableVirtualFolderOperationCompleted(object arg) {
            if ((this.GetAvailableVirtualFolderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableVirtualFolderCompleted(this, new GetAvailableVirtualFolderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the Service array at index zero of the response values. The two booleans and
        /// flags are passed through as given; this method does not interpret them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/FindService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Service[] FindService(string sessionID, string searchFor, bool searchAttributes, bool exactMatch, SearchFlags flags) {
            // searchAttributes, exactMatch and flags are value types, so they are boxed into the
            // argument array. They must stay in positions three to five to match the declared
            // parameters.
            object[] results = this.Invoke("FindService", new object[] {
                        sessionID,
                        searchFor,
                        searchAttributes,
                        exactMatch,
                        flags});
            // Casts the first response value to a Service array. A fault would already have been
            // thrown by Invoke.
            return ((Service[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of FindService, with the same five arguments in the same order as the
        /// blocking call.
        /// </summary>
        public System.IAsyncResult BeginFindService(string sessionID, string searchFor, bool searchAttributes, bool exactMatch, SearchFlags flags, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FindService", new object[] {
                        sessionID,
                        searchFor,
                        searchAttributes,
                        exactMatch,
                        flags}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the Service array from index zero of the values EndInvoke returns.
        /// </summary>
        public Service[] EndFindService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Service[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void FindServiceAsync(string sessionID, string searchFor, bool searchAttributes, bool exactMatch, SearchFlags flags) {
            this.FindServiceAsync(sessionID, searchFor, searchAttributes, exactMatch, flags, null);
        }
        
        /// <summary>
        /// Caches the completion callback on first use, then starts the search without waiting.
        /// </summary>
        public void FindServiceAsync(string sessionID, string searchFor, bool searchAttributes, bool exactMatch, SearchFlags flags, object userState) {
            if ((this.FindServiceOperationCompleted == null)) {
                this.FindServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFindServiceOperationCompleted);
            }
            this.InvokeAsync("FindService", new object[] {
                        sessionID,
                        searchFor,
                        searchAttributes,
                        exactMatch,
                        flags}, this.FindServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on completion of the asynchronous search; with no handler attached, the results
        /// are discarded.
        /// </summary>
        private void OnFindServiceOperationCompleted(object arg) {
            if ((this.FindServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so handlers can obtain the found services from
                // FindServiceCompletedEventArgs.
                this.FindServiceCompleted(this, new FindServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ReleaseVersion comes before MajorVersion in both the parameter list and the argument
        /// array. Because both are int, swapping them at a call site still compiles: calling with 5
        /// and 2 sends release 5 and major 2, where release 2 and major 5 may have been meant.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CopyService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CopyService(string sessionID, string serviceID, string newServiceName, ServiceAttribute[] Attributes, int ReleaseVersion, int MajorVersion) {
            // Six entries are sent, including the Attributes array as a single value. The two
            // version numbers are boxed ints in the last two positions.
            this.Invoke("CopyService", new object[] {
                        sessionID,
                        serviceID,
                        newServiceName,
                        Attributes,
                        ReleaseVersion,
                        MajorVersion});
        }
        
        /// <summary>
        /// Begin half of this CopyService overload. The argument order must match the blocking
        /// six-parameter method.
        /// </summary>
        public System.IAsyncResult BeginCopyService(string sessionID, string serviceID, string newServiceName, ServiceAttribute[] Attributes, int ReleaseVersion, int MajorVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyService", new object[] {
                        sessionID,
                        serviceID,
                        newServiceName,
                        Attributes,
                        ReleaseVersion,
                        MajorVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the copy to finish if needed and rethrows any error. There is no result to
        /// return.
        /// </summary>
        public void EndCopyService(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void CopyServiceAsync(string sessionID, string serviceID, string newServiceName, ServiceAttribute[] Attributes, int ReleaseVersion, int MajorVersion) {
            this.CopyServiceAsync(sessionID, serviceID, newServiceName, Attributes, ReleaseVersion, MajorVersion, null);
        }
        
        /// <summary>
        /// Event-based start of the six-parameter copy. The outcome arrives in
        /// CopyServiceCompleted.
        /// </summary>
        public void CopyServiceAsync(string sessionID, string serviceID, string newServiceName, ServiceAttribute[] Attributes, int ReleaseVersion, int MajorVersion, object userState) {
            if ((this.CopyServiceOperationCompleted == null)) {
                this.CopyServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyServiceOperationCompleted);
            }
            this.InvokeAsync("CopyService", new object[] {
                        sessionID,
                        serviceID,
                        newServiceName,
                        Attributes,
                        ReleaseVersion,
                        MajorVersion}, this.CopyServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the six-parameter copy. It is kept separate from CopyService1Completed,
        /// which reports the four-parameter overload.
        /// </summary>
        private void OnCopyServiceOperationCompleted(object arg) {
            if ((this.CopyServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are forwarded, because the copy returns
                // nothing.
                this.CopyServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This CopyService overload shares its .NET name with the six-parameter one, so
        /// MessageName gives it the distinct name CopyService1. The SOAP attribute then maps that
        /// name to the CopyServiceLastVersion request and response elements.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="CopyService1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CopyServiceLastVersion", RequestElementName="CopyServiceLastVersion", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="CopyServiceLastVersionResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void CopyService(string sessionID, string serviceID, string newServiceName, ServiceAttribute[] Attributes) {
            // Invoke is given the MessageName, CopyService1, rather than the method name, and that
            // string is what selects this overload's metadata. Passing "CopyService" would select
            // the other overload's metadata instead.
            this.Invoke("CopyService1", new object[] {
                        sessionID,
                        serviceID,
                        newServiceName,
                        Attributes});
        }
        
        /// <summary>
        /// The Begin, End and Async helpers for this overload carry the CopyService1 name so that
        /// they line up with the MessageName passed to BeginInvoke.
        /// </summary>
        public System.IAsyncResult BeginCopyService1(string sessionID, string serviceID, string newServiceName, ServiceAttribute[] Attributes, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CopyService1", new object[] {
                        sessionID,
                        serviceID,
                        newServiceName,
                        Attributes}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started by BeginCopyService1, not BeginCopyService. It rethrows any
        /// error the call raised.
        /// </summary>
        public void EndCopyService1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void CopyService1Async(string sessionID, string serviceID, string newServiceName, ServiceAttribute[] Attributes) {
            this.CopyService1Async(sessionID, serviceID, newServiceName, Attributes, null);
        }
        
        /// <summary>
        /// Uses its own cached callback field, separate from the six-parameter CopyService, so the
        /// two overloads report completion through different events.
        /// </summary>
        public void CopyService1Async(string sessionID, string serviceID, string newServiceName, ServiceAttribute[] Attributes, object userState) {
            if ((this.CopyService1OperationCompleted == null)) {
                this.CopyService1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnCopyService1OperationCompleted);
            }
            this.InvokeAsync("CopyService1", new object[] {
                        sessionID,
                        serviceID,
                        newServiceName,
                        Attributes}, this.CopyService1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CopyService1Completed when a handler is attached, without any result values.
        /// </summary>
        private void OnCopyService1OperationCompleted(object arg) {
            if ((this.CopyService1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CopyService1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the boolean at index zero of the response values. As in CopyService,
        /// releaseVersion comes before majorVersion, and since both are int, swapping them would
        /// not be caught by the compiler.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/IsServiceCurrent", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsServiceCurrent(string sessionID, string serviceID, int releaseVersion, int majorVersion) {
            object[] results = this.Invoke("IsServiceCurrent", new object[] {
                        sessionID,
                        serviceID,
                        releaseVersion,
                        majorVersion});
            // An unboxing cast: it needs results[0] to be a boxed bool, and it throws if the value
            // is null.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Begin half of IsServiceCurrent, sending the same four values in the same order.
        /// </summary>
        public System.IAsyncResult BeginIsServiceCurrent(string sessionID, string serviceID, int releaseVersion, int majorVersion, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsServiceCurrent", new object[] {
                        sessionID,
                        serviceID,
                        releaseVersion,
                        majorVersion}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the bool at index zero of the values EndInvoke returns.
        /// </summary>
        public bool EndIsServiceCurrent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void IsServiceCurrentAsync(string sessionID, string serviceID, int releaseVersion, int majorVersion) {
            this.IsServiceCurrentAsync(sessionID, serviceID, releaseVersion, majorVersion, null);
        }
        
        /// <summary>
        /// Caches the callback on first use, then starts the check. The answer arrives in
        /// IsServiceCurrentCompleted.
        /// </summary>
        public void IsServiceCurrentAsync(string sessionID, string serviceID, int releaseVersion, int majorVersion, object userState) {
            if ((this.IsServiceCurrentOperationCompleted == null)) {
                this.IsServiceCurrentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsServiceCurrentOperationCompleted);
            }
            this.InvokeAsync("IsServiceCurrent", new object[] {
                        sessionID,
                        serviceID,
                        releaseVersion,
                        majorVersion}, this.IsServiceCurrentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the asynchronous IsServiceCurrent call.
        /// </summary>
        private void OnIsServiceCurrentOperationCompleted(object arg) {
            if ((this.IsServiceCurrentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed event arguments can expose the returned bool.
                this.IsServiceCurrentCompleted(this, new IsServiceCurrentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the classification object as the second argument and returns the string at index
        /// zero of the response values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddClassification", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddClassification(string sessionID, ServiceClassification classification) {
            // The ServiceClassification instance is passed as a single entry, and the serializer
            // writes its members as one request element.
            object[] results = this.Invoke("AddClassification", new object[] {
                        sessionID,
                        classification});
            // If the first response value is null, the cast returns null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the two-parameter AddClassification.
        /// </summary>
        public System.IAsyncResult BeginAddClassification(string sessionID, ServiceClassification classification, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddClassification", new object[] {
                        sessionID,
                        classification}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the string at index zero of the values EndInvoke returns.
        /// </summary>
        public string EndAddClassification(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void AddClassificationAsync(string sessionID, ServiceClassification classification) {
            this.AddClassificationAsync(sessionID, classification, null);
        }
        
        /// <summary>
        /// Event-based start of the two-parameter AddClassification. The string result arrives in
        /// AddClassificationCompleted.
        /// </summary>
        public void AddClassificationAsync(string sessionID, ServiceClassification classification, object userState) {
            if ((this.AddClassificationOperationCompleted == null)) {
                this.AddClassificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddClassificationOperationCompleted);
            }
            this.InvokeAsync("AddClassification", new object[] {
                        sessionID,
                        classification}, this.AddClassificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results to AddClassificationCompletedEventArgs when a handler is attached.
        /// </summary>
        private void OnAddClassificationOperationCompleted(object arg) {
            if ((this.AddClassificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddClassificationCompleted(this, new AddClassificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload that also sends a permissions array. MessageName AddClassification1 separates
        /// it from the two-parameter AddClassification, and the return attribute makes the result
        /// read from the AddClassificationWithPermissionsResult element.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AddClassification1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddClassificationWithPermissions", RequestElementName="AddClassificationWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddClassificationWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddClassificationWithPermissionsResult")]
        public string AddClassification(string sessionID, ServiceClassification classification, ServiceClassificationPermission[] permissions) {
            // The string passed to Invoke is the MessageName, so this overload's metadata is used.
            // The array holds three entries, with permissions last.
            object[] results = this.Invoke("AddClassification1", new object[] {
                        sessionID,
                        classification,
                        permissions});
            // Casts the first response value to string; a null value yields null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Begin half of the three-parameter overload, named with the 1 suffix to match its
        /// MessageName.
        /// </summary>
        public System.IAsyncResult BeginAddClassification1(string sessionID, ServiceClassification classification, ServiceClassificationPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddClassification1", new object[] {
                        sessionID,
                        classification,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Reads the string result from index zero of the values EndInvoke returns.
        /// </summary>
        public string EndAddClassification1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void AddClassification1Async(string sessionID, ServiceClassification classification, ServiceClassificationPermission[] permissions) {
            this.AddClassification1Async(sessionID, classification, permissions, null);
        }
        
        /// <summary>
        /// Uses a separate cached callback field from the two-parameter AddClassification, so each
        /// overload raises its own completion event.
        /// </summary>
        public void AddClassification1Async(string sessionID, ServiceClassification classification, ServiceClassificationPermission[] permissions, object userState) {
            if ((this.AddClassification1OperationCompleted == null)) {
                this.AddClassification1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddClassification1OperationCompleted);
            }
            this.InvokeAsync("AddClassification1", new object[] {
                        sessionID,
                        classification,
                        permissions}, this.AddClassification1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised when the asynchronous three-parameter add completes.
        /// </summary>
        private void OnAddClassification1OperationCompleted(object arg) {
            if ((this.AddClassification1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so handlers can read the returned string from
                // AddClassification1CompletedEventArgs.
                this.AddClassification1Completed(this, new AddClassification1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void call that sends the classification. Errors reach the caller as exceptions from
        /// Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateClassification", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateClassification(string sessionID, ServiceClassification classification) {
            this.Invoke("UpdateClassification", new object[] {
                        sessionID,
                        classification});
        }
        
        /// <summary>
        /// Begin half of the two-parameter UpdateClassification.
        /// </summary>
        public System.IAsyncResult BeginUpdateClassification(string sessionID, ServiceClassification classification, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateClassification", new object[] {
                        sessionID,
                        classification}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed and rethrows any error. There is no result to return.
        /// </summary>
        public void EndUpdateClassification(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void UpdateClassificationAsync(string sessionID, ServiceClassification classification) {
            this.UpdateClassificationAsync(sessionID, classification, null);
        }
        
        /// <summary>
        /// Event-based start of the two-parameter update.
        /// </summary>
        public void UpdateClassificationAsync(string sessionID, ServiceClassification classification, object userState) {
            if ((this.UpdateClassificationOperationCompleted == null)) {
                this.UpdateClassificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClassificationOperationCompleted);
            }
            this.InvokeAsync("UpdateClassification", new object[] {
                        sessionID,
                        classification}, this.UpdateClassificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the two-parameter update, reported without results.
        /// </summary>
        private void OnUpdateClassificationOperationCompleted(object arg) {
            if ((this.UpdateClassificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateClassificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-parameter overload whose MessageName, UpdateClassification1, separates it from the
        /// two-parameter version. The SOAP attribute maps that name to the
        /// UpdateClassificationAndPermissions request and response elements.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateClassification1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateClassificationAndPermissions", RequestElementName="UpdateClassificationAndPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateClassificationAndPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateClassification(string sessionID, ServiceClassification classification, ServiceClassificationPermission[] permissions) {
            // Invoke receives the MessageName, so this overload's request shape, including
            // permissions, is used.
            this.Invoke("UpdateClassification1", new object[] {
                        sessionID,
                        classification,
                        permissions});
        }
        
        /// <summary>
        /// Begin half of the overload that includes permissions.
        /// </summary>
        public System.IAsyncResult BeginUpdateClassification1(string sessionID, ServiceClassification classification, ServiceClassificationPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateClassification1", new object[] {
                        sessionID,
                        classification,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the handle from BeginUpdateClassification1; it rethrows any error the call
        /// raised.
        /// </summary>
        public void EndUpdateClassification1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void UpdateClassification1Async(string sessionID, ServiceClassification classification, ServiceClassificationPermission[] permissions) {
            this.UpdateClassification1Async(sessionID, classification, permissions, null);
        }
        
        /// <summary>
        /// Has its own cached callback field, separate from the two-parameter update's.
        /// </summary>
        public void UpdateClassification1Async(string sessionID, ServiceClassification classification, ServiceClassificationPermission[] permissions, object userState) {
            if ((this.UpdateClassification1OperationCompleted == null)) {
                this.UpdateClassification1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClassification1OperationCompleted);
            }
            this.InvokeAsync("UpdateClassification1", new object[] {
                        sessionID,
                        classification,
                        permissions}, this.UpdateClassification1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the update with permissions. It raises UpdateClassification1Completed,
        /// not UpdateClassificationCompleted.
        /// </summary>
        private void OnUpdateClassification1OperationCompleted(object arg) {
            if ((this.UpdateClassification1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateClassification1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void call that sends the session ID and then the classification ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteClassification", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteClassification(string sessionID, string classificationID) {
            this.Invoke("DeleteClassification", new object[] {
                        sessionID,
                        classificationID});
        }
        
        /// <summary>
        /// Begin half of DeleteClassification, with its arguments in the same order as the blocking
        /// call.
        /// </summary>
        public System.IAsyncResult BeginDeleteClassification(string sessionID, string classificationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteClassification", new object[] {
                        sessionID,
                        classificationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits if needed and rethrows any error from the delete.
        /// </summary>
        public void EndDeleteClassification(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void DeleteClassificationAsync(string sessionID, string classificationID) {
            this.DeleteClassificationAsync(sessionID, classificationID, null);
        }
        
        /// <summary>
        /// Caches the callback on first use and starts the delete without waiting for it.
        /// </summary>
        public void DeleteClassificationAsync(string sessionID, string classificationID, object userState) {
            if ((this.DeleteClassificationOperationCompleted == null)) {
                this.DeleteClassificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteClassificationOperationCompleted);
            }
            this.InvokeAsync("DeleteClassification", new object[] {
                        sessionID,
                        classificationID}, this.DeleteClassificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the asynchronous delete, raised only when a handler is attached.
        /// </summary>
        private void OnDeleteClassificationOperationCompleted(object arg) {
            if ((this.DeleteClassificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are forwarded, since the delete returns
                // nothing.
                this.DeleteClassificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
