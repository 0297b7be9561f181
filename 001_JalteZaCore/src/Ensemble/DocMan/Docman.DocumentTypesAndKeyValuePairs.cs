/*
 * Wraps a remote SOAP service's document-type and document key-value-pair operations as client
 * calls on Docman, which gets its HTTP and SOAP transport from SoapHttpClientProtocol. Each
 * operation comes in three forms that send the same wire message: a blocking method that calls
 * Invoke and casts the first result, a Begin/End pair for the IAsyncResult pattern, and an
 * XxxAsync pair that calls InvokeAsync and reports through an XxxCompleted event. The async forms
 * share per-operation delegate fields that are created on first use and then reused. The private
 * OnXxxOperationCompleted methods turn the library's InvokeCompletedEventArgs into each event's
 * argument type. The name string passed to Invoke, BeginInvoke and InvokeAsync must match the
 * blocking method's name or its MessageName, because that string is what selects the SOAP action
 * and serializer for the call.
 */
namespace JalteZa.Core.Ensemble.DocMan {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for LoginUserAsync. The SendOrPostCallback that wraps it runs it
        /// once per finished call, passing an InvokeCompletedEventArgs as a plain object.
        /// </summary>
        private void OnLoginUserOperationCompleted(object arg) {
            // With no subscriber the result, including any error, is dropped silently. Nothing is
            // thrown back to the caller of the Async method.
            if ((this.LoginUserCompleted != null)) {
                // This cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs. Passing any other object here would throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into the typed event args, which read the returned
                // value from it. Error, Cancelled and the caller's userState pass through
                // unchanged.
                this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The attribute fixes the SOAP action and the request and response namespaces. Wrapped
        /// literal style puts the parameters as child elements named after the C# parameters, so
        /// renaming sessionID or extension changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentTypeIDByExt", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetDocumentTypeIDByExt(string sessionID, string extension) {
            // Invoke blocks until the HTTP response arrives. A SOAP fault or transport failure
            // surfaces here as an exception rather than as a return value.
            object[] results = this.Invoke("GetDocumentTypeIDByExt", new object[] {
                        sessionID,
                        extension});
            // Element 0 of the results array is the operation's return value. A reference-type
            // cast leaves a null element as null, so callers should expect null when the service
            // returns no ID.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Starts the same call without blocking. The returned IAsyncResult must later be passed to
        /// EndGetDocumentTypeIDByExt to get the value and any error.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentTypeIDByExt(string sessionID, string extension, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentTypeIDByExt", new object[] {
                        sessionID,
                        extension}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call is still running and rethrows a failure raised during it. It
        /// must receive the IAsyncResult from BeginGetDocumentTypeIDByExt, not one from another
        /// operation.
        /// </summary>
        public string EndGetDocumentTypeIDByExt(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState. The result still arrives only through
        /// GetDocumentTypeIDByExtCompleted.
        /// </summary>
        public void GetDocumentTypeIDByExtAsync(string sessionID, string extension) {
            this.GetDocumentTypeIDByExtAsync(sessionID, extension, null);
        }
        
        /// <summary>
        /// Event-based async entry point. InvokeAsync records the caller's synchronization context,
        /// so the completed event is raised there, for example on the UI thread that started the
        /// call.
        /// </summary>
        public void GetDocumentTypeIDByExtAsync(string sessionID, string extension, object userState) {
            // The delegate is built only once and cached in the field. Later calls reuse it
            // instead of allocating a new wrapper each time.
            if ((this.GetDocumentTypeIDByExtOperationCompleted == null)) {
                this.GetDocumentTypeIDByExtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentTypeIDByExtOperationCompleted);
            }
            // userState becomes the key of the pending call. Two calls still outstanding with the
            // same non-null userState make InvokeAsync throw, so concurrent callers need distinct
            // state objects.
            this.InvokeAsync("GetDocumentTypeIDByExt", new object[] {
                        sessionID,
                        extension}, this.GetDocumentTypeIDByExtOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the library's completion data into GetDocumentTypeIDByExtCompletedEventArgs,
        /// which carries Results so the handler can read the returned ID.
        /// </summary>
        private void OnGetDocumentTypeIDByExtOperationCompleted(object arg) {
            if ((this.GetDocumentTypeIDByExtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentTypeIDByExtCompleted(this, new GetDocumentTypeIDByExtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The message carries a whole DocumentType. Its XML shape comes from that class's
        /// serialization, so changing its public members changes what the server is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDocumentType(string sessionID, DocumentType documentType) {
            // There is no return value, so the results array is discarded. Success is shown only
            // by the absence of an exception.
            this.Invoke("AddDocumentType", new object[] {
                        sessionID,
                        documentType});
        }
        
        /// <summary>
        /// Begin half of the APM pair for AddDocumentType. The callback fires once the request
        /// completes or fails.
        /// </summary>
        public System.IAsyncResult BeginAddDocumentType(string sessionID, DocumentType documentType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDocumentType", new object[] {
                        sessionID,
                        documentType}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke is called only to finish the call and surface any exception. There is nothing
        /// to return.
        /// </summary>
        public void EndAddDocumentType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState. Only one such call can therefore be distinguished in the
        /// completed handler at a time.
        /// </summary>
        public void AddDocumentTypeAsync(string sessionID, DocumentType documentType) {
            this.AddDocumentTypeAsync(sessionID, documentType, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other Async methods, keyed to
        /// AddDocumentTypeOperationCompleted.
        /// </summary>
        public void AddDocumentTypeAsync(string sessionID, DocumentType documentType, object userState) {
            if ((this.AddDocumentTypeOperationCompleted == null)) {
                this.AddDocumentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentTypeOperationCompleted);
            }
            this.InvokeAsync("AddDocumentType", new object[] {
                        sessionID,
                        documentType}, this.AddDocumentTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation has no Results, so the plain AsyncCompletedEventArgs is enough.
        /// Handlers must check Error to learn whether the add failed.
        /// </summary>
        private void OnAddDocumentTypeOperationCompleted(object arg) {
            if ((this.AddDocumentTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDocumentTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as AddDocumentType. Only the SOAP action differs, so the server decides from
        /// the action, not the payload, whether to insert or update.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDocumentType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDocumentType(string sessionID, DocumentType documentType) {
            // Blocking update. Errors reported by the server arrive as exceptions from Invoke.
            this.Invoke("UpdateDocumentType", new object[] {
                        sessionID,
                        documentType});
        }
        
        /// <summary>
        /// Non-blocking form of UpdateDocumentType. It must be paired with EndUpdateDocumentType to
        /// observe failures.
        /// </summary>
        public System.IAsyncResult BeginUpdateDocumentType(string sessionID, DocumentType documentType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDocumentType", new object[] {
                        sessionID,
                        documentType}, callback, asyncState);
        }
        
        /// <summary>
        /// If this is never called, a failed update goes unnoticed, because the error is held
        /// inside the IAsyncResult.
        /// </summary>
        public void EndUpdateDocumentType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState overload that delegates to the three-argument form below.
        /// </summary>
        public void UpdateDocumentTypeAsync(string sessionID, DocumentType documentType) {
            this.UpdateDocumentTypeAsync(sessionID, documentType, null);
        }
        
        /// <summary>
        /// Queues the update and returns at once. The outcome is reported only through
        /// UpdateDocumentTypeCompleted.
        /// </summary>
        public void UpdateDocumentTypeAsync(string sessionID, DocumentType documentType, object userState) {
            if ((this.UpdateDocumentTypeOperationCompleted == null)) {
                this.UpdateDocumentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentTypeOperationCompleted);
            }
            this.InvokeAsync("UpdateDocumentType", new object[] {
                        sessionID,
                        documentType}, this.UpdateDocumentTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Error, Cancelled and UserState for the void update. Results is ignored because the
        /// operation returns nothing.
        /// </summary>
        private void OnUpdateDocumentTypeOperationCompleted(object arg) {
            if ((this.UpdateDocumentTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDocumentTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Delete takes only the type's ID string, unlike add and update, which send the full
        /// object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocumentType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDocumentType(string sessionID, string documentTypeID) {
            // Blocking delete. The ID is sent as-is without a check here, so empty or null IDs
            // reach the server.
            this.Invoke("DeleteDocumentType", new object[] {
                        sessionID,
                        documentTypeID});
        }
        
        /// <summary>
        /// Async start of the delete. Its IAsyncResult belongs to DeleteDocumentType and must be
        /// ended with EndDeleteDocumentType.
        /// </summary>
        public System.IAsyncResult BeginDeleteDocumentType(string sessionID, string documentTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDocumentType", new object[] {
                        sessionID,
                        documentTypeID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete and rethrows any error.
        /// </summary>
        public void EndDeleteDocumentType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards to the userState overload with null.
        /// </summary>
        public void DeleteDocumentTypeAsync(string sessionID, string documentTypeID) {
            this.DeleteDocumentTypeAsync(sessionID, documentTypeID, null);
        }
        
        /// <summary>
        /// Event-based delete. It reuses the cached DeleteDocumentTypeOperationCompleted delegate
        /// after the first call.
        /// </summary>
        public void DeleteDocumentTypeAsync(string sessionID, string documentTypeID, object userState) {
            if ((this.DeleteDocumentTypeOperationCompleted == null)) {
                this.DeleteDocumentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentTypeOperationCompleted);
            }
            this.InvokeAsync("DeleteDocumentType", new object[] {
                        sessionID,
                        documentTypeID}, this.DeleteDocumentTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteDocumentTypeCompleted with plain AsyncCompletedEventArgs, since there is no
        /// result to carry.
        /// </summary>
        private void OnDeleteDocumentTypeOperationCompleted(object arg) {
            if ((this.DeleteDocumentTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDocumentTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The C# name GetAllDocumentTypes is overloaded, but this version goes out as the
        /// GetAllDocumentTypesWithContext element and action. RequestElementName and
        /// ResponseElementName map the C# name to that wire name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllDocumentTypesWithContext", RequestElementName="GetAllDocumentTypesWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllDocumentTypesWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllDocumentTypesWithContextResult")]
        public DocumentType[] GetAllDocumentTypes(string sessionID, string connectionContextName) {
            // "GetAllDocumentTypes" here names this overload, which has no MessageName. The other
            // overload is reached through "GetAllDocumentTypes1", so swapping the strings would
            // send the wrong message.
            object[] results = this.Invoke("GetAllDocumentTypes", new object[] {
                        sessionID,
                        connectionContextName});
            // An empty list and a missing result can both come back from the service; the cast
            // keeps whatever array or null the deserializer produced.
            return ((DocumentType[])(results[0]));
        }
        
        /// <summary>
        /// APM start for the context-taking overload. It uses the same method-name key as the
        /// blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetAllDocumentTypes(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllDocumentTypes", new object[] {
                        sessionID,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the DocumentType array for the context-taking call, after EndInvoke rethrows any
        /// failure.
        /// </summary>
        public DocumentType[] EndGetAllDocumentTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentType[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the context overload.
        /// </summary>
        public void GetAllDocumentTypesAsync(string sessionID, string connectionContextName) {
            this.GetAllDocumentTypesAsync(sessionID, connectionContextName, null);
        }
        
        /// <summary>
        /// Event-based form of the context overload. It completes through
        /// GetAllDocumentTypesCompleted, not GetAllDocumentTypes1Completed.
        /// </summary>
        public void GetAllDocumentTypesAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetAllDocumentTypesOperationCompleted == null)) {
                this.GetAllDocumentTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDocumentTypesOperationCompleted);
            }
            this.InvokeAsync("GetAllDocumentTypes", new object[] {
                        sessionID,
                        connectionContextName}, this.GetAllDocumentTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetAllDocumentTypesCompletedEventArgs from Results so the handler gets the array.
        /// Error must be checked before the result is used.
        /// </summary>
        private void OnGetAllDocumentTypesOperationCompleted(object arg) {
            if ((this.GetAllDocumentTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllDocumentTypesCompleted(this, new GetAllDocumentTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload sends the plain GetAllDocumentTypes element. MessageName
        /// GetAllDocumentTypes1 gives it a unique client-side key, because two methods named
        /// GetAllDocumentTypes could not otherwise be told apart by Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllDocumentTypes", RequestElementName="GetAllDocumentTypes", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllDocumentTypesResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllDocumentTypes1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllDocumentTypesResult")]
        public DocumentType[] GetAllDocumentTypes(string sessionID) {
            // The string must be the MessageName "GetAllDocumentTypes1", not the C# method name,
            // or Invoke would pick up the context overload's message.
            object[] results = this.Invoke("GetAllDocumentTypes1", new object[] {
                        sessionID});
            return ((DocumentType[])(results[0]));
        }
        
        /// <summary>
        /// The Begin, End and Async names carry the 1 suffix because the APM and event methods
        /// cannot be overloaded by the same rules as the blocking call.
        /// </summary>
        public System.IAsyncResult BeginGetAllDocumentTypes1(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllDocumentTypes1", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the single-argument call and casts element 0 to the array.
        /// </summary>
        public DocumentType[] EndGetAllDocumentTypes1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentType[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the single-argument async call.
        /// </summary>
        public void GetAllDocumentTypes1Async(string sessionID) {
            this.GetAllDocumentTypes1Async(sessionID, null);
        }
        
        /// <summary>
        /// Uses its own delegate field and event, so results from the two GetAllDocumentTypes
        /// overloads never mix in one handler.
        /// </summary>
        public void GetAllDocumentTypes1Async(string sessionID, object userState) {
            if ((this.GetAllDocumentTypes1OperationCompleted == null)) {
                this.GetAllDocumentTypes1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDocumentTypes1OperationCompleted);
            }
            this.InvokeAsync("GetAllDocumentTypes1", new object[] {
                        sessionID}, this.GetAllDocumentTypes1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllDocumentTypes1Completed with the Results-bearing event args.
        /// </summary>
        private void OnGetAllDocumentTypes1OperationCompleted(object arg) {
            if ((this.GetAllDocumentTypes1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllDocumentTypes1Completed(this, new GetAllDocumentTypes1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three-parameter lookup that goes out as GetDocumentTypeByIDWithContext. The element
        /// names let it share the C# name GetDocumentTypeByID with the two-parameter version.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentTypeByIDWithContext", RequestElementName="GetDocumentTypeByIDWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetDocumentTypeByIDWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentTypeByIDWithContextResult")]
        public DocumentType GetDocumentTypeByID(string sessionID, string documentTypeID, string connectionContextName) {
            // Parameter order in this array must match the method signature, since wrapped
            // serialization pairs array positions with the declared parameters.
            object[] results = this.Invoke("GetDocumentTypeByID", new object[] {
                        sessionID,
                        documentTypeID,
                        connectionContextName});
            // A null element yields null, so callers should handle a lookup that finds nothing.
            return ((DocumentType)(results[0]));
        }
        
        /// <summary>
        /// APM start for the context lookup. connectionContextName travels as the third element.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentTypeByID(string sessionID, string documentTypeID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentTypeByID", new object[] {
                        sessionID,
                        documentTypeID,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the context lookup and returns the single DocumentType.
        /// </summary>
        public DocumentType EndGetDocumentTypeByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentType)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload of the context lookup.
        /// </summary>
        public void GetDocumentTypeByIDAsync(string sessionID, string documentTypeID, string connectionContextName) {
            this.GetDocumentTypeByIDAsync(sessionID, documentTypeID, connectionContextName, null);
        }
        
        /// <summary>
        /// Event-based context lookup, reported through GetDocumentTypeByIDCompleted.
        /// </summary>
        public void GetDocumentTypeByIDAsync(string sessionID, string documentTypeID, string connectionContextName, object userState) {
            if ((this.GetDocumentTypeByIDOperationCompleted == null)) {
                this.GetDocumentTypeByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentTypeByIDOperationCompleted);
            }
            this.InvokeAsync("GetDocumentTypeByID", new object[] {
                        sessionID,
                        documentTypeID,
                        connectionContextName}, this.GetDocumentTypeByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in GetDocumentTypeByIDCompletedEventArgs for the handler.
        /// </summary>
        private void OnGetDocumentTypeByIDOperationCompleted(object arg) {
            if ((this.GetDocumentTypeByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentTypeByIDCompleted(this, new GetDocumentTypeByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-parameter lookup. Its MessageName GetDocumentTypeByID1 separates it from the context
        /// overload for Invoke, while the wire still uses GetDocumentTypeByID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentTypeByID", RequestElementName="GetDocumentTypeByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetDocumentTypeByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetDocumentTypeByID1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetDocumentTypeByIDResult")]
        public DocumentType GetDocumentTypeByID(string sessionID, string documentTypeID) {
            // The key must be "GetDocumentTypeByID1". Using "GetDocumentTypeByID" here would send
            // a request shaped for three parameters with only two values.
            object[] results = this.Invoke("GetDocumentTypeByID1", new object[] {
                        sessionID,
                        documentTypeID});
            // Same single-object cast as the context lookup. A null element stays null.
            return ((DocumentType)(results[0]));
        }
        
        /// <summary>
        /// APM start for the two-parameter lookup, under the suffixed key.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentTypeByID1(string sessionID, string documentTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentTypeByID1", new object[] {
                        sessionID,
                        documentTypeID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the two-parameter lookup and returns its DocumentType.
        /// </summary>
        public DocumentType EndGetDocumentTypeByID1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentType)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDocumentTypeByID1Async(string sessionID, string documentTypeID) {
            this.GetDocumentTypeByID1Async(sessionID, documentTypeID, null);
        }
        
        /// <summary>
        /// Event-based two-parameter lookup with its own cached delegate and
        /// GetDocumentTypeByID1Completed event.
        /// </summary>
        public void GetDocumentTypeByID1Async(string sessionID, string documentTypeID, object userState) {
            if ((this.GetDocumentTypeByID1OperationCompleted == null)) {
                this.GetDocumentTypeByID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentTypeByID1OperationCompleted);
            }
            this.InvokeAsync("GetDocumentTypeByID1", new object[] {
                        sessionID,
                        documentTypeID}, this.GetDocumentTypeByID1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetDocumentTypeByID1Completed, carrying Results so the found type can be read.
        /// </summary>
        private void OnGetDocumentTypeByID1OperationCompleted(object arg) {
            if ((this.GetDocumentTypeByID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentTypeByID1Completed(this, new GetDocumentTypeByID1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Adds one key-value pair. Unlike the array variant, no document ID is passed separately,
        /// so the target must come from data inside kvp.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentKeyValuePair", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDocumentKeyValuePair(string sessionID, DocumentKeyValuePair kvp) {
            // Blocking add of a single pair. The object is serialized as the kvp element.
            this.Invoke("AddDocumentKeyValuePair", new object[] {
                        sessionID,
                        kvp});
        }
        
        /// <summary>
        /// APM start for the single-pair add.
        /// </summary>
        public System.IAsyncResult BeginAddDocumentKeyValuePair(string sessionID, DocumentKeyValuePair kvp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDocumentKeyValuePair", new object[] {
                        sessionID,
                        kvp}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the single-pair add and surfaces any server error.
        /// </summary>
        public void EndAddDocumentKeyValuePair(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState shortcut for the single-pair add.
        /// </summary>
        public void AddDocumentKeyValuePairAsync(string sessionID, DocumentKeyValuePair kvp) {
            this.AddDocumentKeyValuePairAsync(sessionID, kvp, null);
        }
        
        /// <summary>
        /// Event-based single-pair add, reported through AddDocumentKeyValuePairCompleted.
        /// </summary>
        public void AddDocumentKeyValuePairAsync(string sessionID, DocumentKeyValuePair kvp, object userState) {
            if ((this.AddDocumentKeyValuePairOperationCompleted == null)) {
                this.AddDocumentKeyValuePairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentKeyValuePairOperationCompleted);
            }
            this.InvokeAsync("AddDocumentKeyValuePair", new object[] {
                        sessionID,
                        kvp}, this.AddDocumentKeyValuePairOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so only Error, Cancelled and UserState are forwarded.
        /// </summary>
        private void OnAddDocumentKeyValuePairOperationCompleted(object arg) {
            if ((this.AddDocumentKeyValuePairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDocumentKeyValuePairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends several pairs for one document in a single request, with the document ID given as
        /// its own parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDocumentKeyValuePairArray", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDocumentKeyValuePairArray(string sessionID, string documentID, DocumentKeyValuePair[] kvps) {
            // An empty or null kvps array is passed through unchanged; whether that is accepted is
            // up to the server.
            this.Invoke("AddDocumentKeyValuePairArray", new object[] {
                        sessionID,
                        documentID,
                        kvps});
        }
        
        /// <summary>
        /// APM start for the batch add. All three values are packed in declaration order.
        /// </summary>
        public System.IAsyncResult BeginAddDocumentKeyValuePairArray(string sessionID, string documentID, DocumentKeyValuePair[] kvps, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDocumentKeyValuePairArray", new object[] {
                        sessionID,
                        documentID,
                        kvps}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the batch add. One exception covers the whole request, so a failure does not
        /// say which pair caused it.
        /// </summary>
        public void EndAddDocumentKeyValuePairArray(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards the batch add with a null userState.
        /// </summary>
        public void AddDocumentKeyValuePairArrayAsync(string sessionID, string documentID, DocumentKeyValuePair[] kvps) {
            this.AddDocumentKeyValuePairArrayAsync(sessionID, documentID, kvps, null);
        }
        
        /// <summary>
        /// Event-based batch add using the AddDocumentKeyValuePairArrayOperationCompleted delegate.
        /// </summary>
        public void AddDocumentKeyValuePairArrayAsync(string sessionID, string documentID, DocumentKeyValuePair[] kvps, object userState) {
            if ((this.AddDocumentKeyValuePairArrayOperationCompleted == null)) {
                this.AddDocumentKeyValuePairArrayOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDocumentKeyValuePairArrayOperationCompleted);
            }
            this.InvokeAsync("AddDocumentKeyValuePairArray", new object[] {
                        sessionID,
                        documentID,
                        kvps}, this.AddDocumentKeyValuePairArrayOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the batch add's completed event with plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnAddDocumentKeyValuePairArrayOperationCompleted(object arg) {
            if ((this.AddDocumentKeyValuePairArrayCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDocumentKeyValuePairArrayCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Replaces an existing pair. The full kvp object is sent, so its identifying fields must
        /// already be set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDocumentKeyValuePair", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDocumentKeyValuePair(string sessionID, DocumentKeyValuePair kvp) {
            // Blocking update of one pair. Nothing is returned.
            this.Invoke("UpdateDocumentKeyValuePair", new object[] {
                        sessionID,
                        kvp});
        }
        
        /// <summary>
        /// APM start for the pair update.
        /// </summary>
        public System.IAsyncResult BeginUpdateDocumentKeyValuePair(string sessionID, DocumentKeyValuePair kvp, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDocumentKeyValuePair", new object[] {
                        sessionID,
                        kvp}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the pair update and rethrows any failure.
        /// </summary>
        public void EndUpdateDocumentKeyValuePair(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState shortcut for the pair update.
        /// </summary>
        public void UpdateDocumentKeyValuePairAsync(string sessionID, DocumentKeyValuePair kvp) {
            this.UpdateDocumentKeyValuePairAsync(sessionID, kvp, null);
        }
        
        /// <summary>
        /// Event-based pair update, reported through UpdateDocumentKeyValuePairCompleted.
        /// </summary>
        public void UpdateDocumentKeyValuePairAsync(string sessionID, DocumentKeyValuePair kvp, object userState) {
            if ((this.UpdateDocumentKeyValuePairOperationCompleted == null)) {
                this.UpdateDocumentKeyValuePairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDocumentKeyValuePairOperationCompleted);
            }
            this.InvokeAsync("UpdateDocumentKeyValuePair", new object[] {
                        sessionID,
                        kvp}, this.UpdateDocumentKeyValuePairOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards only completion status, since the update returns nothing.
        /// </summary>
        private void OnUpdateDocumentKeyValuePairOperationCompleted(object arg) {
            if ((this.UpdateDocumentKeyValuePairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDocumentKeyValuePairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes a pair by its own ID string, not by document ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDocumentKeyValuePair", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDocumentKeyValuePair(string sessionID, string kvpID) {
            // Blocking delete of one pair.
            this.Invoke("DeleteDocumentKeyValuePair", new object[] {
                        sessionID,
                        kvpID});
        }
        
        /// <summary>
        /// APM start for the pair delete.
        /// </summary>
        public System.IAsyncResult BeginDeleteDocumentKeyValuePair(string sessionID, string kvpID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDocumentKeyValuePair", new object[] {
                        sessionID,
                        kvpID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the pair delete and surfaces errors.
        /// </summary>
        public void EndDeleteDocumentKeyValuePair(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards the pair delete with a null userState.
        /// </summary>
        public void DeleteDocumentKeyValuePairAsync(string sessionID, string kvpID) {
            this.DeleteDocumentKeyValuePairAsync(sessionID, kvpID, null);
        }
        
        /// <summary>
        /// Event-based pair delete with its own cached delegate.
        /// </summary>
        public void DeleteDocumentKeyValuePairAsync(string sessionID, string kvpID, object userState) {
            if ((this.DeleteDocumentKeyValuePairOperationCompleted == null)) {
                this.DeleteDocumentKeyValuePairOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDocumentKeyValuePairOperationCompleted);
            }
            this.InvokeAsync("DeleteDocumentKeyValuePair", new object[] {
                        sessionID,
                        kvpID}, this.DeleteDocumentKeyValuePairOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteDocumentKeyValuePairCompleted with plain completion args.
        /// </summary>
        private void OnDeleteDocumentKeyValuePairOperationCompleted(object arg) {
            if ((this.DeleteDocumentKeyValuePairCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDocumentKeyValuePairCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one pair by its ID and returns the deserialized DocumentKeyValuePair.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentKeyValuePairByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentKeyValuePair GetDocumentKeyValuePairByID(string sessionID, string kvpID) {
            // Blocking lookup. The two values map to the sessionID and kvpID elements.
            object[] results = this.Invoke("GetDocumentKeyValuePairByID", new object[] {
                        sessionID,
                        kvpID});
            // Cast of element 0. A pair the service does not return comes back as null.
            return ((DocumentKeyValuePair)(results[0]));
        }
        
        /// <summary>
        /// APM start for the single-pair lookup.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentKeyValuePairByID(string sessionID, string kvpID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentKeyValuePairByID", new object[] {
                        sessionID,
                        kvpID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the pair once the asynchronous lookup finishes.
        /// </summary>
        public DocumentKeyValuePair EndGetDocumentKeyValuePairByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentKeyValuePair)(results[0]));
        }
        
        /// <summary>
        /// Null-userState form of the single-pair lookup.
        /// </summary>
        public void GetDocumentKeyValuePairByIDAsync(string sessionID, string kvpID) {
            this.GetDocumentKeyValuePairByIDAsync(sessionID, kvpID, null);
        }
        
        /// <summary>
        /// Event-based single-pair lookup, reported through GetDocumentKeyValuePairByIDCompleted.
        /// </summary>
        public void GetDocumentKeyValuePairByIDAsync(string sessionID, string kvpID, object userState) {
            if ((this.GetDocumentKeyValuePairByIDOperationCompleted == null)) {
                this.GetDocumentKeyValuePairByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentKeyValuePairByIDOperationCompleted);
            }
            this.InvokeAsync("GetDocumentKeyValuePairByID", new object[] {
                        sessionID,
                        kvpID}, this.GetDocumentKeyValuePairByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Carries Results in the typed args so the handler can read the pair.
        /// </summary>
        private void OnGetDocumentKeyValuePairByIDOperationCompleted(object arg) {
            if ((this.GetDocumentKeyValuePairByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentKeyValuePairByIDCompleted(this, new GetDocumentKeyValuePairByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists all pairs attached to one document. This is the read counterpart of
        /// AddDocumentKeyValuePairArray.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentKeyValuePairsByDocumentID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentKeyValuePair[] GetDocumentKeyValuePairsByDocumentID(string sessionID, string documentID) {
            // Blocking list call, keyed by document ID.
            object[] results = this.Invoke("GetDocumentKeyValuePairsByDocumentID", new object[] {
                        sessionID,
                        documentID});
            // Returns the array as deserialized. A document with no pairs may yield an empty array
            // or null depending on the response.
            return ((DocumentKeyValuePair[])(results[0]));
        }
        
        /// <summary>
        /// APM start for the per-document listing.
        /// </summary>
        public System.IAsyncResult BeginGetDocumentKeyValuePairsByDocumentID(string sessionID, string documentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentKeyValuePairsByDocumentID", new object[] {
                        sessionID,
                        documentID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the listing and casts element 0 to the pair array.
        /// </summary>
        public DocumentKeyValuePair[] EndGetDocumentKeyValuePairsByDocumentID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DocumentKeyValuePair[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shortcut for the per-document listing.
        /// </summary>
        public void GetDocumentKeyValuePairsByDocumentIDAsync(string sessionID, string documentID) {
            this.GetDocumentKeyValuePairsByDocumentIDAsync(sessionID, documentID, null);
        }
        
        /// <summary>
        /// Event-based listing. The delegate field is built on first use like the others.
        /// </summary>
        public void GetDocumentKeyValuePairsByDocumentIDAsync(string sessionID, string documentID, object userState) {
            if ((this.GetDocumentKeyValuePairsByDocumentIDOperationCompleted == null)) {
                this.GetDocumentKeyValuePairsByDocumentIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentKeyValuePairsByDocumentIDOperationCompleted);
            }
            // Results arrive through GetDocumentKeyValuePairsByDocumentIDCompleted via the cached
            // callback. userState keys this pending call.
            this.InvokeAsync("GetDocumentKeyValuePairsByDocumentID", new object[] {
                        sessionID,
                        documentID}, this.GetDocumentKeyValuePairsByDocumentIDOperationCompleted, userState);
        }
    }
}
