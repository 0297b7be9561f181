/*
 * Client-side calls that manage services, the dependency links between them and their documents on
 * a remote SOAP endpoint, all carried out by the SoapHttpClientProtocol base class. Each operation
 * has up to four forms that share one wire message: a blocking call through Invoke, a Begin/End
 * pair over BeginInvoke and EndInvoke, and an event-based Async call over InvokeAsync. The
 * event-based form sends its completion through a SendOrPostCallback field, created on first use,
 * to a private On...Completed handler, which raises the public Completed event. The name string
 * passed to the base class must match the client method's name or its MessageName, and the object
 * array must list arguments in parameter order. Replies come back as an object array whose first
 * slot holds the return value.
 */
namespace JalteZa.Core.Ensemble.Applications
{
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;

    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Forwards to the four-argument overload with a null user state, so the completion event's
        /// UserState is null for every call started this way.
        /// </summary>
        public void AddDependencyObjectAsync(string sessionID, ServiceDependency dep) {
            this.AddDependencyObjectAsync(sessionID, dep, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the server. The outcome arrives only through the
        /// AddDependencyObjectCompleted event, and dep is serialized after sessionID in the order
        /// given by the array below.
        /// </summary>
        public void AddDependencyObjectAsync(string sessionID, ServiceDependency dep, object userState) {
            // The delegate is built on the first call and reused by every later call on this proxy
            // instance, so repeated calls share one callback object.
            if ((this.AddDependencyObjectOperationCompleted == null)) {
                this.AddDependencyObjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDependencyObjectOperationCompleted);
            }
            // InvokeAsync finds the operation's SOAP metadata by this name and serializes the
            // array by position against the method's parameters. It then posts the completion
            // through the synchronization context captured when the call started, so handlers on a
            // proxy created on a UI thread run on that thread.
            this.InvokeAsync("AddDependencyObject", new object[] {
                        sessionID,
                        dep}, this.AddDependencyObjectOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the background call ends, whether it succeeded, failed or was cancelled. With
        /// no subscriber to the event, nothing observes the outcome, including any error.
        /// </summary>
        private void OnAddDependencyObjectOperationCompleted(object arg) {
            if ((this.AddDependencyObjectCompleted != null)) {
                // The base class passes InvokeCompletedEventArgs here; a transport or SOAP fault
                // is placed in Error instead of being thrown on the caller's thread.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs carries only the
                // error, the cancellation flag and the caller's user state.
                this.AddDependencyObjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// With Wrapped parameters and Literal use, the request body is one AddDependency element
        /// in the declared namespace. It holds sessionID, serviceID and childServiceID as child
        /// elements, in that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDependency", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDependency(string sessionID, string serviceID, string childServiceID) {
            // Blocks until the response arrives; a server fault comes out of Invoke as a
            // SoapException. The returned array is empty for a void operation, so it is not read.
            this.Invoke("AddDependency", new object[] {
                        sessionID,
                        serviceID,
                        childServiceID});
        }
        
        /// <summary>
        /// Begin half of the IAsyncResult pattern: it returns a token at once, and callback runs
        /// when the response is ready, usually on a pool thread rather than the caller's context.
        /// asyncState comes back as the token's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginAddDependency(string sessionID, string serviceID, string childServiceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDependency", new object[] {
                        sessionID,
                        serviceID,
                        childServiceID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call started by BeginAddDependency if it is still running and rethrows any
        /// fault it hit. Calling it with the token from that call is the only way this form reports
        /// failure.
        /// </summary>
        public void EndAddDependency(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand for the overload taking a user state, passing null.
        /// </summary>
        public void AddDependencyAsync(string sessionID, string serviceID, string childServiceID) {
            this.AddDependencyAsync(sessionID, serviceID, childServiceID, null);
        }
        
        /// <summary>
        /// Event-based form of AddDependency; the result and any error are reported through
        /// AddDependencyCompleted, not thrown here.
        /// </summary>
        public void AddDependencyAsync(string sessionID, string serviceID, string childServiceID, object userState) {
            // Created once per proxy instance and reused by later AddDependency calls.
            if ((this.AddDependencyOperationCompleted == null)) {
                this.AddDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDependencyOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking call, so both forms
            // send the same SOAP message.
            this.InvokeAsync("AddDependency", new object[] {
                        sessionID,
                        serviceID,
                        childServiceID}, this.AddDependencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs in the context captured when AddDependencyAsync was called; if nothing is
        /// subscribed, the outcome is not reported anywhere.
        /// </summary>
        private void OnAddDependencyOperationCompleted(object arg) {
            if ((this.AddDependencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation gives no result, so only the error, the cancellation flag and
                // the user state are forwarded.
                this.AddDependencyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the whole childServices array as a single parameter inside one AddDependencies
        /// request, rather than one request per child as AddDependency would need.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDependencies", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDependencies(string sessionID, string serviceID, string[] childServices) {
            // Arguments in the order sessionID, serviceID, childServices; reordering them would
            // put values under the wrong element names, because the serializer maps array slots to
            // parameters by position.
            this.Invoke("AddDependencies", new object[] {
                        sessionID,
                        serviceID,
                        childServices});
        }
        
        /// <summary>
        /// Starts the batch call without blocking; pair it with EndAddDependencies on the returned
        /// token to learn whether it failed.
        /// </summary>
        public System.IAsyncResult BeginAddDependencies(string sessionID, string serviceID, string[] childServices, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDependencies", new object[] {
                        sessionID,
                        serviceID,
                        childServices}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the batch call finishes and rethrows any SOAP or transport fault it
        /// produced.
        /// </summary>
        public void EndAddDependencies(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null user state, so the completion event cannot tell overlapping calls
        /// apart by UserState.
        /// </summary>
        public void AddDependenciesAsync(string sessionID, string serviceID, string[] childServices) {
            this.AddDependenciesAsync(sessionID, serviceID, childServices, null);
        }
        
        /// <summary>
        /// Event-based batch call; completion, error and cancellation are reported through
        /// AddDependenciesCompleted.
        /// </summary>
        public void AddDependenciesAsync(string sessionID, string serviceID, string[] childServices, object userState) {
            // Built on first use and shared by every later AddDependenciesAsync call on this
            // instance.
            if ((this.AddDependenciesOperationCompleted == null)) {
                this.AddDependenciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDependenciesOperationCompleted);
            }
            this.InvokeAsync("AddDependencies", new object[] {
                        sessionID,
                        serviceID,
                        childServices}, this.AddDependenciesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddDependenciesCompleted only when a handler is attached, with nothing to forward
        /// beyond the status fields.
        /// </summary>
        private void OnAddDependenciesOperationCompleted(object arg) {
            if ((this.AddDependenciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDependenciesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the same three arguments as AddDependency, naming the parent through serviceID and
        /// the child through childServiceID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDependency", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDependency(string sessionID, string serviceID, string childServiceID) {
            // Blocking removal; any server-side rejection arrives as an exception from Invoke,
            // since the operation returns no status value.
            this.Invoke("DeleteDependency", new object[] {
                        sessionID,
                        serviceID,
                        childServiceID});
        }
        
        /// <summary>
        /// Non-blocking start of DeleteDependency; the callback fires when the reply is in, and
        /// EndDeleteDependency must then be called with the token.
        /// </summary>
        public System.IAsyncResult BeginDeleteDependency(string sessionID, string serviceID, string childServiceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDependency", new object[] {
                        sessionID,
                        serviceID,
                        childServiceID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call started with BeginDeleteDependency, blocking first if
        /// the reply has not arrived.
        /// </summary>
        public void EndDeleteDependency(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the user-state overload with null.
        /// </summary>
        public void DeleteDependencyAsync(string sessionID, string serviceID, string childServiceID) {
            this.DeleteDependencyAsync(sessionID, serviceID, childServiceID, null);
        }
        
        /// <summary>
        /// Event-based removal; the outcome comes only through DeleteDependencyCompleted.
        /// </summary>
        public void DeleteDependencyAsync(string sessionID, string serviceID, string childServiceID, object userState) {
            // The callback is created once and reused, like the other operations' fields.
            if ((this.DeleteDependencyOperationCompleted == null)) {
                this.DeleteDependencyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDependencyOperationCompleted);
            }
            this.InvokeAsync("DeleteDependency", new object[] {
                        sessionID,
                        serviceID,
                        childServiceID}, this.DeleteDependencyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for DeleteDependencyAsync; it forwards only the error, the
        /// cancellation flag and the user state, because no value comes back.
        /// </summary>
        private void OnDeleteDependencyOperationCompleted(object arg) {
            if ((this.DeleteDependencyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDependencyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Queries in the direction opposite to GetChildServices: given a child's ID it returns the
        /// services that list it. The reply's result element is deserialized into an array of
        /// Service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetParentServices", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Service[] GetParentServices(string sessionID, string childServiceID) {
            // The first slot of the returned array holds the deserialized return element; any
            // other slots would hold out parameters, and this operation has none.
            object[] results = this.Invoke("GetParentServices", new object[] {
                        sessionID,
                        childServiceID});
            // A cast, not a conversion. A null result passes through unchanged, so callers should
            // allow for a null array as well as an empty one.
            return ((Service[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking query; the Service array is read later through EndGetParentServices.
        /// </summary>
        public System.IAsyncResult BeginGetParentServices(string sessionID, string childServiceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetParentServices", new object[] {
                        sessionID,
                        childServiceID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if needed, rethrows any fault, then takes the Service array from the first slot
        /// just as the blocking call does.
        /// </summary>
        public Service[] EndGetParentServices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Service[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetParentServicesAsync(string sessionID, string childServiceID) {
            this.GetParentServicesAsync(sessionID, childServiceID, null);
        }
        
        /// <summary>
        /// Event-based query; the Service array is delivered through GetParentServicesCompleted
        /// rather than returned.
        /// </summary>
        public void GetParentServicesAsync(string sessionID, string childServiceID, object userState) {
            // Shared callback, created on first use.
            if ((this.GetParentServicesOperationCompleted == null)) {
                this.GetParentServicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParentServicesOperationCompleted);
            }
            this.InvokeAsync("GetParentServices", new object[] {
                        sessionID,
                        childServiceID}, this.GetParentServicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the query finishes; it passes the raw Results array to
        /// GetParentServicesCompletedEventArgs along with the status fields, so a handler reads the
        /// result from those event args.
        /// </summary>
        private void OnGetParentServicesOperationCompleted(object arg) {
            if ((this.GetParentServicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over whole even when Error is set, so a handler should check
                // Error before touching the result.
                this.GetParentServicesCompleted(this, new GetParentServicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Queries the services that the given serviceID depends on; the reply is deserialized into
        /// an array of Service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetChildServices", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Service[] GetChildServices(string sessionID, string serviceID) {
            // Two arguments in parameter order: sessionID, then serviceID.
            object[] results = this.Invoke("GetChildServices", new object[] {
                        sessionID,
                        serviceID});
            // Returns the first result slot as Service[]; a null reply element comes through as
            // null.
            return ((Service[])(results[0]));
        }
        
        /// <summary>
        /// Starts the child query without blocking; the Service array is read with
        /// EndGetChildServices.
        /// </summary>
        public System.IAsyncResult BeginGetChildServices(string sessionID, string serviceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetChildServices", new object[] {
                        sessionID,
                        serviceID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call started by BeginGetChildServices, rethrows any fault, and returns the
        /// Service array from the first slot.
        /// </summary>
        public Service[] EndGetChildServices(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Service[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetChildServicesAsync(string sessionID, string serviceID) {
            this.GetChildServicesAsync(sessionID, serviceID, null);
        }
        
        /// <summary>
        /// Event-based child query; the result arrives through GetChildServicesCompleted.
        /// </summary>
        public void GetChildServicesAsync(string sessionID, string serviceID, object userState) {
            // Shared callback for GetChildServicesAsync, built once per instance.
            if ((this.GetChildServicesOperationCompleted == null)) {
                this.GetChildServicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetChildServicesOperationCompleted);
            }
            this.InvokeAsync("GetChildServices", new object[] {
                        sessionID,
                        serviceID}, this.GetChildServicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results and status fields in GetChildServicesCompletedEventArgs; nothing
        /// is raised without a subscriber.
        /// </summary>
        private void OnGetChildServicesOperationCompleted(object arg) {
            if ((this.GetChildServicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetChildServicesCompleted(this, new GetChildServicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Maps a file extension to a document type ID on the server; the result travels as a plain
        /// string element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentTypeID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDocumentTypeID(string sessionID, string extension) {
            // The extension is sent as given; any normalization, such as case or a leading dot, is
            // left to the server.
            object[] results = this.Invoke("GetDocumentTypeID", new object[] {
                        sessionID,
                        extension});
            // Cast of the first result slot to string; a missing or nil result element gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking lookup; read the ID later with EndGetDocumentTypeID.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentTypeID(string sessionID, string extension, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentTypeID", new object[] {
                        sessionID,
                        extension}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the lookup completes, rethrows any fault, and returns the ID string from
        /// the first slot.
        /// </summary>
        public string EndGetDocumentTypeID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetDocumentTypeIDAsync(string sessionID, string extension) {
            this.GetDocumentTypeIDAsync(sessionID, extension, null);
        }
        
        /// <summary>
        /// Event-based lookup; the ID is delivered through GetDocumentTypeIDCompleted.
        /// </summary>
        public void GetDocumentTypeIDAsync(string sessionID, string extension, object userState) {
            // Created on first use, then shared by later lookups on this instance.
            if ((this.GetDocumentTypeIDOperationCompleted == null)) {
                this.GetDocumentTypeIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentTypeIDOperationCompleted);
            }
            this.InvokeAsync("GetDocumentTypeID", new object[] {
                        sessionID,
                        extension}, this.GetDocumentTypeIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results array to GetDocumentTypeIDCompletedEventArgs, which is where a
        /// handler reads the ID.
        /// </summary>
        private void OnGetDocumentTypeIDOperationCompleted(object arg) {
            if ((this.GetDocumentTypeIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentTypeIDCompleted(this, new GetDocumentTypeIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Creates a service together with its files and virtual directory in one request and
        /// returns a string from the server. With no MessageName, its wire name is simply
        /// AddService.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddService(string sessionID, Service service, ServiceFile[] files, string virtDirectory) {
            // Four arguments in parameter order; the Service object and the ServiceFile array are
            // serialized as nested elements by XmlSerializer.
            object[] results = this.Invoke("AddService", new object[] {
                        sessionID,
                        service,
                        files,
                        virtDirectory});
            // The string result sits in the first slot; it is cast, not parsed.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the four-argument AddService; the string result is read later with
        /// EndAddService.
        /// </summary>
        public System.IAsyncResult BeginAddService(string sessionID, Service service, ServiceFile[] files, string virtDirectory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddService", new object[] {
                        sessionID,
                        service,
                        files,
                        virtDirectory}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the create call finishes, rethrows any fault, and returns the string
        /// result.
        /// </summary>
        public string EndAddService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddServiceAsync(string sessionID, Service service, ServiceFile[] files, string virtDirectory) {
            this.AddServiceAsync(sessionID, service, files, virtDirectory, null);
        }
        
        /// <summary>
        /// Event-based create; the string result arrives through AddServiceCompleted.
        /// </summary>
        public void AddServiceAsync(string sessionID, Service service, ServiceFile[] files, string virtDirectory, object userState) {
            // Shared callback for the four-argument create, built once.
            if ((this.AddServiceOperationCompleted == null)) {
                this.AddServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddServiceOperationCompleted);
            }
            this.InvokeAsync("AddService", new object[] {
                        sessionID,
                        service,
                        files,
                        virtDirectory}, this.AddServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results and status fields in AddServiceCompletedEventArgs for the handler.
        /// </summary>
        private void OnAddServiceOperationCompleted(object arg) {
            if ((this.AddServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddServiceCompleted(this, new AddServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This overload shares the C# name AddService with the one above, so MessageName gives it
        /// the distinct name AddService1 inside the proxy. On the wire, the request and response
        /// element names and the return element name below are set explicitly to the
        /// AddServiceWithPermissions forms instead.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AddService1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddServiceWithPermissions", RequestElementName="AddServiceWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddServiceWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddServiceWithPermissionsResult")]
        public string AddService(string sessionID, Service service, ServicePermission[] permissions, ServiceFile[] files, string virtDirectory) {
            // The name passed must be AddService1, not AddService. The base class picks a method's
            // SOAP metadata by message name, and using AddService here would send the
            // four-argument message with five values.
            object[] results = this.Invoke("AddService1", new object[] {
                        sessionID,
                        service,
                        permissions,
                        files,
                        virtDirectory});
            // The string result is read from the element named AddServiceWithPermissionsResult,
            // set by the return attribute, and returned from the first slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Begin, End and Async members for this overload carry the message name AddService1,
        /// because two BeginAddService methods with different parameters would not match the wire
        /// operations by name.
        /// </summary>
        public System.IAsyncResult BeginAddService1(string sessionID, Service service, ServicePermission[] permissions, ServiceFile[] files, string virtDirectory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddService1", new object[] {
                        sessionID,
                        service,
                        permissions,
                        files,
                        virtDirectory}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the permission-aware create finishes, rethrows any fault, and returns the
        /// string result.
        /// </summary>
        public string EndAddService1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddService1Async(string sessionID, Service service, ServicePermission[] permissions, ServiceFile[] files, string virtDirectory) {
            this.AddService1Async(sessionID, service, permissions, files, virtDirectory, null);
        }
        
        /// <summary>
        /// Event-based permission-aware create; it uses its own callback field and completion
        /// event, separate from the four-argument AddService.
        /// </summary>
        public void AddService1Async(string sessionID, Service service, ServicePermission[] permissions, ServiceFile[] files, string virtDirectory, object userState) {
            // Kept apart from AddServiceOperationCompleted so completions of the two overloads
            // raise different events.
            if ((this.AddService1OperationCompleted == null)) {
                this.AddService1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddService1OperationCompleted);
            }
            // Same AddService1 name and five-argument order as the blocking call.
            this.InvokeAsync("AddService1", new object[] {
                        sessionID,
                        service,
                        permissions,
                        files,
                        virtDirectory}, this.AddService1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddService1Completed with the raw results and status fields when a handler is
        /// attached.
        /// </summary>
        private void OnAddService1OperationCompleted(object arg) {
            if ((this.AddService1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddService1Completed(this, new AddService1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Removes a service by ID. No value is returned, so success is signalled only by the
        /// absence of an exception or error.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteService(string sessionID, string serviceID) {
            // Blocking delete; a fault surfaces as an exception from Invoke.
            this.Invoke("DeleteService", new object[] {
                        sessionID,
                        serviceID});
        }
        
        /// <summary>
        /// Non-blocking delete; EndDeleteService must be called with the token to observe failure.
        /// </summary>
        public System.IAsyncResult BeginDeleteService(string sessionID, string serviceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteService", new object[] {
                        sessionID,
                        serviceID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the delete started by BeginDeleteService and rethrows any fault.
        /// </summary>
        public void EndDeleteService(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void DeleteServiceAsync(string sessionID, string serviceID) {
            this.DeleteServiceAsync(sessionID, serviceID, null);
        }
        
        /// <summary>
        /// Event-based delete reported through DeleteServiceCompleted.
        /// </summary>
        public void DeleteServiceAsync(string sessionID, string serviceID, object userState) {
            // Created once and reused by later delete calls.
            if ((this.DeleteServiceOperationCompleted == null)) {
                this.DeleteServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceOperationCompleted);
            }
            this.InvokeAsync("DeleteService", new object[] {
                        sessionID,
                        serviceID}, this.DeleteServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only the error, the cancellation flag and the user state, as the operation
        /// returns nothing.
        /// </summary>
        private void OnDeleteServiceOperationCompleted(object arg) {
            if ((this.DeleteServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up a service's info for a specific versionID as well as serviceID and returns a
        /// single ServiceInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceInfoByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceInfo GetServiceInfoByID(string sessionID, string serviceID, string versionID) {
            // Three arguments in order: sessionID, serviceID, versionID.
            object[] results = this.Invoke("GetServiceInfoByID", new object[] {
                        sessionID,
                        serviceID,
                        versionID});
            // A single object is cast from the first slot; a nil result comes back as null, not as
            // an exception.
            return ((ServiceInfo)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking info lookup; the ServiceInfo is read with EndGetServiceInfoByID.
        /// </summary>
        public System.IAsyncResult BeginGetServiceInfoByID(string sessionID, string serviceID, string versionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceInfoByID", new object[] {
                        sessionID,
                        serviceID,
                        versionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if needed, rethrows any fault, and returns the ServiceInfo from the first slot.
        /// </summary>
        public ServiceInfo EndGetServiceInfoByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetServiceInfoByIDAsync(string sessionID, string serviceID, string versionID) {
            this.GetServiceInfoByIDAsync(sessionID, serviceID, versionID, null);
        }
        
        /// <summary>
        /// Event-based info lookup; the result arrives through GetServiceInfoByIDCompleted.
        /// </summary>
        public void GetServiceInfoByIDAsync(string sessionID, string serviceID, string versionID, object userState) {
            // Shared callback, built on first use.
            if ((this.GetServiceInfoByIDOperationCompleted == null)) {
                this.GetServiceInfoByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceInfoByIDOperationCompleted);
            }
            this.InvokeAsync("GetServiceInfoByID", new object[] {
                        sessionID,
                        serviceID,
                        versionID}, this.GetServiceInfoByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in GetServiceInfoByIDCompletedEventArgs together with the status
        /// fields.
        /// </summary>
        private void OnGetServiceInfoByIDOperationCompleted(object arg) {
            if ((this.GetServiceInfoByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceInfoByIDCompleted(this, new GetServiceInfoByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches a service by ID alone, with no version argument, and returns one Service object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Service GetServiceByID(string sessionID, string serviceID) {
            // Two arguments: sessionID, then serviceID.
            object[] results = this.Invoke("GetServiceByID", new object[] {
                        sessionID,
                        serviceID});
            // First-slot cast to Service; a missing result yields null.
            return ((Service)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking fetch; read the Service with EndGetServiceByID.
        /// </summary>
        public System.IAsyncResult BeginGetServiceByID(string sessionID, string serviceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceByID", new object[] {
                        sessionID,
                        serviceID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the fetch, rethrows any fault, and returns the Service.
        /// </summary>
        public Service EndGetServiceByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Service)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetServiceByIDAsync(string sessionID, string serviceID) {
            this.GetServiceByIDAsync(sessionID, serviceID, null);
        }
        
        /// <summary>
        /// Event-based fetch reported through GetServiceByIDCompleted.
        /// </summary>
        public void GetServiceByIDAsync(string sessionID, string serviceID, object userState) {
            // Created once per instance and reused.
            if ((this.GetServiceByIDOperationCompleted == null)) {
                this.GetServiceByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceByIDOperationCompleted);
            }
            this.InvokeAsync("GetServiceByID", new object[] {
                        sessionID,
                        serviceID}, this.GetServiceByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the results and status fields to GetServiceByIDCompletedEventArgs when a handler
        /// is subscribed.
        /// </summary>
        private void OnGetServiceByIDOperationCompleted(object arg) {
            if ((this.GetServiceByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceByIDCompleted(this, new GetServiceByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an updated Service along with an auditMessage string; its wire name is
        /// UpdateService, with no MessageName override.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateService(string sessionID, Service service, string auditMessage) {
            // Blocking update; the audit text is sent as the third child element, after the
            // Service.
            this.Invoke("UpdateService", new object[] {
                        sessionID,
                        service,
                        auditMessage});
        }
        
        /// <summary>
        /// Non-blocking update; call EndUpdateService with the token to learn whether it failed.
        /// </summary>
        public System.IAsyncResult BeginUpdateService(string sessionID, Service service, string auditMessage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateService", new object[] {
                        sessionID,
                        service,
                        auditMessage}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the update and rethrows any fault; nothing is returned.
        /// </summary>
        public void EndUpdateService(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateServiceAsync(string sessionID, Service service, string auditMessage) {
            this.UpdateServiceAsync(sessionID, service, auditMessage, null);
        }
        
        /// <summary>
        /// Event-based update reported through UpdateServiceCompleted.
        /// </summary>
        public void UpdateServiceAsync(string sessionID, Service service, string auditMessage, object userState) {
            // Created on first use; separate from the field for the permission-aware update.
            if ((this.UpdateServiceOperationCompleted == null)) {
                this.UpdateServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceOperationCompleted);
            }
            this.InvokeAsync("UpdateService", new object[] {
                        sessionID,
                        service,
                        auditMessage}, this.UpdateServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only the status fields, since the update returns nothing.
        /// </summary>
        private void OnUpdateServiceOperationCompleted(object arg) {
            if ((this.UpdateServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A second UpdateService overload that takes permissions instead of an audit message.
        /// MessageName UpdateService1 tells the two apart inside the proxy, while the wire uses the
        /// UpdateServiceAndPermissions element names.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateService1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateServiceAndPermissions", RequestElementName="UpdateServiceAndPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateServiceAndPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateService(string sessionID, Service service, ServicePermission[] permissions) {
            // Must be UpdateService1 so the base class uses this overload's metadata; the plain
            // name would send the audit-message form.
            this.Invoke("UpdateService1", new object[] {
                        sessionID,
                        service,
                        permissions});
        }
        
        /// <summary>
        /// Named after the message name UpdateService1 to keep it apart from BeginUpdateService,
        /// which takes an audit message.
        /// </summary>
        public System.IAsyncResult BeginUpdateService1(string sessionID, Service service, ServicePermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateService1", new object[] {
                        sessionID,
                        service,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the permission update and rethrows any fault.
        /// </summary>
        public void EndUpdateService1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void UpdateService1Async(string sessionID, Service service, ServicePermission[] permissions) {
            this.UpdateService1Async(sessionID, service, permissions, null);
        }
        
        /// <summary>
        /// Event-based permission update, with its own callback field and UpdateService1Completed
        /// event.
        /// </summary>
        public void UpdateService1Async(string sessionID, Service service, ServicePermission[] permissions, object userState) {
            // Separate from UpdateServiceOperationCompleted so the two update forms raise
            // different events.
            if ((this.UpdateService1OperationCompleted == null)) {
                this.UpdateService1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateService1OperationCompleted);
            }
            this.InvokeAsync("UpdateService1", new object[] {
                        sessionID,
                        service,
                        permissions}, this.UpdateService1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only the error, the cancellation flag and the user state; this update returns
        /// nothing.
        /// </summary>
        private void OnUpdateService1OperationCompleted(object arg) {
            if ((this.UpdateService1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateService1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches document info for the file named fName within the given service, returned as a
        /// DocumentInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceDocumentInfo", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo GetServiceDocumentInfo(string sessionID, string serviceID, string fName) {
            // Three arguments in order: sessionID, serviceID, fName.
            object[] results = this.Invoke("GetServiceDocumentInfo", new object[] {
                        sessionID,
                        serviceID,
                        fName});
            // First-slot cast to DocumentInfo; a nil result becomes null.
            return ((DocumentInfo)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking document lookup; read the result with EndGetServiceDocumentInfo.
        /// </summary>
        public System.IAsyncResult BeginGetServiceDocumentInfo(string sessionID, string serviceID, string fName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceDocumentInfo", new object[] {
                        sessionID,
                        serviceID,
                        fName}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if needed, rethrows any fault, and returns the DocumentInfo.
        /// </summary>
        public DocumentInfo EndGetServiceDocumentInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentInfo)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void GetServiceDocumentInfoAsync(string sessionID, string serviceID, string fName) {
            this.GetServiceDocumentInfoAsync(sessionID, serviceID, fName, null);
        }
        
        /// <summary>
        /// Event-based document lookup reported through GetServiceDocumentInfoCompleted.
        /// </summary>
        public void GetServiceDocumentInfoAsync(string sessionID, string serviceID, string fName, object userState) {
            // Shared callback, created on first use.
            if ((this.GetServiceDocumentInfoOperationCompleted == null)) {
                this.GetServiceDocumentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceDocumentInfoOperationCompleted);
            }
            this.InvokeAsync("GetServiceDocumentInfo", new object[] {
                        sessionID,
                        serviceID,
                        fName}, this.GetServiceDocumentInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results and status fields in GetServiceDocumentInfoCompletedEventArgs for the
        /// handler.
        /// </summary>
        private void OnGetServiceDocumentInfoOperationCompleted(object arg) {
            if ((this.GetServiceDocumentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceDocumentInfoCompleted(this, new GetServiceDocumentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request, response and return element names are set explicitly, so the wire names
        /// differ from the C# method name. Because there is no MessageName, the proxy still refers
        /// to this operation as AddDocumentToService.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentToServiceBySrvice", RequestElementName="AddDocumentToServiceBySrvice", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddDocumentToServiceBySrviceResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDocumentToServiceBySrviceResult")]
        public string AddDocumentToService(string sessionID, Service service, ServiceFile pFile) {
            // Passes the C# method name, which is also the proxy's message name here; the explicit
            // element names from the attributes are what the server sees.
            object[] results = this.Invoke("AddDocumentToService", new object[] {
                        sessionID,
                        service,
                        pFile});
            // Returns the string read from the explicitly named result element, taken from the
            // first slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking document add; the string result is read with EndAddDocumentToService.
        /// </summary>
        public System.IAsyncResult BeginAddDocumentToService(string sessionID, Service service, ServiceFile pFile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDocumentToService", new object[] {
                        sessionID,
                        service,
                        pFile}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the add, rethrows any fault, and returns the string result.
        /// </summary>
        public string EndAddDocumentToService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void AddDocumentToServiceAsync(string sessionID, Service service, ServiceFile pFile) {
            this.AddDocumentToServiceAsync(sessionID, service, pFile, null);
        }
        
        /// <summary>
        /// Event-based document add; the string result arrives through
        /// AddDocumentToServiceCompleted.
        /// </summary>
        public void AddDocumentToServiceAsync(string sessionID, Service service, ServiceFile pFile, object userState) {
            // Created once per instance and reused by later document adds.
            if ((this.AddDocumentToServiceOperationCompleted == null)) {
                this.AddDocumentToServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentToServiceOperationCompleted);
            }
            this.InvokeAsync("AddDocumentToService", new object[] {
                        sessionID,
                        service,
                        pFile}, this.AddDocumentToServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddDocumentToServiceCompleted with the raw results and status fields, provided a
        /// handler is attached.
        /// </summary>
        private void OnAddDocumentToServiceOperationCompleted(object arg) {
            if ((this.AddDocumentToServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDocumentToServiceCompleted(this, new AddDocumentToServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
