/*
 * Exposes the Language and Phrase operations of a remote SOAP service as client methods on a
 * SoapHttpClientProtocol proxy. Most operations come in three calling styles, and each style goes
 * through the base class: a blocking method using Invoke, a Begin/End pair using BeginInvoke and
 * EndInvoke, and an event-based Async method using InvokeAsync. Arguments travel as an object
 * array whose order must match the method's parameter order. For the event style, each operation's
 * SendOrPostCallback routes completion into a private handler, which wraps the base class's
 * InvokeCompletedEventArgs and raises that operation's public Completed event.
 */
namespace JalteZa.Core.Ensemble.Applications {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute sets the SOAPAction and the namespaces of the request and response
        /// elements. Literal with Wrapped means the body is one element named after the operation,
        /// holding one child per parameter, so changing any value here makes requests stop matching
        /// what the service expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLanguageByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Language GetLanguageByID(string sessionID, string languageID) {
            // Invoke blocks until the HTTP response arrives and uses the method name to find this
            // method's SOAP metadata. A SOAP fault comes back as an exception rather than a
            // result.
            object[] results = this.Invoke("GetLanguageByID", new object[] {
                        sessionID,
                        languageID});
            // The return value is the first element of results. A null from the service passes
            // through the cast as null, while a value of another type throws InvalidCastException.
            return ((Language)(results[0]));
        }
        
        /// <summary>
        /// The returned IAsyncResult must later be passed to EndGetLanguageByID to obtain the
        /// Language. The callback runs once the response is ready, and asyncState is exposed as the
        /// IAsyncResult's AsyncState.
        /// </summary>
        public System.IAsyncResult BeginGetLanguageByID(string sessionID, string languageID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLanguageByID", new object[] {
                        sessionID,
                        languageID}, callback, asyncState);
        }
        
        public Language EndGetLanguageByID(System.IAsyncResult asyncResult) {
            // EndInvoke waits if the call is still running and rethrows any error from it, so this
            // is where failures of the Begin call surface.
            object[] results = this.EndInvoke(asyncResult);
            return ((Language)(results[0]));
        }
        
        public void GetLanguageByIDAsync(string sessionID, string languageID) {
            // Uses a null userState, so the Completed event for this call reports UserState as
            // null.
            this.GetLanguageByIDAsync(sessionID, languageID, null);
        }
        
        public void GetLanguageByIDAsync(string sessionID, string languageID, object userState) {
            // The completion delegate is created on the first async call of this operation and
            // reused by every later one.
            if ((this.GetLanguageByIDOperationCompleted == null)) {
                this.GetLanguageByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLanguageByIDOperationCompleted);
            }
            // InvokeAsync returns at once. When the call finishes, the base class passes an
            // InvokeCompletedEventArgs to the delegate, which is why the handler below casts arg
            // to that type.
            this.InvokeAsync("GetLanguageByID", new object[] {
                        sessionID,
                        languageID}, this.GetLanguageByIDOperationCompleted, userState);
        }
        
        private void OnGetLanguageByIDOperationCompleted(object arg) {
            // If nothing is subscribed to the event, the outcome of the call, including any Error,
            // is not reported anywhere.
            if ((this.GetLanguageByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the operation-specific event args, so
                // subscribers read the returned Language from that object together with Error,
                // Cancelled and UserState.
                this.GetLanguageByIDCompleted(this, new GetLanguageByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddLanguage", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddLanguage(string sessionID, Language language) {
            // The result array is discarded because the operation returns nothing, but exceptions
            // from Invoke still reach the caller.
            this.Invoke("AddLanguage", new object[] {
                        sessionID,
                        language});
        }
        
        public System.IAsyncResult BeginAddLanguage(string sessionID, Language language, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddLanguage", new object[] {
                        sessionID,
                        language}, callback, asyncState);
        }
        
        public void EndAddLanguage(System.IAsyncResult asyncResult) {
            // Called only to finish the call and rethrow any error it raised, since there is no
            // result to return.
            this.EndInvoke(asyncResult);
        }
        
        public void AddLanguageAsync(string sessionID, Language language) {
            this.AddLanguageAsync(sessionID, language, null);
        }
        
        public void AddLanguageAsync(string sessionID, Language language, object userState) {
            if ((this.AddLanguageOperationCompleted == null)) {
                this.AddLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLanguageOperationCompleted);
            }
            this.InvokeAsync("AddLanguage", new object[] {
                        sessionID,
                        language}, this.AddLanguageOperationCompleted, userState);
        }
        
        private void OnAddLanguageOperationCompleted(object arg) {
            if ((this.AddLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no return value, the plain AsyncCompletedEventArgs holding only error,
                // cancellation and user state is enough.
                this.AddLanguageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateLanguage", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateLanguage(Language language, string sessionID) {
            // This operation takes language before sessionID, unlike its neighbours, and the array
            // keeps that order. Swapping the two would send the Language in the position where the
            // service expects the session ID.
            this.Invoke("UpdateLanguage", new object[] {
                        language,
                        sessionID});
        }
        
        public System.IAsyncResult BeginUpdateLanguage(Language language, string sessionID, System.AsyncCallback callback, object asyncState) {
            // The argument order must match UpdateLanguage's signature here as well, so the Begin
            // form serializes the same request as the blocking call.
            return this.BeginInvoke("UpdateLanguage", new object[] {
                        language,
                        sessionID}, callback, asyncState);
        }
        
        public void EndUpdateLanguage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateLanguageAsync(Language language, string sessionID) {
            this.UpdateLanguageAsync(language, sessionID, null);
        }
        
        public void UpdateLanguageAsync(Language language, string sessionID, object userState) {
            // Same lazy creation as the other operations; each operation keeps its own delegate,
            // so completions are never routed to another operation's event.
            if ((this.UpdateLanguageOperationCompleted == null)) {
                this.UpdateLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateLanguageOperationCompleted);
            }
            this.InvokeAsync("UpdateLanguage", new object[] {
                        language,
                        sessionID}, this.UpdateLanguageOperationCompleted, userState);
        }
        
        private void OnUpdateLanguageOperationCompleted(object arg) {
            if ((this.UpdateLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateLanguageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteLanguage", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteLanguage(string sessionID, string languageID) {
            // Deletion sends only the two identifiers and returns nothing; whether an unknown ID
            // raises a fault is decided by the service, and any fault arrives as an exception from
            // Invoke.
            this.Invoke("DeleteLanguage", new object[] {
                        sessionID,
                        languageID});
        }
        
        public System.IAsyncResult BeginDeleteLanguage(string sessionID, string languageID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteLanguage", new object[] {
                        sessionID,
                        languageID}, callback, asyncState);
        }
        
        public void EndDeleteLanguage(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteLanguageAsync(string sessionID, string languageID) {
            this.DeleteLanguageAsync(sessionID, languageID, null);
        }
        
        public void DeleteLanguageAsync(string sessionID, string languageID, object userState) {
            if ((this.DeleteLanguageOperationCompleted == null)) {
                this.DeleteLanguageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteLanguageOperationCompleted);
            }
            this.InvokeAsync("DeleteLanguage", new object[] {
                        sessionID,
                        languageID}, this.DeleteLanguageOperationCompleted, userState);
        }
        
        private void OnDeleteLanguageOperationCompleted(object arg) {
            if ((this.DeleteLanguageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteLanguageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllLanguages", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Language[] GetAllLanguages(string sessionID) {
            // The request carries one element, the session ID. For example, a response listing
            // three languages yields results[0] as a Language array of length three.
            object[] results = this.Invoke("GetAllLanguages", new object[] {
                        sessionID});
            // An empty or nil list element may deserialize as an empty array or as null; both pass
            // this cast, so callers should handle both.
            return ((Language[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllLanguages(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllLanguages", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public Language[] EndGetAllLanguages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Language[])(results[0]));
        }
        
        public void GetAllLanguagesAsync(string sessionID) {
            // Forwards with a null userState, like the other short Async overloads.
            this.GetAllLanguagesAsync(sessionID, null);
        }
        
        public void GetAllLanguagesAsync(string sessionID, object userState) {
            if ((this.GetAllLanguagesOperationCompleted == null)) {
                this.GetAllLanguagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllLanguagesOperationCompleted);
            }
            this.InvokeAsync("GetAllLanguages", new object[] {
                        sessionID}, this.GetAllLanguagesOperationCompleted, userState);
        }
        
        private void OnGetAllLanguagesOperationCompleted(object arg) {
            if ((this.GetAllLanguagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Completed args receive the raw Results so subscribers can read the Language
                // array after checking Error and Cancelled.
                this.GetAllLanguagesCompleted(this, new GetAllLanguagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPhraseByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Phrase GetPhraseByID(string sessionID, string phraseID) {
            // Same request shape as GetLanguageByID, with a phrase identifier as the second
            // element and a Phrase cast from the first result.
            object[] results = this.Invoke("GetPhraseByID", new object[] {
                        sessionID,
                        phraseID});
            return ((Phrase)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPhraseByID(string sessionID, string phraseID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPhraseByID", new object[] {
                        sessionID,
                        phraseID}, callback, asyncState);
        }
        
        public Phrase EndGetPhraseByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Phrase)(results[0]));
        }
        
        public void GetPhraseByIDAsync(string sessionID, string phraseID) {
            this.GetPhraseByIDAsync(sessionID, phraseID, null);
        }
        
        public void GetPhraseByIDAsync(string sessionID, string phraseID, object userState) {
            if ((this.GetPhraseByIDOperationCompleted == null)) {
                this.GetPhraseByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhraseByIDOperationCompleted);
            }
            // Phrase lookups use their own completion delegate and event, separate from the
            // language ones, even though the flow is identical.
            this.InvokeAsync("GetPhraseByID", new object[] {
                        sessionID,
                        phraseID}, this.GetPhraseByIDOperationCompleted, userState);
        }
        
        private void OnGetPhraseByIDOperationCompleted(object arg) {
            if ((this.GetPhraseByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPhraseByIDCompleted(this, new GetPhraseByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPhrase", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPhrase(string sessionID, Phrase phrase) {
            // The Phrase object is serialized as the second wrapped element, after the session ID,
            // following the parameter order.
            this.Invoke("AddPhrase", new object[] {
                        sessionID,
                        phrase});
        }
        
        public System.IAsyncResult BeginAddPhrase(string sessionID, Phrase phrase, System.AsyncCallback callback, object asyncState) {
            // The returned IAsyncResult has to be passed to EndAddPhrase to complete the call.
            return this.BeginInvoke("AddPhrase", new object[] {
                        sessionID,
                        phrase}, callback, asyncState);
        }
        
        public void EndAddPhrase(System.IAsyncResult asyncResult) {
            // Each BeginAddPhrase call should be matched by one EndAddPhrase; it is the only point
            // where that call's exception becomes visible.
            this.EndInvoke(asyncResult);
        }
    }
}
