#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.Applications {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentToServiceBySrviceID", RequestElementName="AddDocumentToServiceBySrviceID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddDocumentToServiceBySrviceIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDocumentToServiceBySrviceIDResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="AddDocumentToService1")]
        public string AddDocumentToService(string sessionID, string serviceID, ServiceFile pFile) {
            // Invoke looks up this proxy's method metadata by the string it receives. Here that
            // string is the MessageName "AddDocumentToService1" from the attribute above, not the
            // C# method name, so the two must stay identical. The array is matched by position
            // against the method's parameters, so its order must follow the signature. The request
            // goes out with the SOAP action and element names set in the SoapDocumentMethod
            // attribute.
            object[] results = this.Invoke("AddDocumentToService1", new object[] {
                        sessionID,
                        serviceID,
                        pFile});
            // Invoke returns the deserialized response parts as an array. With a wrapped literal
            // response the only part is the AddDocumentToServiceBySrviceIDResult element, so index
            // 0 holds it and the cast to string matches the declared return type.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDocumentToService1(string sessionID, string serviceID, ServiceFile pFile, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke starts the same request without blocking. This Begin method has no SOAP
            // attribute of its own; it reaches the attribute metadata through the name
            // "AddDocumentToService1", so changing the string would detach it from that metadata.
            // The callback and asyncState are passed on unchanged.
            return this.BeginInvoke("AddDocumentToService1", new object[] {
                        sessionID,
                        serviceID,
                        pFile}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddDocumentToService1(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the request started by BeginAddDocumentToService1 finishes
            // and rethrows any failure from the call, so errors show up here and not in the Begin
            // method. The IAsyncResult must be the one that Begin call returned.
            object[] results = this.EndInvoke(asyncResult);
            // Index 0 is the AddDocumentToServiceBySrviceIDResult value, the same as in the
            // blocking form.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddDocumentToService1Async(string sessionID, string serviceID, ServiceFile pFile) {
            // The only difference from the longer overload is the null userState, so the completed
            // event reports a null UserState for calls made this way.
            this.AddDocumentToService1Async(sessionID, serviceID, pFile, null);
        }
        
        /// <remarks/>
        public void AddDocumentToService1Async(string sessionID, string serviceID, ServiceFile pFile, object userState) {
            // The callback is created only on the first asynchronous call. It is then reused for
            // every later call of this operation on the same proxy instance, so no delegate is
            // built per call.
            if ((this.AddDocumentToService1OperationCompleted == null)) {
                // The delegate points at OnAddDocumentToService1OperationCompleted. InvokeAsync
                // calls it once the response or an error is ready and passes an
                // InvokeCompletedEventArgs as its argument.
                this.AddDocumentToService1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentToService1OperationCompleted);
            }
            // InvokeAsync returns at once, which is why this method returns void. The result, the
            // error, the cancellation flag and userState all reach the callback instead of the
            // caller.
            this.InvokeAsync("AddDocumentToService1", new object[] {
                        sessionID,
                        serviceID,
                        pFile}, this.AddDocumentToService1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an AddDocumentToService1Async call completes and turns the generic completion
        /// data into the typed event arguments for this operation.
        /// </summary>
        private void OnAddDocumentToService1OperationCompleted(object arg) {
            // If nothing has subscribed to AddDocumentToService1Completed, the outcome is dropped
            // without notice, including any error from the call. Handlers must be attached before
            // completion to see it.
            if ((this.AddDocumentToService1Completed != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs. Any other argument would throw InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed along whole because this operation returns a string. The void
                // operations further down use a plain AsyncCompletedEventArgs without Results.
                this.AddDocumentToService1Completed(this, new AddDocumentToService1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentVersionToService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDocumentVersionToService(string sessionID, string serviceID, string notes, string documentID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] fileData) {
            // The array from Invoke is ignored because this operation returns nothing. The call
            // still blocks until the response arrives and throws if the server answers with a SOAP
            // fault. DataType base64Binary on fileData makes the byte array travel as base64 text,
            // which is four characters for every three bytes: for example, 3,000 bytes of file
            // data become 4,000 characters in the request.
            this.Invoke("AddDocumentVersionToService", new object[] {
                        sessionID,
                        serviceID,
                        notes,
                        documentID,
                        fileData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDocumentVersionToService(string sessionID, string serviceID, string notes, string documentID, byte[] fileData, System.AsyncCallback callback, object asyncState) {
            // The five values follow the synchronous signature. notes comes before documentID, so
            // swapping the two strings here would put each into the other's element without any
            // error from the proxy.
            return this.BeginInvoke("AddDocumentVersionToService", new object[] {
                        sessionID,
                        serviceID,
                        notes,
                        documentID,
                        fileData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddDocumentVersionToService(System.IAsyncResult asyncResult) {
            // EndInvoke is still required even though there is no result. It waits for completion
            // and rethrows any failure, which would otherwise go unseen.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddDocumentVersionToServiceAsync(string sessionID, string serviceID, string notes, string documentID, byte[] fileData) {
            // Forwards with a null userState, so handlers of AddDocumentVersionToServiceCompleted
            // receive null as UserState.
            this.AddDocumentVersionToServiceAsync(sessionID, serviceID, notes, documentID, fileData, null);
        }
        
        /// <remarks/>
        public void AddDocumentVersionToServiceAsync(string sessionID, string serviceID, string notes, string documentID, byte[] fileData, object userState) {
            // The lazy creation mirrors the other operations: one delegate per operation per proxy
            // instance, reused on every later call.
            if ((this.AddDocumentVersionToServiceOperationCompleted == null)) {
                this.AddDocumentVersionToServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentVersionToServiceOperationCompleted);
            }
            // The large fileData array is kept in the argument array until the request has been
            // serialized. The stored callback goes with it so the completed event can be raised.
            this.InvokeAsync("AddDocumentVersionToService", new object[] {
                        sessionID,
                        serviceID,
                        notes,
                        documentID,
                        fileData}, this.AddDocumentVersionToServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called through the callback created in AddDocumentVersionToServiceAsync once the upload
        /// finishes or fails.
        /// </summary>
        private void OnAddDocumentVersionToServiceOperationCompleted(object arg) {
            // Without a subscriber, an upload failure in the asynchronous form is not reported
            // anywhere.
            if ((this.AddDocumentVersionToServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This operation has no return value, so the event gets a plain
                // AsyncCompletedEventArgs that carries only the error, the cancellation flag and
                // the user state.
                this.AddDocumentVersionToServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceDocumentLatestVersion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentVersion GetServiceDocumentLatestVersion(string sessionID, string serviceID, string fName) {
            // The three strings make up the whole request. No version numbers are sent, unlike
            // GetServiceDocumentVersion below, which adds releaseVersion and majorVersion to the
            // same three values.
            object[] results = this.Invoke("GetServiceDocumentLatestVersion", new object[] {
                        sessionID,
                        serviceID,
                        fName});
            // The cast must name the type that the serializer built from this method's return
            // type, DocumentVersion.
            return ((DocumentVersion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServiceDocumentLatestVersion(string sessionID, string serviceID, string fName, System.AsyncCallback callback, object asyncState) {
            // The Begin form reuses the metadata of the synchronous method through the same name
            // string "GetServiceDocumentVersionLatestVersion"'s counterpart,
            // "GetServiceDocumentLatestVersion", which has to match the C# method name because no
            // MessageName is set.
            return this.BeginInvoke("GetServiceDocumentLatestVersion", new object[] {
                        sessionID,
                        serviceID,
                        fName}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentVersion EndGetServiceDocumentLatestVersion(System.IAsyncResult asyncResult) {
            // EndInvoke both waits for the response and rethrows a failed call, so it may throw
            // instead of returning.
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentVersion)(results[0]));
        }
        
        /// <remarks/>
        public void GetServiceDocumentLatestVersionAsync(string sessionID, string serviceID, string fName) {
            // Short form that forwards with a null userState.
            this.GetServiceDocumentLatestVersionAsync(sessionID, serviceID, fName, null);
        }
        
        /// <remarks/>
        public void GetServiceDocumentLatestVersionAsync(string sessionID, string serviceID, string fName, object userState) {
            // The callback field for this operation is separate from the other operations' fields,
            // so concurrent calls of different operations raise their own events.
            if ((this.GetServiceDocumentLatestVersionOperationCompleted == null)) {
                this.GetServiceDocumentLatestVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceDocumentLatestVersionOperationCompleted);
            }
            // The arguments must keep the order sessionID, serviceID, fName to match the signature
            // of the attributed method.
            this.InvokeAsync("GetServiceDocumentLatestVersion", new object[] {
                        sessionID,
                        serviceID,
                        fName}, this.GetServiceDocumentLatestVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion data of GetServiceDocumentLatestVersionAsync into the typed
        /// event arguments of that operation.
        /// </summary>
        private void OnGetServiceDocumentLatestVersionOperationCompleted(object arg) {
            if ((this.GetServiceDocumentLatestVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed so that the event arguments can expose the returned
                // DocumentVersion. Error and Cancelled come along in the same call.
                this.GetServiceDocumentLatestVersionCompleted(this, new GetServiceDocumentLatestVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceDocumentVersion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentVersion GetServiceDocumentVersion(string sessionID, string serviceID, string fName, int releaseVersion, int majorVersion) {
            // The two ints are boxed into the object array and written as separate elements in the
            // order releaseVersion, then majorVersion, as in the signature. Passing them swapped
            // would request a different version, and the proxy would raise no error.
            object[] results = this.Invoke("GetServiceDocumentVersion", new object[] {
                        sessionID,
                        serviceID,
                        fName,
                        releaseVersion,
                        majorVersion});
            // Index 0 holds the DocumentVersion built from the response. The blocking call has
            // already thrown if the server returned a fault.
            return ((DocumentVersion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServiceDocumentVersion(string sessionID, string serviceID, string fName, int releaseVersion, int majorVersion, System.AsyncCallback callback, object asyncState) {
            // Same five values in the same order as the blocking form. The callback and asyncState
            // are only carried through to EndGetServiceDocumentVersion.
            return this.BeginInvoke("GetServiceDocumentVersion", new object[] {
                        sessionID,
                        serviceID,
                        fName,
                        releaseVersion,
                        majorVersion}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentVersion EndGetServiceDocumentVersion(System.IAsyncResult asyncResult) {
            // Must be called with the IAsyncResult from BeginGetServiceDocumentVersion. It blocks
            // until the response is in and rethrows any failure.
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentVersion)(results[0]));
        }
        
        /// <remarks/>
        public void GetServiceDocumentVersionAsync(string sessionID, string serviceID, string fName, int releaseVersion, int majorVersion) {
            // Forwards with a null userState, leaving the event's UserState null.
            this.GetServiceDocumentVersionAsync(sessionID, serviceID, fName, releaseVersion, majorVersion, null);
        }
        
        /// <remarks/>
        public void GetServiceDocumentVersionAsync(string sessionID, string serviceID, string fName, int releaseVersion, int majorVersion, object userState) {
            // Created on first use and then kept for all later calls of this operation on this
            // proxy.
            if ((this.GetServiceDocumentVersionOperationCompleted == null)) {
                this.GetServiceDocumentVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceDocumentVersionOperationCompleted);
            }
            // Both version numbers travel boxed, in the same order as in the blocking call, so the
            // asynchronous and blocking forms send identical requests.
            this.InvokeAsync("GetServiceDocumentVersion", new object[] {
                        sessionID,
                        serviceID,
                        fName,
                        releaseVersion,
                        majorVersion}, this.GetServiceDocumentVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetServiceDocumentVersionAsync. It runs once per asynchronous
        /// call.
        /// </summary>
        private void OnGetServiceDocumentVersionOperationCompleted(object arg) {
            if ((this.GetServiceDocumentVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the whole Results array, which holds the
                // DocumentVersion at index 0 when the call succeeded.
                this.GetServiceDocumentVersionCompleted(this, new GetServiceDocumentVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceDocumentVersionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetServiceDocumentVersionID(string sessionID, string serviceID, string fName, int releaseVersion, int majorVersion) {
            // The parameters match GetServiceDocumentVersion exactly, but the response is a string
            // instead of a DocumentVersion. The two operations therefore differ only in the SOAP
            // action and the result type, and mixing up the method names would still compile.
            object[] results = this.Invoke("GetServiceDocumentVersionID", new object[] {
                        sessionID,
                        serviceID,
                        fName,
                        releaseVersion,
                        majorVersion});
            // The cast to string expects index 0 to hold the single result element of the wrapped
            // response.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServiceDocumentVersionID(string sessionID, string serviceID, string fName, int releaseVersion, int majorVersion, System.AsyncCallback callback, object asyncState) {
            // The name string must equal the C# name GetServiceDocumentVersionID because no
            // MessageName is declared for it.
            return this.BeginInvoke("GetServiceDocumentVersionID", new object[] {
                        sessionID,
                        serviceID,
                        fName,
                        releaseVersion,
                        majorVersion}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetServiceDocumentVersionID(System.IAsyncResult asyncResult) {
            // Waits for the request begun by BeginGetServiceDocumentVersionID and rethrows its
            // error, if any.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetServiceDocumentVersionIDAsync(string sessionID, string serviceID, string fName, int releaseVersion, int majorVersion) {
            // Null userState shortcut to the full overload.
            this.GetServiceDocumentVersionIDAsync(sessionID, serviceID, fName, releaseVersion, majorVersion, null);
        }
        
        /// <remarks/>
        public void GetServiceDocumentVersionIDAsync(string sessionID, string serviceID, string fName, int releaseVersion, int majorVersion, object userState) {
            // Same lazy, single-delegate pattern as the other operations.
            if ((this.GetServiceDocumentVersionIDOperationCompleted == null)) {
                this.GetServiceDocumentVersionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceDocumentVersionIDOperationCompleted);
            }
            // Argument order again follows the synchronous signature, with releaseVersion before
            // majorVersion.
            this.InvokeAsync("GetServiceDocumentVersionID", new object[] {
                        sessionID,
                        serviceID,
                        fName,
                        releaseVersion,
                        majorVersion}, this.GetServiceDocumentVersionIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous ID lookup finishes and raises
        /// GetServiceDocumentVersionIDCompleted if it has a subscriber.
        /// </summary>
        private void OnGetServiceDocumentVersionIDOperationCompleted(object arg) {
            if ((this.GetServiceDocumentVersionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string ID travels inside Results to the typed event arguments, together with
                // the error and cancellation state.
                this.GetServiceDocumentVersionIDCompleted(this, new GetServiceDocumentVersionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetVersionDocuments", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VersionFile[] GetVersionDocuments(string sessionID, string serviceID, int release, int major) {
            // The version numbers are named release and major here but still follow serviceID in
            // that order. The result element is deserialized into a VersionFile array.
            object[] results = this.Invoke("GetVersionDocuments", new object[] {
                        sessionID,
                        serviceID,
                        release,
                        major});
            // The cast relies on the VersionFile[] return type declared on this method, which is
            // what the serializer used when reading the response.
            return ((VersionFile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVersionDocuments(string sessionID, string serviceID, int release, int major, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends the same four values in the same order as the blocking form.
            return this.BeginInvoke("GetVersionDocuments", new object[] {
                        sessionID,
                        serviceID,
                        release,
                        major}, callback, asyncState);
        }
        
        /// <remarks/>
        public VersionFile[] EndGetVersionDocuments(System.IAsyncResult asyncResult) {
            // Rethrows any failure of the request started by BeginGetVersionDocuments.
            object[] results = this.EndInvoke(asyncResult);
            return ((VersionFile[])(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionDocumentsAsync(string sessionID, string serviceID, int release, int major) {
            // Forwards with a null userState.
            this.GetVersionDocumentsAsync(sessionID, serviceID, release, major, null);
        }
        
        /// <remarks/>
        public void GetVersionDocumentsAsync(string sessionID, string serviceID, int release, int major, object userState) {
            // Callback for this operation, created once on first use.
            if ((this.GetVersionDocumentsOperationCompleted == null)) {
                this.GetVersionDocumentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionDocumentsOperationCompleted);
            }
            // The call returns at once. The VersionFile array reaches subscribers of
            // GetVersionDocumentsCompleted through the callback.
            this.InvokeAsync("GetVersionDocuments", new object[] {
                        sessionID,
                        serviceID,
                        release,
                        major}, this.GetVersionDocumentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that wraps the result of GetVersionDocumentsAsync for the typed
        /// event.
        /// </summary>
        private void OnGetVersionDocumentsOperationCompleted(object arg) {
            if ((this.GetVersionDocumentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the VersionFile array at index 0 into the event arguments.
                this.GetVersionDocumentsCompleted(this, new GetVersionDocumentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetVersionDocumentsFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VersionFile[] GetVersionDocumentsFilter(string sessionID, string serviceID, int release, int major, bool onlyLatest) {
            // onlyLatest is the only addition to the parameters of GetVersionDocuments. The bool
            // is boxed and sent as the fifth element after major.
            object[] results = this.Invoke("GetVersionDocumentsFilter", new object[] {
                        sessionID,
                        serviceID,
                        release,
                        major,
                        onlyLatest});
            // Same result type as GetVersionDocuments. The cast expects a VersionFile array at
            // index 0.
            return ((VersionFile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVersionDocumentsFilter(string sessionID, string serviceID, int release, int major, bool onlyLatest, System.AsyncCallback callback, object asyncState) {
            // The bool must stay last, as in the signature, or it would be matched against the
            // wrong parameter.
            return this.BeginInvoke("GetVersionDocumentsFilter", new object[] {
                        sessionID,
                        serviceID,
                        release,
                        major,
                        onlyLatest}, callback, asyncState);
        }
        
        /// <remarks/>
        public VersionFile[] EndGetVersionDocumentsFilter(System.IAsyncResult asyncResult) {
            // Blocks until the filtered request completes and rethrows a failed call.
            object[] results = this.EndInvoke(asyncResult);
            return ((VersionFile[])(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionDocumentsFilterAsync(string sessionID, string serviceID, int release, int major, bool onlyLatest) {
            // Forwards with a null userState.
            this.GetVersionDocumentsFilterAsync(sessionID, serviceID, release, major, onlyLatest, null);
        }
        
        /// <remarks/>
        public void GetVersionDocumentsFilterAsync(string sessionID, string serviceID, int release, int major, bool onlyLatest, object userState) {
            // Lazy creation, as in the other operations, keyed to this operation's own field.
            if ((this.GetVersionDocumentsFilterOperationCompleted == null)) {
                this.GetVersionDocumentsFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionDocumentsFilterOperationCompleted);
            }
            // The flag travels with the other four values in signature order.
            this.InvokeAsync("GetVersionDocumentsFilter", new object[] {
                        sessionID,
                        serviceID,
                        release,
                        major,
                        onlyLatest}, this.GetVersionDocumentsFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when GetVersionDocumentsFilterAsync completes.
        /// </summary>
        private void OnGetVersionDocumentsFilterOperationCompleted(object arg) {
            if ((this.GetVersionDocumentsFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments get the whole Results array, with the filtered VersionFile
                // array at index 0 when the call succeeded.
                this.GetVersionDocumentsFilterCompleted(this, new GetVersionDocumentsFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetVersionDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public VersionFile GetVersionDocument(string sessionID, string serviceID, string documentID, int release, int major) {
            // documentID sits between serviceID and release, so this argument order differs from
            // GetVersionDocuments. The array must follow this method's own signature.
            object[] results = this.Invoke("GetVersionDocument", new object[] {
                        sessionID,
                        serviceID,
                        documentID,
                        release,
                        major});
            // A single VersionFile is returned here, not an array as in GetVersionDocuments.
            return ((VersionFile)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVersionDocument(string sessionID, string serviceID, string documentID, int release, int major, System.AsyncCallback callback, object asyncState) {
            // The five values follow the same order as the blocking form: documentID comes before
            // the two ints.
            return this.BeginInvoke("GetVersionDocument", new object[] {
                        sessionID,
                        serviceID,
                        documentID,
                        release,
                        major}, callback, asyncState);
        }
        
        /// <remarks/>
        public VersionFile EndGetVersionDocument(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the response arrives and rethrows a failed call before the
            // cast is reached.
            object[] results = this.EndInvoke(asyncResult);
            return ((VersionFile)(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionDocumentAsync(string sessionID, string serviceID, string documentID, int release, int major) {
            // Forwards with a null userState.
            this.GetVersionDocumentAsync(sessionID, serviceID, documentID, release, major, null);
        }
        
        /// <remarks/>
        public void GetVersionDocumentAsync(string sessionID, string serviceID, string documentID, int release, int major, object userState) {
            // One delegate per proxy for this operation, built on first use.
            if ((this.GetVersionDocumentOperationCompleted == null)) {
                this.GetVersionDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionDocumentOperationCompleted);
            }
            // Returns at once. The single VersionFile reaches GetVersionDocumentCompleted handlers
            // through the callback.
            this.InvokeAsync("GetVersionDocument", new object[] {
                        sessionID,
                        serviceID,
                        documentID,
                        release,
                        major}, this.GetVersionDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetVersionDocumentAsync.
        /// </summary>
        private void OnGetVersionDocumentOperationCompleted(object arg) {
            if ((this.GetVersionDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed on whole so the typed arguments can expose the returned
                // VersionFile.
                this.GetVersionDocumentCompleted(this, new GetVersionDocumentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteServiceDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceDocument(string sessionID, string documentID) {
            // Only the session ID and the document ID are sent; no serviceID is part of this
            // request. Nothing is returned, so the blocking call signals success only by not
            // throwing.
            this.Invoke("DeleteServiceDocument", new object[] {
                        sessionID,
                        documentID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteServiceDocument(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
            // The Begin form sends the same two values, and its callback and asyncState are passed
            // on unchanged.
            return this.BeginInvoke("DeleteServiceDocument", new object[] {
                        sessionID,
                        documentID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteServiceDocument(System.IAsyncResult asyncResult) {
            // Even with no result, EndInvoke is the only place where a failed delete is reported
            // in the Begin/End pattern.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteServiceDocumentAsync(string sessionID, string documentID) {
            // Forwards with a null userState.
            this.DeleteServiceDocumentAsync(sessionID, documentID, null);
        }
        
        /// <remarks/>
        public void DeleteServiceDocumentAsync(string sessionID, string documentID, object userState) {
            // Lazily created once, like the other operations' callbacks.
            if ((this.DeleteServiceDocumentOperationCompleted == null)) {
                this.DeleteServiceDocumentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceDocumentOperationCompleted);
            }
            // The delete request goes out asynchronously with the stored callback attached.
            this.InvokeAsync("DeleteServiceDocument", new object[] {
                        sessionID,
                        documentID}, this.DeleteServiceDocumentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous delete finishes.
        /// </summary>
        private void OnDeleteServiceDocumentOperationCompleted(object arg) {
            // Without a subscriber, a failed asynchronous delete goes unreported.
            if ((this.DeleteServiceDocumentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Being void, the delete reports through a plain AsyncCompletedEventArgs, so
                // handlers check Error and Cancelled only.
                this.DeleteServiceDocumentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceAudit", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceAudit[] GetServiceAudit(string sessionID, string serviceID) {
            // Session and service IDs are the whole request. The response is deserialized into a
            // ServiceAudit array.
            object[] results = this.Invoke("GetServiceAudit", new object[] {
                        sessionID,
                        serviceID});
            // Index 0 holds the array built from the result element, cast to the declared
            // ServiceAudit[] type.
            return ((ServiceAudit[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServiceAudit(string sessionID, string serviceID, System.AsyncCallback callback, object asyncState) {
            // Same two arguments in the same order as the blocking call.
            return this.BeginInvoke("GetServiceAudit", new object[] {
                        sessionID,
                        serviceID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServiceAudit[] EndGetServiceAudit(System.IAsyncResult asyncResult) {
            // Rethrows the failure of the request begun by BeginGetServiceAudit, if there was one.
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceAudit[])(results[0]));
        }
        
        /// <remarks/>
        public void GetServiceAuditAsync(string sessionID, string serviceID) {
            // Forwards with a null userState.
            this.GetServiceAuditAsync(sessionID, serviceID, null);
        }
        
        /// <remarks/>
        public void GetServiceAuditAsync(string sessionID, string serviceID, object userState) {
            // Created on first use and kept for all later audit requests on this proxy.
            if ((this.GetServiceAuditOperationCompleted == null)) {
                this.GetServiceAuditOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceAuditOperationCompleted);
            }
            // The call returns immediately; the audit entries arrive through the callback.
            this.InvokeAsync("GetServiceAudit", new object[] {
                        sessionID,
                        serviceID}, this.GetServiceAuditOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetServiceAuditAsync.
        /// </summary>
        private void OnGetServiceAuditOperationCompleted(object arg) {
            if ((this.GetServiceAuditCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, with the ServiceAudit array at index 0, goes to the typed event
                // arguments.
                this.GetServiceAuditCompleted(this, new GetServiceAuditCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForServiceByID", RequestElementName="GetAllPermissionsForServiceByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForServiceByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForServiceByIDResult")]
        public ServicePermission[] GetAllPermissionsForService(string sessionID, string serviceID) {
            // Invoke uses the C# name "GetAllPermissionsForService" because this overload has no
            // MessageName. The other overload below is reached through
            // "GetAllPermissionsForService1". On the wire the request element is
            // GetAllPermissionsForServiceByID, as set in the attribute, so the wire name differs
            // from the C# name.
            object[] results = this.Invoke("GetAllPermissionsForService", new object[] {
                        sessionID,
                        serviceID});
            // The value is read from the array element that the XmlArray attribute on the return
            // value names, GetAllPermissionsForServiceByIDResult, and arrives as a
            // ServicePermission array.
            return ((ServicePermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForService(string sessionID, string serviceID, System.AsyncCallback callback, object asyncState) {
            // Begin forms are not overloaded. This one keeps the plain name that the unfiltered
            // overload uses.
            return this.BeginInvoke("GetAllPermissionsForService", new object[] {
                        sessionID,
                        serviceID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServicePermission[] EndGetAllPermissionsForService(System.IAsyncResult asyncResult) {
            // Blocks for the unfiltered permission list and rethrows any failure from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ServicePermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForServiceAsync(string sessionID, string serviceID) {
            // Forwards with a null userState.
            this.GetAllPermissionsForServiceAsync(sessionID, serviceID, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForServiceAsync(string sessionID, string serviceID, object userState) {
            // This field belongs to the unfiltered overload. The filtered overload keeps its own
            // field with the 1 suffix.
            if ((this.GetAllPermissionsForServiceOperationCompleted == null)) {
                this.GetAllPermissionsForServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForServiceOperationCompleted);
            }
            // Sends the two IDs under the plain name, which maps to the
            // GetAllPermissionsForServiceByID request.
            this.InvokeAsync("GetAllPermissionsForService", new object[] {
                        sessionID,
                        serviceID}, this.GetAllPermissionsForServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the unfiltered GetAllPermissionsForServiceAsync.
        /// </summary>
        private void OnGetAllPermissionsForServiceOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results with the ServicePermission array is handed to the typed event arguments.
                this.GetAllPermissionsForServiceCompleted(this, new GetAllPermissionsForServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForServiceFilter", RequestElementName="GetAllPermissionsForServiceFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForServiceFilterResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForServiceFilterResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllPermissionsForService1")]
        public ServicePermission[] GetAllPermissionsForService(string sessionID, string serviceID, ServicePermissionType permFilter) {
            // MessageName "GetAllPermissionsForService1" gives this overload its own name so that
            // Invoke, BeginInvoke and InvokeAsync can tell it apart from the two-parameter
            // overload. The request goes out as GetAllPermissionsForServiceFilter, with permFilter
            // as the third element.
            object[] results = this.Invoke("GetAllPermissionsForService1", new object[] {
                        sessionID,
                        serviceID,
                        permFilter});
            // The result is read from GetAllPermissionsForServiceFilterResult and has the same
            // ServicePermission array type as the unfiltered overload.
            return ((ServicePermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForService1(string sessionID, string serviceID, ServicePermissionType permFilter, System.AsyncCallback callback, object asyncState) {
            // The numbered Begin name matches the MessageName. The string passed to BeginInvoke
            // must be "GetAllPermissionsForService1" to reach the filtered request.
            return this.BeginInvoke("GetAllPermissionsForService1", new object[] {
                        sessionID,
                        serviceID,
                        permFilter}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServicePermission[] EndGetAllPermissionsForService1(System.IAsyncResult asyncResult) {
            // Waits for the filtered request and rethrows any failure from the call.
            object[] results = this.EndInvoke(asyncResult);
            return ((ServicePermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForService1Async(string sessionID, string serviceID, ServicePermissionType permFilter) {
            // Forwards with a null userState.
            this.GetAllPermissionsForService1Async(sessionID, serviceID, permFilter, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForService1Async(string sessionID, string serviceID, ServicePermissionType permFilter, object userState) {
            // This field is separate from the unfiltered overload's field, so completions of the
            // two overloads raise different events.
            if ((this.GetAllPermissionsForService1OperationCompleted == null)) {
                this.GetAllPermissionsForService1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForService1OperationCompleted);
            }
            // The filter value follows the two IDs, as in the synchronous signature.
            this.InvokeAsync("GetAllPermissionsForService1", new object[] {
                        sessionID,
                        serviceID,
                        permFilter}, this.GetAllPermissionsForService1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetAllPermissionsForService1Async.
        /// </summary>
        private void OnGetAllPermissionsForService1OperationCompleted(object arg) {
            if ((this.GetAllPermissionsForService1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments get Results with the filtered ServicePermission array at
                // index 0.
                this.GetAllPermissionsForService1Completed(this, new GetAllPermissionsForService1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServicePermissionType GetUserPermissionsForService(string sessionID, string serviceID) {
            // Session and service IDs are sent. A single ServicePermissionType comes back, not a
            // list as in GetAllPermissionsForService.
            object[] results = this.Invoke("GetUserPermissionsForService", new object[] {
                        sessionID,
                        serviceID});
            // The cast from object expects results[0] to hold exactly the ServicePermissionType
            // value that the serializer produced from this method's return type.
            return ((ServicePermissionType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserPermissionsForService(string sessionID, string serviceID, System.AsyncCallback callback, object asyncState) {
            // Same two values as the blocking call, passed on with the callback and state.
            return this.BeginInvoke("GetUserPermissionsForService", new object[] {
                        sessionID,
                        serviceID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ServicePermissionType EndGetUserPermissionsForService(System.IAsyncResult asyncResult) {
            // Blocks until the response arrives and rethrows a failed call before casting.
            object[] results = this.EndInvoke(asyncResult);
            return ((ServicePermissionType)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPermissionsForServiceAsync(string sessionID, string serviceID) {
            // Forwards with a null userState.
            this.GetUserPermissionsForServiceAsync(sessionID, serviceID, null);
        }
        
        /// <remarks/>
        public void GetUserPermissionsForServiceAsync(string sessionID, string serviceID, object userState) {
            // Lazy, one-time creation of this operation's callback.
            if ((this.GetUserPermissionsForServiceOperationCompleted == null)) {
                this.GetUserPermissionsForServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForServiceOperationCompleted);
            }
            // Returns immediately; the permission value reaches handlers through the callback.
            this.InvokeAsync("GetUserPermissionsForService", new object[] {
                        sessionID,
                        serviceID}, this.GetUserPermissionsForServiceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for GetUserPermissionsForServiceAsync.
        /// </summary>
        private void OnGetUserPermissionsForServiceOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed event arguments, which hold the ServicePermissionType
                // at index 0 when the call succeeded.
                this.GetUserPermissionsForServiceCompleted(this, new GetUserPermissionsForServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForService(string sessionID, string serviceID, ServicePermissionType permissionType) {
            // permissionType goes out as the third element after the session and service IDs, and
            // the answer is a single bool.
            object[] results = this.Invoke("TestIfUserHasPermissionForService", new object[] {
                        sessionID,
                        serviceID,
                        permissionType});
            // The cast unboxes the first result, which has to be a boxed bool as produced by the
            // serializer from this method's return type.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTestIfUserHasPermissionForService(string sessionID, string serviceID, ServicePermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            // The three values keep the synchronous order. The callback and state go through to
            // EndTestIfUserHasPermissionForService.
            return this.BeginInvoke("TestIfUserHasPermissionForService", new object[] {
                        sessionID,
                        serviceID,
                        permissionType}, callback, asyncState);
        }

        /// <remarks/>
        public bool EndTestIfUserHasPermissionForService(System.IAsyncResult asyncResult) {
            // Blocks until the check finishes and rethrows any failure, so an error surfaces as an
            // exception and not as false.
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }

        /// <remarks/>
        public void TestIfUserHasPermissionForServiceAsync(string sessionID, string serviceID, ServicePermissionType permissionType) {
            // Forwards with a null userState to the overload that accepts one, like the other
            // operations' short Async forms.
            this.TestIfUserHasPermissionForServiceAsync(sessionID, serviceID, permissionType, null);
        }

    }
}

#pragma warning restore 1591
