#pragma warning disable 1591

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
        public void SearchUsersInfoAsync(string sessionID, int maxResults, string email, string firstName, string lastName, string city, string state, string zip, string country, string orgUnitID, string groupID, string phoneNumber, string employeeID, bool matchAll, object userState) {
            // The completion delegate is created on the first async call and reused by every later
            // one, so the same callback serves all outstanding SearchUsersInfo calls.
            if ((this.SearchUsersInfoOperationCompleted == null)) {
                this.SearchUsersInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsersInfoOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the reply. Completion is raised
            // through the SynchronizationContext current when this call is made, so a call started
            // on a UI thread reports back on that thread. userState comes back unchanged in the
            // event arguments and identifies this call to CancelAsync.
            this.InvokeAsync("SearchUsersInfo", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID,
                        phoneNumber,
                        employeeID,
                        matchAll}, this.SearchUsersInfoOperationCompleted, userState);
        }
        
        private void OnSearchUsersInfoOperationCompleted(object arg) {
            // With no subscriber attached, the outcome, including any error, is dropped and
            // nothing is reported. The handler must be attached before the call finishes.
            if ((this.SearchUsersInfoCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs, which carries the
                // raw result array along with the error, cancel flag and user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded rather than thrown, so a failed call shows up
                // only through these arguments. Handlers must check them before using the results.
                this.SearchUsersInfoCompleted(this, new SearchUsersInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchUsersWithContext", RequestElementName="SearchUsersWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="SearchUsersWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchUsers2")]
        [return: System.Xml.Serialization.XmlArrayAttribute("SearchUsersWithContextResult")]
        public UserInfo[] SearchUsers(string sessionID, int maxResults, string email, string firstName, string lastName, string city, string state, string zip, string country, string orgUnitID, string groupID, string connectionContextName) {
            // Invoke takes the MessageName from the WebMethod attribute, not the C# name. The two
            // SearchUsers overloads stay distinct only as SearchUsers2 and SearchUsers3, and the
            // protocol resolves the SOAP mapping by this string. If the string and the attribute
            // are renamed apart, the call throws before any request is built.
            object[] results = this.Invoke("SearchUsers2", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID,
                        connectionContextName});
            // results[0] is read from the SearchUsersWithContextResult element named by the
            // XmlArray attribute on the return value. If that name and the response drift apart,
            // the array no longer maps from the reply.
            return ((UserInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchUsers2(string sessionID, int maxResults, string email, string firstName, string lastName, string city, string state, string zip, string country, string orgUnitID, string groupID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            // BeginInvoke returns without waiting. The IAsyncResult it gives back must be passed
            // to EndSearchUsers2 and not to another End method, because that is where the reply is
            // read and any error surfaces.
            return this.BeginInvoke("SearchUsers2", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserInfo[] EndSearchUsers2(System.IAsyncResult asyncResult) {
            // EndInvoke blocks until the reply arrives if it has not already, then rethrows any
            // fault the call produced.
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchUsers2Async(string sessionID, int maxResults, string email, string firstName, string lastName, string city, string state, string zip, string country, string orgUnitID, string groupID, string connectionContextName) {
            // This overload passes null as userState, so completions of calls started this way
            // cannot be told apart in the event arguments.
            this.SearchUsers2Async(sessionID, maxResults, email, firstName, lastName, city, state, zip, country, orgUnitID, groupID, connectionContextName, null);
        }
        
        /// <remarks/>
        public void SearchUsers2Async(string sessionID, int maxResults, string email, string firstName, string lastName, string city, string state, string zip, string country, string orgUnitID, string groupID, string connectionContextName, object userState) {
            // The callback is created lazily, as in every other async method here, and shared by
            // all SearchUsers2 calls started on this instance.
            if ((this.SearchUsers2OperationCompleted == null)) {
                this.SearchUsers2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsers2OperationCompleted);
            }
            this.InvokeAsync("SearchUsers2", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID,
                        connectionContextName}, this.SearchUsers2OperationCompleted, userState);
        }
        
        private void OnSearchUsers2OperationCompleted(object arg) {
            // When no handler is attached the reply is discarded, so errors from SearchUsers2Async
            // go unseen unless a handler is subscribed.
            if ((this.SearchUsers2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchUsers2Completed(this, new SearchUsers2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchUsers", RequestElementName="SearchUsers", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="SearchUsersResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SearchUsers3")]
        [return: System.Xml.Serialization.XmlArrayAttribute("SearchUsersResult")]
        public UserInfo[] SearchUsers(string sessionID, int maxResults, string email, string firstName, string lastName, string city, string state, string zip, string country, string orgUnitID, string groupID) {
            // SearchUsers3 is sent as the SearchUsers element and SearchUsers2 as
            // SearchUsersWithContext. The trailing connectionContextName argument is all that
            // separates the two requests. With the wrapped literal style each parameter name
            // becomes a child element name, so renaming a C# parameter changes the XML the service
            // receives.
            object[] results = this.Invoke("SearchUsers3", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID});
            return ((UserInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchUsers3(string sessionID, int maxResults, string email, string firstName, string lastName, string city, string state, string zip, string country, string orgUnitID, string groupID, System.AsyncCallback callback, object asyncState) {
            // Eleven arguments only; adding connectionContextName here would make the arguments no
            // longer match the SearchUsers3 mapping.
            return this.BeginInvoke("SearchUsers3", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserInfo[] EndSearchUsers3(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchUsers3Async(string sessionID, int maxResults, string email, string firstName, string lastName, string city, string state, string zip, string country, string orgUnitID, string groupID) {
            // A null userState here means the completion event cannot say which SearchUsers3 call
            // it belongs to.
            this.SearchUsers3Async(sessionID, maxResults, email, firstName, lastName, city, state, zip, country, orgUnitID, groupID, null);
        }
        
        /// <remarks/>
        public void SearchUsers3Async(string sessionID, int maxResults, string email, string firstName, string lastName, string city, string state, string zip, string country, string orgUnitID, string groupID, object userState) {
            if ((this.SearchUsers3OperationCompleted == null)) {
                this.SearchUsers3OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchUsers3OperationCompleted);
            }
            this.InvokeAsync("SearchUsers3", new object[] {
                        sessionID,
                        maxResults,
                        email,
                        firstName,
                        lastName,
                        city,
                        state,
                        zip,
                        country,
                        orgUnitID,
                        groupID}, this.SearchUsers3OperationCompleted, userState);
        }
        
        private void OnSearchUsers3OperationCompleted(object arg) {
            if ((this.SearchUsers3Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchUsers3Completed(this, new SearchUsers3CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUniqueUserEmails", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUniqueUserEmails(string sessionID, string[] userIDs, string[] grouIDs, string[] organizationIDs, string[] permissionIDs) {
            // The arguments are matched to parameters by position, so this array must keep the
            // order of the method's parameter list: session, then user, group, organization and
            // permission IDs.
            object[] results = this.Invoke("GetUniqueUserEmails", new object[] {
                        sessionID,
                        userIDs,
                        grouIDs,
                        organizationIDs,
                        permissionIDs});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUniqueUserEmails(string sessionID, string[] userIDs, string[] grouIDs, string[] organizationIDs, string[] permissionIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUniqueUserEmails", new object[] {
                        sessionID,
                        userIDs,
                        grouIDs,
                        organizationIDs,
                        permissionIDs}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetUniqueUserEmails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUniqueUserEmailsAsync(string sessionID, string[] userIDs, string[] grouIDs, string[] organizationIDs, string[] permissionIDs) {
            this.GetUniqueUserEmailsAsync(sessionID, userIDs, grouIDs, organizationIDs, permissionIDs, null);
        }
        
        /// <remarks/>
        public void GetUniqueUserEmailsAsync(string sessionID, string[] userIDs, string[] grouIDs, string[] organizationIDs, string[] permissionIDs, object userState) {
            if ((this.GetUniqueUserEmailsOperationCompleted == null)) {
                this.GetUniqueUserEmailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUniqueUserEmailsOperationCompleted);
            }
            this.InvokeAsync("GetUniqueUserEmails", new object[] {
                        sessionID,
                        userIDs,
                        grouIDs,
                        organizationIDs,
                        permissionIDs}, this.GetUniqueUserEmailsOperationCompleted, userState);
        }
        
        private void OnGetUniqueUserEmailsOperationCompleted(object arg) {
            if ((this.GetUniqueUserEmailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUniqueUserEmailsCompleted(this, new GetUniqueUserEmailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUniqueNotifyEmails", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUniqueNotifyEmails(string sessionID, string[] userIDs, string[] grouIDs, string[] organizationIDs, string[] permissionIDs) {
            // This has the same shape as GetUniqueUserEmails and differs only in the message name.
            // Code copied from one to the other must change both this string and the action in the
            // attribute.
            object[] results = this.Invoke("GetUniqueNotifyEmails", new object[] {
                        sessionID,
                        userIDs,
                        grouIDs,
                        organizationIDs,
                        permissionIDs});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUniqueNotifyEmails(string sessionID, string[] userIDs, string[] grouIDs, string[] organizationIDs, string[] permissionIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUniqueNotifyEmails", new object[] {
                        sessionID,
                        userIDs,
                        grouIDs,
                        organizationIDs,
                        permissionIDs}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetUniqueNotifyEmails(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUniqueNotifyEmailsAsync(string sessionID, string[] userIDs, string[] grouIDs, string[] organizationIDs, string[] permissionIDs) {
            this.GetUniqueNotifyEmailsAsync(sessionID, userIDs, grouIDs, organizationIDs, permissionIDs, null);
        }
        
        /// <remarks/>
        public void GetUniqueNotifyEmailsAsync(string sessionID, string[] userIDs, string[] grouIDs, string[] organizationIDs, string[] permissionIDs, object userState) {
            if ((this.GetUniqueNotifyEmailsOperationCompleted == null)) {
                this.GetUniqueNotifyEmailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUniqueNotifyEmailsOperationCompleted);
            }
            this.InvokeAsync("GetUniqueNotifyEmails", new object[] {
                        sessionID,
                        userIDs,
                        grouIDs,
                        organizationIDs,
                        permissionIDs}, this.GetUniqueNotifyEmailsOperationCompleted, userState);
        }
        
        private void OnGetUniqueNotifyEmailsOperationCompleted(object arg) {
            if ((this.GetUniqueNotifyEmailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUniqueNotifyEmailsCompleted(this, new GetUniqueNotifyEmailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMinSecurityQuestions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetMinSecurityQuestions(string sessionID) {
            // sessionID is the only argument; with the wrapped style it is sent as a single child
            // of the GetMinSecurityQuestions element.
            object[] results = this.Invoke("GetMinSecurityQuestions", new object[] {
                        sessionID});
            // results[0] is a boxed value that is unboxed to int here; a boxed value of any other
            // type throws InvalidCastException rather than converting.
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMinSecurityQuestions(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMinSecurityQuestions", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetMinSecurityQuestions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetMinSecurityQuestionsAsync(string sessionID) {
            this.GetMinSecurityQuestionsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetMinSecurityQuestionsAsync(string sessionID, object userState) {
            if ((this.GetMinSecurityQuestionsOperationCompleted == null)) {
                this.GetMinSecurityQuestionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMinSecurityQuestionsOperationCompleted);
            }
            this.InvokeAsync("GetMinSecurityQuestions", new object[] {
                        sessionID}, this.GetMinSecurityQuestionsOperationCompleted, userState);
        }
        
        private void OnGetMinSecurityQuestionsOperationCompleted(object arg) {
            if ((this.GetMinSecurityQuestionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMinSecurityQuestionsCompleted(this, new GetMinSecurityQuestionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetSecurityQuestions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetSecurityQuestions(string sessionID) {
            object[] results = this.Invoke("GetSecurityQuestions", new object[] {
                        sessionID});
            // The array comes back in the order the service sends it; nothing here sorts or
            // filters it.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSecurityQuestions(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSecurityQuestions", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetSecurityQuestions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSecurityQuestionsAsync(string sessionID) {
            this.GetSecurityQuestionsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetSecurityQuestionsAsync(string sessionID, object userState) {
            if ((this.GetSecurityQuestionsOperationCompleted == null)) {
                this.GetSecurityQuestionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecurityQuestionsOperationCompleted);
            }
            this.InvokeAsync("GetSecurityQuestions", new object[] {
                        sessionID}, this.GetSecurityQuestionsOperationCompleted, userState);
        }
        
        private void OnGetSecurityQuestionsOperationCompleted(object arg) {
            if ((this.GetSecurityQuestionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecurityQuestionsCompleted(this, new GetSecurityQuestionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetRequiredKeyValuePairs", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetRequiredKeyValuePairs(string sessionID) {
            object[] results = this.Invoke("GetRequiredKeyValuePairs", new object[] {
                        sessionID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRequiredKeyValuePairs(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRequiredKeyValuePairs", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetRequiredKeyValuePairs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetRequiredKeyValuePairsAsync(string sessionID) {
            this.GetRequiredKeyValuePairsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetRequiredKeyValuePairsAsync(string sessionID, object userState) {
            if ((this.GetRequiredKeyValuePairsOperationCompleted == null)) {
                this.GetRequiredKeyValuePairsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequiredKeyValuePairsOperationCompleted);
            }
            this.InvokeAsync("GetRequiredKeyValuePairs", new object[] {
                        sessionID}, this.GetRequiredKeyValuePairsOperationCompleted, userState);
        }
        
        private void OnGetRequiredKeyValuePairsOperationCompleted(object arg) {
            if ((this.GetRequiredKeyValuePairsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequiredKeyValuePairsCompleted(this, new GetRequiredKeyValuePairsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetOptionalKeyValuePairs", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetOptionalKeyValuePairs(string sessionID) {
            object[] results = this.Invoke("GetOptionalKeyValuePairs", new object[] {
                        sessionID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetOptionalKeyValuePairs(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOptionalKeyValuePairs", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetOptionalKeyValuePairs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetOptionalKeyValuePairsAsync(string sessionID) {
            this.GetOptionalKeyValuePairsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetOptionalKeyValuePairsAsync(string sessionID, object userState) {
            if ((this.GetOptionalKeyValuePairsOperationCompleted == null)) {
                this.GetOptionalKeyValuePairsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOptionalKeyValuePairsOperationCompleted);
            }
            this.InvokeAsync("GetOptionalKeyValuePairs", new object[] {
                        sessionID}, this.GetOptionalKeyValuePairsOperationCompleted, userState);
        }
        
        private void OnGetOptionalKeyValuePairsOperationCompleted(object arg) {
            if ((this.GetOptionalKeyValuePairsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetOptionalKeyValuePairsCompleted(this, new GetOptionalKeyValuePairsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetRequiredFields", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequiredFields GetRequiredFields(string sessionID) {
            object[] results = this.Invoke("GetRequiredFields", new object[] {
                        sessionID});
            // RequiredFields is built by XML deserialization of the reply; the cast fails only if
            // the result mapping changes type.
            return ((RequiredFields)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetRequiredFields(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRequiredFields", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public RequiredFields EndGetRequiredFields(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RequiredFields)(results[0]));
        }
        
        /// <remarks/>
        public void GetRequiredFieldsAsync(string sessionID) {
            this.GetRequiredFieldsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetRequiredFieldsAsync(string sessionID, object userState) {
            if ((this.GetRequiredFieldsOperationCompleted == null)) {
                this.GetRequiredFieldsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRequiredFieldsOperationCompleted);
            }
            this.InvokeAsync("GetRequiredFields", new object[] {
                        sessionID}, this.GetRequiredFieldsOperationCompleted, userState);
        }
        
        private void OnGetRequiredFieldsOperationCompleted(object arg) {
            if ((this.GetRequiredFieldsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRequiredFieldsCompleted(this, new GetRequiredFieldsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RegisterNewAccount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterNewAccount(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions) {
            // The operation returns nothing, so the result array from Invoke is ignored and
            // success is marked only by the absence of an exception. keys and values go out as two
            // separate arrays. Nothing here checks that their lengths match, so how the two are
            // paired is left to the service.
            this.Invoke("RegisterNewAccount", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterNewAccount(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterNewAccount", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRegisterNewAccount(System.IAsyncResult asyncResult) {
            // EndInvoke is still required even though nothing is returned. It completes the call
            // and is where a fault from the service is rethrown.
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RegisterNewAccountAsync(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions) {
            this.RegisterNewAccountAsync(userInfo, phoneNumber, password, keys, values, questions, null);
        }
        
        /// <remarks/>
        public void RegisterNewAccountAsync(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, object userState) {
            if ((this.RegisterNewAccountOperationCompleted == null)) {
                this.RegisterNewAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterNewAccountOperationCompleted);
            }
            // The password is placed in the request body with the other arguments. It is
            // serialized exactly as given.
            this.InvokeAsync("RegisterNewAccount", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions}, this.RegisterNewAccountOperationCompleted, userState);
        }
        
        private void OnRegisterNewAccountOperationCompleted(object arg) {
            if ((this.RegisterNewAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no Results to carry, so the plain AsyncCompletedEventArgs
                // is raised instead of a typed subclass.
                this.RegisterNewAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RegisterNewAccountWithInstance", RequestElementName="RegisterNewAccountWithInstance", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="RegisterNewAccountWithInstanceResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RegisterNewAccount1")]
        public void RegisterNewAccount(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string instanceName) {
            // Message name RegisterNewAccount1 maps to the RegisterNewAccountWithInstance element.
            // instanceName is the only argument that separates it from the six-argument
            // RegisterNewAccount.
            this.Invoke("RegisterNewAccount1", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions,
                        instanceName});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterNewAccount1(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string instanceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterNewAccount1", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions,
                        instanceName}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRegisterNewAccount1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RegisterNewAccount1Async(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string instanceName) {
            this.RegisterNewAccount1Async(userInfo, phoneNumber, password, keys, values, questions, instanceName, null);
        }
        
        /// <remarks/>
        public void RegisterNewAccount1Async(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string instanceName, object userState) {
            if ((this.RegisterNewAccount1OperationCompleted == null)) {
                this.RegisterNewAccount1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterNewAccount1OperationCompleted);
            }
            // instanceName goes last, after questions, matching its position in the parameter
            // list.
            this.InvokeAsync("RegisterNewAccount1", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions,
                        instanceName}, this.RegisterNewAccount1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other void operations, this raises a plain AsyncCompletedEventArgs because
        /// there is no result to read.
        /// </summary>
        private void OnRegisterNewAccount1OperationCompleted(object arg) {
            if ((this.RegisterNewAccount1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterNewAccount1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RegisterNewAccountWithConfirmationAndUrlParams", RequestElementName="RegisterNewAccountWithConfirmationAndUrlParams", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="RegisterNewAccountWithConfirmationAndUrlParamsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RegisterNewAccountWithConfirmation(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string urlParams) {
            // This overload has no MessageName attribute, so Invoke finds its SOAP mapping under
            // the method name itself and this string must stay
            // "RegisterNewAccountWithConfirmation". On the wire it is sent as the
            // RegisterNewAccountWithConfirmationAndUrlParams element, with urlParams as a seventh
            // child element after questions.
            this.Invoke("RegisterNewAccountWithConfirmation", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions,
                        urlParams});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRegisterNewAccountWithConfirmation(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string urlParams, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterNewAccountWithConfirmation", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions,
                        urlParams}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRegisterNewAccountWithConfirmation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RegisterNewAccountWithConfirmationAsync(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string urlParams) {
            this.RegisterNewAccountWithConfirmationAsync(userInfo, phoneNumber, password, keys, values, questions, urlParams, null);
        }
        
        /// <remarks/>
        public void RegisterNewAccountWithConfirmationAsync(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string urlParams, object userState) {
            if ((this.RegisterNewAccountWithConfirmationOperationCompleted == null)) {
                this.RegisterNewAccountWithConfirmationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterNewAccountWithConfirmationOperationCompleted);
            }
            // urlParams is appended after questions, so this array has seven entries against six
            // for the other confirmation overload.
            this.InvokeAsync("RegisterNewAccountWithConfirmation", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions,
                        urlParams}, this.RegisterNewAccountWithConfirmationOperationCompleted, userState);
        }
        
        private void OnRegisterNewAccountWithConfirmationOperationCompleted(object arg) {
            if ((this.RegisterNewAccountWithConfirmationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterNewAccountWithConfirmationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RegisterNewAccountWithConfirmation", RequestElementName="RegisterNewAccountWithConfirmation", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="RegisterNewAccountWithConfirmationResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RegisterNewAccountWithConfirmation1")]
        public void RegisterNewAccountWithConfirmation(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions) {
            // The six-argument overload is looked up as RegisterNewAccountWithConfirmation1. It is
            // the one sent as the plain RegisterNewAccountWithConfirmation element. The C# names
            // and the wire names are therefore crossed between the two overloads, so check the
            // attribute, not the method name, when tracing a request.
            this.Invoke("RegisterNewAccountWithConfirmation1", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions});
        }
    }
}

#pragma warning restore 1591
