/*
 * Client-side SOAP proxy for a document-profile service. Each remote operation comes in three
 * forms: a blocking call, a Begin/End pair and an event-based Async pair whose completion runs
 * through a private handler. Every form packs its arguments into an object array in parameter
 * order and hands it, with an operation name, to the SoapHttpClientProtocol base. The base
 * serializes the request, sends it over HTTP and returns the response parts with the return value
 * at index zero. The event-based path lazily creates one SendOrPostCallback per operation, and its
 * handler raises an operation-specific event only when something is subscribed.
 */
namespace JalteZa.Core.Ensemble.DocMan {
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for an asynchronous GetDocumentKeyValuePairsByDocumentID call.
        /// InvokeAsync posts it through the synchronization context captured when the call began,
        /// so subscribers normally run on the thread that started the call, such as a UI thread.
        /// </summary>
        private void OnGetDocumentKeyValuePairsByDocumentIDOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped here, including any error or cancellation,
            // and nothing else reports it.
            if ((this.GetDocumentKeyValuePairsByDocumentIDCompleted != null)) {
                // The base always delivers an InvokeCompletedEventArgs through this object
                // parameter, so the cast holds for every call routed through InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw response array, the error, the cancelled flag and the caller's userState
                // token are copied into the operation-specific args, so one subscriber can tell
                // concurrent calls apart by their userState.
                this.GetDocumentKeyValuePairsByDocumentIDCompleted(this, new GetDocumentKeyValuePairsByDocumentIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentProfileProperty", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDocumentProfileProperty(string sessionID, DocumentProperty property) {
            // The name string must equal this method's name: the base finds the method by
            // reflection and reads its SoapDocumentMethod attribute for the action and namespaces.
            // Array order must match parameter order, because with wrapped literal style each
            // argument becomes a child element of the request wrapper in that sequence.
            object[] results = this.Invoke("AddDocumentProfileProperty", new object[] {
                        sessionID,
                        property});
            // Index zero holds the deserialized return value. A cast of null to string yields
            // null, so a response with no value returns null rather than throwing. A SOAP fault or
            // transport failure throws from Invoke before this line runs.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDocumentProfileProperty(string sessionID, DocumentProperty property, System.AsyncCallback callback, object asyncState) {
            // Sends the same request without blocking. The callback runs when the response
            // arrives, and asyncState comes back as the AsyncState of the returned IAsyncResult.
            return this.BeginInvoke("AddDocumentProfileProperty", new object[] {
                        sessionID,
                        property}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddDocumentProfileProperty(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running, then returns the response parts or
            // rethrows the fault or transport error from the request. So End must be called to
            // learn whether the operation succeeded.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddDocumentProfilePropertyAsync(string sessionID, DocumentProperty property) {
            // Passing null as userState means the completion event reports a null UserState, which
            // leaves several concurrent calls of this operation indistinguishable to a shared
            // handler.
            this.AddDocumentProfilePropertyAsync(sessionID, property, null);
        }
        
        /// <remarks/>
        public void AddDocumentProfilePropertyAsync(string sessionID, DocumentProperty property, object userState) {
            // The delegate is built on first use and cached on the proxy, so repeated async calls
            // reuse one callback instead of allocating a new one each time.
            if ((this.AddDocumentProfilePropertyOperationCompleted == null)) {
                this.AddDocumentProfilePropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentProfilePropertyOperationCompleted);
            }
            // InvokeAsync returns at once. The result, error or cancellation arrives only through
            // the cached callback, which raises AddDocumentProfilePropertyCompleted.
            this.InvokeAsync("AddDocumentProfileProperty", new object[] {
                        sessionID,
                        property}, this.AddDocumentProfilePropertyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context once the add request finishes, turning the
        /// base's generic completion data into the typed event for this operation.
        /// </summary>
        private void OnAddDocumentProfilePropertyOperationCompleted(object arg) {
            if ((this.AddDocumentProfilePropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is passed on, so the new property's returned string travels
                // inside the typed args rather than as a separate value.
                this.AddDocumentProfilePropertyCompleted(this, new AddDocumentProfilePropertyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDocumentProfileProperty", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDocumentProfileProperty(string sessionID, DocumentProperty property) {
            // The operation returns nothing, so the response array is discarded. Success is
            // silent, and only a failure is observable, as an exception thrown from Invoke.
            this.Invoke("UpdateDocumentProfileProperty", new object[] {
                        sessionID,
                        property});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDocumentProfileProperty(string sessionID, DocumentProperty property, System.AsyncCallback callback, object asyncState) {
            // Begin for a void operation still returns an IAsyncResult, and it must be passed to
            // EndUpdateDocumentProfileProperty to observe completion and errors.
            return this.BeginInvoke("UpdateDocumentProfileProperty", new object[] {
                        sessionID,
                        property}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateDocumentProfileProperty(System.IAsyncResult asyncResult) {
            // The result of EndInvoke is ignored because there is no return value. The call is
            // still needed, because a fault or transport error surfaces only here.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDocumentProfilePropertyAsync(string sessionID, DocumentProperty property) {
            // Convenience overload that forwards with a null userState.
            this.UpdateDocumentProfilePropertyAsync(sessionID, property, null);
        }
        
        /// <remarks/>
        public void UpdateDocumentProfilePropertyAsync(string sessionID, DocumentProperty property, object userState) {
            // Lazily created once per proxy instance, so the same callback serves every
            // asynchronous update issued through this proxy.
            if ((this.UpdateDocumentProfilePropertyOperationCompleted == null)) {
                this.UpdateDocumentProfilePropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentProfilePropertyOperationCompleted);
            }
            this.InvokeAsync("UpdateDocumentProfileProperty", new object[] {
                        sessionID,
                        property}, this.UpdateDocumentProfilePropertyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous update; it does nothing when no subscriber is
        /// attached.
        /// </summary>
        private void OnUpdateDocumentProfilePropertyOperationCompleted(object arg) {
            if ((this.UpdateDocumentProfilePropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No return value exists, so the plain AsyncCompletedEventArgs carries only error,
                // cancellation and userState, and no Results array is passed along.
                this.UpdateDocumentProfilePropertyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocumentProfileProperty", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDocumentProfileProperty(string sessionID, string propertyID) {
            // Sends only the identifiers, session first and property second. The server decides
            // what deleting means, and a missing identifier shows up only as a fault thrown here,
            // if the server raises one.
            this.Invoke("DeleteDocumentProfileProperty", new object[] {
                        sessionID,
                        propertyID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteDocumentProfileProperty(string sessionID, string propertyID, System.AsyncCallback callback, object asyncState) {
            // Starts the delete without blocking. The caller must later hand the IAsyncResult to
            // EndDeleteDocumentProfileProperty to see any error.
            return this.BeginInvoke("DeleteDocumentProfileProperty", new object[] {
                        sessionID,
                        propertyID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteDocumentProfileProperty(System.IAsyncResult asyncResult) {
            // There is nothing to return, but EndInvoke rethrows any failure from the delete
            // request.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteDocumentProfilePropertyAsync(string sessionID, string propertyID) {
            // Forwards with a null userState, so the completion event cannot tell this call from
            // others of the same operation.
            this.DeleteDocumentProfilePropertyAsync(sessionID, propertyID, null);
        }
        
        /// <remarks/>
        public void DeleteDocumentProfilePropertyAsync(string sessionID, string propertyID, object userState) {
            // The delete callback is created on first use and then reused for later asynchronous
            // deletes.
            if ((this.DeleteDocumentProfilePropertyOperationCompleted == null)) {
                this.DeleteDocumentProfilePropertyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentProfilePropertyOperationCompleted);
            }
            this.InvokeAsync("DeleteDocumentProfileProperty", new object[] {
                        sessionID,
                        propertyID}, this.DeleteDocumentProfilePropertyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for asynchronous deletes; without a subscriber the outcome, including errors, is
        /// discarded.
        /// </summary>
        private void OnDeleteDocumentProfilePropertyOperationCompleted(object arg) {
            if ((this.DeleteDocumentProfilePropertyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delete returns nothing, so only the error, the cancelled flag and userState
                // reach subscribers.
                this.DeleteDocumentProfilePropertyCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentPropertyByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentProperty GetDocumentPropertyByID(string sessionID, string propertyID) {
            // Fetches one property by its identifier. The two identifiers are serialized in this
            // order as children of the GetDocumentPropertyByID request element.
            object[] results = this.Invoke("GetDocumentPropertyByID", new object[] {
                        sessionID,
                        propertyID});
            // The deserialized DocumentProperty sits at index zero. A response with no property
            // element casts to null instead of failing.
            return ((DocumentProperty)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentPropertyByID(string sessionID, string propertyID, System.AsyncCallback callback, object asyncState) {
            // Starts the lookup without blocking; the property is collected through
            // EndGetDocumentPropertyByID.
            return this.BeginInvoke("GetDocumentPropertyByID", new object[] {
                        sessionID,
                        propertyID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentProperty EndGetDocumentPropertyByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same cast as the blocking form, applied after EndInvoke has waited for the response
            // and rethrown any error.
            return ((DocumentProperty)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentPropertyByIDAsync(string sessionID, string propertyID) {
            this.GetDocumentPropertyByIDAsync(sessionID, propertyID, null);
        }
        
        /// <remarks/>
        public void GetDocumentPropertyByIDAsync(string sessionID, string propertyID, object userState) {
            if ((this.GetDocumentPropertyByIDOperationCompleted == null)) {
                // Created once and reused, like each other operation's callback, so repeated
                // lookups do not allocate new delegates.
                this.GetDocumentPropertyByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentPropertyByIDOperationCompleted);
            }
            this.InvokeAsync("GetDocumentPropertyByID", new object[] {
                        sessionID,
                        propertyID}, this.GetDocumentPropertyByIDOperationCompleted, userState);
        }
        
        private void OnGetDocumentPropertyByIDOperationCompleted(object arg) {
            if ((this.GetDocumentPropertyByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed to the typed args, so subscribers get the fetched
                // property together with the error state and userState.
                this.GetDocumentPropertyByIDCompleted(this, new GetDocumentPropertyByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentPropertiesByProfileID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentProperty[] GetDocumentPropertiesByProfileID(string sessionID, string profileID) {
            // Requests every property that belongs to one profile, keyed by the profile
            // identifier.
            object[] results = this.Invoke("GetDocumentPropertiesByProfileID", new object[] {
                        sessionID,
                        profileID});
            // The array is taken from index zero. Because a cast of null succeeds, callers may get
            // null as well as an empty array and should handle both.
            return ((DocumentProperty[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentPropertiesByProfileID(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; the array is collected later through
            // EndGetDocumentPropertiesByProfileID.
            return this.BeginInvoke("GetDocumentPropertiesByProfileID", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentProperty[] EndGetDocumentPropertiesByProfileID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any failure before the cast, so reaching this cast means the call
            // succeeded, though the array may still be null.
            return ((DocumentProperty[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentPropertiesByProfileIDAsync(string sessionID, string profileID) {
            this.GetDocumentPropertiesByProfileIDAsync(sessionID, profileID, null);
        }
        
        /// <remarks/>
        public void GetDocumentPropertiesByProfileIDAsync(string sessionID, string profileID, object userState) {
            if ((this.GetDocumentPropertiesByProfileIDOperationCompleted == null)) {
                // Lazily cached callback for asynchronous property listings.
                this.GetDocumentPropertiesByProfileIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentPropertiesByProfileIDOperationCompleted);
            }
            this.InvokeAsync("GetDocumentPropertiesByProfileID", new object[] {
                        sessionID,
                        profileID}, this.GetDocumentPropertiesByProfileIDOperationCompleted, userState);
        }
        
        private void OnGetDocumentPropertiesByProfileIDOperationCompleted(object arg) {
            if ((this.GetDocumentPropertiesByProfileIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The property array travels inside Results to the typed args for this event.
                this.GetDocumentPropertiesByProfileIDCompleted(this, new GetDocumentPropertiesByProfileIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDocumentProfile(string sessionID, DocumentProfile profile) {
            // Creates a profile. The returned string is the only value the server sends back for
            // the new profile.
            object[] results = this.Invoke("AddDocumentProfile", new object[] {
                        sessionID,
                        profile});
            // Cast to string from index zero; a nil or absent result yields null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDocumentProfile(string sessionID, DocumentProfile profile, System.AsyncCallback callback, object asyncState) {
            // Non-blocking creation. The identifier string is obtained only through
            // EndAddDocumentProfile.
            return this.BeginInvoke("AddDocumentProfile", new object[] {
                        sessionID,
                        profile}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddDocumentProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Returns the string from the add response after EndInvoke has rethrown any failure.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddDocumentProfileAsync(string sessionID, DocumentProfile profile) {
            this.AddDocumentProfileAsync(sessionID, profile, null);
        }
        
        /// <remarks/>
        public void AddDocumentProfileAsync(string sessionID, DocumentProfile profile, object userState) {
            if ((this.AddDocumentProfileOperationCompleted == null)) {
                // Callback cached per proxy instance for asynchronous profile creation.
                this.AddDocumentProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentProfileOperationCompleted);
            }
            this.InvokeAsync("AddDocumentProfile", new object[] {
                        sessionID,
                        profile}, this.AddDocumentProfileOperationCompleted, userState);
        }
        
        private void OnAddDocumentProfileOperationCompleted(object arg) {
            if ((this.AddDocumentProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, holding the returned string, goes to the typed args for
                // AddDocumentProfileCompleted.
                this.AddDocumentProfileCompleted(this, new AddDocumentProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="AddDocumentProfile1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentProfileWithPermissions", RequestElementName="AddDocumentProfileWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddDocumentProfileWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDocumentProfileWithPermissionsResult")]
        public string AddDocumentProfile(string sessionID, DocumentProfile profile, DocumentProfilePermission[] permissions) {
            // This overload shares its C# name with the two-argument AddDocumentProfile.
            // MessageName gives it the distinct internal name AddDocumentProfile1, which Invoke
            // uses to find this method's metadata. The SoapDocumentMethod attribute maps it on the
            // wire to the WithPermissions action, request and response element names, and the
            // return attribute names the result element to match.
            object[] results = this.Invoke("AddDocumentProfile1", new object[] {
                        sessionID,
                        profile,
                        permissions});
            // Index zero holds the value read from the AddDocumentProfileWithPermissionsResult
            // element, cast to string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddDocumentProfile1(string sessionID, DocumentProfile profile, DocumentProfilePermission[] permissions, System.AsyncCallback callback, object asyncState) {
            // The Begin, End and Async forms carry the 1 suffix, so they stay distinct from the
            // two-argument AddDocumentProfile forms. Each passes the internal name
            // AddDocumentProfile1 so the base resolves the same method metadata as the blocking
            // overload.
            return this.BeginInvoke("AddDocumentProfile1", new object[] {
                        sessionID,
                        profile,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddDocumentProfile1(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any failure, then the returned string is read from index zero.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddDocumentProfile1Async(string sessionID, DocumentProfile profile, DocumentProfilePermission[] permissions) {
            // Forwards with a null userState; permissions are passed through unchanged, null
            // included.
            this.AddDocumentProfile1Async(sessionID, profile, permissions, null);
        }
        
        /// <remarks/>
        public void AddDocumentProfile1Async(string sessionID, DocumentProfile profile, DocumentProfilePermission[] permissions, object userState) {
            if ((this.AddDocumentProfile1OperationCompleted == null)) {
                // This overload has its own cached callback and its own completion event, separate
                // from the two-argument profile creation.
                this.AddDocumentProfile1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentProfile1OperationCompleted);
            }
            // The permissions array is serialized as the third child element, after the profile.
            this.InvokeAsync("AddDocumentProfile1", new object[] {
                        sessionID,
                        profile,
                        permissions}, this.AddDocumentProfile1OperationCompleted, userState);
        }
        
        private void OnAddDocumentProfile1OperationCompleted(object arg) {
            if ((this.AddDocumentProfile1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go to the typed args so subscribers read the string returned by the
                // permission-aware add.
                this.AddDocumentProfile1Completed(this, new AddDocumentProfile1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDocumentProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDocumentProfile(string sessionID, DocumentProfile profile) {
            // Replaces a profile's data on the server. Nothing is returned, so only an exception
            // signals failure.
            this.Invoke("UpdateDocumentProfile", new object[] {
                        sessionID,
                        profile});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDocumentProfile(string sessionID, DocumentProfile profile, System.AsyncCallback callback, object asyncState) {
            // Non-blocking update; EndUpdateDocumentProfile must follow to surface errors.
            return this.BeginInvoke("UpdateDocumentProfile", new object[] {
                        sessionID,
                        profile}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateDocumentProfile(System.IAsyncResult asyncResult) {
            // EndInvoke is called only to rethrow failures, because the update has no return
            // value.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDocumentProfileAsync(string sessionID, DocumentProfile profile) {
            this.UpdateDocumentProfileAsync(sessionID, profile, null);
        }
        
        /// <remarks/>
        public void UpdateDocumentProfileAsync(string sessionID, DocumentProfile profile, object userState) {
            if ((this.UpdateDocumentProfileOperationCompleted == null)) {
                // Callback created once per proxy for asynchronous profile updates.
                this.UpdateDocumentProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentProfileOperationCompleted);
            }
            this.InvokeAsync("UpdateDocumentProfile", new object[] {
                        sessionID,
                        profile}, this.UpdateDocumentProfileOperationCompleted, userState);
        }
        
        private void OnUpdateDocumentProfileOperationCompleted(object arg) {
            if ((this.UpdateDocumentProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, only the error, the cancellation flag and userState are
                // forwarded.
                this.UpdateDocumentProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDocumentProfileWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDocumentProfileWithPermissions(string sessionID, DocumentProfile profile, DocumentProfilePermission[] permissions) {
            // Unlike the permission-aware add, this name is unique, so it needs no MessageName
            // mapping. The operation name, the SOAP action and the wire element names all match
            // directly.
            this.Invoke("UpdateDocumentProfileWithPermissions", new object[] {
                        sessionID,
                        profile,
                        permissions});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateDocumentProfileWithPermissions(string sessionID, DocumentProfile profile, DocumentProfilePermission[] permissions, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form that sends profile and permissions in the same order as the
            // blocking call.
            return this.BeginInvoke("UpdateDocumentProfileWithPermissions", new object[] {
                        sessionID,
                        profile,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateDocumentProfileWithPermissions(System.IAsyncResult asyncResult) {
            // EndInvoke rethrows any error from the permission update; there is nothing else to
            // return.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateDocumentProfileWithPermissionsAsync(string sessionID, DocumentProfile profile, DocumentProfilePermission[] permissions) {
            this.UpdateDocumentProfileWithPermissionsAsync(sessionID, profile, permissions, null);
        }
        
        /// <remarks/>
        public void UpdateDocumentProfileWithPermissionsAsync(string sessionID, DocumentProfile profile, DocumentProfilePermission[] permissions, object userState) {
            if ((this.UpdateDocumentProfileWithPermissionsOperationCompleted == null)) {
                // The callback for permission-aware updates is cached separately from the plain
                // update's callback, so each raises its own event.
                this.UpdateDocumentProfileWithPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentProfileWithPermissionsOperationCompleted);
            }
            this.InvokeAsync("UpdateDocumentProfileWithPermissions", new object[] {
                        sessionID,
                        profile,
                        permissions}, this.UpdateDocumentProfileWithPermissionsOperationCompleted, userState);
        }
        
        private void OnUpdateDocumentProfileWithPermissionsOperationCompleted(object arg) {
            if ((this.UpdateDocumentProfileWithPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get a plain AsyncCompletedEventArgs because this operation returns
                // nothing.
                this.UpdateDocumentProfileWithPermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocumentProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDocumentProfile(string sessionID, string profileID) {
            // Deletes a whole profile by identifier. Any failure reported by the server surfaces
            // as an exception from Invoke.
            this.Invoke("DeleteDocumentProfile", new object[] {
                        sessionID,
                        profileID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteDocumentProfile(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking delete; pair it with EndDeleteDocumentProfile to observe errors.
            return this.BeginInvoke("DeleteDocumentProfile", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteDocumentProfile(System.IAsyncResult asyncResult) {
            // EndInvoke is needed only to rethrow failures, because the delete returns nothing.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteDocumentProfileAsync(string sessionID, string profileID) {
            this.DeleteDocumentProfileAsync(sessionID, profileID, null);
        }
        
        /// <remarks/>
        public void DeleteDocumentProfileAsync(string sessionID, string profileID, object userState) {
            if ((this.DeleteDocumentProfileOperationCompleted == null)) {
                // Callback created on first use and reused for every asynchronous profile delete.
                this.DeleteDocumentProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentProfileOperationCompleted);
            }
            this.InvokeAsync("DeleteDocumentProfile", new object[] {
                        sessionID,
                        profileID}, this.DeleteDocumentProfileOperationCompleted, userState);
        }
        
        private void OnDeleteDocumentProfileOperationCompleted(object arg) {
            if ((this.DeleteDocumentProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delete returns no data, so no Results array is forwarded.
                this.DeleteDocumentProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentProfileByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentProfile GetDocumentProfileByID(string sessionID, string profileID) {
            // Fetches a single profile; the session and profile identifiers form the request in
            // this order.
            object[] results = this.Invoke("GetDocumentProfileByID", new object[] {
                        sessionID,
                        profileID});
            // A missing profile element in the response casts to null rather than throwing, so
            // callers should check for null.
            return ((DocumentProfile)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentProfileByID(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking fetch; the profile is read through EndGetDocumentProfileByID.
            return this.BeginInvoke("GetDocumentProfileByID", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentProfile EndGetDocumentProfileByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows any failure before the profile is cast from index zero.
            return ((DocumentProfile)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentProfileByIDAsync(string sessionID, string profileID) {
            this.GetDocumentProfileByIDAsync(sessionID, profileID, null);
        }
        
        /// <remarks/>
        public void GetDocumentProfileByIDAsync(string sessionID, string profileID, object userState) {
            if ((this.GetDocumentProfileByIDOperationCompleted == null)) {
                // Lazily cached callback for asynchronous profile fetches.
                this.GetDocumentProfileByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentProfileByIDOperationCompleted);
            }
            this.InvokeAsync("GetDocumentProfileByID", new object[] {
                        sessionID,
                        profileID}, this.GetDocumentProfileByIDOperationCompleted, userState);
        }
        
        private void OnGetDocumentProfileByIDOperationCompleted(object arg) {
            if ((this.GetDocumentProfileByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The fetched profile travels in Results to the typed args for
                // GetDocumentProfileByIDCompleted.
                this.GetDocumentProfileByIDCompleted(this, new GetDocumentProfileByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyDocumentProfiles", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentProfile[] GetMyDocumentProfiles(string sessionID) {
            // Takes only the session identifier, so the set of profiles returned is decided on the
            // server from that session alone.
            object[] results = this.Invoke("GetMyDocumentProfiles", new object[] {
                        sessionID});
            // A null array passes through the cast, so a caller may see null instead of an empty
            // array.
            return ((DocumentProfile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMyDocumentProfiles(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form with the single session argument.
            return this.BeginInvoke("GetMyDocumentProfiles", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentProfile[] EndGetMyDocumentProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Array read after EndInvoke has rethrown any error from the request.
            return ((DocumentProfile[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMyDocumentProfilesAsync(string sessionID) {
            this.GetMyDocumentProfilesAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetMyDocumentProfilesAsync(string sessionID, object userState) {
            if ((this.GetMyDocumentProfilesOperationCompleted == null)) {
                // Cached callback for asynchronous calls that list the session's own profiles.
                this.GetMyDocumentProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyDocumentProfilesOperationCompleted);
            }
            this.InvokeAsync("GetMyDocumentProfiles", new object[] {
                        sessionID}, this.GetMyDocumentProfilesOperationCompleted, userState);
        }
        
        private void OnGetMyDocumentProfilesOperationCompleted(object arg) {
            if ((this.GetMyDocumentProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The profile array is forwarded through Results to the typed args.
                this.GetMyDocumentProfilesCompleted(this, new GetMyDocumentProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentProfiles", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentProfile[] GetDocumentProfiles(string sessionID, string documentID) {
            // Lists profiles for a given document identifier, sent after the session identifier.
            object[] results = this.Invoke("GetDocumentProfiles", new object[] {
                        sessionID,
                        documentID});
            // May return null as well as an empty array, since the cast passes null through.
            return ((DocumentProfile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentProfiles(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form; the array is collected by EndGetDocumentProfiles.
            return this.BeginInvoke("GetDocumentProfiles", new object[] {
                        sessionID,
                        documentID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentProfile[] EndGetDocumentProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows failures before the array cast.
            return ((DocumentProfile[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentProfilesAsync(string sessionID, string documentID) {
            this.GetDocumentProfilesAsync(sessionID, documentID, null);
        }
        
        /// <remarks/>
        public void GetDocumentProfilesAsync(string sessionID, string documentID, object userState) {
            if ((this.GetDocumentProfilesOperationCompleted == null)) {
                // Callback built on first use for asynchronous per-document profile listings.
                this.GetDocumentProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentProfilesOperationCompleted);
            }
            this.InvokeAsync("GetDocumentProfiles", new object[] {
                        sessionID,
                        documentID}, this.GetDocumentProfilesOperationCompleted, userState);
        }
        
        private void OnGetDocumentProfilesOperationCompleted(object arg) {
            if ((this.GetDocumentProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array reaches subscribers through
                // GetDocumentProfilesCompletedEventArgs.
                this.GetDocumentProfilesCompleted(this, new GetDocumentProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentProfileValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentKeyValuePair[] GetDocumentProfileValues(string sessionID, string documentID, string profileID) {
            // The order is session, then document, then profile. Swapping the two identifiers in
            // the array would send each under the other's element name.
            object[] results = this.Invoke("GetDocumentProfileValues", new object[] {
                        sessionID,
                        documentID,
                        profileID});
            // Key/value pairs for the document under the given profile; null passes through the
            // cast unchanged.
            return ((DocumentKeyValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDocumentProfileValues(string sessionID, string documentID, string profileID, System.AsyncCallback callback, object asyncState) {
            // Non-blocking form that keeps the same three-argument order as the blocking call.
            return this.BeginInvoke("GetDocumentProfileValues", new object[] {
                        sessionID,
                        documentID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public DocumentKeyValuePair[] EndGetDocumentProfileValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows errors, then the pair array is cast from index zero.
            return ((DocumentKeyValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentProfileValuesAsync(string sessionID, string documentID, string profileID) {
            this.GetDocumentProfileValuesAsync(sessionID, documentID, profileID, null);
        }
        
        /// <remarks/>
        public void GetDocumentProfileValuesAsync(string sessionID, string documentID, string profileID, object userState) {
            if ((this.GetDocumentProfileValuesOperationCompleted == null)) {
                // Callback cached once per proxy for asynchronous value lookups.
                this.GetDocumentProfileValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentProfileValuesOperationCompleted);
            }
            this.InvokeAsync("GetDocumentProfileValues", new object[] {
                        sessionID,
                        documentID,
                        profileID}, this.GetDocumentProfileValuesOperationCompleted, userState);
        }
        
        private void OnGetDocumentProfileValuesOperationCompleted(object arg) {
            if ((this.GetDocumentProfileValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The pair array travels in Results to the typed args for this event.
                this.GetDocumentProfileValuesCompleted(this, new GetDocumentProfileValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentProfileToDocument", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDocumentProfileToDocument(string sessionID, string documentID, string newProfileID, DocumentKeyValuePair[] pairs) {
            // Attaches a profile to a document together with its values. The pairs array is
            // serialized last, after the document and new profile identifiers. Nothing is
            // returned, so success is silent and failure is an exception from Invoke.
            this.Invoke("AddDocumentProfileToDocument", new object[] {
                        sessionID,
                        documentID,
                        newProfileID,
                        pairs});
        }
    }
}
