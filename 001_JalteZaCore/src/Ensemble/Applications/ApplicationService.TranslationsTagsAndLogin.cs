/*
 * Calls the operations of a remote SOAP service for phrase translations, plugin upload, profile
 * values, repository tags, version data, report deployment, login, session checks and deployment
 * servers. It does this by passing arguments to the SoapHttpClientProtocol base class. Each
 * operation has three forms that send the same wire message: a blocking call through Invoke, a
 * Begin/End pair through BeginInvoke and EndInvoke, and an event-based Async call through
 * InvokeAsync. The event form creates one SendOrPostCallback per operation on first use, keeps it
 * in a field, and reuses it. When a request ends, that callback turns the base class's
 * InvokeCompletedEventArgs into the operation's own event arguments and raises the matching event.
 * Every argument array must follow the declared parameter order, because the base class pairs
 * values with parameters by position.
 */
namespace JalteZa.Core.Ensemble.Applications
{
  using System.Xml.Serialization;
  using System;
  using System.Web.Services.Protocols;
  using System.Web.Services;
  using System.ComponentModel;
  
  
  /// <remarks/>
  public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLanguageTranslation", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public PhraseTranslation GetLanguageTranslation(string sessionID, string phraseText, string language, bool addIfMissing) {
      // Invoke looks up this method by name and builds the request from its SoapDocumentMethod
      // attribute, wrapping the four values in a request element in the service namespace. It
      // sends the request and blocks until the reply arrives. A fault from the server comes back
      // as a SoapException thrown here, not as a return value.
      object[] results = this.Invoke("GetLanguageTranslation", new object[] {
                  sessionID,
                  phraseText,
                  language,
                  addIfMissing});
      // Invoke returns the return value at index 0, followed by any out or ref values. This
      // operation has none, so only the first slot is read and cast.
      return ((PhraseTranslation)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetLanguageTranslation(string sessionID, string phraseText, string language, bool addIfMissing, System.AsyncCallback callback, object asyncState) {
      // BeginInvoke sends the same message without blocking and returns at once. The callback, if
      // not null, runs when the reply is in. asyncState rides along on the returned IAsyncResult
      // for the caller's own use.
      return this.BeginInvoke("GetLanguageTranslation", new object[] {
                  sessionID,
                  phraseText,
                  language,
                  addIfMissing}, callback, asyncState);
    }
    
    /// <remarks/>
    public PhraseTranslation EndGetLanguageTranslation(System.IAsyncResult asyncResult) {
      // Pass the IAsyncResult returned by BeginGetLanguageTranslation. EndInvoke waits if the call
      // is still running and rethrows any error from it here, so failures of the Begin form
      // surface at this point and not in Begin.
      object[] results = this.EndInvoke(asyncResult);
      // As with the blocking form, slot 0 holds the deserialized PhraseTranslation.
      return ((PhraseTranslation)(results[0]));
    }

    /// <remarks/>
    public void GetLanguageTranslationAsync(string sessionID, string phraseText, string language, bool addIfMissing) {
      // With null userState, the completed event's UserState is null, so subscribers cannot tell
      // two such calls apart by state.
      this.GetLanguageTranslationAsync(sessionID, phraseText, language, addIfMissing, null);
    }
    
    /// <remarks/>
    public void GetLanguageTranslationAsync(string sessionID, string phraseText, string language, bool addIfMissing, object userState) {
      // The delegate is built once per proxy instance and cached in this field. Later calls reuse
      // it instead of allocating a new one each time.
      if ((this.GetLanguageTranslationOperationCompleted == null)) {
        this.GetLanguageTranslationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLanguageTranslationOperationCompleted);
      }
      // InvokeAsync returns immediately. When the call ends, the base class posts the cached
      // delegate through the synchronization context current at this call, so under a UI context
      // the handler and the event run on that context's thread.
      this.InvokeAsync("GetLanguageTranslation", new object[] {
                  sessionID,
                  phraseText,
                  language,
                  addIfMissing}, this.GetLanguageTranslationOperationCompleted, userState);
    }
    
