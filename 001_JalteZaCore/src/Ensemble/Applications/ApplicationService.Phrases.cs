#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.Applications {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Passes a null userState, so the AddPhraseCompleted event reports a null UserState and
        /// callers that start several AddPhrase calls cannot tell their completions apart.
        /// </summary>
        public void AddPhraseAsync(string sessionID, Phrase phrase) {
            this.AddPhraseAsync(sessionID, phrase, null);
        }
        
        /// <summary>
        /// InvokeAsync captures the synchronization context current at this call, so in a UI
        /// application AddPhraseCompleted is raised on the thread that started the call. A non-null
        /// userState must not equal one still pending on this proxy, because the base class uses it
        /// as the key for tracking and for CancelAsync.
        /// </summary>
        public void AddPhraseAsync(string sessionID, Phrase phrase, object userState) {
            // The delegate is built once and kept in the field, so repeated calls reuse it instead
            // of allocating a new one. The check-then-set is not locked; two threads making the
            // first call together may each build a delegate, and both target the same handler.
            if ((this.AddPhraseOperationCompleted == null)) {
                this.AddPhraseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPhraseOperationCompleted);
            }
            // The name and the array order must match the AddPhrase proxy method, because the base
            // class looks that method up by name and binds the array by position: element 0
            // becomes sessionID and element 1 becomes phrase.
            this.InvokeAsync("AddPhrase", new object[] {
                        sessionID,
                        phrase}, this.AddPhraseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class posts the finished call. AddPhrase returns no value, so only
        /// Error, Cancelled and UserState are forwarded. If no handler is attached, the outcome,
        /// including any error, is not observed.
        /// </summary>
        private void OnAddPhraseOperationCompleted(object arg) {
            if ((this.AddPhraseCompleted != null)) {
                // SendOrPostCallback passes a plain object, so the cast recovers the
                // InvokeCompletedEventArgs the base class supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPhraseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the
        /// operation in the request namespace, with one child element per parameter, and the first
        /// argument is sent as the SOAP action.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePhrase", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePhrase(string sessionID, Phrase phrase) {
            // Blocks until the response arrives or Timeout elapses. A SOAP fault from the server
            // is thrown as a SoapException. The returned array is discarded because the operation
            // has no result.
            this.Invoke("UpdatePhrase", new object[] {
                        sessionID,
                        phrase});
        }
        
        /// <summary>
        /// Returns at once. The callback runs on whichever thread completes the request, not
        /// through the caller's synchronization context as the Async form does. asyncState is
        /// handed back as IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginUpdatePhrase(string sessionID, Phrase phrase, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePhrase", new object[] {
                        sessionID,
                        phrase}, callback, asyncState);
        }
        
        /// <summary>
        /// Needs the IAsyncResult that BeginUpdatePhrase returned. EndInvoke waits if the call is
        /// still running and rethrows any exception the call hit, so a caller that skips it loses
        /// server errors.
        /// </summary>
        public void EndUpdatePhrase(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdatePhraseAsync(string sessionID, Phrase phrase) {
            this.UpdatePhraseAsync(sessionID, phrase, null);
        }
        
        /// <summary>
        /// Follows the AddPhraseAsync pattern. Only the operation name and the cached delegate
        /// field differ, and both must stay paired with UpdatePhraseCompleted.
        /// </summary>
        public void UpdatePhraseAsync(string sessionID, Phrase phrase, object userState) {
            if ((this.UpdatePhraseOperationCompleted == null)) {
                this.UpdatePhraseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePhraseOperationCompleted);
            }
            this.InvokeAsync("UpdatePhrase", new object[] {
                        sessionID,
                        phrase}, this.UpdatePhraseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handlers should check Error before assuming the update was applied. Cancelled is set
        /// when the call was stopped through CancelAsync with the same userState.
        /// </summary>
        private void OnUpdatePhraseOperationCompleted(object arg) {
            if ((this.UpdatePhraseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePhraseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the phrase by a string ID rather than a Phrase object, so the request carries
        /// two string elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePhrase", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePhrase(string sessionID, string phraseID) {
            // For example, DeletePhrase("s1", "p7") sends {"s1", "p7"}, bound to sessionID and
            // then phraseID. Both are strings, so swapping them still compiles but sends the
            // values in the wrong elements.
            this.Invoke("DeletePhrase", new object[] {
                        sessionID,
                        phraseID});
        }
        
        public System.IAsyncResult BeginDeletePhrase(string sessionID, string phraseID, System.AsyncCallback callback, object asyncState) {
            // Uses the same ordered array as the blocking call; only the callback and the state
            // object are added.
            return this.BeginInvoke("DeletePhrase", new object[] {
                        sessionID,
                        phraseID}, callback, asyncState);
        }
        
        public void EndDeletePhrase(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeletePhraseAsync(string sessionID, string phraseID) {
            this.DeletePhraseAsync(sessionID, phraseID, null);
        }
        
        public void DeletePhraseAsync(string sessionID, string phraseID, object userState) {
            if ((this.DeletePhraseOperationCompleted == null)) {
                this.DeletePhraseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePhraseOperationCompleted);
            }
            // userState is stored alongside the pending call and returned unchanged in the event
            // args, which lets one handler serve several deletes.
            this.InvokeAsync("DeletePhrase", new object[] {
                        sessionID,
                        phraseID}, this.DeletePhraseOperationCompleted, userState);
        }
        
        private void OnDeletePhraseOperationCompleted(object arg) {
            if ((this.DeletePhraseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePhraseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a deserialized array. The XmlSerializer builds it from the response element
        /// according to the method's declared return type Phrase[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPhrases", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Phrase[] GetAllPhrases(string sessionID) {
            // Element 0 of results holds the return value, and any out parameters would follow it.
            // This operation has none, so the array has a single element.
            object[] results = this.Invoke("GetAllPhrases", new object[] {
                        sessionID});
            // The cast matches the type the serializer was told to produce, so the method
            // signature and this cast must change together.
            return ((Phrase[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPhrases(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPhrases", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public Phrase[] EndGetAllPhrases(System.IAsyncResult asyncResult) {
            // EndInvoke returns the same array layout as Invoke, so the unpacking here mirrors the
            // blocking form.
            object[] results = this.EndInvoke(asyncResult);
            return ((Phrase[])(results[0]));
        }
        
        public void GetAllPhrasesAsync(string sessionID) {
            this.GetAllPhrasesAsync(sessionID, null);
        }
        
        public void GetAllPhrasesAsync(string sessionID, object userState) {
            if ((this.GetAllPhrasesOperationCompleted == null)) {
                this.GetAllPhrasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPhrasesOperationCompleted);
            }
            this.InvokeAsync("GetAllPhrases", new object[] {
                        sessionID}, this.GetAllPhrasesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler hands invokeArgs.Results to
        /// GetAllPhrasesCompletedEventArgs, which is where a subscriber gets the returned phrases
        /// along with Error and Cancelled.
        /// </summary>
        private void OnGetAllPhrasesOperationCompleted(object arg) {
            if ((this.GetAllPhrasesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPhrasesCompleted(this, new GetAllPhrasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a search string and an int count in addition to the session. Both are sent as
        /// child elements named after the parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPhrasesBySearchAndCount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Phrase[] GetAllPhrasesBySearchAndCount(string sessionID, string searchText, int count) {
            // For example, ("s1", "cat", 10) becomes {"s1", "cat", 10}. The int is boxed into the
            // array and written as an integer element named count.
            object[] results = this.Invoke("GetAllPhrasesBySearchAndCount", new object[] {
                        sessionID,
                        searchText,
                        count});
            return ((Phrase[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPhrasesBySearchAndCount(string sessionID, string searchText, int count, System.AsyncCallback callback, object asyncState) {
            // The array must keep the blocking method's parameter order, because BeginInvoke binds
            // it against that method's parameter list.
            return this.BeginInvoke("GetAllPhrasesBySearchAndCount", new object[] {
                        sessionID,
                        searchText,
                        count}, callback, asyncState);
        }
        
        public Phrase[] EndGetAllPhrasesBySearchAndCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Only reads results[0], so it assumes the call produced a return value; an exception
            // stored by the call is rethrown by EndInvoke before this line.
            return ((Phrase[])(results[0]));
        }
        
        public void GetAllPhrasesBySearchAndCountAsync(string sessionID, string searchText, int count) {
            this.GetAllPhrasesBySearchAndCountAsync(sessionID, searchText, count, null);
        }
        
        public void GetAllPhrasesBySearchAndCountAsync(string sessionID, string searchText, int count, object userState) {
            if ((this.GetAllPhrasesBySearchAndCountOperationCompleted == null)) {
                this.GetAllPhrasesBySearchAndCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPhrasesBySearchAndCountOperationCompleted);
            }
            // The count is passed through unchanged. Any limiting or checking of its range happens
            // on the server, since nothing here inspects it.
            this.InvokeAsync("GetAllPhrasesBySearchAndCount", new object[] {
                        sessionID,
                        searchText,
                        count}, this.GetAllPhrasesBySearchAndCountOperationCompleted, userState);
        }
        
        private void OnGetAllPhrasesBySearchAndCountOperationCompleted(object arg) {
            if ((this.GetAllPhrasesBySearchAndCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw Results array; the typed args class is responsible for exposing
                // the Phrase[] to handlers.
                this.GetAllPhrasesBySearchAndCountCompleted(this, new GetAllPhrasesBySearchAndCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single PhraseTranslation rather than an array, looked up by its own ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPhraseTranslationByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PhraseTranslation GetPhraseTranslationByID(string sessionID, string phraseTranslationID) {
            object[] results = this.Invoke("GetPhraseTranslationByID", new object[] {
                        sessionID,
                        phraseTranslationID});
            // Uses a reference cast, so a missing result element would come through as null rather
            // than throwing here.
            return ((PhraseTranslation)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPhraseTranslationByID(string sessionID, string phraseTranslationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPhraseTranslationByID", new object[] {
                        sessionID,
                        phraseTranslationID}, callback, asyncState);
        }
        
        public PhraseTranslation EndGetPhraseTranslationByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PhraseTranslation)(results[0]));
        }
        
        public void GetPhraseTranslationByIDAsync(string sessionID, string phraseTranslationID) {
            this.GetPhraseTranslationByIDAsync(sessionID, phraseTranslationID, null);
        }
        
        public void GetPhraseTranslationByIDAsync(string sessionID, string phraseTranslationID, object userState) {
            if ((this.GetPhraseTranslationByIDOperationCompleted == null)) {
                this.GetPhraseTranslationByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPhraseTranslationByIDOperationCompleted);
            }
            this.InvokeAsync("GetPhraseTranslationByID", new object[] {
                        sessionID,
                        phraseTranslationID}, this.GetPhraseTranslationByIDOperationCompleted, userState);
        }
        
        private void OnGetPhraseTranslationByIDOperationCompleted(object arg) {
            if ((this.GetPhraseTranslationByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event only when a handler is attached; otherwise the fetched
                // translation is dropped.
                this.GetPhraseTranslationByIDCompleted(this, new GetPhraseTranslationByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes two IDs, languageID before phraseID, and returns one PhraseTranslation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTranslationByLanguagePhraseID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PhraseTranslation GetTranslationByLanguagePhraseID(string sessionID, string languageID, string phraseID) {
            // Both IDs are strings, so the compiler cannot catch a swap. The array order here
            // fixes which value goes into which request element.
            object[] results = this.Invoke("GetTranslationByLanguagePhraseID", new object[] {
                        sessionID,
                        languageID,
                        phraseID});
            return ((PhraseTranslation)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTranslationByLanguagePhraseID(string sessionID, string languageID, string phraseID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTranslationByLanguagePhraseID", new object[] {
                        sessionID,
                        languageID,
                        phraseID}, callback, asyncState);
        }
        
        public PhraseTranslation EndGetTranslationByLanguagePhraseID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same single-result unpacking as the blocking form.
            return ((PhraseTranslation)(results[0]));
        }
        
        public void GetTranslationByLanguagePhraseIDAsync(string sessionID, string languageID, string phraseID) {
            this.GetTranslationByLanguagePhraseIDAsync(sessionID, languageID, phraseID, null);
        }
        
        public void GetTranslationByLanguagePhraseIDAsync(string sessionID, string languageID, string phraseID, object userState) {
            if ((this.GetTranslationByLanguagePhraseIDOperationCompleted == null)) {
                this.GetTranslationByLanguagePhraseIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTranslationByLanguagePhraseIDOperationCompleted);
            }
            // The three-element array must keep sessionID, languageID and phraseID in this order
            // to match the blocking method's parameters.
            this.InvokeAsync("GetTranslationByLanguagePhraseID", new object[] {
                        sessionID,
                        languageID,
                        phraseID}, this.GetTranslationByLanguagePhraseIDOperationCompleted, userState);
        }
        
        private void OnGetTranslationByLanguagePhraseIDOperationCompleted(object arg) {
            if ((this.GetTranslationByLanguagePhraseIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTranslationByLanguagePhraseIDCompleted(this, new GetTranslationByLanguagePhraseIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The lowercase "by" is part of the operation name. XML element names, the SOAP action and
        /// the method lookup are case-sensitive, so the spelling must stay the same in the
        /// attribute, the Invoke strings and the related event and field names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTranslationbyPhraseID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PhraseTranslation[] GetTranslationbyPhraseID(string sessionID, string phraseID) {
            object[] results = this.Invoke("GetTranslationbyPhraseID", new object[] {
                        sessionID,
                        phraseID});
            // Returns every translation for the phrase as an array, unlike
            // GetTranslationByLanguagePhraseID, which returns one.
            return ((PhraseTranslation[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTranslationbyPhraseID(string sessionID, string phraseID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTranslationbyPhraseID", new object[] {
                        sessionID,
                        phraseID}, callback, asyncState);
        }
        
        public PhraseTranslation[] EndGetTranslationbyPhraseID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PhraseTranslation[])(results[0]));
        }
        
        public void GetTranslationbyPhraseIDAsync(string sessionID, string phraseID) {
            this.GetTranslationbyPhraseIDAsync(sessionID, phraseID, null);
        }
        
        public void GetTranslationbyPhraseIDAsync(string sessionID, string phraseID, object userState) {
            if ((this.GetTranslationbyPhraseIDOperationCompleted == null)) {
                this.GetTranslationbyPhraseIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTranslationbyPhraseIDOperationCompleted);
            }
            // Uses the exact name spelling from the blocking method; a differently cased string
            // would not find that method.
            this.InvokeAsync("GetTranslationbyPhraseID", new object[] {
                        sessionID,
                        phraseID}, this.GetTranslationbyPhraseIDOperationCompleted, userState);
        }
        
        private void OnGetTranslationbyPhraseIDOperationCompleted(object arg) {
            if ((this.GetTranslationbyPhraseIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTranslationbyPhraseIDCompleted(this, new GetTranslationbyPhraseIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole PhraseTranslation object, which the XmlSerializer writes out from the
        /// type's serializable public members.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPhraseTranslation", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPhraseTranslation(string sessionID, PhraseTranslation phraseTranslation) {
            // No result is read back, so the caller learns of failure only through an exception.
            this.Invoke("AddPhraseTranslation", new object[] {
                        sessionID,
                        phraseTranslation});
        }
        
        public System.IAsyncResult BeginAddPhraseTranslation(string sessionID, PhraseTranslation phraseTranslation, System.AsyncCallback callback, object asyncState) {
            // The object is serialized when the request is written, not when this array is built.
            return this.BeginInvoke("AddPhraseTranslation", new object[] {
                        sessionID,
                        phraseTranslation}, callback, asyncState);
        }
        
        public void EndAddPhraseTranslation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddPhraseTranslationAsync(string sessionID, PhraseTranslation phraseTranslation) {
            this.AddPhraseTranslationAsync(sessionID, phraseTranslation, null);
        }
        
        public void AddPhraseTranslationAsync(string sessionID, PhraseTranslation phraseTranslation, object userState) {
            if ((this.AddPhraseTranslationOperationCompleted == null)) {
                this.AddPhraseTranslationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPhraseTranslationOperationCompleted);
            }
            this.InvokeAsync("AddPhraseTranslation", new object[] {
                        sessionID,
                        phraseTranslation}, this.AddPhraseTranslationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other void operations, only completion status is forwarded. There is no Results
        /// array to expose.
        /// </summary>
        private void OnAddPhraseTranslationOperationCompleted(object arg) {
            if ((this.AddPhraseTranslationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPhraseTranslationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a full PhraseTranslation in the same way as AddPhraseTranslation; only the
        /// operation name differs.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePhraseTranslation", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePhraseTranslation(string sessionID, PhraseTranslation phraseTranslation) {
            // Blocks until the server replies, and a SOAP fault surfaces as an exception thrown
            // from here.
            this.Invoke("UpdatePhraseTranslation", new object[] {
                        sessionID,
                        phraseTranslation});
        }
        
        public System.IAsyncResult BeginUpdatePhraseTranslation(string sessionID, PhraseTranslation phraseTranslation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePhraseTranslation", new object[] {
                        sessionID,
                        phraseTranslation}, callback, asyncState);
        }
        
        public void EndUpdatePhraseTranslation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdatePhraseTranslationAsync(string sessionID, PhraseTranslation phraseTranslation) {
            this.UpdatePhraseTranslationAsync(sessionID, phraseTranslation, null);
        }
        
        public void UpdatePhraseTranslationAsync(string sessionID, PhraseTranslation phraseTranslation, object userState) {
            // The delegate field is specific to this operation, so UpdatePhraseTranslation
            // completions never reach handlers of other operations.
            if ((this.UpdatePhraseTranslationOperationCompleted == null)) {
                this.UpdatePhraseTranslationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePhraseTranslationOperationCompleted);
            }
            this.InvokeAsync("UpdatePhraseTranslation", new object[] {
                        sessionID,
                        phraseTranslation}, this.UpdatePhraseTranslationOperationCompleted, userState);
        }
        
        private void OnUpdatePhraseTranslationOperationCompleted(object arg) {
            if ((this.UpdatePhraseTranslationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePhraseTranslationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the translation's string ID, so the request carries two strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePhraseTranslation", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePhraseTranslation(string sessionID, string phraseTranslationID) {
            // Element order binds sessionID first and phraseTranslationID second.
            this.Invoke("DeletePhraseTranslation", new object[] {
                        sessionID,
                        phraseTranslationID});
        }
        
        public System.IAsyncResult BeginDeletePhraseTranslation(string sessionID, string phraseTranslationID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePhraseTranslation", new object[] {
                        sessionID,
                        phraseTranslationID}, callback, asyncState);
        }
        
        public void EndDeletePhraseTranslation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeletePhraseTranslationAsync(string sessionID, string phraseTranslationID) {
            this.DeletePhraseTranslationAsync(sessionID, phraseTranslationID, null);
        }
        
        public void DeletePhraseTranslationAsync(string sessionID, string phraseTranslationID, object userState) {
            if ((this.DeletePhraseTranslationOperationCompleted == null)) {
                this.DeletePhraseTranslationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePhraseTranslationOperationCompleted);
            }
            // A userState still pending from an earlier DeletePhraseTranslationAsync on this proxy
            // cannot be reused until that call completes.
            this.InvokeAsync("DeletePhraseTranslation", new object[] {
                        sessionID,
                        phraseTranslationID}, this.DeletePhraseTranslationOperationCompleted, userState);
        }
        
        private void OnDeletePhraseTranslationOperationCompleted(object arg) {
            if ((this.DeletePhraseTranslationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePhraseTranslationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns all translations for the session as one array; no paging parameter is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPhraseTranslations", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PhraseTranslation[] GetAllPhraseTranslations(string sessionID) {
            // The request carries only the session ID element.
            object[] results = this.Invoke("GetAllPhraseTranslations", new object[] {
                        sessionID});
            return ((PhraseTranslation[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPhraseTranslations(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPhraseTranslations", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public PhraseTranslation[] EndGetAllPhraseTranslations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PhraseTranslation[])(results[0]));
        }
        
        public void GetAllPhraseTranslationsAsync(string sessionID) {
            this.GetAllPhraseTranslationsAsync(sessionID, null);
        }
        
        public void GetAllPhraseTranslationsAsync(string sessionID, object userState) {
            if ((this.GetAllPhraseTranslationsOperationCompleted == null)) {
                this.GetAllPhraseTranslationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPhraseTranslationsOperationCompleted);
            }
            // The one-element array must match the single parameter of GetAllPhraseTranslations.
            this.InvokeAsync("GetAllPhraseTranslations", new object[] {
                        sessionID}, this.GetAllPhraseTranslationsOperationCompleted, userState);
        }
        
        private void OnGetAllPhraseTranslationsOperationCompleted(object arg) {
            if ((this.GetAllPhraseTranslationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so that the typed args can expose the PhraseTranslation[]
                // to subscribers.
                this.GetAllPhraseTranslationsCompleted(this, new GetAllPhraseTranslationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an int from the response, deserialized according to the declared return type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPhrasesCount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetAllPhrasesCount(string sessionID) {
            object[] results = this.Invoke("GetAllPhrasesCount", new object[] {
                        sessionID});
            // results[0] holds a boxed int. For example, a response value of 42 arrives as object
            // 42, and unboxing yields 42. Unboxing requires exactly int, so the declared return
            // type and this cast must agree.
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPhrasesCount(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPhrasesCount", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public int EndGetAllPhrasesCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Same unboxing as the blocking form, applied to the array returned by EndInvoke.
            return ((int)(results[0]));
        }
        
        public void GetAllPhrasesCountAsync(string sessionID) {
            this.GetAllPhrasesCountAsync(sessionID, null);
        }
        
        public void GetAllPhrasesCountAsync(string sessionID, object userState) {
            if ((this.GetAllPhrasesCountOperationCompleted == null)) {
                this.GetAllPhrasesCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPhrasesCountOperationCompleted);
            }
            this.InvokeAsync("GetAllPhrasesCount", new object[] {
                        sessionID}, this.GetAllPhrasesCountOperationCompleted, userState);
        }
        
        private void OnGetAllPhrasesCountOperationCompleted(object arg) {
            if ((this.GetAllPhrasesCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // GetAllPhrasesCountCompletedEventArgs receives the Results array holding the
                // boxed count.
                this.GetAllPhrasesCountCompleted(this, new GetAllPhrasesCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// RequestElementName and ResponseElementName take the wrapper element names from these
        /// strings instead of the method name, and the SOAP action uses the same string. Changing
        /// either string changes the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLanguageTranslationMap By LanguageID only", RequestElementName="GetLanguageTranslationMap By LanguageID only", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetLanguageTranslationMap By LanguageID onlyResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetLanguageTranslationMap By LanguageID onlyResult")]
        public PhraseTranslation[] GetLanguageTranslationMap(string sessionID, string languageID) {
            // This overload has no MessageName, so the base class registers and finds it under its
            // C# name GetLanguageTranslationMap.
            object[] results = this.Invoke("GetLanguageTranslationMap", new object[] {
                        sessionID,
                        languageID});
            return ((PhraseTranslation[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLanguageTranslationMap(string sessionID, string languageID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLanguageTranslationMap", new object[] {
                        sessionID,
                        languageID}, callback, asyncState);
        }
        
        public PhraseTranslation[] EndGetLanguageTranslationMap(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // The cast matches the blocking overload's return type, PhraseTranslation[].
            return ((PhraseTranslation[])(results[0]));
        }
        
        public void GetLanguageTranslationMapAsync(string sessionID, string languageID) {
            this.GetLanguageTranslationMapAsync(sessionID, languageID, null);
        }
        
        public void GetLanguageTranslationMapAsync(string sessionID, string languageID, object userState) {
            if ((this.GetLanguageTranslationMapOperationCompleted == null)) {
                this.GetLanguageTranslationMapOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLanguageTranslationMapOperationCompleted);
            }
            // The name here selects the two-argument overload, so the array must hold exactly
            // sessionID and languageID.
            this.InvokeAsync("GetLanguageTranslationMap", new object[] {
                        sessionID,
                        languageID}, this.GetLanguageTranslationMapOperationCompleted, userState);
        }
        
        private void OnGetLanguageTranslationMapOperationCompleted(object arg) {
            if ((this.GetLanguageTranslationMapCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLanguageTranslationMapCompleted(this, new GetLanguageTranslationMapCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two overloads share the C# name GetLanguageTranslationMap. The base class registers
        /// client methods by message name, so this distinct MessageName is what lets it tell them
        /// apart.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetLanguageTranslationMap1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLanguageTranslationMap", RequestElementName="GetLanguageTranslationMap", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetLanguageTranslationMapResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetLanguageTranslationMapResult")]
        public PhraseTranslation[] GetLanguageTranslationMap(string sessionID, string languageID, int length) {
            // Must pass the message name GetLanguageTranslationMap1, not the C# name. The plain
            // name would select the two-argument overload and bind this three-element array
            // against the wrong parameter list. For example, ("s1", "L1", 50) becomes {"s1", "L1",
            // 50}.
            object[] results = this.Invoke("GetLanguageTranslationMap1", new object[] {
                        sessionID,
                        languageID,
                        length});
            return ((PhraseTranslation[])(results[0]));
        }
        
        /// <summary>
        /// The Begin, End and Async methods carry the 1 suffix, and each passes the same message
        /// key that the blocking overload registered.
        /// </summary>
        public System.IAsyncResult BeginGetLanguageTranslationMap1(string sessionID, string languageID, int length, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLanguageTranslationMap1", new object[] {
                        sessionID,
                        languageID,
                        length}, callback, asyncState);
        }
        
        public PhraseTranslation[] EndGetLanguageTranslationMap1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Unpacks element 0 exactly as the three-argument blocking overload does.
            return ((PhraseTranslation[])(results[0]));
        }
        
        public void GetLanguageTranslationMap1Async(string sessionID, string languageID, int length) {
            this.GetLanguageTranslationMap1Async(sessionID, languageID, length, null);
        }
        
        public void GetLanguageTranslationMap1Async(string sessionID, string languageID, int length, object userState) {
            if ((this.GetLanguageTranslationMap1OperationCompleted == null)) {
                this.GetLanguageTranslationMap1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLanguageTranslationMap1OperationCompleted);
            }
            // Uses its own cached delegate and its own event, so completions of the two overloads
            // are reported separately.
            this.InvokeAsync("GetLanguageTranslationMap1", new object[] {
                        sessionID,
                        languageID,
                        length}, this.GetLanguageTranslationMap1OperationCompleted, userState);
        }
        
        private void OnGetLanguageTranslationMap1OperationCompleted(object arg) {
            if ((this.GetLanguageTranslationMap1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetLanguageTranslationMap1Completed with the raw Results. Subscribers of
                // GetLanguageTranslationMapCompleted do not see these results.
                this.GetLanguageTranslationMap1Completed(this, new GetLanguageTranslationMap1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
