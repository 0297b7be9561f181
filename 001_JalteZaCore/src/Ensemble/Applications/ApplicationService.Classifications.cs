/*
 * Client-side SOAP calls over HTTP to a remote service that looks up classifications, their
 * permission sets and the services attached to them, and that creates or updates directories with
 * optional permission lists. Each operation has a blocking method built on Invoke and a Begin/End
 * pair built on BeginInvoke and EndInvoke. Most also have an Async method whose completion goes
 * through a lazily cached SendOrPostCallback into an On...OperationCompleted handler, which raises
 * the matching Completed event with typed arguments. Every call sends a session ID as its first
 * parameter. Three overload pairs share a C# name and are told apart on the wire by the
 * MessageName in WebMethodAttribute, which is why their Begin, End and Async members carry a 1
 * suffix.
 */
namespace JalteZa.Core.Ensemble.Applications {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;

    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal and wrapped: sessionID and classificationID travel as child elements of
        /// one request element in the service namespace, and the single wrapped value in the reply
        /// becomes results[0]. The action string here is what the server dispatches on, so it must
        /// stay in step with the service contract even if the C# method is renamed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetClassificationByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceClassification GetClassificationByID(string sessionID, string classificationID) {
            // Invoke blocks until the HTTP response arrives and is deserialized. The array must
            // list the values in the same order as the method's parameters, because the serializer
            // maps positions in it onto those parameters. A SOAP fault from the server is thrown
            // as an exception here rather than returned.
            object[] results = Invoke("GetClassificationByID", new object[] {
                        sessionID,
                        classificationID});
            // The reply holds one return value, so it sits at index 0. The cast to a reference
            // type passes a null reply straight through to the caller.
            return ((ServiceClassification)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. The returned IAsyncResult must later be handed
        /// to EndGetClassificationByID, and callback and asyncState are passed to the
        /// asynchronous-call machinery unchanged.
        /// </summary>
        public System.IAsyncResult BeginGetClassificationByID(string sessionID, string classificationID, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("GetClassificationByID", new object[] {
                        sessionID,
                        classificationID}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the request has not finished and rethrows any transport or SOAP
        /// error, so failures of a Begin call surface here and not in the callback itself.
        /// </summary>
        public ServiceClassification EndGetClassificationByID(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((ServiceClassification)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, which leaves the caller no token for telling several
        /// outstanding calls apart when the Completed event fires.
        /// </summary>
        public void GetClassificationByIDAsync(string sessionID, string classificationID) {
            this.GetClassificationByIDAsync(sessionID, classificationID, null);
        }
        
        public void GetClassificationByIDAsync(string sessionID, string classificationID, object userState) {
            // The delegate is built on first use and kept in the field, so later calls reuse the
            // same callback instead of allocating a new one each time.
            if ((this.GetClassificationByIDOperationCompleted == null)) {
                this.GetClassificationByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClassificationByIDOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply arrives, it posts an
            // InvokeCompletedEventArgs to the cached callback through the synchronization context
            // that was current at this call, so a call started on a UI thread completes on that
            // thread.
            this.InvokeAsync("GetClassificationByID", new object[] {
                        sessionID,
                        classificationID}, this.GetClassificationByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs posted by InvokeAsync and repackages its Results,
        /// Error, Cancelled and UserState into the operation-specific args type, so subscribers
        /// read a typed classification instead of an object array.
        /// </summary>
        private void OnGetClassificationByIDOperationCompleted(object arg) {
            // With no subscriber, the finished result, including any error it carries, is dropped
            // without notice.
            if ((this.GetClassificationByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClassificationByIDCompleted(this, new GetClassificationByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element is GetAllPermissionsForClassificationByID, while the C# method drops
        /// the ByID suffix. Searching the code by the server's operation name will therefore not
        /// find this method, and renaming the method leaves the wire names untouched.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForClassificationByID", RequestElementName="GetAllPermissionsForClassificationByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForClassificationByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForClassificationByIDResult")]
        public ServiceClassificationPermission[] GetAllPermissionsForClassification(string sessionID, string classificationID) {
            // Invoke is given the C# method name, not the wire element name. For this overload no
            // MessageName is set, so that method name is also its message identity.
            object[] results = Invoke("GetAllPermissionsForClassification", new object[] {
                        sessionID,
                        classificationID});
            // The wrapped array comes back as the first and only result and is cast to the typed
            // array. An empty wrapper yields whatever the serializer produces for it, which
            // callers should be ready to see as empty or null.
            return ((ServiceClassificationPermission[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the two-argument permission query. The IAsyncResult it returns is
        /// the only handle for collecting the array later through
        /// EndGetAllPermissionsForClassification.
        /// </summary>
        public System.IAsyncResult BeginGetAllPermissionsForClassification(string sessionID, string classificationID, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("GetAllPermissionsForClassification", new object[] {
                        sessionID,
                        classificationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by the Begin method above and rethrows any error from it
        /// before the cast is reached.
        /// </summary>
        public ServiceClassificationPermission[] EndGetAllPermissionsForClassification(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((ServiceClassificationPermission[])(results[0]));
        }
        
        public void GetAllPermissionsForClassificationAsync(string sessionID, string classificationID) {
            this.GetAllPermissionsForClassificationAsync(sessionID, classificationID, null);
        }
        
        /// <summary>
        /// Uses its own cached callback field, separate from the filtered overload's, so
        /// completions of the two permission queries raise different events.
        /// </summary>
        public void GetAllPermissionsForClassificationAsync(string sessionID, string classificationID, object userState) {
            if ((this.GetAllPermissionsForClassificationOperationCompleted == null)) {
                this.GetAllPermissionsForClassificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForClassificationOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForClassification", new object[] {
                        sessionID,
                        classificationID}, this.GetAllPermissionsForClassificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion into GetAllPermissionsForClassificationCompletedEventArgs,
        /// which carries the permission array together with the error, cancel flag and user token.
        /// </summary>
        private void OnGetAllPermissionsForClassificationOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForClassificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForClassificationCompleted(this, new GetAllPermissionsForClassificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Shares its C# name with the two-argument query above, so the WebMethodAttribute
        /// MessageName gives it a distinct identity. Its request element adds the permFilter value
        /// to the session and classification IDs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForClassificationFilter", RequestElementName="GetAllPermissionsForClassificationFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForClassificationFilterResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForClassificationFilterResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllPermissionsForClassification1")]
        public ServiceClassificationPermission[] GetAllPermissionsForClassification(string sessionID, string classificationID, ClassificationPermissionType permFilter) {
            // Invoke is keyed by the MessageName GetAllPermissionsForClassification1, matching the
            // WebMethodAttribute, because two methods share the C# name. The enum permFilter is
            // written to the request by its XML name.
            object[] results = Invoke("GetAllPermissionsForClassification1", new object[] {
                        sessionID,
                        classificationID,
                        permFilter});
            // Same array shape as the unfiltered overload. The filtering, if any, is done by the
            // server from permFilter, and nothing here checks the returned items against it.
            return ((ServiceClassificationPermission[])(results[0]));
        }
        
        /// <summary>
        /// The 1 suffix on the Begin, End and Async names follows the MessageName, because plain C#
        /// overloading cannot give separate names to these helpers for two web methods of the same
        /// name.
        /// </summary>
        public System.IAsyncResult BeginGetAllPermissionsForClassification1(string sessionID, string classificationID, ClassificationPermissionType permFilter, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("GetAllPermissionsForClassification1", new object[] {
                        sessionID,
                        classificationID,
                        permFilter}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive an IAsyncResult from BeginGetAllPermissionsForClassification1 and not from
        /// the unfiltered Begin method, because EndInvoke returns the results of whichever call
        /// created that handle.
        /// </summary>
        public ServiceClassificationPermission[] EndGetAllPermissionsForClassification1(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((ServiceClassificationPermission[])(results[0]));
        }
        
        public void GetAllPermissionsForClassification1Async(string sessionID, string classificationID, ClassificationPermissionType permFilter) {
            this.GetAllPermissionsForClassification1Async(sessionID, classificationID, permFilter, null);
        }
        
        /// <summary>
        /// The caching rule matches the other Async methods. This field belongs only to the
        /// filtered overload.
        /// </summary>
        public void GetAllPermissionsForClassification1Async(string sessionID, string classificationID, ClassificationPermissionType permFilter, object userState) {
            if ((this.GetAllPermissionsForClassification1OperationCompleted == null)) {
                this.GetAllPermissionsForClassification1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForClassification1OperationCompleted);
            }
            // Sends the three values in the declared order: session, classification, then filter.
            this.InvokeAsync("GetAllPermissionsForClassification1", new object[] {
                        sessionID,
                        classificationID,
                        permFilter}, this.GetAllPermissionsForClassification1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllPermissionsForClassification1Completed, not the unfiltered event, so a
        /// handler subscribed to one permission query is not called for the other.
        /// </summary>
        private void OnGetAllPermissionsForClassification1OperationCompleted(object arg) {
            if ((this.GetAllPermissionsForClassification1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForClassification1Completed(this, new GetAllPermissionsForClassification1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the array-returning permission calls above, the result is a single
        /// ClassificationPermissionType for the session's user on the given classification.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForClassification", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClassificationPermissionType GetUserPermissionsForClassification(string sessionID, string classificationID) {
            object[] results = Invoke("GetUserPermissionsForClassification", new object[] {
                        sessionID,
                        classificationID});
            // The enum is a value type, so the cast unboxes results[0], and the element must be a
            // boxed ClassificationPermissionType.
            return ((ClassificationPermissionType)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the per-user permission lookup. Its result is read only through
        /// EndGetUserPermissionsForClassification.
        /// </summary>
        public System.IAsyncResult BeginGetUserPermissionsForClassification(string sessionID, string classificationID, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("GetUserPermissionsForClassification", new object[] {
                        sessionID,
                        classificationID}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows a failed request before the unboxing cast runs, so the cast only ever
        /// sees a completed reply.
        /// </summary>
        public ClassificationPermissionType EndGetUserPermissionsForClassification(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((ClassificationPermissionType)(results[0]));
        }
        
        public void GetUserPermissionsForClassificationAsync(string sessionID, string classificationID) {
            this.GetUserPermissionsForClassificationAsync(sessionID, classificationID, null);
        }
        
        /// <summary>
        /// Caches the callback on first use, as the other Async methods do, and passes userState
        /// through so the Completed handler can match the reply to its request.
        /// </summary>
        public void GetUserPermissionsForClassificationAsync(string sessionID, string classificationID, object userState) {
            if ((this.GetUserPermissionsForClassificationOperationCompleted == null)) {
                this.GetUserPermissionsForClassificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForClassificationOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissionsForClassification", new object[] {
                        sessionID,
                        classificationID}, this.GetUserPermissionsForClassificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the permission value through
        /// GetUserPermissionsForClassificationCompletedEventArgs on the synchronization context
        /// captured when the call started.
        /// </summary>
        private void OnGetUserPermissionsForClassificationOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForClassificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForClassificationCompleted(this, new GetUserPermissionsForClassificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lets a caller check one permission with a single boolean round trip, instead of fetching
        /// the user's permission value or the classification's permission list and comparing
        /// locally.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForClassification", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForClassification(string sessionID, string classificationID, ClassificationPermissionType permissionType) {
            // The object array is sent in parameter order: session, classification, then the
            // permission being tested.
            object[] results = Invoke("TestIfUserHasPermissionForClassification", new object[] {
                        sessionID,
                        classificationID,
                        permissionType});
            // The bool is unboxed from results[0], so the response element must deserialize to a
            // boolean.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the permission test. The answer comes from
        /// EndTestIfUserHasPermissionForClassification.
        /// </summary>
        public System.IAsyncResult BeginTestIfUserHasPermissionForClassification(string sessionID, string classificationID, ClassificationPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("TestIfUserHasPermissionForClassification", new object[] {
                        sessionID,
                        classificationID,
                        permissionType}, callback, asyncState);
        }
        
        /// <summary>
        /// A failed request throws from EndInvoke here, so a caller cannot mistake an error for a
        /// false answer.
        /// </summary>
        public bool EndTestIfUserHasPermissionForClassification(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void TestIfUserHasPermissionForClassificationAsync(string sessionID, string classificationID, ClassificationPermissionType permissionType) {
            this.TestIfUserHasPermissionForClassificationAsync(sessionID, classificationID, permissionType, null);
        }
        
        /// <summary>
        /// Cached callback setup, as in the other Async methods, followed by a non-blocking
        /// InvokeAsync with the same three values as the blocking call.
        /// </summary>
        public void TestIfUserHasPermissionForClassificationAsync(string sessionID, string classificationID, ClassificationPermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForClassificationOperationCompleted == null)) {
                this.TestIfUserHasPermissionForClassificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForClassificationOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForClassification", new object[] {
                        sessionID,
                        classificationID,
                        permissionType}, this.TestIfUserHasPermissionForClassificationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion so subscribers get the boolean answer along with the error,
        /// cancel flag and user token of this particular test.
        /// </summary>
        private void OnTestIfUserHasPermissionForClassificationOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForClassificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForClassificationCompleted(this, new TestIfUserHasPermissionForClassificationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the services attached to one classification as a Service array. The request
        /// pairs the session ID with a classification ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServicesByClassificationID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Service[] GetServicesByClassificationID(string sessionID, string classificationID) {
            // Blocking call. The two values are listed in parameter order, as the wrapped request
            // requires.
            object[] results = Invoke("GetServicesByClassificationID", new object[] {
                        sessionID,
                        classificationID});
            // The Service array is the only result and sits at index 0.
            return ((Service[])(results[0]));
        }
        
        /// <summary>
        /// Starts the per-classification service lookup without blocking. Pair it with
        /// EndGetServicesByClassificationID.
        /// </summary>
        public System.IAsyncResult BeginGetServicesByClassificationID(string sessionID, string classificationID, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("GetServicesByClassificationID", new object[] {
                        sessionID,
                        classificationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the started request before the array is cast.
        /// </summary>
        public Service[] EndGetServicesByClassificationID(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((Service[])(results[0]));
        }
        
        public void GetServicesByClassificationIDAsync(string sessionID, string classificationID) {
            this.GetServicesByClassificationIDAsync(sessionID, classificationID, null);
        }
        
        /// <summary>
        /// Builds the completion delegate once and then hands the request to InvokeAsync.
        /// </summary>
        public void GetServicesByClassificationIDAsync(string sessionID, string classificationID, object userState) {
            if ((this.GetServicesByClassificationIDOperationCompleted == null)) {
                this.GetServicesByClassificationIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServicesByClassificationIDOperationCompleted);
            }
            this.InvokeAsync("GetServicesByClassificationID", new object[] {
                        sessionID,
                        classificationID}, this.GetServicesByClassificationIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetServicesByClassificationIDCompleted with typed args, and only if a handler is
        /// attached.
        /// </summary>
        private void OnGetServicesByClassificationIDOperationCompleted(object arg) {
            if ((this.GetServicesByClassificationIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServicesByClassificationIDCompleted(this, new GetServicesByClassificationIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the classification lookup above, but keyed by an application ID. Both
        /// return Service arrays, so a caller can mix them freely.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServicesByApplicationID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Service[] GetServicesByApplicationID(string sessionID, string applicationID) {
            // The second value here is an application ID, and the wire element inherits the
            // parameter name applicationID from the signature.
            object[] results = Invoke("GetServicesByApplicationID", new object[] {
                        sessionID,
                        applicationID});
            // The Service array is taken from the single wrapped result.
            return ((Service[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the application-based service lookup.
        /// </summary>
        public System.IAsyncResult BeginGetServicesByApplicationID(string sessionID, string applicationID, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("GetServicesByApplicationID", new object[] {
                        sessionID,
                        applicationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup started by BeginGetServicesByApplicationID and rethrows its
        /// failure, if any.
        /// </summary>
        public Service[] EndGetServicesByApplicationID(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((Service[])(results[0]));
        }
        
        public void GetServicesByApplicationIDAsync(string sessionID, string applicationID) {
            this.GetServicesByApplicationIDAsync(sessionID, applicationID, null);
        }
        
        /// <summary>
        /// The cached callback is separate per operation, so this lookup's completions never reach
        /// the classification-based event.
        /// </summary>
        public void GetServicesByApplicationIDAsync(string sessionID, string applicationID, object userState) {
            if ((this.GetServicesByApplicationIDOperationCompleted == null)) {
                this.GetServicesByApplicationIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServicesByApplicationIDOperationCompleted);
            }
            this.InvokeAsync("GetServicesByApplicationID", new object[] {
                        sessionID,
                        applicationID}, this.GetServicesByApplicationIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the Service array to GetServicesByApplicationIDCompleted subscribers on the
        /// captured context.
        /// </summary>
        private void OnGetServicesByApplicationIDOperationCompleted(object arg) {
            if ((this.GetServicesByApplicationIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServicesByApplicationIDCompleted(this, new GetServicesByApplicationIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same two inputs as GetServicesByClassificationID but is a separate server
        /// operation, scoped by name to the session's user. Any difference in which services each
        /// returns is decided by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserServices", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Service[] GetUserServices(string sessionID, string classificationID) {
            // Blocking call, with the two values listed in parameter order.
            object[] results = Invoke("GetUserServices", new object[] {
                        sessionID,
                        classificationID});
            // Returns the server's Service array unchanged.
            return ((Service[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the per-user service lookup.
        /// </summary>
        public System.IAsyncResult BeginGetUserServices(string sessionID, string classificationID, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("GetUserServices", new object[] {
                        sessionID,
                        classificationID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts the array.
        /// </summary>
        public Service[] EndGetUserServices(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((Service[])(results[0]));
        }
        
        public void GetUserServicesAsync(string sessionID, string classificationID) {
            this.GetUserServicesAsync(sessionID, classificationID, null);
        }
        
        /// <summary>
        /// Lazy creation of the shared completion delegate, then a non-blocking request carrying
        /// the caller's userState.
        /// </summary>
        public void GetUserServicesAsync(string sessionID, string classificationID, object userState) {
            if ((this.GetUserServicesOperationCompleted == null)) {
                this.GetUserServicesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserServicesOperationCompleted);
            }
            this.InvokeAsync("GetUserServices", new object[] {
                        sessionID,
                        classificationID}, this.GetUserServicesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserServicesCompleted with the services and the call's status fields.
        /// </summary>
        private void OnGetUserServicesOperationCompleted(object arg) {
            if ((this.GetUserServicesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserServicesCompleted(this, new GetUserServicesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here with a single input. The classifications are chosen by the
        /// server from the session alone.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserClassifications", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceClassification[] GetUserClassifications(string sessionID) {
            // The request array holds just the session ID. Adding a parameter to the signature
            // would also require adding it to this array, in the same position.
            object[] results = Invoke("GetUserClassifications", new object[] {
                        sessionID});
            // Returns ServiceClassification items, the same type that GetClassificationByID
            // returns one at a time.
            return ((ServiceClassification[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the per-session classification list.
        /// </summary>
        public System.IAsyncResult BeginGetUserClassifications(string sessionID, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("GetUserClassifications", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the list request and rethrows any error it raised.
        /// </summary>
        public ServiceClassification[] EndGetUserClassifications(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((ServiceClassification[])(results[0]));
        }
        
        public void GetUserClassificationsAsync(string sessionID) {
            this.GetUserClassificationsAsync(sessionID, null);
        }
        
        /// <summary>
        /// Callback caching and userState pass-through follow the same pattern as the other Async
        /// methods.
        /// </summary>
        public void GetUserClassificationsAsync(string sessionID, object userState) {
            if ((this.GetUserClassificationsOperationCompleted == null)) {
                this.GetUserClassificationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserClassificationsOperationCompleted);
            }
            this.InvokeAsync("GetUserClassifications", new object[] {
                        sessionID}, this.GetUserClassificationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserClassificationsCompleted with the typed classification array.
        /// </summary>
        private void OnGetUserClassificationsOperationCompleted(object arg) {
            if ((this.GetUserClassificationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserClassificationsCompleted(this, new GetUserClassificationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Directory object in the wrapped request and receives a string back. Nothing here
        /// parses or checks that string; it is returned exactly as the server sent it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDirectory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDirectory(string sessionID, Directory directory) {
            // The Directory object is serialized into the request element by the XML serializer,
            // using the mappings of its own type.
            object[] results = Invoke("AddDirectory", new object[] {
                        sessionID,
                        directory});
            // The string reply is cast from the single wrapped result.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of AddDirectory with a plain Directory, paired with EndAddDirectory.
        /// </summary>
        public System.IAsyncResult BeginAddDirectory(string sessionID, Directory directory, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("AddDirectory", new object[] {
                        sessionID,
                        directory}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure of the add request before the returned string is read.
        /// </summary>
        public string EndAddDirectory(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDirectoryAsync(string sessionID, Directory directory) {
            this.AddDirectoryAsync(sessionID, directory, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use and starts the add request without blocking.
        /// </summary>
        public void AddDirectoryAsync(string sessionID, Directory directory, object userState) {
            if ((this.AddDirectoryOperationCompleted == null)) {
                this.AddDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDirectoryOperationCompleted);
            }
            this.InvokeAsync("AddDirectory", new object[] {
                        sessionID,
                        directory}, this.AddDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the returned string to AddDirectoryCompleted subscribers.
        /// </summary>
        private void OnAddDirectoryOperationCompleted(object arg) {
            if ((this.AddDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDirectoryCompleted(this, new AddDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// An overload of AddDirectory taking DirectoryCategoryEntries. The request and response
        /// element names are set explicitly and differ from the C# name, so they, not the method
        /// name, must match what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/Add DirectoryCategoryEntry", RequestElementName="Add DirectoryCategoryEntry", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="Add DirectoryCategoryEntryResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Add DirectoryCategoryEntryResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="AddDirectory1")]
        public string AddDirectory(string sessionID, DirectoryCategoryEntries directory) {
            // Invoke uses the MessageName AddDirectory1 from the WebMethodAttribute, because the
            // C# name AddDirectory is shared with the Directory overload above.
            object[] results = Invoke("AddDirectory1", new object[] {
                        sessionID,
                        directory});
            // The string result is read from the explicitly named result element and cast from
            // results[0].
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The 1 suffix ties this Begin method to the DirectoryCategoryEntries overload.
        /// </summary>
        public System.IAsyncResult BeginAddDirectory1(string sessionID, DirectoryCategoryEntries directory, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("AddDirectory1", new object[] {
                        sessionID,
                        directory}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes a call started only by BeginAddDirectory1.
        /// </summary>
        public string EndAddDirectory1(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDirectory1Async(string sessionID, DirectoryCategoryEntries directory) {
            this.AddDirectory1Async(sessionID, directory, null);
        }
        
        /// <summary>
        /// Its callback field is distinct from that of the Directory overload, so each overload
        /// raises its own Completed event.
        /// </summary>
        public void AddDirectory1Async(string sessionID, DirectoryCategoryEntries directory, object userState) {
            if ((this.AddDirectory1OperationCompleted == null)) {
                this.AddDirectory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDirectory1OperationCompleted);
            }
            this.InvokeAsync("AddDirectory1", new object[] {
                        sessionID,
                        directory}, this.AddDirectory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddDirectory1Completed, never AddDirectoryCompleted, for calls made through this
        /// overload.
        /// </summary>
        private void OnAddDirectory1OperationCompleted(object arg) {
            if ((this.AddDirectory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDirectory1Completed(this, new AddDirectory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds a directory together with an array of DirectoryPermission entries in one request.
        /// The wire names are set explicitly, and this overload keeps the default message name,
        /// which is its C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/Add Directory with Permission", RequestElementName="Add Directory with Permission", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="Add Directory with PermissionResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Add Directory with PermissionResult")]
        public string AddDirectoryWithPermissions(string sessionID, Directory directory, DirectoryPermission[] permissions) {
            // With no MessageName set, Invoke is given the plain C# name. The overload further
            // down takes the 1 suffix instead.
            object[] results = Invoke("AddDirectoryWithPermissions", new object[] {
                        sessionID,
                        directory,
                        permissions});
            // The returned string comes back unchanged from the named result element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the directory-plus-permissions request, with the values in the
        /// same order as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginAddDirectoryWithPermissions(string sessionID, Directory directory, DirectoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("AddDirectoryWithPermissions", new object[] {
                        sessionID,
                        directory,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the request and rethrows its failure.
        /// </summary>
        public string EndAddDirectoryWithPermissions(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDirectoryWithPermissionsAsync(string sessionID, Directory directory, DirectoryPermission[] permissions) {
            this.AddDirectoryWithPermissionsAsync(sessionID, directory, permissions, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once and then sends all three values without blocking.
        /// </summary>
        public void AddDirectoryWithPermissionsAsync(string sessionID, Directory directory, DirectoryPermission[] permissions, object userState) {
            if ((this.AddDirectoryWithPermissionsOperationCompleted == null)) {
                this.AddDirectoryWithPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDirectoryWithPermissionsOperationCompleted);
            }
            this.InvokeAsync("AddDirectoryWithPermissions", new object[] {
                        sessionID,
                        directory,
                        permissions}, this.AddDirectoryWithPermissionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddDirectoryWithPermissionsCompleted with the returned string.
        /// </summary>
        private void OnAddDirectoryWithPermissionsOperationCompleted(object arg) {
            if ((this.AddDirectoryWithPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDirectoryWithPermissionsCompleted(this, new AddDirectoryWithPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Overload taking DirectoryCategoryEntries and DirectoryCategoryEntryPermissions arrays.
        /// The MessageName AddDirectoryWithPermissions1 separates it from the Directory-based
        /// overload above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/Add DirectoryEntry with Permissions", RequestElementName="Add DirectoryEntry with Permissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="Add DirectoryEntry with PermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("Add DirectoryEntry with PermissionsResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="AddDirectoryWithPermissions1")]
        public string AddDirectoryWithPermissions(string sessionID, DirectoryCategoryEntries directory, DirectoryCategoryEntryPermissions[] permissions) {
            // The three values are passed under the MessageName, in parameter order.
            object[] results = Invoke("AddDirectoryWithPermissions1", new object[] {
                        sessionID,
                        directory,
                        permissions});
            // The returned string is read from this overload's own result element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The Begin form for the category-entry overload, matched by the 1 suffix.
        /// </summary>
        public System.IAsyncResult BeginAddDirectoryWithPermissions1(string sessionID, DirectoryCategoryEntries directory, DirectoryCategoryEntryPermissions[] permissions, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("AddDirectoryWithPermissions1", new object[] {
                        sessionID,
                        directory,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive a handle from BeginAddDirectoryWithPermissions1.
        /// </summary>
        public string EndAddDirectoryWithPermissions1(System.IAsyncResult asyncResult) {
            object[] results = EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDirectoryWithPermissions1Async(string sessionID, DirectoryCategoryEntries directory, DirectoryCategoryEntryPermissions[] permissions) {
            this.AddDirectoryWithPermissions1Async(sessionID, directory, permissions, null);
        }
        
        /// <summary>
        /// Uses a callback field separate from the Directory overload's, then starts the request
        /// without blocking.
        /// </summary>
        public void AddDirectoryWithPermissions1Async(string sessionID, DirectoryCategoryEntries directory, DirectoryCategoryEntryPermissions[] permissions, object userState) {
            if ((this.AddDirectoryWithPermissions1OperationCompleted == null)) {
                this.AddDirectoryWithPermissions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDirectoryWithPermissions1OperationCompleted);
            }
            this.InvokeAsync("AddDirectoryWithPermissions1", new object[] {
                        sessionID,
                        directory,
                        permissions}, this.AddDirectoryWithPermissions1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddDirectoryWithPermissions1Completed with the returned string and status fields.
        /// </summary>
        private void OnAddDirectoryWithPermissions1OperationCompleted(object arg) {
            if ((this.AddDirectoryWithPermissions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDirectoryWithPermissions1Completed(this, new AddDirectoryWithPermissions1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a Directory and its permission array for update. Because the method returns void,
        /// the reply carries no value for the caller to read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/Update Directory", RequestElementName="Update Directory", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="Update DirectoryResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDirectory(string sessionID, Directory directory, DirectoryPermission[] permissions) {
            // The result array from Invoke is ignored. Success is signalled only by the call
            // returning without an exception.
            this.Invoke("UpdateDirectory", new object[] {
                        sessionID,
                        directory,
                        permissions});
        }
        
        /// <summary>
        /// Asynchronous start of the update. It returns a handle even though the call yields no
        /// value.
        /// </summary>
        public System.IAsyncResult BeginUpdateDirectory(string sessionID, Directory directory, DirectoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return BeginInvoke("UpdateDirectory", new object[] {
                        sessionID,
                        directory,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is still needed with no return value, both to finish the call and to rethrow
        /// any fault it raised.
        /// </summary>
        public void EndUpdateDirectory(System.IAsyncResult asyncResult) {
            EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState, like the other short Async overloads.
        /// </summary>
        public void UpdateDirectoryAsync(string sessionID, Directory directory, DirectoryPermission[] permissions) {
            this.UpdateDirectoryAsync(sessionID, directory, permissions, null);
        }
        
        /// <summary>
        /// The callback field is created on first use, so its handler is bound once per proxy
        /// instance.
        /// </summary>
        public void UpdateDirectoryAsync(string sessionID, Directory directory, DirectoryPermission[] permissions, object userState) {
            if ((this.UpdateDirectoryOperationCompleted == null)) {
                this.UpdateDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDirectoryOperationCompleted);
            }
            // Starts the update without blocking. Completion is posted to the cached
            // UpdateDirectoryOperationCompleted callback on the context captured here.
            this.InvokeAsync("UpdateDirectory", new object[] {
                        sessionID,
                        directory,
                        permissions}, this.UpdateDirectoryOperationCompleted, userState);
        }
    }
}