    /// <summary>
    /// Runs once per event-based call, whether the call succeeded, failed or was cancelled. Only
    /// the event arguments carry the difference.
    /// </summary>
    private void OnGetLanguageTranslationOperationCompleted(object arg) {
      // With no subscriber, the result and any error are dropped silently, so nothing reports a
      // failed call.
      if ((this.GetLanguageTranslationCompleted != null)) {
        // The base class passes an InvokeCompletedEventArgs as the untyped arg. The cast only
        // recovers that type.
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // Results, Error, Cancelled and UserState are copied into the operation-specific args so
        // subscribers read a typed result. The sender is this proxy instance.
        this.GetLanguageTranslationCompleted(this, new GetLanguageTranslationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLanguageTranslationByLanguageID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public PhraseTranslation GetLanguageTranslationByLanguageID(string sessionID, string phraseText, string languageID) {
      // Same pattern as GetLanguageTranslation, but the language is named by ID and there is no
      // addIfMissing flag. The three values must stay in declared order.
      object[] results = this.Invoke("GetLanguageTranslationByLanguageID", new object[] {
                  sessionID,
                  phraseText,
                  languageID});
      // Slot 0 is cast to PhraseTranslation, the same result type as the language-name variant.
      return ((PhraseTranslation)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetLanguageTranslationByLanguageID(string sessionID, string phraseText, string languageID, System.AsyncCallback callback, object asyncState) {
      // Only the three request values and then callback and state are passed. The message shape
      // still comes from the attributed blocking method of the same name.
      return this.BeginInvoke("GetLanguageTranslationByLanguageID", new object[] {
                  sessionID,
                  phraseText,
                  languageID}, callback, asyncState);
    }
    
    /// <remarks/>
    public PhraseTranslation EndGetLanguageTranslationByLanguageID(System.IAsyncResult asyncResult) {
      // Must receive the IAsyncResult from BeginGetLanguageTranslationByLanguageID. Errors from
      // the call are rethrown here.
      object[] results = this.EndInvoke(asyncResult);
      return ((PhraseTranslation)(results[0]));
    }

    /// <remarks/>
    public void GetLanguageTranslationByLanguageIDAsync(string sessionID, string phraseText, string languageID) {
      // Delegates to the overload below with null userState.
      this.GetLanguageTranslationByLanguageIDAsync(sessionID, phraseText, languageID, null);
    }
    
    /// <remarks/>
    public void GetLanguageTranslationByLanguageIDAsync(string sessionID, string phraseText, string languageID, object userState) {
      // Each operation has its own cached delegate field, so completions of this call never reach
      // another operation's handler.
      if ((this.GetLanguageTranslationByLanguageIDOperationCompleted == null)) {
        this.GetLanguageTranslationByLanguageIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLanguageTranslationByLanguageIDOperationCompleted);
      }
      // Like every Async form here, the reply is delivered only through the completion handler and
      // its event, never as a return value.
      this.InvokeAsync("GetLanguageTranslationByLanguageID", new object[] {
                  sessionID,
                  phraseText,
                  languageID}, this.GetLanguageTranslationByLanguageIDOperationCompleted, userState);
    }
    
    /// <summary>
    /// Turns the base class's completion into GetLanguageTranslationByLanguageIDCompleted, or does
    /// nothing without a subscriber.
    /// </summary>
    private void OnGetLanguageTranslationByLanguageIDOperationCompleted(object arg) {
      if ((this.GetLanguageTranslationByLanguageIDCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The Results array from the base class is handed on unchanged. Reading slot 0 is left to
        // the typed args class.
        this.GetLanguageTranslationByLanguageIDCompleted(this, new GetLanguageTranslationByLanguageIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLanguageTranslations", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string[] GetLanguageTranslations(string sessionID, string language, string[] phrasesText) {
      // Here the language comes before the phrases, the reverse of GetLanguageTranslation. The
      // array must follow this method's own parameter order, because Invoke pairs values with
      // parameters by position; swapping them would try to serialize the language string where a
      // string array is expected.
      object[] results = this.Invoke("GetLanguageTranslations", new object[] {
                  sessionID,
                  language,
                  phrasesText});
      // The reply is a plain string array. Nothing in this code ties its length or order to
      // phrasesText, so any pairing of outputs with inputs rests on the service.
      return ((string[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetLanguageTranslations(string sessionID, string language, string[] phrasesText, System.AsyncCallback callback, object asyncState) {
      // Same argument order as the blocking call: session, language, then the phrase array.
      return this.BeginInvoke("GetLanguageTranslations", new object[] {
                  sessionID,
                  language,
                  phrasesText}, callback, asyncState);
    }
    
    /// <remarks/>
    public string[] EndGetLanguageTranslations(System.IAsyncResult asyncResult) {
      // Must get the IAsyncResult from BeginGetLanguageTranslations. Errors from the call are
      // rethrown here.
      object[] results = this.EndInvoke(asyncResult);
      return ((string[])(results[0]));
    }

    /// <remarks/>
    public void GetLanguageTranslationsAsync(string sessionID, string language, string[] phrasesText) {
      // Delegates with a null userState.
      this.GetLanguageTranslationsAsync(sessionID, language, phrasesText, null);
    }
    
    /// <remarks/>
    public void GetLanguageTranslationsAsync(string sessionID, string language, string[] phrasesText, object userState) {
      // The delegate is cached per operation, so repeated calls share one instance.
      if ((this.GetLanguageTranslationsOperationCompleted == null)) {
        this.GetLanguageTranslationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLanguageTranslationsOperationCompleted);
      }
      // The phrase array is sent as one argument, so a single round trip covers every phrase in
      // it.
      this.InvokeAsync("GetLanguageTranslations", new object[] {
                  sessionID,
                  language,
                  phrasesText}, this.GetLanguageTranslationsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the batch translation call. It is skipped when nobody listens to
    /// GetLanguageTranslationsCompleted.
    /// </summary>
    private void OnGetLanguageTranslationsOperationCompleted(object arg) {
      if ((this.GetLanguageTranslationsCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The typed args receive the raw Results, from which the string array is read.
        this.GetLanguageTranslationsCompleted(this, new GetLanguageTranslationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UploadPlugin", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void UploadPlugin(string sessionID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] plugin, string filename, string moduleName, bool isDefault) {
      // plugin travels as base64 text because of the DataType on its parameter, and that encoding
      // turns every 3 bytes into 4 characters. A 300,000-byte plugin is therefore sent as 400,000
      // characters inside the request. Nothing is returned, so success means only that Invoke
      // threw nothing.
      this.Invoke("UploadPlugin", new object[] {
                  sessionID,
                  plugin,
                  filename,
                  moduleName,
                  isDefault});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginUploadPlugin(string sessionID, byte[] plugin, string filename, string moduleName, bool isDefault, System.AsyncCallback callback, object asyncState) {
      // The Begin overload has no base64 attribute on plugin, but the message is still built from
      // UploadPlugin's own attributes. BeginInvoke takes its metadata from the method named
      // UploadPlugin, so the encoding is the same.
      return this.BeginInvoke("UploadPlugin", new object[] {
                  sessionID,
                  plugin,
                  filename,
                  moduleName,
                  isDefault}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndUploadPlugin(System.IAsyncResult asyncResult) {
      // Must still be called even though there is no result. Otherwise an error from the upload is
      // never observed.
      this.EndInvoke(asyncResult);
    }

    /// <remarks/>
    public void UploadPluginAsync(string sessionID, byte[] plugin, string filename, string moduleName, bool isDefault) {
      // Delegates with a null userState.
      this.UploadPluginAsync(sessionID, plugin, filename, moduleName, isDefault, null);
    }
    
    /// <remarks/>
    public void UploadPluginAsync(string sessionID, byte[] plugin, string filename, string moduleName, bool isDefault, object userState) {
      // The delegate is created once per proxy instance and reused for later uploads.
      if ((this.UploadPluginOperationCompleted == null)) {
        this.UploadPluginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadPluginOperationCompleted);
      }
      // All five values, including the full byte array, are handed over in declared order.
      this.InvokeAsync("UploadPlugin", new object[] {
                  sessionID,
                  plugin,
                  filename,
                  moduleName,
                  isDefault}, this.UploadPluginOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the upload. It does nothing when no subscriber is attached.
    /// </summary>
    private void OnUploadPluginOperationCompleted(object arg) {
      if ((this.UploadPluginCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // There is no result, so plain AsyncCompletedEventArgs is used, carrying only the error,
        // cancellation flag and user state.
        this.UploadPluginCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveProfileAttributeValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void SaveProfileAttributeValues(DirectoryCategoryEntries form, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] profileValues) {
      // Unlike most operations in this class, no session argument is sent, only the form object
      // and the base64-encoded profile bytes. XmlSerializer writes form as a
      // DirectoryCategoryEntries element.
      this.Invoke("SaveProfileAttributeValues", new object[] {
                  form,
                  profileValues});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginSaveProfileAttributeValues(DirectoryCategoryEntries form, byte[] profileValues, System.AsyncCallback callback, object asyncState) {
      // Argument order is form, then the byte array, the same as the blocking call.
      return this.BeginInvoke("SaveProfileAttributeValues", new object[] {
                  form,
                  profileValues}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndSaveProfileAttributeValues(System.IAsyncResult asyncResult) {
      // Called only to complete the call and rethrow any error, since nothing is returned.
      this.EndInvoke(asyncResult);
    }

    /// <remarks/>
    public void SaveProfileAttributeValuesAsync(DirectoryCategoryEntries form, byte[] profileValues) {
      // Delegates with a null userState.
      this.SaveProfileAttributeValuesAsync(form, profileValues, null);
    }
    
    /// <remarks/>
    public void SaveProfileAttributeValuesAsync(DirectoryCategoryEntries form, byte[] profileValues, object userState) {
      // The delegate is cached in its own field, separate from every other operation's.
      if ((this.SaveProfileAttributeValuesOperationCompleted == null)) {
        this.SaveProfileAttributeValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileAttributeValuesOperationCompleted);
      }
      // Sends the form and bytes without blocking. The outcome arrives only through the completion
      // event.
      this.InvokeAsync("SaveProfileAttributeValues", new object[] {
                  form,
                  profileValues}, this.SaveProfileAttributeValuesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for saving profile values. It is skipped without a subscriber.
    /// </summary>
    private void OnSaveProfileAttributeValuesOperationCompleted(object arg) {
      if ((this.SaveProfileAttributeValuesCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // A void operation, so the base AsyncCompletedEventArgs carries the error and cancellation
        // state with no result.
        this.SaveProfileAttributeValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUntranslatedPhrases", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public Phrase[] GetUntranslatedPhrases(string languageID) {
      // The only argument is the language ID; this call also sends no session value.
      object[] results = this.Invoke("GetUntranslatedPhrases", new object[] {
                  languageID});
      // The reply is cast to an array of Phrase objects from slot 0.
      return ((Phrase[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetUntranslatedPhrases(string languageID, System.AsyncCallback callback, object asyncState) {
      // Single-argument request, followed by the callback and state.
      return this.BeginInvoke("GetUntranslatedPhrases", new object[] {
                  languageID}, callback, asyncState);
    }
    
    /// <remarks/>
    public Phrase[] EndGetUntranslatedPhrases(System.IAsyncResult asyncResult) {
      // Must get the IAsyncResult from BeginGetUntranslatedPhrases. Errors from the call are
      // rethrown here.
      object[] results = this.EndInvoke(asyncResult);
      return ((Phrase[])(results[0]));
    }

    /// <remarks/>
    public void GetUntranslatedPhrasesAsync(string languageID) {
      // Delegates with a null userState.
      this.GetUntranslatedPhrasesAsync(languageID, null);
    }
    
    /// <remarks/>
    public void GetUntranslatedPhrasesAsync(string languageID, object userState) {
      // Creates the handler delegate on first use only.
      if ((this.GetUntranslatedPhrasesOperationCompleted == null)) {
        this.GetUntranslatedPhrasesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUntranslatedPhrasesOperationCompleted);
      }
      // The phrase array is delivered later through the typed completion args.
      this.InvokeAsync("GetUntranslatedPhrases", new object[] {
                  languageID}, this.GetUntranslatedPhrasesOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the untranslated-phrase query.
    /// </summary>
    private void OnGetUntranslatedPhrasesOperationCompleted(object arg) {
      if ((this.GetUntranslatedPhrasesCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The raw Results are passed on so the typed args can expose the Phrase array.
        this.GetUntranslatedPhrasesCompleted(this, new GetUntranslatedPhrasesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddTagForServiceVersion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string AddTagForServiceVersion(string sessionId, RepositoryTag tag) {
      // This operation spells its first parameter sessionId, not sessionID. In wrapped literal
      // style the parameter name becomes the XML element name, and XML names are case-sensitive,
      // so renaming it would change the element the service receives.
      object[] results = this.Invoke("AddTagForServiceVersion", new object[] {
                  sessionId,
                  tag});
      // The reply is read as a single string from slot 0. The code puts no rule on its content.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginAddTagForServiceVersion(string sessionId, RepositoryTag tag, System.AsyncCallback callback, object asyncState) {
      // The tag object is serialized with XmlSerializer as a RepositoryTag element, in the same
      // position as in the blocking call.
      return this.BeginInvoke("AddTagForServiceVersion", new object[] {
                  sessionId,
                  tag}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndAddTagForServiceVersion(System.IAsyncResult asyncResult) {
      // Must get the IAsyncResult from BeginAddTagForServiceVersion. Errors from the call are
      // rethrown here.
      object[] results = this.EndInvoke(asyncResult);
      return ((string)(results[0]));
    }

    /// <remarks/>
    public void AddTagForServiceVersionAsync(string sessionId, RepositoryTag tag) {
      // Delegates with a null userState.
      this.AddTagForServiceVersionAsync(sessionId, tag, null);
    }
    
    /// <remarks/>
    public void AddTagForServiceVersionAsync(string sessionId, RepositoryTag tag, object userState) {
      // The cached delegate keeps one handler instance per proxy for this operation.
      if ((this.AddTagForServiceVersionOperationCompleted == null)) {
        this.AddTagForServiceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddTagForServiceVersionOperationCompleted);
      }
      // Session and tag are sent in declared order without blocking.
      this.InvokeAsync("AddTagForServiceVersion", new object[] {
                  sessionId,
                  tag}, this.AddTagForServiceVersionOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for adding a tag.
    /// </summary>
    private void OnAddTagForServiceVersionOperationCompleted(object arg) {
      if ((this.AddTagForServiceVersionCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The typed args receive Results so subscribers can read the returned string.
        this.AddTagForServiceVersionCompleted(this, new AddTagForServiceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTagNameByVersionId", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public RepositoryTag[] GetTagNameByVersionId(string sessionId, string versionId) {
      // Despite the method's name, the reply is an array of RepositoryTag objects rather than one
      // name, so callers may receive zero or several entries.
      object[] results = this.Invoke("GetTagNameByVersionId", new object[] {
                  sessionId,
                  versionId});
      // The cast to RepositoryTag[] reads slot 0 of the results.
      return ((RepositoryTag[])(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetTagNameByVersionId(string sessionId, string versionId, System.AsyncCallback callback, object asyncState) {
      // Session, then version ID, the same order as the blocking call.
      return this.BeginInvoke("GetTagNameByVersionId", new object[] {
                  sessionId,
                  versionId}, callback, asyncState);
    }
    
    /// <remarks/>
    public RepositoryTag[] EndGetTagNameByVersionId(System.IAsyncResult asyncResult) {
      // Must get the IAsyncResult from BeginGetTagNameByVersionId. Errors from the call are
      // rethrown here.
      object[] results = this.EndInvoke(asyncResult);
      return ((RepositoryTag[])(results[0]));
    }

    /// <remarks/>
    public void GetTagNameByVersionIdAsync(string sessionId, string versionId) {
      // Delegates with a null userState.
      this.GetTagNameByVersionIdAsync(sessionId, versionId, null);
    }
    
    /// <remarks/>
    public void GetTagNameByVersionIdAsync(string sessionId, string versionId, object userState) {
      // Builds the handler delegate once and keeps it for later calls.
      if ((this.GetTagNameByVersionIdOperationCompleted == null)) {
        this.GetTagNameByVersionIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTagNameByVersionIdOperationCompleted);
      }
      // The tag array arrives later through the completion event.
      this.InvokeAsync("GetTagNameByVersionId", new object[] {
                  sessionId,
                  versionId}, this.GetTagNameByVersionIdOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the tag lookup.
    /// </summary>
    private void OnGetTagNameByVersionIdOperationCompleted(object arg) {
      if ((this.GetTagNameByVersionIdCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The typed args receive the raw Results holding the RepositoryTag array.
        this.GetTagNameByVersionIdCompleted(this, new GetTagNameByVersionIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteTagByTagId", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DeleteTagByTagId(string sessionId, string tagId) {
      // A void operation: the caller learns of a failed delete only through an exception from
      // Invoke.
      this.Invoke("DeleteTagByTagId", new object[] {
                  sessionId,
                  tagId});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDeleteTagByTagId(string sessionId, string tagId, System.AsyncCallback callback, object asyncState) {
      // The same two values as the blocking call, plus callback and state.
      return this.BeginInvoke("DeleteTagByTagId", new object[] {
                  sessionId,
                  tagId}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndDeleteTagByTagId(System.IAsyncResult asyncResult) {
      // Rethrows any error from the delete; there is no result to read.
      this.EndInvoke(asyncResult);
    }

    /// <remarks/>
    public void DeleteTagByTagIdAsync(string sessionId, string tagId) {
      // Delegates with a null userState.
      this.DeleteTagByTagIdAsync(sessionId, tagId, null);
    }
    
    /// <remarks/>
    public void DeleteTagByTagIdAsync(string sessionId, string tagId, object userState) {
      // Per-operation delegate cache, filled on first use.
      if ((this.DeleteTagByTagIdOperationCompleted == null)) {
        this.DeleteTagByTagIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTagByTagIdOperationCompleted);
      }
      // The outcome of the delete is reported only through DeleteTagByTagIdCompleted.
      this.InvokeAsync("DeleteTagByTagId", new object[] {
                  sessionId,
                  tagId}, this.DeleteTagByTagIdOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the delete.
    /// </summary>
    private void OnDeleteTagByTagIdOperationCompleted(object arg) {
      if ((this.DeleteTagByTagIdCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // No result, so the base AsyncCompletedEventArgs is enough.
        this.DeleteTagByTagIdCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetVersionData", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public FileDataType GetVersionData(string sessionID, string serviceID, string fileName, int releaseVersion, int majorVersion, bool compress) {
      // Two ints and a bool are boxed into the array in declared order. For release 3, major 1
      // with compression on, the array is sessionID, serviceID, fileName, 3, 1, true. Because both
      // numbers are int, swapping them would compile and quietly request a different version.
      object[] results = this.Invoke("GetVersionData", new object[] {
                  sessionID,
                  serviceID,
                  fileName,
                  releaseVersion,
                  majorVersion,
                  compress});
      // compress is only a request value. This proxy does no decompression of the returned
      // FileDataType itself.
      return ((FileDataType)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGetVersionData(string sessionID, string serviceID, string fileName, int releaseVersion, int majorVersion, bool compress, System.AsyncCallback callback, object asyncState) {
      // Same six values in the same order, followed by callback and state.
      return this.BeginInvoke("GetVersionData", new object[] {
                  sessionID,
                  serviceID,
                  fileName,
                  releaseVersion,
                  majorVersion,
                  compress}, callback, asyncState);
    }
    
    /// <remarks/>
    public FileDataType EndGetVersionData(System.IAsyncResult asyncResult) {
      // Must get the IAsyncResult from BeginGetVersionData. Errors from the call are rethrown
      // here.
      object[] results = this.EndInvoke(asyncResult);
      return ((FileDataType)(results[0]));
    }

    /// <remarks/>
    public void GetVersionDataAsync(string sessionID, string serviceID, string fileName, int releaseVersion, int majorVersion, bool compress) {
      // Delegates with a null userState.
      this.GetVersionDataAsync(sessionID, serviceID, fileName, releaseVersion, majorVersion, compress, null);
    }
    
    /// <remarks/>
    public void GetVersionDataAsync(string sessionID, string serviceID, string fileName, int releaseVersion, int majorVersion, bool compress, object userState) {
      // Creates the handler delegate once per proxy instance.
      if ((this.GetVersionDataOperationCompleted == null)) {
        this.GetVersionDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionDataOperationCompleted);
      }
      // Sends the six values without blocking. The FileDataType arrives through the completion
      // event.
      this.InvokeAsync("GetVersionData", new object[] {
                  sessionID,
                  serviceID,
                  fileName,
                  releaseVersion,
                  majorVersion,
                  compress}, this.GetVersionDataOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the version-data request.
    /// </summary>
    private void OnGetVersionDataOperationCompleted(object arg) {
      if ((this.GetVersionDataCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The typed args receive Results so subscribers can read the FileDataType.
        this.GetVersionDataCompleted(this, new GetVersionDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeployReports", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void DeployReports(string sessionID, string serviceID, int release, int major) {
      // release goes before major, the same release-then-major order used by GetVersionData. Both
      // are int, so a swap would not be caught at compile time.
      this.Invoke("DeployReports", new object[] {
                  sessionID,
                  serviceID,
                  release,
                  major});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginDeployReports(string sessionID, string serviceID, int release, int major, System.AsyncCallback callback, object asyncState) {
      // Same four values in the same order.
      return this.BeginInvoke("DeployReports", new object[] {
                  sessionID,
                  serviceID,
                  release,
                  major}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndDeployReports(System.IAsyncResult asyncResult) {
      // Rethrows any error from the deployment call.
      this.EndInvoke(asyncResult);
    }

    /// <remarks/>
    public void DeployReportsAsync(string sessionID, string serviceID, int release, int major) {
      // Delegates with a null userState.
      this.DeployReportsAsync(sessionID, serviceID, release, major, null);
    }
    
    /// <remarks/>
    public void DeployReportsAsync(string sessionID, string serviceID, int release, int major, object userState) {
      // Per-operation delegate cache, filled on first use.
      if ((this.DeployReportsOperationCompleted == null)) {
        this.DeployReportsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeployReportsOperationCompleted);
      }
      // The result of the deployment is reported only through DeployReportsCompleted.
      this.InvokeAsync("DeployReports", new object[] {
                  sessionID,
                  serviceID,
                  release,
                  major}, this.DeployReportsOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for report deployment.
    /// </summary>
    private void OnDeployReportsOperationCompleted(object arg) {
      if ((this.DeployReportsCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // A void operation, so only the error, cancellation and user state are passed on.
        this.DeployReportsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoginUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string LoginUser(string userEmail, string password) {
      // Takes an email and password instead of a session argument and returns one string from slot
      // 0.
      object[] results = this.Invoke("LoginUser", new object[] {
                  userEmail,
                  password});
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginLoginUser(string userEmail, string password, System.AsyncCallback callback, object asyncState) {
      // Same two values, followed by callback and state.
      return this.BeginInvoke("LoginUser", new object[] {
                  userEmail,
                  password}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndLoginUser(System.IAsyncResult asyncResult) {
      // Must get the IAsyncResult from BeginLoginUser. A fault from the service is rethrown here.
      object[] results = this.EndInvoke(asyncResult);
      return ((string)(results[0]));
    }

    /// <remarks/>
    public void LoginUserAsync(string userEmail, string password) {
      // Delegates with a null userState.
      this.LoginUserAsync(userEmail, password, null);
    }
    
    /// <remarks/>
    public void LoginUserAsync(string userEmail, string password, object userState) {
      // Builds the login handler delegate once and reuses it.
      if ((this.LoginUserOperationCompleted == null)) {
        this.LoginUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserOperationCompleted);
      }
      // The returned string arrives through LoginUserCompletedEventArgs, not as a return value.
      this.InvokeAsync("LoginUser", new object[] {
                  userEmail,
                  password}, this.LoginUserOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the login call.
    /// </summary>
    private void OnLoginUserOperationCompleted(object arg) {
      if ((this.LoginUserCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The typed args receive Results so subscribers can read the string.
        this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/VerifySession", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public void VerifySession(string sessionID, string permission) {
      // Nothing comes back, so the service can signal a negative outcome only through a fault,
      // which Invoke raises as a SoapException. A normal return means no fault was received.
      this.Invoke("VerifySession", new object[] {
                  sessionID,
                  permission});
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginVerifySession(string sessionID, string permission, System.AsyncCallback callback, object asyncState) {
      // Same two values, followed by callback and state.
      return this.BeginInvoke("VerifySession", new object[] {
                  sessionID,
                  permission}, callback, asyncState);
    }
    
    /// <remarks/>
    public void EndVerifySession(System.IAsyncResult asyncResult) {
      // The only place a fault from the Begin form shows up, since there is no result.
      this.EndInvoke(asyncResult);
    }

    /// <remarks/>
    public void VerifySessionAsync(string sessionID, string permission) {
      // Delegates with a null userState.
      this.VerifySessionAsync(sessionID, permission, null);
    }
    
    /// <remarks/>
    public void VerifySessionAsync(string sessionID, string permission, object userState) {
      // Per-operation delegate cache, filled on first use.
      if ((this.VerifySessionOperationCompleted == null)) {
        this.VerifySessionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerifySessionOperationCompleted);
      }
      // A negative outcome reaches the caller only as the Error in VerifySessionCompleted's
      // arguments.
      this.InvokeAsync("VerifySession", new object[] {
                  sessionID,
                  permission}, this.VerifySessionOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the session check. Without a subscriber, even a failure goes
    /// unnoticed.
    /// </summary>
    private void OnVerifySessionOperationCompleted(object arg) {
      if ((this.VerifySessionCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The plain AsyncCompletedEventArgs carries the error, if any.
        this.VerifySessionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
	
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDeploymentServer", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string AddDeploymentServer(string sessionID, DeploymentServer deploymentServer) {
      // The two-argument form of AddDeploymentServer. The overload below sends a different
      // message.
      object[] results = this.Invoke("AddDeploymentServer", new object[] {
                  sessionID,
                  deploymentServer});
      // The reply is read as a single string from slot 0.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginAddDeploymentServer(string sessionID, DeploymentServer deploymentServer, System.AsyncCallback callback, object asyncState) {
      // Session and server object, in declared order.
      return this.BeginInvoke("AddDeploymentServer", new object[] {
                  sessionID,
                  deploymentServer}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndAddDeploymentServer(System.IAsyncResult asyncResult) {
      // Must get the IAsyncResult from BeginAddDeploymentServer. Errors from the call are rethrown
      // here.
      object[] results = this.EndInvoke(asyncResult);
      return ((string)(results[0]));
    }

    /// <remarks/>
    public void AddDeploymentServerAsync(string sessionID, DeploymentServer deploymentServer) {
      // Delegates with a null userState.
      this.AddDeploymentServerAsync(sessionID, deploymentServer, null);
    }
    
    /// <remarks/>
    public void AddDeploymentServerAsync(string sessionID, DeploymentServer deploymentServer, object userState) {
      // This delegate field belongs only to the two-argument form. The overload keeps its own.
      if ((this.AddDeploymentServerOperationCompleted == null)) {
        this.AddDeploymentServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDeploymentServerOperationCompleted);
      }
      // The returned string arrives through AddDeploymentServerCompletedEventArgs.
      this.InvokeAsync("AddDeploymentServer", new object[] {
                  sessionID,
                  deploymentServer}, this.AddDeploymentServerOperationCompleted, userState);
    }
    
    /// <summary>
    /// Completion handler for the two-argument form.
    /// </summary>
    private void OnAddDeploymentServerOperationCompleted(object arg) {
      if ((this.AddDeploymentServerCompleted != null)) {
        System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
        // The typed args receive Results so subscribers can read the string.
        this.AddDeploymentServerCompleted(this, new AddDeploymentServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
      }
    }
    
    /// <remarks/>
    [System.Web.Services.WebMethodAttribute(MessageName="AddDeploymentServer1")]
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDeploymentServerWithPermissions", RequestElementName="AddDeploymentServerWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddDeploymentServerWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    [return: System.Xml.Serialization.XmlElementAttribute("AddDeploymentServerWithPermissionsResult")]
    public string AddDeploymentServer(string sessionID, DeploymentServer deploymentServer, DeploymentServerPermission[] permissions) {
      // The name passed is the MessageName AddDeploymentServer1, not the C# name, because two
      // methods share the name AddDeploymentServer and the base class tells them apart by message
      // name. On the wire the request is still the AddDeploymentServerWithPermissions element with
      // that SOAP action, and the string is read from AddDeploymentServerWithPermissionsResult.
      object[] results = this.Invoke("AddDeploymentServer1", new object[] {
                  sessionID,
                  deploymentServer,
                  permissions});
      // Slot 0 holds the string read from the renamed result element.
      return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginAddDeploymentServer1(string sessionID, DeploymentServer deploymentServer, DeploymentServerPermission[] permissions, System.AsyncCallback callback, object asyncState) {
      // The Begin, End and Async members carry the 1 suffix so each maps to this overload through
      // its message name.
      return this.BeginInvoke("AddDeploymentServer1", new object[] {
                  sessionID,
                  deploymentServer,
                  permissions}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndAddDeploymentServer1(System.IAsyncResult asyncResult) {
      // Must get the IAsyncResult from BeginAddDeploymentServer1. Errors from the call are
      // rethrown here.
      object[] results = this.EndInvoke(asyncResult);
      return ((string)(results[0]));
    }

    /// <remarks/>
    public void AddDeploymentServer1Async(string sessionID, DeploymentServer deploymentServer, DeploymentServerPermission[] permissions) {
      // Delegates with a null userState.
      this.AddDeploymentServer1Async(sessionID, deploymentServer, permissions, null);
    }
    
    /// <remarks/>
    public void AddDeploymentServer1Async(string sessionID, DeploymentServer deploymentServer, DeploymentServerPermission[] permissions, object userState) {
      // This operation keeps its own delegate field and handler, so its completions never reach
      // the handler of the two-argument AddDeploymentServer.
      if ((this.AddDeploymentServer1OperationCompleted == null)) {
        this.AddDeploymentServer1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDeploymentServer1OperationCompleted);
      }
      // Sends session, server and permissions array, in declared order, under the
      // AddDeploymentServer1 message name.
      this.InvokeAsync("AddDeploymentServer1", new object[] {
                  sessionID,
                  deploymentServer,
                  permissions}, this.AddDeploymentServer1OperationCompleted, userState);
    }
  }
}
