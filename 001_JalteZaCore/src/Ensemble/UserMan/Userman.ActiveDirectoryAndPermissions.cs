namespace JalteZa.Core.Ensemble.UserMan {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    /// <remarks/>
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadAllADServers", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ActiveDirectoryServer[] LoadAllADServers(string sessionID) {
            // Arguments are listed in the same order as the parameters of the method named by the
            // string. The serializer maps them by position, so reordering parameters without
            // reordering this array sends the wrong values.
            object[] results = this.Invoke("LoadAllADServers", new object[] {
                        sessionID});
            // The return value is always the first element of results, with any out values
            // following it. The cast yields null if the response carries no element.
            return ((ActiveDirectoryServer[])(results[0]));
        }

        public System.IAsyncResult BeginLoadAllADServers(string sessionID, System.AsyncCallback callback, object asyncState)
        {
            // BeginInvoke returns at once. The caller must pass this IAsyncResult to
            // EndLoadAllADServers to obtain the servers or the exception.
            return this.BeginInvoke("LoadAllADServers", new object[] {
                        sessionID}, callback, asyncState);
        }

        public ActiveDirectoryServer[] EndLoadAllADServers(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the call completes and rethrows any failure, so errors from a
            // Begin call surface here rather than in Begin.
            object[] results = this.EndInvoke(asyncResult);
            return ((ActiveDirectoryServer[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadAllADServersAsync(string sessionID)
        {
            // Passing null as userState leaves the completed event with no way to tell concurrent
            // calls apart.
            this.LoadAllADServersAsync(sessionID, null);
        }

        /// <remarks/>
        public void LoadAllADServersAsync(string sessionID, object userState)
        {
            // The completion delegate is created once and cached in a field, so repeated async
            // calls reuse it. InvokeAsync posts it back through the caller's synchronization
            // context when the call ends.
            if ((this.LoadAllADServersOperationCompleted == null))
            {
                this.LoadAllADServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadAllADServersOperationCompleted);
            }
            // userState is returned in the completed event args. Use distinct non-null values when
            // several calls may be pending, so each result can be matched to its request.
            this.InvokeAsync("LoadAllADServers", new object[] {
                        sessionID}, this.LoadAllADServersOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs once for every InvokeAsync call made with the cached delegate, whether the
        /// call succeeded, failed or was cancelled.
        /// </summary>
        private void OnLoadAllADServersOperationCompleted(object arg)
        {
            // If no handler is attached, the outcome is dropped, including any error, because
            // Error reaches the caller only through the event args.
            if ((this.LoadAllADServersCompleted != null))
            {
                // InvokeAsync always hands this callback an InvokeCompletedEventArgs, which makes
                // the cast hold.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. When Error
                // is set or Cancelled is true, the results are not meaningful.
                this.LoadAllADServersCompleted(this, new LoadAllADServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadADUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ADUser LoadADUser(string sessionID, string adLoginName) {
            // adLoginName is sent as given. The server decides how to match it.
            object[] results = this.Invoke("LoadADUser", new object[] {
                        sessionID,
                        adLoginName});
            // The result is null when the response omits the ADUser element, so callers must
            // handle a missing user.
            return ((ADUser)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoadADUser(string sessionID, string adLoginName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadADUser", new object[] {
                        sessionID,
                        adLoginName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ADUser EndLoadADUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ADUser)(results[0]));
        }
        
        /// <remarks/>
        public void LoadADUserAsync(string sessionID, string adLoginName) {
            this.LoadADUserAsync(sessionID, adLoginName, null);
        }
        
        /// <remarks/>
        public void LoadADUserAsync(string sessionID, string adLoginName, object userState) {
            if ((this.LoadADUserOperationCompleted == null)) {
                this.LoadADUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadADUserOperationCompleted);
            }
            this.InvokeAsync("LoadADUser", new object[] {
                        sessionID,
                        adLoginName}, this.LoadADUserOperationCompleted, userState);
        }
        
        private void OnLoadADUserOperationCompleted(object arg) {
            if ((this.LoadADUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadADUserCompleted(this, new LoadADUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchADMembers", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ADMember[] SearchADMembers(string sessionID, ActiveDirectoryServer server, string baseString) {
            // The ActiveDirectoryServer is serialized into the request, so only its
            // XML-serializable public members reach the server.
            object[] results = this.Invoke("SearchADMembers", new object[] {
                        sessionID,
                        server,
                        baseString});
            // The result can be null rather than empty when the response carries no array element.
            return ((ADMember[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchADMembers(string sessionID, ActiveDirectoryServer server, string baseString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchADMembers", new object[] {
                        sessionID,
                        server,
                        baseString}, callback, asyncState);
        }
        
        /// <remarks/>
        public ADMember[] EndSearchADMembers(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ADMember[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchADMembersAsync(string sessionID, ActiveDirectoryServer server, string baseString) {
            this.SearchADMembersAsync(sessionID, server, baseString, null);
        }
        
        /// <remarks/>
        public void SearchADMembersAsync(string sessionID, ActiveDirectoryServer server, string baseString, object userState) {
            if ((this.SearchADMembersOperationCompleted == null)) {
                this.SearchADMembersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchADMembersOperationCompleted);
            }
            this.InvokeAsync("SearchADMembers", new object[] {
                        sessionID,
                        server,
                        baseString}, this.SearchADMembersOperationCompleted, userState);
        }
        
        private void OnSearchADMembersOperationCompleted(object arg) {
            if ((this.SearchADMembersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchADMembersCompleted(this, new SearchADMembersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetADMember", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ADMember GetADMember(string sessionID, ActiveDirectoryServer server, string baseString) {
            // This takes the same arguments as SearchADMembers but returns a single ADMember,
            // which is null if the response has no element.
            object[] results = this.Invoke("GetADMember", new object[] {
                        sessionID,
                        server,
                        baseString});
            return ((ADMember)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetADMember(string sessionID, ActiveDirectoryServer server, string baseString, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetADMember", new object[] {
                        sessionID,
                        server,
                        baseString}, callback, asyncState);
        }
        
        /// <remarks/>
        public ADMember EndGetADMember(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ADMember)(results[0]));
        }
        
        /// <remarks/>
        public void GetADMemberAsync(string sessionID, ActiveDirectoryServer server, string baseString) {
            this.GetADMemberAsync(sessionID, server, baseString, null);
        }
        
        /// <remarks/>
        public void GetADMemberAsync(string sessionID, ActiveDirectoryServer server, string baseString, object userState) {
            if ((this.GetADMemberOperationCompleted == null)) {
                this.GetADMemberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetADMemberOperationCompleted);
            }
            this.InvokeAsync("GetADMember", new object[] {
                        sessionID,
                        server,
                        baseString}, this.GetADMemberOperationCompleted, userState);
        }
        
        private void OnGetADMemberOperationCompleted(object arg) {
            if ((this.GetADMemberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetADMemberCompleted(this, new GetADMemberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetADDepartment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrganizationUnit GetADDepartment(string sessionID, string adDepartmentName) {
            // The lookup is by department name and returns an OrganizationUnit, or null when the
            // response has no element.
            object[] results = this.Invoke("GetADDepartment", new object[] {
                        sessionID,
                        adDepartmentName});
            return ((OrganizationUnit)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetADDepartment(string sessionID, string adDepartmentName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetADDepartment", new object[] {
                        sessionID,
                        adDepartmentName}, callback, asyncState);
        }
        
        /// <remarks/>
        public OrganizationUnit EndGetADDepartment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrganizationUnit)(results[0]));
        }
        
        /// <remarks/>
        public void GetADDepartmentAsync(string sessionID, string adDepartmentName) {
            this.GetADDepartmentAsync(sessionID, adDepartmentName, null);
        }
        
        /// <remarks/>
        public void GetADDepartmentAsync(string sessionID, string adDepartmentName, object userState) {
            if ((this.GetADDepartmentOperationCompleted == null)) {
                this.GetADDepartmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetADDepartmentOperationCompleted);
            }
            this.InvokeAsync("GetADDepartment", new object[] {
                        sessionID,
                        adDepartmentName}, this.GetADDepartmentOperationCompleted, userState);
        }
        
        private void OnGetADDepartmentOperationCompleted(object arg) {
            if ((this.GetADDepartmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetADDepartmentCompleted(this, new GetADDepartmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveAllOrganizationFromUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveAllOrganizationFromUser(string sessionID, string userID) {
            // This operation returns no value. A failure is visible only as an exception from
            // Invoke, so do not assume it succeeded just because the call returned.
            this.Invoke("RemoveAllOrganizationFromUser", new object[] {
                        sessionID,
                        userID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveAllOrganizationFromUser(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveAllOrganizationFromUser", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveAllOrganizationFromUser(System.IAsyncResult asyncResult) {
            // Any server fault from the removal is rethrown here, since the call returns no
            // result.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveAllOrganizationFromUserAsync(string sessionID, string userID) {
            this.RemoveAllOrganizationFromUserAsync(sessionID, userID, null);
        }
        
        /// <remarks/>
        public void RemoveAllOrganizationFromUserAsync(string sessionID, string userID, object userState) {
            if ((this.RemoveAllOrganizationFromUserOperationCompleted == null)) {
                this.RemoveAllOrganizationFromUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveAllOrganizationFromUserOperationCompleted);
            }
            this.InvokeAsync("RemoveAllOrganizationFromUser", new object[] {
                        sessionID,
                        userID}, this.RemoveAllOrganizationFromUserOperationCompleted, userState);
        }
        
        private void OnRemoveAllOrganizationFromUserOperationCompleted(object arg) {
            if ((this.RemoveAllOrganizationFromUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This is a void operation, so plain AsyncCompletedEventArgs are raised with no
                // results array.
                this.RemoveAllOrganizationFromUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoginWithInstance", RequestElementName="LoginWithInstance", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="LoginWithInstanceResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginWithInstanceResult")]
        public string LoginUser(string email, string password, string instancename) {
            // This overload has no MessageName, so its message name is "LoginUser", yet the
            // element sent is LoginWithInstance. The string and the three-item argument list must
            // stay in step with this signature.
            object[] results = this.Invoke("LoginUser", new object[] {
                        email,
                        password,
                        instancename});
            // The result is the string named LoginWithInstanceResult in the response. It is null
            // when that element is absent.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoginUser(string email, string password, string instancename, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginUser", new object[] {
                        email,
                        password,
                        instancename}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLoginUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // EndInvoke rethrows a login failure here as an exception, not as a null or empty
            // string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LoginUserAsync(string email, string password, string instancename) {
            this.LoginUserAsync(email, password, instancename, null);
        }
        
        /// <remarks/>
        public void LoginUserAsync(string email, string password, string instancename, object userState) {
            if ((this.LoginUserOperationCompleted == null)) {
                this.LoginUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserOperationCompleted);
            }
            // Uses "LoginUser", so this async login sends the LoginWithInstance element with the
            // instance name.
            this.InvokeAsync("LoginUser", new object[] {
                        email,
                        password,
                        instancename}, this.LoginUserOperationCompleted, userState);
        }
        
        private void OnLoginUserOperationCompleted(object arg) {
            if ((this.LoginUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="LoginUser1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoginUser", RequestElementName="LoginUser", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="LoginUserResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginUserResult")]
        public string LoginUser(string email, string password) {
            // "LoginUser1" is the MessageName set on this overload, not its C# name. Invoke looks
            // the method up by message name, so renaming the string or the attribute alone breaks
            // the call. The element sent on the wire is still LoginUser, per RequestElementName.
            object[] results = this.Invoke("LoginUser1", new object[] {
                        email,
                        password});
            // The result is read from the LoginUserResult element. The string is null when the
            // element is absent.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoginUser1(string email, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginUser1", new object[] {
                        email,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLoginUser1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LoginUser1Async(string email, string password) {
            this.LoginUser1Async(email, password, null);
        }
        
        /// <remarks/>
        public void LoginUser1Async(string email, string password, object userState) {
            if ((this.LoginUser1OperationCompleted == null)) {
                this.LoginUser1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUser1OperationCompleted);
            }
            // Uses "LoginUser1", so this async login sends the two-argument LoginUser element.
            this.InvokeAsync("LoginUser1", new object[] {
                        email,
                        password}, this.LoginUser1OperationCompleted, userState);
        }
        
        private void OnLoginUser1OperationCompleted(object arg) {
            if ((this.LoginUser1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This raises LoginUser1Completed, separate from LoginUserCompleted, so handlers
                // for the two-argument login must subscribe here.
                this.LoginUser1Completed(this, new LoginUser1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/VerifySession", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VerifySession(string sessionID) {
            // Nothing is returned, so a rejected session can show up only as an exception thrown
            // from Invoke, typically a SoapException carrying the server fault.
            this.Invoke("VerifySession", new object[] {
                        sessionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerifySession(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VerifySession", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndVerifySession(System.IAsyncResult asyncResult) {
            // A rejected session is rethrown here. Returning normally is the only signal of
            // success.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void VerifySessionAsync(string sessionID) {
            this.VerifySessionAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void VerifySessionAsync(string sessionID, object userState) {
            if ((this.VerifySessionOperationCompleted == null)) {
                this.VerifySessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifySessionOperationCompleted);
            }
            this.InvokeAsync("VerifySession", new object[] {
                        sessionID}, this.VerifySessionOperationCompleted, userState);
        }
        
        private void OnVerifySessionOperationCompleted(object arg) {
            if ((this.VerifySessionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args carry no result for this void call. Error is the only sign that
                // verification failed, so handlers must check it before treating the session as
                // valid.
                this.VerifySessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="VerifySession1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/VerifySessionAndPermission", RequestElementName="VerifySessionAndPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="VerifySessionAndPermissionResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VerifySession(string sessionID, string permission) {
            // "VerifySession1" matches this overload's MessageName. The request element is
            // VerifySessionAndPermission, not VerifySession.
            this.Invoke("VerifySession1", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerifySession1(string sessionID, string permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VerifySession1", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndVerifySession1(System.IAsyncResult asyncResult) {
            // The permission check fails here with an exception. A normal return means it passed.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void VerifySession1Async(string sessionID, string permission) {
            this.VerifySession1Async(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void VerifySession1Async(string sessionID, string permission, object userState) {
            if ((this.VerifySession1OperationCompleted == null)) {
                this.VerifySession1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifySession1OperationCompleted);
            }
            // Uses "VerifySession1", which matches the single-permission overload. Completion
            // raises VerifySession1Completed.
            this.InvokeAsync("VerifySession1", new object[] {
                        sessionID,
                        permission}, this.VerifySession1OperationCompleted, userState);
        }
        
        private void OnVerifySession1OperationCompleted(object arg) {
            if ((this.VerifySession1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with VerifySession, a failed permission check reaches the handler only
                // through Error.
                this.VerifySession1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="VerifySession2")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/VerifySessionAndPermissions", RequestElementName="VerifySessionAndPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="VerifySessionAndPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void VerifySession(string sessionID, string[] permissions) {
            // "VerifySession2" matches this overload's MessageName. The request element is
            // VerifySessionAndPermissions, which carries the whole permissions array in one call.
            this.Invoke("VerifySession2", new object[] {
                        sessionID,
                        permissions});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginVerifySession2(string sessionID, string[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("VerifySession2", new object[] {
                        sessionID,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndVerifySession2(System.IAsyncResult asyncResult) {
            // Any failure of the multi-permission check surfaces here as an exception.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void VerifySession2Async(string sessionID, string[] permissions) {
            this.VerifySession2Async(sessionID, permissions, null);
        }
        
        /// <remarks/>
        public void VerifySession2Async(string sessionID, string[] permissions, object userState) {
            if ((this.VerifySession2OperationCompleted == null)) {
                this.VerifySession2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifySession2OperationCompleted);
            }
            // Uses "VerifySession2", which matches the permissions-array overload. Completion
            // raises VerifySession2Completed.
            this.InvokeAsync("VerifySession2", new object[] {
                        sessionID,
                        permissions}, this.VerifySession2OperationCompleted, userState);
        }
        
        private void OnVerifySession2OperationCompleted(object arg) {
            if ((this.VerifySession2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The same rule applies as for the single-permission check: inspect Error, because
                // no result accompanies success.
                this.VerifySession2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPermissionByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Permission GetPermissionByName(string sessionID, string name) {
            // The lookup is by permission name. The result is null when the response has no
            // Permission element.
            object[] results = this.Invoke("GetPermissionByName", new object[] {
                        sessionID,
                        name});
            return ((Permission)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPermissionByName(string sessionID, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPermissionByName", new object[] {
                        sessionID,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public Permission EndGetPermissionByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Permission)(results[0]));
        }
        
        /// <remarks/>
        public void GetPermissionByNameAsync(string sessionID, string name) {
            this.GetPermissionByNameAsync(sessionID, name, null);
        }
        
        /// <remarks/>
        public void GetPermissionByNameAsync(string sessionID, string name, object userState) {
            if ((this.GetPermissionByNameOperationCompleted == null)) {
                this.GetPermissionByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPermissionByNameOperationCompleted);
            }
            this.InvokeAsync("GetPermissionByName", new object[] {
                        sessionID,
                        name}, this.GetPermissionByNameOperationCompleted, userState);
        }
        
        private void OnGetPermissionByNameOperationCompleted(object arg) {
            if ((this.GetPermissionByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPermissionByNameCompleted(this, new GetPermissionByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPermissionByIDWithContext", RequestElementName="GetPermissionByIDWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetPermissionByIDWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPermissionByIDWithContextResult")]
        public Permission GetPermissionByID(string sessionID, string id, string connectionContextName) {
            // The names cross over here. Message name "GetPermissionByID" sends the
            // GetPermissionByIDWithContext element, while the two-argument overload below uses
            // "GetPermissionByID1" and sends the plain GetPermissionByID element. Do not pair them
            // up by matching names.
            object[] results = this.Invoke("GetPermissionByID", new object[] {
                        sessionID,
                        id,
                        connectionContextName});
            // The permission resolved within connectionContextName is returned, or null when the
            // response has no element.
            return ((Permission)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPermissionByID(string sessionID, string id, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPermissionByID", new object[] {
                        sessionID,
                        id,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <remarks/>
        public Permission EndGetPermissionByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Permission)(results[0]));
        }
        
        /// <remarks/>
        public void GetPermissionByIDAsync(string sessionID, string id, string connectionContextName) {
            this.GetPermissionByIDAsync(sessionID, id, connectionContextName, null);
        }
        
        /// <remarks/>
        public void GetPermissionByIDAsync(string sessionID, string id, string connectionContextName, object userState) {
            if ((this.GetPermissionByIDOperationCompleted == null)) {
                this.GetPermissionByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPermissionByIDOperationCompleted);
            }
            // The message name here is the context form, "GetPermissionByID", matching the
            // synchronous three-argument method.
            this.InvokeAsync("GetPermissionByID", new object[] {
                        sessionID,
                        id,
                        connectionContextName}, this.GetPermissionByIDOperationCompleted, userState);
        }
        
        private void OnGetPermissionByIDOperationCompleted(object arg) {
            if ((this.GetPermissionByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPermissionByIDCompleted(this, new GetPermissionByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPermissionByID", RequestElementName="GetPermissionByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetPermissionByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetPermissionByID1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetPermissionByIDResult")]
        public Permission GetPermissionByID(string sessionID, string id) {
            // "GetPermissionByID1" must equal the MessageName attribute on this overload, or
            // Invoke resolves to the three-argument method instead.
            object[] results = this.Invoke("GetPermissionByID1", new object[] {
                        sessionID,
                        id});
            // The result is read from the GetPermissionByIDResult element, which differs from the
            // context overload's result element.
            return ((Permission)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetPermissionByID1(string sessionID, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPermissionByID1", new object[] {
                        sessionID,
                        id}, callback, asyncState);
        }
        
        /// <remarks/>
        public Permission EndGetPermissionByID1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Permission)(results[0]));
        }
        
        /// <remarks/>
        public void GetPermissionByID1Async(string sessionID, string id) {
            this.GetPermissionByID1Async(sessionID, id, null);
        }
        
        /// <remarks/>
        public void GetPermissionByID1Async(string sessionID, string id, object userState) {
            if ((this.GetPermissionByID1OperationCompleted == null)) {
                this.GetPermissionByID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPermissionByID1OperationCompleted);
            }
            // The message name "GetPermissionByID1" routes this to the two-argument form. Its
            // completion raises GetPermissionByID1Completed, not GetPermissionByIDCompleted.
            this.InvokeAsync("GetPermissionByID1", new object[] {
                        sessionID,
                        id}, this.GetPermissionByID1OperationCompleted, userState);
        }
        
        private void OnGetPermissionByID1OperationCompleted(object arg) {
            if ((this.GetPermissionByID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPermissionByID1Completed(this, new GetPermissionByID1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsWithContext", RequestElementName="GetAllPermissionsWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsWithContextResult")]
        public Permission[] GetAllPermissions(string sessionID, string connectionContextName) {
            // The names cross over the same way as GetPermissionByID. Message "GetAllPermissions"
            // sends GetAllPermissionsWithContext, and "GetAllPermissions1" sends
            // GetAllPermissions.
            object[] results = this.Invoke("GetAllPermissions", new object[] {
                        sessionID,
                        connectionContextName});
            // The array may be null rather than empty when the response omits
            // GetAllPermissionsWithContextResult.
            return ((Permission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissions(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissions", new object[] {
                        sessionID,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <remarks/>
        public Permission[] EndGetAllPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Permission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsAsync(string sessionID, string connectionContextName) {
            this.GetAllPermissionsAsync(sessionID, connectionContextName, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetAllPermissionsOperationCompleted == null)) {
                this.GetAllPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsOperationCompleted);
            }
            // The async form uses message "GetAllPermissions", the context variant, so it needs
            // connectionContextName.
            this.InvokeAsync("GetAllPermissions", new object[] {
                        sessionID,
                        connectionContextName}, this.GetAllPermissionsOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsOperationCompleted(object arg) {
            if ((this.GetAllPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsCompleted(this, new GetAllPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissions", RequestElementName="GetAllPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllPermissions1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsResult")]
        public Permission[] GetAllPermissions(string sessionID) {
            // "GetAllPermissions1" must equal the MessageName attribute above, since two overloads
            // share the C# name GetAllPermissions.
            object[] results = this.Invoke("GetAllPermissions1", new object[] {
                        sessionID});
            // The array may be null rather than empty when the response omits
            // GetAllPermissionsResult.
            return ((Permission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissions1(string sessionID, System.AsyncCallback callback, object asyncState) {
            // Routed by the message name "GetAllPermissions1", so this reaches the one-argument
            // form, not the context overload.
            return this.BeginInvoke("GetAllPermissions1", new object[] {
                        sessionID}, callback, asyncState);
        }
    }
}
