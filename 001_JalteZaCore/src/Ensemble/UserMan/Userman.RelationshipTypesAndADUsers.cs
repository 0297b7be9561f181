  /*
   * Client-side SOAP proxy calls for a user-management web service. It covers relationship types,
   * user lookup by AD login name, AD users in groups, languages, user merging, group homepages and
   * reference-ID lookups. Each remote operation comes in three styles: a blocking method that
   * calls Invoke and casts the first returned element; a Begin/End pair on the IAsyncResult
   * pattern; and an event-based ...Async method that routes completion through a private
   * On...OperationCompleted handler to a public ...Completed event. All three styles of one
   * operation pass the same operation-name string, which must equal the blocking method's name so
   * the base protocol finds the SoapDocumentMethod metadata on that method. The only instance
   * state these members touch is one cached SendOrPostCallback field per operation. It is created
   * on the first event-based call and reused after that.
   */
  namespace JalteZa.Core.Ensemble.UserMan {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Document/literal, wrapped: the arguments travel inside an element named after the
        /// operation, in the request namespace, with one child per parameter named after that
        /// parameter. For example, LoadByADLoginName("x") sends
        /// &lt;aDLoginName&gt;x&lt;/aDLoginName&gt; inside &lt;LoadByADLoginName&gt;, so renaming
        /// the C# parameter changes the XML the service receives. The reply is read from
        /// LoadByADLoginNameResponse, and its single result element becomes results[0].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadByADLoginName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo LoadByADLoginName(string aDLoginName) {
            // Invoke blocks until the reply arrives. It serializes the array by position against
            // this method's parameters and throws on a SOAP fault or transport error instead of
            // returning.
            object[] results = this.Invoke("LoadByADLoginName", new object[] {
                        aDLoginName});
            // Wrapped style yields exactly one return value, at index 0. The serializer already
            // built it as the declared return type, so the cast only restores the static type.
            return ((UserInfo)(results[0]));
        }
        
        /// <summary>
        /// Sends the same request without blocking and returns at once. The callback runs when the
        /// reply or an error arrives, and asyncState is handed back on the returned IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginLoadByADLoginName(string aDLoginName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadByADLoginName", new object[] {
                        aDLoginName}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult that BeginLoadByADLoginName returned. It waits if the
        /// call is still pending and rethrows any failure, so errors from the Begin/End style
        /// surface here rather than in the callback.
        /// </summary>
        public UserInfo EndLoadByADLoginName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo)(results[0]));
        }
        
        /// <summary>
        /// Event-based variant with no caller state. The outcome is reported only through
        /// LoadByADLoginNameCompleted, with a null UserState.
        /// </summary>
        public void LoadByADLoginNameAsync(string aDLoginName) {
            this.LoadByADLoginNameAsync(aDLoginName, null);
        }
        
        /// <summary>
        /// Event-based call; userState is returned unchanged in the completed event args so a
        /// handler can tell overlapping calls apart.
        /// </summary>
        public void LoadByADLoginNameAsync(string aDLoginName, object userState) {
            // Builds the delegate on the first call and keeps it in the field, so every later call
            // on this proxy reuses one instance that always targets
            // OnLoadByADLoginNameOperationCompleted.
            if ((this.LoadByADLoginNameOperationCompleted == null)) {
                this.LoadByADLoginNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadByADLoginNameOperationCompleted);
            }
            // InvokeAsync posts completion to the synchronization context current when this call
            // starts, so under a UI context the handler runs on that thread. Pending calls are
            // tracked by userState, so overlapping calls on one proxy need distinct state objects.
            this.InvokeAsync("LoadByADLoginName", new object[] {
                        aDLoginName}, this.LoadByADLoginNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs that InvokeAsync hands to its callback, typed as
        /// object because SendOrPostCallback takes an object.
        /// </summary>
        private void OnLoadByADLoginNameOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call, including any error, is dropped with no
            // other trace.
            if ((this.LoadByADLoginNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole to the typed event args, which pick the value out. Error
                // and Cancelled tell the handler whether that value came from a successful reply.
                this.LoadByADLoginNameCompleted(this, new LoadByADLoginNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends sessionID and then relType. relType goes through XmlSerializer as a nested element
        /// of the wrapper. No value comes back, so success is only the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddRelationshipType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddRelationshipType(string sessionID, RelationshipType relType) {
            // The returned array is ignored because this operation declares no return value.
            this.Invoke("AddRelationshipType", new object[] {
                        sessionID,
                        relType});
        }
        
        /// <summary>
        /// Non-blocking form of AddRelationshipType; the callback and asyncState behave as in the
        /// other Begin methods of this class.
        /// </summary>
        public System.IAsyncResult BeginAddRelationshipType(string sessionID, RelationshipType relType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRelationshipType", new object[] {
                        sessionID,
                        relType}, callback, asyncState);
        }
        
        /// <summary>
        /// Nothing is read back, but the call still matters: it waits for the request and is where
        /// a failed request is thrown.
        /// </summary>
        public void EndAddRelationshipType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Event-based form without caller state; completion is reported through
        /// AddRelationshipTypeCompleted.
        /// </summary>
        public void AddRelationshipTypeAsync(string sessionID, RelationshipType relType) {
            this.AddRelationshipTypeAsync(sessionID, relType, null);
        }
        
        public void AddRelationshipTypeAsync(string sessionID, RelationshipType relType, object userState) {
            // Same lazy, once-per-proxy creation of the completion delegate as the other
            // operations. The field is checked and set without a lock.
            if ((this.AddRelationshipTypeOperationCompleted == null)) {
                this.AddRelationshipTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRelationshipTypeOperationCompleted);
            }
            // Argument order must match the blocking method's parameter list, since the protocol
            // maps the array by position.
            this.InvokeAsync("AddRelationshipType", new object[] {
                        sessionID,
                        relType}, this.AddRelationshipTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by AddRelationshipTypeAsync and forwards the outcome to
        /// subscribers.
        /// </summary>
        private void OnAddRelationshipTypeOperationCompleted(object arg) {
            if ((this.AddRelationshipTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations report through plain AsyncCompletedEventArgs, so
                // invokeArgs.Results is not passed on; only error, cancellation and user state
                // reach the handler.
                this.AddRelationshipTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Queries relationship types for a relatesTo value and returns them as an array, one
        /// element for each item in the reply. Arguments go as sessionID, then relatesTo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetRelationshipTypesByRelatesTo", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelationshipType[] GetRelationshipTypesByRelatesTo(string sessionID, string relatesTo) {
            // The operation name string ties this call to the attribute above, which supplies the
            // SOAP action and the namespaces.
            object[] results = this.Invoke("GetRelationshipTypesByRelatesTo", new object[] {
                        sessionID,
                        relatesTo});
            // The whole array is the single return value, so it sits at index 0 rather than being
            // spread across results.
            return ((RelationshipType[])(results[0]));
        }
        
        /// <summary>
        /// Begin half of the pair; only EndGetRelationshipTypesByRelatesTo yields the array.
        /// </summary>
        public System.IAsyncResult BeginGetRelationshipTypesByRelatesTo(string sessionID, string relatesTo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRelationshipTypesByRelatesTo", new object[] {
                        sessionID,
                        relatesTo}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks if the call has not finished yet, and rethrows the call's error instead of
        /// returning an array.
        /// </summary>
        public RelationshipType[] EndGetRelationshipTypesByRelatesTo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RelationshipType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with null userState.
        /// </summary>
        public void GetRelationshipTypesByRelatesToAsync(string sessionID, string relatesTo) {
            this.GetRelationshipTypesByRelatesToAsync(sessionID, relatesTo, null);
        }
        
        /// <summary>
        /// The event-based result arrives in GetRelationshipTypesByRelatesToCompleted, not as a
        /// return value.
        /// </summary>
        public void GetRelationshipTypesByRelatesToAsync(string sessionID, string relatesTo, object userState) {
            // One completion delegate per proxy, created on first use.
            if ((this.GetRelationshipTypesByRelatesToOperationCompleted == null)) {
                this.GetRelationshipTypesByRelatesToOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRelationshipTypesByRelatesToOperationCompleted);
            }
            this.InvokeAsync("GetRelationshipTypesByRelatesTo", new object[] {
                        sessionID,
                        relatesTo}, this.GetRelationshipTypesByRelatesToOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the finished call to GetRelationshipTypesByRelatesToCompleted if anyone
        /// subscribed; otherwise the array and any error are discarded.
        /// </summary>
        private void OnGetRelationshipTypesByRelatesToOperationCompleted(object arg) {
            if ((this.GetRelationshipTypesByRelatesToCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRelationshipTypesByRelatesToCompleted(this, new GetRelationshipTypesByRelatesToCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single relationship type by ID; the reply carries one RelationshipType
        /// element, deserialized as the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetRelationshipTypeByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelationshipType GetRelationshipTypeByID(string sessionID, string relationshipTypeID) {
            // Sent as sessionID then relationshipTypeID inside the GetRelationshipTypeByID
            // wrapper.
            object[] results = this.Invoke("GetRelationshipTypeByID", new object[] {
                        sessionID,
                        relationshipTypeID});
            // Returns whatever the reply's result element deserialized to, cast to
            // RelationshipType.
            return ((RelationshipType)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; pair it with EndGetRelationshipTypeByID using the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetRelationshipTypeByID(string sessionID, string relationshipTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRelationshipTypeByID", new object[] {
                        sessionID,
                        relationshipTypeID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a failure of the call; on success it returns the same value the blocking method
        /// would.
        /// </summary>
        public RelationshipType EndGetRelationshipTypeByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RelationshipType)(results[0]));
        }
        
        /// <summary>
        /// No caller state; handlers of GetRelationshipTypeByIDCompleted see a null UserState.
        /// </summary>
        public void GetRelationshipTypeByIDAsync(string sessionID, string relationshipTypeID) {
            this.GetRelationshipTypeByIDAsync(sessionID, relationshipTypeID, null);
        }
        
        public void GetRelationshipTypeByIDAsync(string sessionID, string relationshipTypeID, object userState) {
            // The cached delegate means repeated lookups do not allocate a new callback each time.
            if ((this.GetRelationshipTypeByIDOperationCompleted == null)) {
                this.GetRelationshipTypeByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRelationshipTypeByIDOperationCompleted);
            }
            this.InvokeAsync("GetRelationshipTypeByID", new object[] {
                        sessionID,
                        relationshipTypeID}, this.GetRelationshipTypeByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion into GetRelationshipTypeByIDCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnGetRelationshipTypeByIDOperationCompleted(object arg) {
            if ((this.GetRelationshipTypeByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRelationshipTypeByIDCompleted(this, new GetRelationshipTypeByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the ID lookup, but the key is relationshipTypeName. The name travels as a
        /// plain XML text element, so the framework escapes any characters it has to.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetRelationshipTypeByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelationshipType GetRelationshipTypeByName(string sessionID, string relationshipTypeName) {
            // Arguments go as sessionID then relationshipTypeName, matching the parameter order.
            object[] results = this.Invoke("GetRelationshipTypeByName", new object[] {
                        sessionID,
                        relationshipTypeName});
            // Single result at index 0, cast to RelationshipType.
            return ((RelationshipType)(results[0]));
        }
        
        /// <summary>
        /// Starts the by-name lookup without waiting.
        /// </summary>
        public System.IAsyncResult BeginGetRelationshipTypeByName(string sessionID, string relationshipTypeName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRelationshipTypeByName", new object[] {
                        sessionID,
                        relationshipTypeName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the by-name lookup and surfaces any error from it.
        /// </summary>
        public RelationshipType EndGetRelationshipTypeByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RelationshipType)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState.
        /// </summary>
        public void GetRelationshipTypeByNameAsync(string sessionID, string relationshipTypeName) {
            this.GetRelationshipTypeByNameAsync(sessionID, relationshipTypeName, null);
        }
        
        /// <summary>
        /// Event-based by-name lookup; its result arrives through
        /// GetRelationshipTypeByNameCompleted.
        /// </summary>
        public void GetRelationshipTypeByNameAsync(string sessionID, string relationshipTypeName, object userState) {
            // Lazy creation keeps one callback per proxy for this operation.
            if ((this.GetRelationshipTypeByNameOperationCompleted == null)) {
                this.GetRelationshipTypeByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRelationshipTypeByNameOperationCompleted);
            }
            this.InvokeAsync("GetRelationshipTypeByName", new object[] {
                        sessionID,
                        relationshipTypeName}, this.GetRelationshipTypeByNameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches only when GetRelationshipTypeByNameCompleted has a handler.
        /// </summary>
        private void OnGetRelationshipTypeByNameOperationCompleted(object arg) {
            if ((this.GetRelationshipTypeByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRelationshipTypeByNameCompleted(this, new GetRelationshipTypeByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches all relationship types; the only argument is sessionID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllRelationshipTypes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RelationshipType[] GetAllRelationshipTypes(string sessionID) {
            // A one-element argument array, because the wrapper has a single child.
            object[] results = this.Invoke("GetAllRelationshipTypes", new object[] {
                        sessionID});
            // The full list arrives as one array value at index 0.
            return ((RelationshipType[])(results[0]));
        }
        
        /// <summary>
        /// Starts the list fetch without waiting.
        /// </summary>
        public System.IAsyncResult BeginGetAllRelationshipTypes(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllRelationshipTypes", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the list fetch and returns the array, or throws the call's error.
        /// </summary>
        public RelationshipType[] EndGetAllRelationshipTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RelationshipType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload below with null userState.
        /// </summary>
        public void GetAllRelationshipTypesAsync(string sessionID) {
            this.GetAllRelationshipTypesAsync(sessionID, null);
        }
        
        /// <summary>
        /// Event-based list fetch; completion is posted back to the caller's synchronization
        /// context.
        /// </summary>
        public void GetAllRelationshipTypesAsync(string sessionID, object userState) {
            // Reuses the cached delegate after the first call.
            if ((this.GetAllRelationshipTypesOperationCompleted == null)) {
                this.GetAllRelationshipTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllRelationshipTypesOperationCompleted);
            }
            this.InvokeAsync("GetAllRelationshipTypes", new object[] {
                        sessionID}, this.GetAllRelationshipTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results to GetAllRelationshipTypesCompletedEventArgs only when there is a
        /// subscriber.
        /// </summary>
        private void OnGetAllRelationshipTypesOperationCompleted(object arg) {
            if ((this.GetAllRelationshipTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllRelationshipTypesCompleted(this, new GetAllRelationshipTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks the service a yes/no question about the session's user. The reply's boolean element
        /// becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CheckIfUserIsSuperAdmin", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CheckIfUserIsSuperAdmin(string sessionID) {
            // Only sessionID is sent, so the answer depends on the session the service knows by
            // that ID.
            object[] results = this.Invoke("CheckIfUserIsSuperAdmin", new object[] {
                        sessionID});
            // results[0] holds a boxed bool and is unboxed here.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the check.
        /// </summary>
        public System.IAsyncResult BeginCheckIfUserIsSuperAdmin(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckIfUserIsSuperAdmin", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Unboxes the same boxed bool from the finished call, or rethrows its error.
        /// </summary>
        public bool EndCheckIfUserIsSuperAdmin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void CheckIfUserIsSuperAdminAsync(string sessionID) {
            this.CheckIfUserIsSuperAdminAsync(sessionID, null);
        }
        
        /// <summary>
        /// Event-based check; the boolean arrives inside CheckIfUserIsSuperAdminCompletedEventArgs.
        /// </summary>
        public void CheckIfUserIsSuperAdminAsync(string sessionID, object userState) {
            // Cached completion delegate, created once per proxy.
            if ((this.CheckIfUserIsSuperAdminOperationCompleted == null)) {
                this.CheckIfUserIsSuperAdminOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckIfUserIsSuperAdminOperationCompleted);
            }
            this.InvokeAsync("CheckIfUserIsSuperAdmin", new object[] {
                        sessionID}, this.CheckIfUserIsSuperAdminOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into the typed event args for CheckIfUserIsSuperAdminCompleted.
        /// </summary>
        private void OnCheckIfUserIsSuperAdminOperationCompleted(object arg) {
            if ((this.CheckIfUserIsSuperAdminCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckIfUserIsSuperAdminCompleted(this, new CheckIfUserIsSuperAdminCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Operation with no parameters and no return value. Unlike the other operations in this
        /// class, no sessionID is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ExecuteAddUserReferenceIDLookup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExecuteAddUserReferenceIDLookup() {
            // An empty argument array still produces the operation's wrapper element, just with no
            // children.
            this.Invoke("ExecuteAddUserReferenceIDLookup", new object[0]);
        }
        
        /// <summary>
        /// Begin form, also with an empty argument array.
        /// </summary>
        public System.IAsyncResult BeginExecuteAddUserReferenceIDLookup(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteAddUserReferenceIDLookup", new object[0], callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and surfaces any failure; no value is returned.
        /// </summary>
        public void EndExecuteAddUserReferenceIDLookup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ExecuteAddUserReferenceIDLookupAsync() {
            this.ExecuteAddUserReferenceIDLookupAsync(null);
        }
        
        /// <summary>
        /// Event-based form; completion comes through ExecuteAddUserReferenceIDLookupCompleted.
        /// </summary>
        public void ExecuteAddUserReferenceIDLookupAsync(object userState) {
            // Lazily created, reused delegate.
            if ((this.ExecuteAddUserReferenceIDLookupOperationCompleted == null)) {
                this.ExecuteAddUserReferenceIDLookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteAddUserReferenceIDLookupOperationCompleted);
            }
            this.InvokeAsync("ExecuteAddUserReferenceIDLookup", new object[0], this.ExecuteAddUserReferenceIDLookupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and user state, since the operation returns nothing.
        /// </summary>
        private void OnExecuteAddUserReferenceIDLookupOperationCompleted(object arg) {
            if ((this.ExecuteAddUserReferenceIDLookupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteAddUserReferenceIDLookupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends referencID and then isForUser. The method name, the Invoke string and the SOAP
        /// action all share the same spelling and have to stay identical for the call to resolve.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ExecuteAddUserReferenceIDLookupForReferenece", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ExecuteAddUserReferenceIDLookupForReferenece(string referencID, bool isForUser) {
            // isForUser is serialized as an XML boolean, written as true or false.
            this.Invoke("ExecuteAddUserReferenceIDLookupForReferenece", new object[] {
                        referencID,
                        isForUser});
        }
        
        /// <summary>
        /// Non-blocking form with the same two arguments in the same order.
        /// </summary>
        public System.IAsyncResult BeginExecuteAddUserReferenceIDLookupForReferenece(string referencID, bool isForUser, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteAddUserReferenceIDLookupForReferenece", new object[] {
                        referencID,
                        isForUser}, callback, asyncState);
        }
        
        /// <summary>
        /// Surfaces any failure of the call; there is no result.
        /// </summary>
        public void EndExecuteAddUserReferenceIDLookupForReferenece(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ExecuteAddUserReferenceIDLookupForRefereneceAsync(string referencID, bool isForUser) {
            this.ExecuteAddUserReferenceIDLookupForRefereneceAsync(referencID, isForUser, null);
        }
        
        /// <summary>
        /// Event-based form; completion comes through
        /// ExecuteAddUserReferenceIDLookupForRefereneceCompleted.
        /// </summary>
        public void ExecuteAddUserReferenceIDLookupForRefereneceAsync(string referencID, bool isForUser, object userState) {
            // Same lazy delegate caching as every other operation here.
            if ((this.ExecuteAddUserReferenceIDLookupForRefereneceOperationCompleted == null)) {
                this.ExecuteAddUserReferenceIDLookupForRefereneceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteAddUserReferenceIDLookupForRefereneceOperationCompleted);
            }
            this.InvokeAsync("ExecuteAddUserReferenceIDLookupForReferenece", new object[] {
                        referencID,
                        isForUser}, this.ExecuteAddUserReferenceIDLookupForRefereneceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so only the AsyncCompletedEventArgs basics reach the handler.
        /// </summary>
        private void OnExecuteAddUserReferenceIDLookupForRefereneceOperationCompleted(object arg) {
            if ((this.ExecuteAddUserReferenceIDLookupForRefereneceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteAddUserReferenceIDLookupForRefereneceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends three strings in the order sessionID, sourceUserID, mergeToUserID and returns the
        /// single string the reply carries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/MergeUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string MergeUser(string sessionID, string sourceUserID, string mergeToUserID) {
            // Swapping the two user IDs in this array swaps their meaning on the wire, because
            // elements are written in parameter order.
            object[] results = this.Invoke("MergeUser", new object[] {
                        sessionID,
                        sourceUserID,
                        mergeToUserID});
            // The reply's string result, at index 0; it may be null if the reply carries no value.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form; the same argument order applies.
        /// </summary>
        public System.IAsyncResult BeginMergeUser(string sessionID, string sourceUserID, string mergeToUserID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MergeUser", new object[] {
                        sessionID,
                        sourceUserID,
                        mergeToUserID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the finished call or rethrows its error.
        /// </summary>
        public string EndMergeUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void MergeUserAsync(string sessionID, string sourceUserID, string mergeToUserID) {
            this.MergeUserAsync(sessionID, sourceUserID, mergeToUserID, null);
        }
        
        /// <summary>
        /// Event-based merge; its string result arrives through MergeUserCompleted.
        /// </summary>
        public void MergeUserAsync(string sessionID, string sourceUserID, string mergeToUserID, object userState) {
            // Lazily created completion delegate for MergeUser.
            if ((this.MergeUserOperationCompleted == null)) {
                this.MergeUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMergeUserOperationCompleted);
            }
            this.InvokeAsync("MergeUser", new object[] {
                        sessionID,
                        sourceUserID,
                        mergeToUserID}, this.MergeUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in MergeUserCompletedEventArgs for subscribers.
        /// </summary>
        private void OnMergeUserOperationCompleted(object arg) {
            if ((this.MergeUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MergeUserCompleted(this, new MergeUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends sessionID, groupID and homepage; nothing is returned, so only an exception signals
        /// failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateGroupHomepage", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateGroupHomepage(string sessionID, string groupID, string homepage) {
            // Three-element argument array in parameter order.
            this.Invoke("UpdateGroupHomepage", new object[] {
                        sessionID,
                        groupID,
                        homepage});
        }
        
        /// <summary>
        /// Non-blocking form of the homepage update.
        /// </summary>
        public System.IAsyncResult BeginUpdateGroupHomepage(string sessionID, string groupID, string homepage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateGroupHomepage", new object[] {
                        sessionID,
                        groupID,
                        homepage}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and surfaces the outcome of the update.
        /// </summary>
        public void EndUpdateGroupHomepage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void UpdateGroupHomepageAsync(string sessionID, string groupID, string homepage) {
            this.UpdateGroupHomepageAsync(sessionID, groupID, homepage, null);
        }
        
        /// <summary>
        /// Event-based update; completion comes through UpdateGroupHomepageCompleted.
        /// </summary>
        public void UpdateGroupHomepageAsync(string sessionID, string groupID, string homepage, object userState) {
            // Delegate built once and cached.
            if ((this.UpdateGroupHomepageOperationCompleted == null)) {
                this.UpdateGroupHomepageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateGroupHomepageOperationCompleted);
            }
            this.InvokeAsync("UpdateGroupHomepage", new object[] {
                        sessionID,
                        groupID,
                        homepage}, this.UpdateGroupHomepageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs, since the operation has no result.
        /// </summary>
        private void OnUpdateGroupHomepageOperationCompleted(object arg) {
            if ((this.UpdateGroupHomepageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateGroupHomepageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every Language the reply holds as one array; the only argument is sessionID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllLanguages", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Language[] GetAllLanguages(string sessionID) {
            // Single-argument wrapper.
            object[] results = this.Invoke("GetAllLanguages", new object[] {
                        sessionID});
            // Array result at index 0.
            return ((Language[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the language fetch.
        /// </summary>
        public System.IAsyncResult BeginGetAllLanguages(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllLanguages", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array or rethrows the call's error.
        /// </summary>
        public Language[] EndGetAllLanguages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Language[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetAllLanguagesAsync(string sessionID) {
            this.GetAllLanguagesAsync(sessionID, null);
        }
        
        /// <summary>
        /// Event-based fetch; the array arrives in GetAllLanguagesCompletedEventArgs.
        /// </summary>
        public void GetAllLanguagesAsync(string sessionID, object userState) {
            // Cached delegate for this operation.
            if ((this.GetAllLanguagesOperationCompleted == null)) {
                this.GetAllLanguagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllLanguagesOperationCompleted);
            }
            this.InvokeAsync("GetAllLanguages", new object[] {
                        sessionID}, this.GetAllLanguagesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllLanguagesCompleted only when it has subscribers.
        /// </summary>
        private void OnGetAllLanguagesOperationCompleted(object arg) {
            if ((this.GetAllLanguagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllLanguagesCompleted(this, new GetAllLanguagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches a UserInfo array for the session; the same UserInfo type is returned by
        /// LoadByADLoginName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadAllADUsers", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo[] LoadAllADUsers(string sessionID) {
            // Only sessionID is sent.
            object[] results = this.Invoke("LoadAllADUsers", new object[] {
                        sessionID});
            // Array result at index 0.
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginLoadAllADUsers(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadAllADUsers", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array or rethrows the call's error.
        /// </summary>
        public UserInfo[] EndLoadAllADUsers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void LoadAllADUsersAsync(string sessionID) {
            this.LoadAllADUsersAsync(sessionID, null);
        }
        
        /// <summary>
        /// Event-based form; the result arrives through LoadAllADUsersCompleted.
        /// </summary>
        public void LoadAllADUsersAsync(string sessionID, object userState) {
            // Lazily created, cached delegate.
            if ((this.LoadAllADUsersOperationCompleted == null)) {
                this.LoadAllADUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadAllADUsersOperationCompleted);
            }
            this.InvokeAsync("LoadAllADUsers", new object[] {
                        sessionID}, this.LoadAllADUsersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in LoadAllADUsersCompletedEventArgs.
        /// </summary>
        private void OnLoadAllADUsersOperationCompleted(object arg) {
            if ((this.LoadAllADUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadAllADUsersCompleted(this, new LoadAllADUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a groupID alongside sessionID and returns a UserInfo array from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetADUsersInGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo[] GetADUsersInGroup(string sessionID, string groupID) {
            // Arguments in the order sessionID, groupID.
            object[] results = this.Invoke("GetADUsersInGroup", new object[] {
                        sessionID,
                        groupID});
            // Array result at index 0.
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same argument order.
        /// </summary>
        public System.IAsyncResult BeginGetADUsersInGroup(string sessionID, string groupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetADUsersInGroup", new object[] {
                        sessionID,
                        groupID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the array or rethrows the call's error.
        /// </summary>
        public UserInfo[] EndGetADUsersInGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void GetADUsersInGroupAsync(string sessionID, string groupID) {
            this.GetADUsersInGroupAsync(sessionID, groupID, null);
        }
        
        /// <summary>
        /// Event-based form; completion comes through GetADUsersInGroupCompleted.
        /// </summary>
        public void GetADUsersInGroupAsync(string sessionID, string groupID, object userState) {
            // Cached delegate, created on the first call.
            if ((this.GetADUsersInGroupOperationCompleted == null)) {
                this.GetADUsersInGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetADUsersInGroupOperationCompleted);
            }
            this.InvokeAsync("GetADUsersInGroup", new object[] {
                        sessionID,
                        groupID}, this.GetADUsersInGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to GetADUsersInGroupCompleted if it has a handler.
        /// </summary>
        private void OnGetADUsersInGroupOperationCompleted(object arg) {
            if ((this.GetADUsersInGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetADUsersInGroupCompleted(this, new GetADUsersInGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same sessionID and groupID pair as GetADUsersInGroup but returns nothing;
        /// failure shows up only as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveADUsersFromGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveADUsersFromGroup(string sessionID, string groupID) {
            // The argument order matches GetADUsersInGroup, so both operations send the same
            // wrapper children.
            this.Invoke("RemoveADUsersFromGroup", new object[] {
                        sessionID,
                        groupID});
        }
        
        /// <summary>
        /// Non-blocking form of the removal.
        /// </summary>
        public System.IAsyncResult BeginRemoveADUsersFromGroup(string sessionID, string groupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveADUsersFromGroup", new object[] {
                        sessionID,
                        groupID}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the removal and surfaces any failure.
        /// </summary>
        public void EndRemoveADUsersFromGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void RemoveADUsersFromGroupAsync(string sessionID, string groupID) {
            this.RemoveADUsersFromGroupAsync(sessionID, groupID, null);
        }
        
        /// <summary>
        /// Event-based removal; completion comes through RemoveADUsersFromGroupCompleted.
        /// </summary>
        public void RemoveADUsersFromGroupAsync(string sessionID, string groupID, object userState) {
            // Delegate built once and reused.
            if ((this.RemoveADUsersFromGroupOperationCompleted == null)) {
                this.RemoveADUsersFromGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveADUsersFromGroupOperationCompleted);
            }
            this.InvokeAsync("RemoveADUsersFromGroup", new object[] {
                        sessionID,
                        groupID}, this.RemoveADUsersFromGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operation, so only error, cancellation and user state reach the handler.
        /// </summary>
        private void OnRemoveADUsersFromGroupOperationCompleted(object arg) {
            if ((this.RemoveADUsersFromGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveADUsersFromGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
