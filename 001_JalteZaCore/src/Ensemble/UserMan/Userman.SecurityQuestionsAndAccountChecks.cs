namespace JalteZa.Core.Ensemble.UserMan {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the call registered under the message name "RegisterNewAccountWithConfirmation1".
        /// The array below is serialized by position, so its order must match that method's
        /// declared parameters. Pass the returned handle to EndRegisterNewAccountWithConfirmation1
        /// to finish the call and see any error.
        /// </summary>
        public System.IAsyncResult BeginRegisterNewAccountWithConfirmation1(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterNewAccountWithConfirmation1", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions}, callback, asyncState);
        }
        
        public void EndRegisterNewAccountWithConfirmation1(System.IAsyncResult asyncResult) {
            // Nothing is returned, but EndInvoke still has to run, because a SOAP fault or
            // transport error from the call is rethrown here.
            this.EndInvoke(asyncResult);
        }
        
        public void RegisterNewAccountWithConfirmation1Async(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions) {
            this.RegisterNewAccountWithConfirmation1Async(userInfo, phoneNumber, password, keys, values, questions, null);
        }
        
        /// <summary>
        /// In this event-based variant, completion and failure arrive through
        /// RegisterNewAccountWithConfirmation1Completed. That event is raised on the
        /// synchronization context captured when the call starts, and errors come in its Error
        /// property instead of being thrown.
        /// </summary>
        public void RegisterNewAccountWithConfirmation1Async(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, object userState) {
            // The callback delegate is built on first use and cached, so later calls reuse the
            // same instance.
            if ((this.RegisterNewAccountWithConfirmation1OperationCompleted == null)) {
                this.RegisterNewAccountWithConfirmation1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterNewAccountWithConfirmation1OperationCompleted);
            }
            this.InvokeAsync("RegisterNewAccountWithConfirmation1", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions}, this.RegisterNewAccountWithConfirmation1OperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that InvokeAsync produces. With no subscriber, the
        /// outcome is dropped, including any error.
        /// </summary>
        private void OnRegisterNewAccountWithConfirmation1OperationCompleted(object arg) {
            if ((this.RegisterNewAccountWithConfirmation1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so only the error, the cancel flag and the
                // user state are forwarded.
                this.RegisterNewAccountWithConfirmation1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another overload shares this C# name, so MessageName tells the two apart, while the wire
        /// element stays "RegisterNewAccountWithConfirmationWithInstance". Invoke, BeginInvoke and
        /// InvokeAsync find the method by the MessageName string, so the literals passed to them
        /// must change together with the attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RegisterNewAccountWithConfirmationWithInstance" +
            "", RequestElementName="RegisterNewAccountWithConfirmationWithInstance", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="RegisterNewAccountWithConfirmationWithInstanceResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="RegisterNewAccountWithConfirmation2")]
        public void RegisterNewAccountWithConfirmation(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string urlParams, string instanceName) {
            // In wrapped literal style, each argument becomes a child element named after its C#
            // parameter. Renaming a parameter therefore changes the request the service receives.
            this.Invoke("RegisterNewAccountWithConfirmation2", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions,
                        urlParams,
                        instanceName});
        }
        
        /// <summary>
        /// Uses the same message name and argument order as the synchronous overload. A call
        /// started here must be finished with EndRegisterNewAccountWithConfirmation2.
        /// </summary>
        public System.IAsyncResult BeginRegisterNewAccountWithConfirmation2(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string urlParams, string instanceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RegisterNewAccountWithConfirmation2", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions,
                        urlParams,
                        instanceName}, callback, asyncState);
        }
        
        public void EndRegisterNewAccountWithConfirmation2(System.IAsyncResult asyncResult) {
            // Errors from the call are rethrown here, even though nothing is returned.
            this.EndInvoke(asyncResult);
        }
        
        public void RegisterNewAccountWithConfirmation2Async(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string urlParams, string instanceName) {
            this.RegisterNewAccountWithConfirmation2Async(userInfo, phoneNumber, password, keys, values, questions, urlParams, instanceName, null);
        }
        
        /// <summary>
        /// Results and failures are delivered through RegisterNewAccountWithConfirmation2Completed,
        /// not thrown to the caller.
        /// </summary>
        public void RegisterNewAccountWithConfirmation2Async(UserInfo userInfo, string phoneNumber, string password, string[] keys, string[] values, SecurityQuestion[] questions, string urlParams, string instanceName, object userState) {
            if ((this.RegisterNewAccountWithConfirmation2OperationCompleted == null)) {
                this.RegisterNewAccountWithConfirmation2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnRegisterNewAccountWithConfirmation2OperationCompleted);
            }
            this.InvokeAsync("RegisterNewAccountWithConfirmation2", new object[] {
                        userInfo,
                        phoneNumber,
                        password,
                        keys,
                        values,
                        questions,
                        urlParams,
                        instanceName}, this.RegisterNewAccountWithConfirmation2OperationCompleted, userState);
        }
        
        private void OnRegisterNewAccountWithConfirmation2OperationCompleted(object arg) {
            if ((this.RegisterNewAccountWithConfirmation2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RegisterNewAccountWithConfirmation2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the session ID and one question. The reply's first element is returned as a
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddSecurityQuestion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddSecurityQuestion(string sessionID, SecurityQuestion question) {
            object[] results = this.Invoke("AddSecurityQuestion", new object[] {
                        sessionID,
                        question});
            // results[0] holds the return value. The cast throws InvalidCastException if the reply
            // deserializes to another type.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddSecurityQuestion(string sessionID, SecurityQuestion question, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddSecurityQuestion", new object[] {
                        sessionID,
                        question}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any fault from the call before the result is read.
        /// </summary>
        public string EndAddSecurityQuestion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddSecurityQuestionAsync(string sessionID, SecurityQuestion question) {
            this.AddSecurityQuestionAsync(sessionID, question, null);
        }
        
        /// <summary>
        /// Each outstanding call needs its own userState object. Reusing one that is still pending
        /// makes InvokeAsync throw.
        /// </summary>
        public void AddSecurityQuestionAsync(string sessionID, SecurityQuestion question, object userState) {
            if ((this.AddSecurityQuestionOperationCompleted == null)) {
                this.AddSecurityQuestionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSecurityQuestionOperationCompleted);
            }
            this.InvokeAsync("AddSecurityQuestion", new object[] {
                        sessionID,
                        question}, this.AddSecurityQuestionOperationCompleted, userState);
        }
        
        private void OnAddSecurityQuestionOperationCompleted(object arg) {
            if ((this.AddSecurityQuestionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed through, and when the call failed, Error is set
                // alongside it.
                this.AddSecurityQuestionCompleted(this, new AddSecurityQuestionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload has no MessageName, so it is registered under the plain method name. That
        /// is why the two-argument overload must use "GetUserQuestionsForAnswering1" instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserQuestionsForAnswering", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SecurityQuestion[] GetUserQuestionsForAnswering(string userEmail) {
            // Looks questions up by e-mail address, not by session, unlike GetUserQuestions.
            object[] results = this.Invoke("GetUserQuestionsForAnswering", new object[] {
                        userEmail});
            return ((SecurityQuestion[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserQuestionsForAnswering(string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserQuestionsForAnswering", new object[] {
                        userEmail}, callback, asyncState);
        }
        
        public SecurityQuestion[] EndGetUserQuestionsForAnswering(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SecurityQuestion[])(results[0]));
        }
        
        public void GetUserQuestionsForAnsweringAsync(string userEmail) {
            this.GetUserQuestionsForAnsweringAsync(userEmail, null);
        }
        
        public void GetUserQuestionsForAnsweringAsync(string userEmail, object userState) {
            if ((this.GetUserQuestionsForAnsweringOperationCompleted == null)) {
                this.GetUserQuestionsForAnsweringOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserQuestionsForAnsweringOperationCompleted);
            }
            this.InvokeAsync("GetUserQuestionsForAnswering", new object[] {
                        userEmail}, this.GetUserQuestionsForAnsweringOperationCompleted, userState);
        }
        
        private void OnGetUserQuestionsForAnsweringOperationCompleted(object arg) {
            if ((this.GetUserQuestionsForAnsweringCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserQuestionsForAnsweringCompleted(this, new GetUserQuestionsForAnsweringCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply array is read from an element named
        /// "GetUserQuestionsForAnsweringWithInstanceResult". If that name drifts from the
        /// service's, the result is not picked up.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserQuestionsForAnsweringWithInstance", RequestElementName="GetUserQuestionsForAnsweringWithInstance", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserQuestionsForAnsweringWithInstanceResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserQuestionsForAnswering1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserQuestionsForAnsweringWithInstanceResult")]
        public SecurityQuestion[] GetUserQuestionsForAnswering(string userEmail, string instanceName) {
            // This literal must equal the MessageName above. The wire element is the
            // "WithInstance" name, not this one.
            object[] results = this.Invoke("GetUserQuestionsForAnswering1", new object[] {
                        userEmail,
                        instanceName});
            return ((SecurityQuestion[])(results[0]));
        }
        
        /// <summary>
        /// Pass the handle to EndGetUserQuestionsForAnswering1, not to the single-argument End
        /// method, so the result is read with the matching method's metadata.
        /// </summary>
        public System.IAsyncResult BeginGetUserQuestionsForAnswering1(string userEmail, string instanceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserQuestionsForAnswering1", new object[] {
                        userEmail,
                        instanceName}, callback, asyncState);
        }
        
        public SecurityQuestion[] EndGetUserQuestionsForAnswering1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SecurityQuestion[])(results[0]));
        }
        
        public void GetUserQuestionsForAnswering1Async(string userEmail, string instanceName) {
            this.GetUserQuestionsForAnswering1Async(userEmail, instanceName, null);
        }
        
        public void GetUserQuestionsForAnswering1Async(string userEmail, string instanceName, object userState) {
            if ((this.GetUserQuestionsForAnswering1OperationCompleted == null)) {
                this.GetUserQuestionsForAnswering1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserQuestionsForAnswering1OperationCompleted);
            }
            this.InvokeAsync("GetUserQuestionsForAnswering1", new object[] {
                        userEmail,
                        instanceName}, this.GetUserQuestionsForAnswering1OperationCompleted, userState);
        }
        
        private void OnGetUserQuestionsForAnswering1OperationCompleted(object arg) {
            if ((this.GetUserQuestionsForAnswering1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserQuestionsForAnswering1Completed(this, new GetUserQuestionsForAnswering1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keyed by session ID, whereas GetUserQuestionsForAnswering is keyed by e-mail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserQuestions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SecurityQuestion[] GetUserQuestions(string sessionID) {
            object[] results = this.Invoke("GetUserQuestions", new object[] {
                        sessionID});
            return ((SecurityQuestion[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserQuestions(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserQuestions", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public SecurityQuestion[] EndGetUserQuestions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SecurityQuestion[])(results[0]));
        }
        
        public void GetUserQuestionsAsync(string sessionID) {
            this.GetUserQuestionsAsync(sessionID, null);
        }
        
        public void GetUserQuestionsAsync(string sessionID, object userState) {
            if ((this.GetUserQuestionsOperationCompleted == null)) {
                this.GetUserQuestionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserQuestionsOperationCompleted);
            }
            this.InvokeAsync("GetUserQuestions", new object[] {
                        sessionID}, this.GetUserQuestionsOperationCompleted, userState);
        }
        
        private void OnGetUserQuestionsOperationCompleted(object arg) {
            if ((this.GetUserQuestionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserQuestionsCompleted(this, new GetUserQuestionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both IDs go out as strings. The reply is cast to a single SecurityQuestion.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetSecurityQuestionByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SecurityQuestion GetSecurityQuestionByID(string sessionID, string questionID) {
            object[] results = this.Invoke("GetSecurityQuestionByID", new object[] {
                        sessionID,
                        questionID});
            return ((SecurityQuestion)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSecurityQuestionByID(string sessionID, string questionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSecurityQuestionByID", new object[] {
                        sessionID,
                        questionID}, callback, asyncState);
        }
        
        public SecurityQuestion EndGetSecurityQuestionByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SecurityQuestion)(results[0]));
        }
        
        public void GetSecurityQuestionByIDAsync(string sessionID, string questionID) {
            this.GetSecurityQuestionByIDAsync(sessionID, questionID, null);
        }
        
        public void GetSecurityQuestionByIDAsync(string sessionID, string questionID, object userState) {
            if ((this.GetSecurityQuestionByIDOperationCompleted == null)) {
                this.GetSecurityQuestionByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSecurityQuestionByIDOperationCompleted);
            }
            this.InvokeAsync("GetSecurityQuestionByID", new object[] {
                        sessionID,
                        questionID}, this.GetSecurityQuestionByIDOperationCompleted, userState);
        }
        
        private void OnGetSecurityQuestionByIDOperationCompleted(object arg) {
            if ((this.GetSecurityQuestionByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSecurityQuestionByIDCompleted(this, new GetSecurityQuestionByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the answer is sent, alongside the session and question IDs. A failure surfaces as
        /// an exception because nothing is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateSecurityQuestion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSecurityQuestion(string sessionID, string questionID, string newAnswer) {
            this.Invoke("UpdateSecurityQuestion", new object[] {
                        sessionID,
                        questionID,
                        newAnswer});
        }
        
        public System.IAsyncResult BeginUpdateSecurityQuestion(string sessionID, string questionID, string newAnswer, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateSecurityQuestion", new object[] {
                        sessionID,
                        questionID,
                        newAnswer}, callback, asyncState);
        }
        
        public void EndUpdateSecurityQuestion(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateSecurityQuestionAsync(string sessionID, string questionID, string newAnswer) {
            this.UpdateSecurityQuestionAsync(sessionID, questionID, newAnswer, null);
        }
        
        public void UpdateSecurityQuestionAsync(string sessionID, string questionID, string newAnswer, object userState) {
            if ((this.UpdateSecurityQuestionOperationCompleted == null)) {
                this.UpdateSecurityQuestionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSecurityQuestionOperationCompleted);
            }
            this.InvokeAsync("UpdateSecurityQuestion", new object[] {
                        sessionID,
                        questionID,
                        newAnswer}, this.UpdateSecurityQuestionOperationCompleted, userState);
        }
        
        private void OnUpdateSecurityQuestionOperationCompleted(object arg) {
            if ((this.UpdateSecurityQuestionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSecurityQuestionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The argument order is session, user, then question. Swapping the two ID strings compiles
        /// but sends each value in the wrong element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveSecurityQuestionFromUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveSecurityQuestionFromUser(string sessionID, string userID, string questionID) {
            this.Invoke("RemoveSecurityQuestionFromUser", new object[] {
                        sessionID,
                        userID,
                        questionID});
        }
        
        public System.IAsyncResult BeginRemoveSecurityQuestionFromUser(string sessionID, string userID, string questionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveSecurityQuestionFromUser", new object[] {
                        sessionID,
                        userID,
                        questionID}, callback, asyncState);
        }
        
        public void EndRemoveSecurityQuestionFromUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemoveSecurityQuestionFromUserAsync(string sessionID, string userID, string questionID) {
            this.RemoveSecurityQuestionFromUserAsync(sessionID, userID, questionID, null);
        }
        
        public void RemoveSecurityQuestionFromUserAsync(string sessionID, string userID, string questionID, object userState) {
            if ((this.RemoveSecurityQuestionFromUserOperationCompleted == null)) {
                this.RemoveSecurityQuestionFromUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveSecurityQuestionFromUserOperationCompleted);
            }
            this.InvokeAsync("RemoveSecurityQuestionFromUser", new object[] {
                        sessionID,
                        userID,
                        questionID}, this.RemoveSecurityQuestionFromUserOperationCompleted, userState);
        }
        
        private void OnRemoveSecurityQuestionFromUserOperationCompleted(object arg) {
            if ((this.RemoveSecurityQuestionFromUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveSecurityQuestionFromUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload has no MessageName, so it is registered as "TestIfUserExists" while its
        /// wire element is "TestIfUserExistsWithInstance". The one-argument overload takes
        /// "TestIfUserExists1" instead, and swapping the two literals would send each argument list
        /// under the other's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserExistsWithInstance", RequestElementName="TestIfUserExistsWithInstance", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="TestIfUserExistsWithInstanceResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TestIfUserExistsWithInstanceResult")]
        public bool TestIfUserExists(string userEmail, string instanceName) {
            object[] results = this.Invoke("TestIfUserExists", new object[] {
                        userEmail,
                        instanceName});
            // The value arrives boxed, so this cast is an unbox to bool.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginTestIfUserExists(string userEmail, string instanceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserExists", new object[] {
                        userEmail,
                        instanceName}, callback, asyncState);
        }
        
        public bool EndTestIfUserExists(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void TestIfUserExistsAsync(string userEmail, string instanceName) {
            this.TestIfUserExistsAsync(userEmail, instanceName, null);
        }
        
        /// <summary>
        /// Completion goes to TestIfUserExistsCompleted. Reuse a userState only after its earlier
        /// call has finished.
        /// </summary>
        public void TestIfUserExistsAsync(string userEmail, string instanceName, object userState) {
            if ((this.TestIfUserExistsOperationCompleted == null)) {
                this.TestIfUserExistsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserExistsOperationCompleted);
            }
            this.InvokeAsync("TestIfUserExists", new object[] {
                        userEmail,
                        instanceName}, this.TestIfUserExistsOperationCompleted, userState);
        }
        
        private void OnTestIfUserExistsOperationCompleted(object arg) {
            if ((this.TestIfUserExistsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserExistsCompleted(this, new TestIfUserExistsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The message name is "TestIfUserExists1" and the wire element is "TestIfUserExistsWith".
        /// Both differ from the C# name, which is shared with the two-argument overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserExistsWith", RequestElementName="TestIfUserExistsWith", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="TestIfUserExistsWithResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="TestIfUserExists1")]
        [return: System.Xml.Serialization.XmlElementAttribute("TestIfUserExistsWithResult")]
        public bool TestIfUserExists(string userEmail) {
            // Must stay "TestIfUserExists1", matching MessageName. The plain name belongs to the
            // two-argument overload.
            object[] results = this.Invoke("TestIfUserExists1", new object[] {
                        userEmail});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginTestIfUserExists1(string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserExists1", new object[] {
                        userEmail}, callback, asyncState);
        }
        
        public bool EndTestIfUserExists1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void TestIfUserExists1Async(string userEmail) {
            this.TestIfUserExists1Async(userEmail, null);
        }
        
        public void TestIfUserExists1Async(string userEmail, object userState) {
            if ((this.TestIfUserExists1OperationCompleted == null)) {
                this.TestIfUserExists1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserExists1OperationCompleted);
            }
            this.InvokeAsync("TestIfUserExists1", new object[] {
                        userEmail}, this.TestIfUserExists1OperationCompleted, userState);
        }
        
        private void OnTestIfUserExists1OperationCompleted(object arg) {
            if ((this.TestIfUserExists1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserExists1Completed(this, new TestIfUserExists1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the one-argument login. It is registered as "PerformAnonymousLogin" but sent as
        /// "PerformAnonymousLoginWithInstance", and the argument goes out in an element named
        /// connectionInstance.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/PerformAnonymousLoginWithInstance", RequestElementName="PerformAnonymousLoginWithInstance", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="PerformAnonymousLoginWithInstanceResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("PerformAnonymousLoginWithInstanceResult")]
        public string PerformAnonymousLogin(string connectionInstance) {
            // The returned string is the first result element, or null if the reply carries none.
            object[] results = this.Invoke("PerformAnonymousLogin", new object[] {
                        connectionInstance});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginPerformAnonymousLogin(string connectionInstance, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PerformAnonymousLogin", new object[] {
                        connectionInstance}, callback, asyncState);
        }
        
        public string EndPerformAnonymousLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void PerformAnonymousLoginAsync(string connectionInstance) {
            this.PerformAnonymousLoginAsync(connectionInstance, null);
        }
        
        public void PerformAnonymousLoginAsync(string connectionInstance, object userState) {
            if ((this.PerformAnonymousLoginOperationCompleted == null)) {
                this.PerformAnonymousLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformAnonymousLoginOperationCompleted);
            }
            this.InvokeAsync("PerformAnonymousLogin", new object[] {
                        connectionInstance}, this.PerformAnonymousLoginOperationCompleted, userState);
        }
        
        private void OnPerformAnonymousLoginOperationCompleted(object arg) {
            if ((this.PerformAnonymousLoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PerformAnonymousLoginCompleted(this, new PerformAnonymousLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameterless login is registered as "PerformAnonymousLogin1", yet its wire element
        /// is "PerformAnonymousLogin". The message names and wire names are crossed relative to the
        /// other overload.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/PerformAnonymousLogin", RequestElementName="PerformAnonymousLogin", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="PerformAnonymousLoginResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="PerformAnonymousLogin1")]
        [return: System.Xml.Serialization.XmlElementAttribute("PerformAnonymousLoginResult")]
        public string PerformAnonymousLogin() {
            // The empty array matches the empty parameter list, so the request element carries no
            // children.
            object[] results = this.Invoke("PerformAnonymousLogin1", new object[0]);
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginPerformAnonymousLogin1(System.AsyncCallback callback, object asyncState) {
            // Finish with EndPerformAnonymousLogin1, because the Begin and End pairs are matched
            // by message name.
            return this.BeginInvoke("PerformAnonymousLogin1", new object[0], callback, asyncState);
        }
        
        public string EndPerformAnonymousLogin1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void PerformAnonymousLogin1Async() {
            this.PerformAnonymousLogin1Async(null);
        }
        
        /// <summary>
        /// Because there are no arguments, only the userState distinguishes concurrent calls, so
        /// each outstanding one needs its own.
        /// </summary>
        public void PerformAnonymousLogin1Async(object userState) {
            if ((this.PerformAnonymousLogin1OperationCompleted == null)) {
                this.PerformAnonymousLogin1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformAnonymousLogin1OperationCompleted);
            }
            this.InvokeAsync("PerformAnonymousLogin1", new object[0], this.PerformAnonymousLogin1OperationCompleted, userState);
        }
        
        private void OnPerformAnonymousLogin1OperationCompleted(object arg) {
            if ((this.PerformAnonymousLogin1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PerformAnonymousLogin1Completed(this, new PerformAnonymousLogin1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// refType is written as the enum member's name unless an XmlEnum attribute overrides it.
        /// Renaming a PermissionType member changes what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReferenceName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetReferenceName(string sessionID, PermissionType refType, string refID) {
            object[] results = this.Invoke("GetReferenceName", new object[] {
                        sessionID,
                        refType,
                        refID});
            // The name comes back as a string in the first result element.
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetReferenceName(string sessionID, PermissionType refType, string refID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReferenceName", new object[] {
                        sessionID,
                        refType,
                        refID}, callback, asyncState);
        }
        
        public string EndGetReferenceName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetReferenceNameAsync(string sessionID, PermissionType refType, string refID) {
            this.GetReferenceNameAsync(sessionID, refType, refID, null);
        }
        
        /// <summary>
        /// Completion is reported through GetReferenceNameCompleted, with the result carried in the
        /// event args rather than returned.
        /// </summary>
        public void GetReferenceNameAsync(string sessionID, PermissionType refType, string refID, object userState) {
            if ((this.GetReferenceNameOperationCompleted == null)) {
                this.GetReferenceNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenceNameOperationCompleted);
            }
            this.InvokeAsync("GetReferenceName", new object[] {
                        sessionID,
                        refType,
                        refID}, this.GetReferenceNameOperationCompleted, userState);
        }
        
        private void OnGetReferenceNameOperationCompleted(object arg) {
            if ((this.GetReferenceNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReferenceNameCompleted(this, new GetReferenceNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
