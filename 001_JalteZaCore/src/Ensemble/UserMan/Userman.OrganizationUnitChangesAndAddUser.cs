namespace JalteZa.Core.Ensemble.UserMan {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;


    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private void OnGetOrganizationUnitsByParentIDOperationCompleted(object arg) {
            // With no subscriber, the outcome of the call is dropped, including any Error. Nothing
            // is thrown on this path, so a failed async call goes unnoticed unless a handler is
            // attached.
            if ((this.GetOrganizationUnitsByParentIDCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which is why the
                // cast is made here. It carries Results, Error, Cancelled and the caller's
                // UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args wrap Results so the handler can read the returned units. Error
                // and Cancelled are passed through unchanged, so a handler should check them
                // before using the result.
                this.GetOrganizationUnitsByParentIDCompleted(this, new GetOrganizationUnitsByParentIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <summary>
        /// The SOAP action and request element are AddOrganizationUnitObject, not the C# name, and
        /// the service dispatches on these. Keep the wire names as they are even if the method is
        /// renamed. This overload keeps the plain operation name, so Invoke below passes
        /// "AddOrganizationUnit" with no suffix.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddOrganizationUnitObject", RequestElementName="AddOrganizationUnitObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddOrganizationUnitObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddOrganizationUnit(string sessionID, OrganizationUnit orgUnit) {
            // Invoke's result array is ignored because this operation returns no value. A SOAP
            // fault from the server is still thrown from here as a SoapException.
            this.Invoke("AddOrganizationUnit", new object[] {
                        sessionID,
                        orgUnit});
        }

        public System.IAsyncResult BeginAddOrganizationUnit(string sessionID, OrganizationUnit orgUnit, System.AsyncCallback callback, object asyncState) {
            // The call returns at once. Unlike the Async overloads, the callback is not routed
            // through the caller's synchronization context, so it may run on any thread.
            return this.BeginInvoke("AddOrganizationUnit", new object[] {
                        sessionID,
                        orgUnit}, callback, asyncState);
        }
        
        public void EndAddOrganizationUnit(System.IAsyncResult asyncResult) {
            // EndInvoke must receive the IAsyncResult from the matching BeginAddOrganizationUnit
            // call. It blocks until the reply arrives and rethrows any fault here, so a failure in
            // the Begin call surfaces only when this is called.
            this.EndInvoke(asyncResult);
        }

        public void AddOrganizationUnitAsync(string sessionID, OrganizationUnit orgUnit) {
            // With a null userState the completed event carries no token. When several calls are
            // pending, a handler cannot tell which one finished.
            this.AddOrganizationUnitAsync(sessionID, orgUnit, null);
        }

        public void AddOrganizationUnitAsync(string sessionID, OrganizationUnit orgUnit, object userState) {
            // The completion delegate is created on first use and kept in the field, so later
            // calls reuse it instead of allocating a new one. Two first calls on different threads
            // may each create one, but both wrap the same handler.
            if ((this.AddOrganizationUnitOperationCompleted == null)) {
                this.AddOrganizationUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOrganizationUnitOperationCompleted);
            }
            // InvokeAsync returns at once. The completed event is raised through the
            // synchronization context that was current when this call was made, for example the UI
            // thread in a forms application. userState is handed back unchanged in the event args.
            this.InvokeAsync("AddOrganizationUnit", new object[] {
                        sessionID,
                        orgUnit}, this.AddOrganizationUnitOperationCompleted, userState);
        }

        private void OnAddOrganizationUnitOperationCompleted(object arg) {
            if ((this.AddOrganizationUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs is enough and
                // Results is not passed on. A failure shows up only in Error, never as an
                // exception from this method.
                this.AddOrganizationUnitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// MessageName gives this overload its own operation name, AddOrganizationUnit1, because
        /// two C# methods called AddOrganizationUnit cannot share one name in the service
        /// description. The string passed to Invoke, BeginInvoke and InvokeAsync below must equal
        /// this MessageName, since the base class finds the method by that name and not by C#
        /// signature. Renaming one without the other compiles but fails at run time.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AddOrganizationUnit1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddOrganizationUnit", RequestElementName="AddOrganizationUnit", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddOrganizationUnitResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddOrganizationUnitResult")]
        public string AddOrganizationUnit(string sessionID, string parentID, string ouName, string ouDescription) {
            // The array is matched to the parameters by position, so its order must follow the
            // signature exactly: sessionID, parentID, ouName, ouDescription. Swapping two of the
            // strings still compiles and sends each value under the wrong element.
            object[] results = this.Invoke("AddOrganizationUnit1", new object[] {
                        sessionID,
                        parentID,
                        ouName,
                        ouDescription});
            // With a wrapped literal response, the return value is the single
            // AddOrganizationUnitResult element and arrives at index 0. The cast throws
            // InvalidCastException if that element deserializes to another type.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddOrganizationUnit1(string sessionID, string parentID, string ouName, string ouDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddOrganizationUnit1", new object[] {
                        sessionID,
                        parentID,
                        ouName,
                        ouDescription}, callback, asyncState);
        }
        
        public string EndAddOrganizationUnit1(System.IAsyncResult asyncResult) {
            // This blocks until the reply is in, and a SOAP fault from the server is raised here
            // as an exception.
            object[] results = this.EndInvoke(asyncResult);
            // The result is at index 0, as in the synchronous overload.
            return ((string)(results[0]));
        }

        public void AddOrganizationUnit1Async(string sessionID, string parentID, string ouName, string ouDescription) {
            this.AddOrganizationUnit1Async(sessionID, parentID, ouName, ouDescription, null);
        }

        public void AddOrganizationUnit1Async(string sessionID, string parentID, string ouName, string ouDescription, object userState) {
            if ((this.AddOrganizationUnit1OperationCompleted == null)) {
                this.AddOrganizationUnit1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOrganizationUnit1OperationCompleted);
            }
            this.InvokeAsync("AddOrganizationUnit1", new object[] {
                        sessionID,
                        parentID,
                        ouName,
                        ouDescription}, this.AddOrganizationUnit1OperationCompleted, userState);
        }

        private void OnAddOrganizationUnit1OperationCompleted(object arg) {
            if ((this.AddOrganizationUnit1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so the string returned for the new unit reaches the handler
                // through the typed args.
                this.AddOrganizationUnit1Completed(this, new AddOrganizationUnit1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the third AddOrganizationUnit overload, so it needs its own MessageName,
        /// AddOrganizationUnit2, and every Invoke below must pass that name. On the wire it is the
        /// AddOrganizationUnitByPath operation, so the service tells it apart from the other
        /// overloads by the action and element name, not by the C# name.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AddOrganizationUnit2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddOrganizationUnitByPath", RequestElementName="AddOrganizationUnitByPath", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddOrganizationUnitByPathResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddOrganizationUnitByPathResult")]
        public string AddOrganizationUnit(string sessionID, string ouPath, string ouDescription) {
            object[] results = this.Invoke("AddOrganizationUnit2", new object[] {
                        sessionID,
                        ouPath,
                        ouDescription});
            // The AddOrganizationUnitByPathResult element is returned at index 0 and cast to
            // string.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddOrganizationUnit2(string sessionID, string ouPath, string ouDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddOrganizationUnit2", new object[] {
                        sessionID,
                        ouPath,
                        ouDescription}, callback, asyncState);
        }
        
        public string EndAddOrganizationUnit2(System.IAsyncResult asyncResult) {
            // This must be given the IAsyncResult from BeginAddOrganizationUnit2. Passing one from
            // another Begin method fails.
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }

        public void AddOrganizationUnit2Async(string sessionID, string ouPath, string ouDescription) {
            this.AddOrganizationUnit2Async(sessionID, ouPath, ouDescription, null);
        }

        public void AddOrganizationUnit2Async(string sessionID, string ouPath, string ouDescription, object userState) {
            if ((this.AddOrganizationUnit2OperationCompleted == null)) {
                this.AddOrganizationUnit2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOrganizationUnit2OperationCompleted);
            }
            this.InvokeAsync("AddOrganizationUnit2", new object[] {
                        sessionID,
                        ouPath,
                        ouDescription}, this.AddOrganizationUnit2OperationCompleted, userState);
        }

        private void OnAddOrganizationUnit2OperationCompleted(object arg) {
            if ((this.AddOrganizationUnit2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is kept so the handler can read the string returned by the by-path add.
                this.AddOrganizationUnit2Completed(this, new AddOrganizationUnit2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element is UpdateOrganizationUnitObject. It carries the whole OrganizationUnit
        /// rather than separate fields.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateOrganizationUnitObject", RequestElementName="UpdateOrganizationUnitObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateOrganizationUnitObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOrganizationUnit(string sessionID, OrganizationUnit orgUnit) {
            // As with the add, nothing is returned, and a fault surfaces as an exception from
            // Invoke.
            this.Invoke("UpdateOrganizationUnit", new object[] {
                        sessionID,
                        orgUnit});
        }
        
        public System.IAsyncResult BeginUpdateOrganizationUnit(string sessionID, OrganizationUnit orgUnit, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateOrganizationUnit", new object[] {
                        sessionID,
                        orgUnit}, callback, asyncState);
        }
        
        public void EndUpdateOrganizationUnit(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void UpdateOrganizationUnitAsync(string sessionID, OrganizationUnit orgUnit) {
            this.UpdateOrganizationUnitAsync(sessionID, orgUnit, null);
        }

        public void UpdateOrganizationUnitAsync(string sessionID, OrganizationUnit orgUnit, object userState) {
            if ((this.UpdateOrganizationUnitOperationCompleted == null)) {
                // The delegate is cached once, as in the other Async methods, and reused for every
                // later update call.
                this.UpdateOrganizationUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOrganizationUnitOperationCompleted);
            }
            this.InvokeAsync("UpdateOrganizationUnit", new object[] {
                        sessionID,
                        orgUnit}, this.UpdateOrganizationUnitOperationCompleted, userState);
        }

        private void OnUpdateOrganizationUnitOperationCompleted(object arg) {
            if ((this.UpdateOrganizationUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOrganizationUnitCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the second UpdateOrganizationUnit overload, so Invoke and its async forms must
        /// pass "UpdateOrganizationUnit1". On the wire the request element is
        /// UpdateOrganizationUnit, which is the C# name of the other overload, not of this one.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateOrganizationUnit1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateOrganizationUnit", RequestElementName="UpdateOrganizationUnit", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateOrganizationUnitResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOrganizationUnit(string sessionID, string ouID, string parentID, string ouName, string ouDescription) {
            // The array order must match the signature: the ouID comes before the parentID.
            // Swapping them sends each value under the other element.
            this.Invoke("UpdateOrganizationUnit1", new object[] {
                        sessionID,
                        ouID,
                        parentID,
                        ouName,
                        ouDescription});
        }
        
        public System.IAsyncResult BeginUpdateOrganizationUnit1(string sessionID, string ouID, string parentID, string ouName, string ouDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateOrganizationUnit1", new object[] {
                        sessionID,
                        ouID,
                        parentID,
                        ouName,
                        ouDescription}, callback, asyncState);
        }
        
        public void EndUpdateOrganizationUnit1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void UpdateOrganizationUnit1Async(string sessionID, string ouID, string parentID, string ouName, string ouDescription) {
            this.UpdateOrganizationUnit1Async(sessionID, ouID, parentID, ouName, ouDescription, null);
        }

        public void UpdateOrganizationUnit1Async(string sessionID, string ouID, string parentID, string ouName, string ouDescription, object userState) {
            if ((this.UpdateOrganizationUnit1OperationCompleted == null)) {
                this.UpdateOrganizationUnit1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOrganizationUnit1OperationCompleted);
            }
            this.InvokeAsync("UpdateOrganizationUnit1", new object[] {
                        sessionID,
                        ouID,
                        parentID,
                        ouName,
                        ouDescription}, this.UpdateOrganizationUnit1OperationCompleted, userState);
        }

        private void OnUpdateOrganizationUnit1OperationCompleted(object arg) {
            if ((this.UpdateOrganizationUnit1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOrganizationUnit1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Invoke must pass "UpdateOrganizationUnit2", matching this MessageName. The wire
        /// operation is UpdateOrganizationUnitByPath, where the path stands in for the unit's ID.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateOrganizationUnit2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateOrganizationUnitByPath", RequestElementName="UpdateOrganizationUnitByPath", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateOrganizationUnitByPathResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateOrganizationUnit(string sessionID, string ouPath, string ouName, string ouDescription) {
            // The path picks the unit, and ouName and ouDescription are sent as its new values, in
            // that order.
            this.Invoke("UpdateOrganizationUnit2", new object[] {
                        sessionID,
                        ouPath,
                        ouName,
                        ouDescription});
        }
        
        public System.IAsyncResult BeginUpdateOrganizationUnit2(string sessionID, string ouPath, string ouName, string ouDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateOrganizationUnit2", new object[] {
                        sessionID,
                        ouPath,
                        ouName,
                        ouDescription}, callback, asyncState);
        }
        
        public void EndUpdateOrganizationUnit2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void UpdateOrganizationUnit2Async(string sessionID, string ouPath, string ouName, string ouDescription) {
            this.UpdateOrganizationUnit2Async(sessionID, ouPath, ouName, ouDescription, null);
        }

        public void UpdateOrganizationUnit2Async(string sessionID, string ouPath, string ouName, string ouDescription, object userState) {
            if ((this.UpdateOrganizationUnit2OperationCompleted == null)) {
                this.UpdateOrganizationUnit2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateOrganizationUnit2OperationCompleted);
            }
            this.InvokeAsync("UpdateOrganizationUnit2", new object[] {
                        sessionID,
                        ouPath,
                        ouName,
                        ouDescription}, this.UpdateOrganizationUnit2OperationCompleted, userState);
        }

        private void OnUpdateOrganizationUnit2OperationCompleted(object arg) {
            if ((this.UpdateOrganizationUnit2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateOrganizationUnit2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No RequestElementName or ResponseElementName is set, so the request element defaults to
        /// the operation name, DeleteOrganizationUnitByPath, and the response element to that name
        /// plus "Response". Renaming the method therefore changes what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteOrganizationUnitByPath", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOrganizationUnitByPath(string sessionID, string ouPath) {
            this.Invoke("DeleteOrganizationUnitByPath", new object[] {
                        sessionID,
                        ouPath});
        }
        
        public System.IAsyncResult BeginDeleteOrganizationUnitByPath(string sessionID, string ouPath, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteOrganizationUnitByPath", new object[] {
                        sessionID,
                        ouPath}, callback, asyncState);
        }
        
        public void EndDeleteOrganizationUnitByPath(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DeleteOrganizationUnitByPathAsync(string sessionID, string ouPath) {
            this.DeleteOrganizationUnitByPathAsync(sessionID, ouPath, null);
        }

        public void DeleteOrganizationUnitByPathAsync(string sessionID, string ouPath, object userState) {
            if ((this.DeleteOrganizationUnitByPathOperationCompleted == null)) {
                this.DeleteOrganizationUnitByPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOrganizationUnitByPathOperationCompleted);
            }
            this.InvokeAsync("DeleteOrganizationUnitByPath", new object[] {
                        sessionID,
                        ouPath}, this.DeleteOrganizationUnitByPathOperationCompleted, userState);
        }

        private void OnDeleteOrganizationUnitByPathOperationCompleted(object arg) {
            if ((this.DeleteOrganizationUnitByPathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteOrganizationUnitByPathCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// As with the by-path delete, the element names default to the operation name. A rename
        /// here changes the request the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteOrganizationUnitByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteOrganizationUnitByID(string sessionID, string ouID) {
            this.Invoke("DeleteOrganizationUnitByID", new object[] {
                        sessionID,
                        ouID});
        }
        
        public System.IAsyncResult BeginDeleteOrganizationUnitByID(string sessionID, string ouID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteOrganizationUnitByID", new object[] {
                        sessionID,
                        ouID}, callback, asyncState);
        }
        
        public void EndDeleteOrganizationUnitByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void DeleteOrganizationUnitByIDAsync(string sessionID, string ouID) {
            this.DeleteOrganizationUnitByIDAsync(sessionID, ouID, null);
        }

        public void DeleteOrganizationUnitByIDAsync(string sessionID, string ouID, object userState) {
            if ((this.DeleteOrganizationUnitByIDOperationCompleted == null)) {
                this.DeleteOrganizationUnitByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteOrganizationUnitByIDOperationCompleted);
            }
            this.InvokeAsync("DeleteOrganizationUnitByID", new object[] {
                        sessionID,
                        ouID}, this.DeleteOrganizationUnitByIDOperationCompleted, userState);
        }

        private void OnDeleteOrganizationUnitByIDOperationCompleted(object arg) {
            if ((this.DeleteOrganizationUnitByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteOrganizationUnitByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The wire element is AddUserObject, and the whole UserInfo is serialized as one
        /// parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserObject", RequestElementName="AddUserObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUser(string sessionID, UserInfo user) {
            this.Invoke("AddUser", new object[] {
                        sessionID,
                        user});
        }
        
        public System.IAsyncResult BeginAddUser(string sessionID, UserInfo user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUser", new object[] {
                        sessionID,
                        user}, callback, asyncState);
        }
        
        public void EndAddUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void AddUserAsync(string sessionID, UserInfo user) {
            this.AddUserAsync(sessionID, user, null);
        }

        public void AddUserAsync(string sessionID, UserInfo user, object userState) {
            if ((this.AddUserOperationCompleted == null)) {
                // The delegate is created on first use and then reused for all AddUser async
                // calls.
                this.AddUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserOperationCompleted);
            }
            this.InvokeAsync("AddUser", new object[] {
                        sessionID,
                        user}, this.AddUserOperationCompleted, userState);
        }

        private void OnAddUserOperationCompleted(object arg) {
            if ((this.AddUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the password overload of AddUser. Invoke must pass "AddUser1" to match its
        /// MessageName, and the wire element is AddUserObjectWithPassword.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AddUser1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserObjectWithPassword", RequestElementName="AddUserObjectWithPassword", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserObjectWithPasswordResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUser(string sessionID, UserInfo user, string password) {
            // The password travels as its own parameter after the UserInfo, so the array must keep
            // it in third place.
            this.Invoke("AddUser1", new object[] {
                        sessionID,
                        user,
                        password});
        }
        
        public System.IAsyncResult BeginAddUser1(string sessionID, UserInfo user, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUser1", new object[] {
                        sessionID,
                        user,
                        password}, callback, asyncState);
        }
        
        public void EndAddUser1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void AddUser1Async(string sessionID, UserInfo user, string password) {
            this.AddUser1Async(sessionID, user, password, null);
        }

        public void AddUser1Async(string sessionID, UserInfo user, string password, object userState) {
            if ((this.AddUser1OperationCompleted == null)) {
                this.AddUser1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUser1OperationCompleted);
            }
            this.InvokeAsync("AddUser1", new object[] {
                        sessionID,
                        user,
                        password}, this.AddUser1OperationCompleted, userState);
        }

        private void OnAddUser1OperationCompleted(object arg) {
            if ((this.AddUser1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUser1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The element names default to the operation name because none are set. The password
        /// variant is split off by MessageName further down.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserWithoutUpdatingUserLookup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserWithoutUpdatingUserLookup(string sessionID, UserInfo user) {
            this.Invoke("AddUserWithoutUpdatingUserLookup", new object[] {
                        sessionID,
                        user});
        }
        
        public System.IAsyncResult BeginAddUserWithoutUpdatingUserLookup(string sessionID, UserInfo user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserWithoutUpdatingUserLookup", new object[] {
                        sessionID,
                        user}, callback, asyncState);
        }
        
        public void EndAddUserWithoutUpdatingUserLookup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void AddUserWithoutUpdatingUserLookupAsync(string sessionID, UserInfo user) {
            this.AddUserWithoutUpdatingUserLookupAsync(sessionID, user, null);
        }

        public void AddUserWithoutUpdatingUserLookupAsync(string sessionID, UserInfo user, object userState) {
            if ((this.AddUserWithoutUpdatingUserLookupOperationCompleted == null)) {
                this.AddUserWithoutUpdatingUserLookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserWithoutUpdatingUserLookupOperationCompleted);
            }
            this.InvokeAsync("AddUserWithoutUpdatingUserLookup", new object[] {
                        sessionID,
                        user}, this.AddUserWithoutUpdatingUserLookupOperationCompleted, userState);
        }

        private void OnAddUserWithoutUpdatingUserLookupOperationCompleted(object arg) {
            if ((this.AddUserWithoutUpdatingUserLookupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserWithoutUpdatingUserLookupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Invoke must pass "AddUserWithoutUpdatingUserLookup1", matching this MessageName. The
        /// wire element adds WithPassword to the plain operation's name.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="AddUserWithoutUpdatingUserLookup1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserWithoutUpdatingUserLookupWithPassword", RequestElementName="AddUserWithoutUpdatingUserLookupWithPassword", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserWithoutUpdatingUserLookupWithPasswordResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserWithoutUpdatingUserLookup(string sessionID, UserInfo user, string password) {
            this.Invoke("AddUserWithoutUpdatingUserLookup1", new object[] {
                        sessionID,
                        user,
                        password});
        }
        
        public System.IAsyncResult BeginAddUserWithoutUpdatingUserLookup1(string sessionID, UserInfo user, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserWithoutUpdatingUserLookup1", new object[] {
                        sessionID,
                        user,
                        password}, callback, asyncState);
        }
        
        public void EndAddUserWithoutUpdatingUserLookup1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void AddUserWithoutUpdatingUserLookup1Async(string sessionID, UserInfo user, string password) {
            this.AddUserWithoutUpdatingUserLookup1Async(sessionID, user, password, null);
        }

        public void AddUserWithoutUpdatingUserLookup1Async(string sessionID, UserInfo user, string password, object userState) {
            if ((this.AddUserWithoutUpdatingUserLookup1OperationCompleted == null)) {
                this.AddUserWithoutUpdatingUserLookup1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserWithoutUpdatingUserLookup1OperationCompleted);
            }
            this.InvokeAsync("AddUserWithoutUpdatingUserLookup1", new object[] {
                        sessionID,
                        user,
                        password}, this.AddUserWithoutUpdatingUserLookup1OperationCompleted, userState);
        }

        private void OnAddUserWithoutUpdatingUserLookup1OperationCompleted(object arg) {
            if ((this.AddUserWithoutUpdatingUserLookup1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserWithoutUpdatingUserLookup1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No MessageName is needed because no other C# method shares this name. The wire element
        /// AddUserObjectWithPasswordWithOutNotification differs from the C# name, and the service
        /// matches on the wire name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserObjectWithPasswordWithOutNotification", RequestElementName="AddUserObjectWithPasswordWithOutNotification", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserObjectWithPasswordWithOutNotificationResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserWithOutNotification(string sessionID, UserInfo user, string password) {
            // The parameter order is sessionID, user, password, the same as the AddUser1 overload,
            // but this goes to a separate operation.
            this.Invoke("AddUserWithOutNotification", new object[] {
                        sessionID,
                        user,
                        password});
        }
        
        public System.IAsyncResult BeginAddUserWithOutNotification(string sessionID, UserInfo user, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserWithOutNotification", new object[] {
                        sessionID,
                        user,
                        password}, callback, asyncState);
        }
        
        public void EndAddUserWithOutNotification(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void AddUserWithOutNotificationAsync(string sessionID, UserInfo user, string password) {
            this.AddUserWithOutNotificationAsync(sessionID, user, password, null);
        }

        public void AddUserWithOutNotificationAsync(string sessionID, UserInfo user, string password, object userState) {
            if ((this.AddUserWithOutNotificationOperationCompleted == null)) {
                this.AddUserWithOutNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserWithOutNotificationOperationCompleted);
            }
            this.InvokeAsync("AddUserWithOutNotification", new object[] {
                        sessionID,
                        user,
                        password}, this.AddUserWithOutNotificationOperationCompleted, userState);
        }

        private void OnAddUserWithOutNotificationOperationCompleted(object arg) {
            if ((this.AddUserWithOutNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserWithOutNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The element names default to AddCompanyUser. The array below must keep organizationID in
        /// fourth place to match the signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCompanyUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddCompanyUser(string sessionID, UserInfo user, string password, string organizationID) {
            // Four parameters go out in signature order, and organizationID must stay last.
            this.Invoke("AddCompanyUser", new object[] {
                        sessionID,
                        user,
                        password,
                        organizationID});
        }
        
        public System.IAsyncResult BeginAddCompanyUser(string sessionID, UserInfo user, string password, string organizationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCompanyUser", new object[] {
                        sessionID,
                        user,
                        password,
                        organizationID}, callback, asyncState);
        }
        
        public void EndAddCompanyUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        public void AddCompanyUserAsync(string sessionID, UserInfo user, string password, string organizationID) {
            this.AddCompanyUserAsync(sessionID, user, password, organizationID, null);
        }

        public void AddCompanyUserAsync(string sessionID, UserInfo user, string password, string organizationID, object userState) {
            if ((this.AddCompanyUserOperationCompleted == null)) {
                this.AddCompanyUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCompanyUserOperationCompleted);
            }
            this.InvokeAsync("AddCompanyUser", new object[] {
                        sessionID,
                        user,
                        password,
                        organizationID}, this.AddCompanyUserOperationCompleted, userState);
        }
        
        private void OnAddCompanyUserOperationCompleted(object arg) {
            if ((this.AddCompanyUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCompanyUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserByID", RequestElementName="GetUserByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserByID1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetUserByIDResult")]
        public User GetUserByID(string sessionID, string id) {
            // The name passed is "GetUserByID1", matching this method's MessageName, while the C#
            // name and the request element are both GetUserByID. All three must stay in step for
            // the call to be routed.
            object[] results = this.Invoke("GetUserByID1", new object[] {
                        sessionID,
                        id});
            // The GetUserByIDResult element arrives at index 0 and is cast to User.
            return ((User)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserByID1(string sessionID, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserByID1", new object[] {
                        sessionID,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public User EndGetUserByID1(System.IAsyncResult asyncResult) {
            // This must be given the IAsyncResult from BeginGetUserByID1. Any fault is rethrown
            // here.
            object[] results = this.EndInvoke(asyncResult);
            return ((User)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserByID1Async(string sessionID, string id) {
            this.GetUserByID1Async(sessionID, id, null);
        }
        
        /// <remarks/>
        public void GetUserByID1Async(string sessionID, string id, object userState) {
            if ((this.GetUserByID1OperationCompleted == null)) {
                // The delegate is created on first use and reused for every later
                // GetUserByID1Async call.
                this.GetUserByID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserByID1OperationCompleted);
            }
            this.InvokeAsync("GetUserByID1", new object[] {
                        sessionID,
                        id}, this.GetUserByID1OperationCompleted, userState);
        }
        
        private void OnGetUserByID1OperationCompleted(object arg) {
            if ((this.GetUserByID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is kept so the handler can read the User returned for the ID.
                this.GetUserByID1Completed(this, new GetUserByID1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
