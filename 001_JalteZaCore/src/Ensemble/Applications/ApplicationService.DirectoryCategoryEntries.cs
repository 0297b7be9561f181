/*
 * Exposes the directory-category and service-profile operations of a remote SOAP service as
 * methods on a client proxy, most of them in three calling styles. A blocking method packs its
 * arguments into an object array, hands it to Invoke and casts element zero of the reply. A
 * Begin/End pair follows the IAsyncResult pattern, and End must get the IAsyncResult its own Begin
 * returned. An ...Async pair uses a per-operation SendOrPostCallback field, created on first use
 * and reused, whose On...Completed handler raises the matching Completed event only when a handler
 * is attached.
 */
namespace JalteZa.Core.Ensemble.Applications {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Blocking permission check. The attribute sets the SOAP action and the request and
        /// response namespaces. Literal use with Wrapped style puts the three parameters as child
        /// elements of one wrapper element rather than as SOAP-encoded values. A SOAP fault comes
        /// back as a SoapException and a transport failure as a WebException, both thrown from this
        /// call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForDirectoryCategory" +
            "", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForDirectoryCategory(string sessionID, string directoryCategoryID, string permissionType) {
            // The string passed to Invoke names the proxy method whose SOAP attributes describe
            // the message. The array must keep that method's parameter order, here sessionID,
            // directoryCategoryID, permissionType, because values are written by position.
            object[] results = this.Invoke("TestIfUserHasPermissionForDirectoryCategory", new object[] {
                        sessionID,
                        directoryCategoryID,
                        permissionType});
            // Invoke returns the return value at index 0, followed by any out parameters, so index
            // 0 is the deserialized bool answer.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and returns at once. The callback runs when the
        /// reply arrives, usually on a thread-pool thread rather than the caller's thread, and
        /// asyncState comes back through IAsyncResult.AsyncState.
        /// </summary>
        public System.IAsyncResult BeginTestIfUserHasPermissionForDirectoryCategory(string sessionID, string directoryCategoryID, string permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForDirectoryCategory", new object[] {
                        sessionID,
                        directoryCategoryID,
                        permissionType}, callback, asyncState);
        }
        
        /// <summary>
        /// Pass the IAsyncResult from BeginTestIfUserHasPermissionForDirectoryCategory. EndInvoke
        /// waits if the call is still running and rethrows any fault or transport error the call
        /// hit.
        /// </summary>
        public bool EndTestIfUserHasPermissionForDirectoryCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. Proxy calls of this style are tracked by their state object,
        /// so two calls that overlap with null state clash. Use the four-argument overload with a
        /// distinct object to run several at once.
        /// </summary>
        public void TestIfUserHasPermissionForDirectoryCategoryAsync(string sessionID, string directoryCategoryID, string permissionType) {
            this.TestIfUserHasPermissionForDirectoryCategoryAsync(sessionID, directoryCategoryID, permissionType, null);
        }
        
        /// <summary>
        /// Event-based form: returns at once and reports through the
        /// TestIfUserHasPermissionForDirectoryCategoryCompleted event, raised on the
        /// synchronization context captured when the call starts, such as a UI thread.
        /// </summary>
        public void TestIfUserHasPermissionForDirectoryCategoryAsync(string sessionID, string directoryCategoryID, string permissionType, object userState) {
            // The delegate is built once and cached in the field, so later calls reuse it instead
            // of allocating a new callback each time.
            if ((this.TestIfUserHasPermissionForDirectoryCategoryOperationCompleted == null)) {
                this.TestIfUserHasPermissionForDirectoryCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForDirectoryCategoryOperationCompleted);
            }
            // userState is stored with the pending operation and handed back in the event
            // arguments, which lets a handler tell overlapping requests apart. The same object can
            // be passed to CancelAsync.
            this.InvokeAsync("TestIfUserHasPermissionForDirectoryCategory", new object[] {
                        sessionID,
                        directoryCategoryID,
                        permissionType}, this.TestIfUserHasPermissionForDirectoryCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback given to InvokeAsync. arg is the InvokeCompletedEventArgs the base
        /// class builds, holding the result array, any error, the cancel flag and the caller's
        /// state.
        /// </summary>
        private void OnTestIfUserHasPermissionForDirectoryCategoryOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice, so
            // attach the handler before calling the Async method.
            if ((this.TestIfUserHasPermissionForDirectoryCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the generic completion data into the operation-specific event-args
                // type, which carries the raw Results array so the handler can read the typed
                // bool.
                this.TestIfUserHasPermissionForDirectoryCategoryCompleted(this, new TestIfUserHasPermissionForDirectoryCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four-argument search. RequestElementName and ResponseElementName fix the wrapper element
        /// names on the wire independently of the C# method name. The return attribute names the
        /// XML array element that holds the result entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchDirectoryCategoryEntriesWithOptions", RequestElementName="SearchDirectoryCategoryEntriesWithOptions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="SearchDirectoryCategoryEntriesWithOptionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("SearchDirectoryCategoryEntriesWithOptionsResult")]
        public DirectoryCategoryEntries[] SearchDirectoryCategoryEntries(string sessionID, string userID, string categoryID, string searchText) {
            // Parameter order sessionID, userID, categoryID, searchText must match the method
            // signature, since the serializer maps array slots to parameters by position.
            object[] results = this.Invoke("SearchDirectoryCategoryEntries", new object[] {
                        sessionID,
                        userID,
                        categoryID,
                        searchText});
            // Element 0 is the deserialized DirectoryCategoryEntries array built from the named
            // result element.
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of the four-argument search. Completion is delivered only through the
        /// callback and a later EndSearchDirectoryCategoryEntries call.
        /// </summary>
        public System.IAsyncResult BeginSearchDirectoryCategoryEntries(string sessionID, string userID, string categoryID, string searchText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchDirectoryCategoryEntries", new object[] {
                        sessionID,
                        userID,
                        categoryID,
                        searchText}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the search started by BeginSearchDirectoryCategoryEntries finishes, then
        /// returns the entries array or rethrows the call's exception.
        /// </summary>
        public DirectoryCategoryEntries[] EndSearchDirectoryCategoryEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// Single-outstanding-call convenience overload: it passes null as state, so a second
        /// overlapping call through it clashes with the first.
        /// </summary>
        public void SearchDirectoryCategoryEntriesAsync(string sessionID, string userID, string categoryID, string searchText) {
            this.SearchDirectoryCategoryEntriesAsync(sessionID, userID, categoryID, searchText, null);
        }
        
        /// <summary>
        /// Event-based search. The result arrives through SearchDirectoryCategoryEntriesCompleted
        /// on the caller's captured context, not as a return value.
        /// </summary>
        public void SearchDirectoryCategoryEntriesAsync(string sessionID, string userID, string categoryID, string searchText, object userState) {
            if ((this.SearchDirectoryCategoryEntriesOperationCompleted == null)) {
                this.SearchDirectoryCategoryEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDirectoryCategoryEntriesOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking call, so both paths
            // send an identical message.
            this.InvokeAsync("SearchDirectoryCategoryEntries", new object[] {
                        sessionID,
                        userID,
                        categoryID,
                        searchText}, this.SearchDirectoryCategoryEntriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes and forwards the results to subscribers of
        /// SearchDirectoryCategoryEntriesCompleted.
        /// </summary>
        private void OnSearchDirectoryCategoryEntriesOperationCompleted(object arg) {
            if ((this.SearchDirectoryCategoryEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args wrap invokeArgs.Results, so a handler reads the
                // DirectoryCategoryEntries array from there after checking Error and Cancelled.
                this.SearchDirectoryCategoryEntriesCompleted(this, new SearchDirectoryCategoryEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Second overload of SearchDirectoryCategoryEntries, taking sessionID, searchText and
        /// entryType. MessageName gives it the distinct name SearchDirectoryCategoryEntries1 among
        /// the proxy's web methods, because two web methods cannot share one name even when C#
        /// overloads can.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="SearchDirectoryCategoryEntries1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchDirectoryCategoryEntries", RequestElementName="SearchDirectoryCategoryEntries", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="SearchDirectoryCategoryEntriesResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("SearchDirectoryCategoryEntriesResult")]
        public DirectoryCategoryEntries[] SearchDirectoryCategoryEntries(string sessionID, string searchText, string entryType) {
            // The call is made under the MessageName SearchDirectoryCategoryEntries1, which keeps
            // it apart from the four-argument overload above.
            object[] results = this.Invoke("SearchDirectoryCategoryEntries1", new object[] {
                        sessionID,
                        searchText,
                        entryType});
            // Returns the entries deserialized from the SearchDirectoryCategoryEntriesResult array
            // element.
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// The 1 suffix keeps this Begin method, and its End, Async and event counterparts,
        /// separate from those of the four-argument search, which take different arguments.
        /// </summary>
        public System.IAsyncResult BeginSearchDirectoryCategoryEntries1(string sessionID, string searchText, string entryType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchDirectoryCategoryEntries1", new object[] {
                        sessionID,
                        searchText,
                        entryType}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes a BeginSearchDirectoryCategoryEntries1 call. An IAsyncResult from the
        /// four-argument Begin method belongs to the other operation and must not be passed here.
        /// </summary>
        public DirectoryCategoryEntries[] EndSearchDirectoryCategoryEntries1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with null state, so only one such call through this overload should be pending
        /// at a time.
        /// </summary>
        public void SearchDirectoryCategoryEntries1Async(string sessionID, string searchText, string entryType) {
            this.SearchDirectoryCategoryEntries1Async(sessionID, searchText, entryType, null);
        }
        
        /// <summary>
        /// Event-based form of the three-argument search. It completes through
        /// SearchDirectoryCategoryEntries1Completed, which is separate from the event used by the
        /// four-argument search.
        /// </summary>
        public void SearchDirectoryCategoryEntries1Async(string sessionID, string searchText, string entryType, object userState) {
            // This operation has its own cached callback field, so completions of the two search
            // overloads never reach each other's handlers.
            if ((this.SearchDirectoryCategoryEntries1OperationCompleted == null)) {
                this.SearchDirectoryCategoryEntries1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDirectoryCategoryEntries1OperationCompleted);
            }
            this.InvokeAsync("SearchDirectoryCategoryEntries1", new object[] {
                        sessionID,
                        searchText,
                        entryType}, this.SearchDirectoryCategoryEntries1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises SearchDirectoryCategoryEntries1Completed when it has subscribers. Otherwise the
        /// result and any error are discarded.
        /// </summary>
        private void OnSearchDirectoryCategoryEntries1OperationCompleted(object arg) {
            if ((this.SearchDirectoryCategoryEntries1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchDirectoryCategoryEntries1Completed(this, new SearchDirectoryCategoryEntries1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Search with two flags that choose which fields searchText is matched against. Both bools
        /// travel as xsd:boolean elements within the wrapper. Any meaning of both flags false is
        /// decided by the service, not here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchDirectoryCategoryEntriesByNameOrDescripti" +
            "on", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategoryEntries[] SearchDirectoryCategoryEntriesByNameOrDescription(string sessionID, string searchText, string entryType, bool searchByName, bool searchByDescription) {
            // Five values in signature order: sessionID, searchText, entryType, searchByName,
            // searchByDescription. The bools are boxed into the object array.
            object[] results = this.Invoke("SearchDirectoryCategoryEntriesByNameOrDescription", new object[] {
                        sessionID,
                        searchText,
                        entryType,
                        searchByName,
                        searchByDescription});
            // Element 0 is the entries array. The element name follows the default derived from
            // the method name, since no return attribute overrides it here.
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the name/description search. Pair every call with
        /// EndSearchDirectoryCategoryEntriesByNameOrDescription to collect the result or the error.
        /// </summary>
        public System.IAsyncResult BeginSearchDirectoryCategoryEntriesByNameOrDescription(string sessionID, string searchText, string entryType, bool searchByName, bool searchByDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchDirectoryCategoryEntriesByNameOrDescription", new object[] {
                        sessionID,
                        searchText,
                        entryType,
                        searchByName,
                        searchByDescription}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the entries for a finished Begin call, waiting if needed, and rethrows any
        /// exception the call raised.
        /// </summary>
        public DirectoryCategoryEntries[] EndSearchDirectoryCategoryEntriesByNameOrDescription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut, so overlapping calls need the overload that takes userState.
        /// </summary>
        public void SearchDirectoryCategoryEntriesByNameOrDescriptionAsync(string sessionID, string searchText, string entryType, bool searchByName, bool searchByDescription) {
            this.SearchDirectoryCategoryEntriesByNameOrDescriptionAsync(sessionID, searchText, entryType, searchByName, searchByDescription, null);
        }
        
        /// <summary>
        /// Event-based name/description search, reporting through
        /// SearchDirectoryCategoryEntriesByNameOrDescriptionCompleted.
        /// </summary>
        public void SearchDirectoryCategoryEntriesByNameOrDescriptionAsync(string sessionID, string searchText, string entryType, bool searchByName, bool searchByDescription, object userState) {
            if ((this.SearchDirectoryCategoryEntriesByNameOrDescriptionOperationCompleted == null)) {
                this.SearchDirectoryCategoryEntriesByNameOrDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDirectoryCategoryEntriesByNameOrDescriptionOperationCompleted);
            }
            // The same five-argument order as the blocking call keeps both paths sending the same
            // message body.
            this.InvokeAsync("SearchDirectoryCategoryEntriesByNameOrDescription", new object[] {
                        sessionID,
                        searchText,
                        entryType,
                        searchByName,
                        searchByDescription}, this.SearchDirectoryCategoryEntriesByNameOrDescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion data into the search-specific event args and raises the
        /// event when a handler is attached.
        /// </summary>
        private void OnSearchDirectoryCategoryEntriesByNameOrDescriptionOperationCompleted(object arg) {
            if ((this.SearchDirectoryCategoryEntriesByNameOrDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchDirectoryCategoryEntriesByNameOrDescriptionCompleted(this, new SearchDirectoryCategoryEntriesByNameOrDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Permission check for a single directory category entry. The return attribute names the
        /// XML element that carries the bool answer in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForDirectoryCategoryE" +
            "ntries", RequestElementName="TestIfUserHasPermissionForDirectoryCategoryEntries", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="TestIfUserHasPermissionForDirectoryCategoryEntriesResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("TestIfUserHasPermissionForDirectoryCategoryEntriesResult")]
        public bool TestIfUserHasPermissionForDirectoryCategoryEntry(string sessionID, string directoryCategoryEntryID, string permissionType) {
            // Arguments go as sessionID, directoryCategoryEntryID, permissionType, mirroring the
            // category-level check but keyed by entry ID.
            object[] results = this.Invoke("TestIfUserHasPermissionForDirectoryCategoryEntry", new object[] {
                        sessionID,
                        directoryCategoryEntryID,
                        permissionType});
            // Unboxes the service's bool answer from slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form of the entry permission check. The answer is read later through
        /// EndTestIfUserHasPermissionForDirectoryCategoryEntry.
        /// </summary>
        public System.IAsyncResult BeginTestIfUserHasPermissionForDirectoryCategoryEntry(string sessionID, string directoryCategoryEntryID, string permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForDirectoryCategoryEntry", new object[] {
                        sessionID,
                        directoryCategoryEntryID,
                        permissionType}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the bool answer of the matching Begin call. A fault surfaces here
        /// as an exception, not as false.
        /// </summary>
        public bool EndTestIfUserHasPermissionForDirectoryCategoryEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with null state, limited to one pending call at a time.
        /// </summary>
        public void TestIfUserHasPermissionForDirectoryCategoryEntryAsync(string sessionID, string directoryCategoryEntryID, string permissionType) {
            this.TestIfUserHasPermissionForDirectoryCategoryEntryAsync(sessionID, directoryCategoryEntryID, permissionType, null);
        }
        
        /// <summary>
        /// Event-based entry permission check, reported through
        /// TestIfUserHasPermissionForDirectoryCategoryEntryCompleted on the captured context.
        /// </summary>
        public void TestIfUserHasPermissionForDirectoryCategoryEntryAsync(string sessionID, string directoryCategoryEntryID, string permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForDirectoryCategoryEntryOperationCompleted == null)) {
                this.TestIfUserHasPermissionForDirectoryCategoryEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForDirectoryCategoryEntryOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForDirectoryCategoryEntry", new object[] {
                        sessionID,
                        directoryCategoryEntryID,
                        permissionType}, this.TestIfUserHasPermissionForDirectoryCategoryEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the entry-permission Completed event with typed args, or drops the result when
        /// nobody is subscribed.
        /// </summary>
        private void OnTestIfUserHasPermissionForDirectoryCategoryEntryOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForDirectoryCategoryEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForDirectoryCategoryEntryCompleted(this, new TestIfUserHasPermissionForDirectoryCategoryEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the entry permission records for one directory. Unlike most calls here it sends
        /// only directoryID and no sessionID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllDirectoryCategoryEntryPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategoryEntryPermissions[] GetAllDirectoryCategoryEntryPermissions(string directoryID) {
            // A single-element array, because the operation takes one parameter.
            object[] results = this.Invoke("GetAllDirectoryCategoryEntryPermissions", new object[] {
                        directoryID});
            // Element 0 holds the DirectoryCategoryEntryPermissions array from the response.
            return ((DirectoryCategoryEntryPermissions[])(results[0]));
        }
        
        /// <summary>
        /// Starts the permissions fetch without blocking. Finish it with
        /// EndGetAllDirectoryCategoryEntryPermissions.
        /// </summary>
        public System.IAsyncResult BeginGetAllDirectoryCategoryEntryPermissions(string directoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllDirectoryCategoryEntryPermissions", new object[] {
                        directoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the permissions array for the matching Begin call, or rethrows its failure.
        /// </summary>
        public DirectoryCategoryEntryPermissions[] EndGetAllDirectoryCategoryEntryPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntryPermissions[])(results[0]));
        }
        
        /// <summary>
        /// Null-state shortcut for the permissions fetch.
        /// </summary>
        public void GetAllDirectoryCategoryEntryPermissionsAsync(string directoryID) {
            this.GetAllDirectoryCategoryEntryPermissionsAsync(directoryID, null);
        }
        
        /// <summary>
        /// Event-based permissions fetch, completing through
        /// GetAllDirectoryCategoryEntryPermissionsCompleted.
        /// </summary>
        public void GetAllDirectoryCategoryEntryPermissionsAsync(string directoryID, object userState) {
            if ((this.GetAllDirectoryCategoryEntryPermissionsOperationCompleted == null)) {
                this.GetAllDirectoryCategoryEntryPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDirectoryCategoryEntryPermissionsOperationCompleted);
            }
            this.InvokeAsync("GetAllDirectoryCategoryEntryPermissions", new object[] {
                        directoryID}, this.GetAllDirectoryCategoryEntryPermissionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the permissions result to the Completed event when it has subscribers.
        /// </summary>
        private void OnGetAllDirectoryCategoryEntryPermissionsOperationCompleted(object arg) {
            if ((this.GetAllDirectoryCategoryEntryPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllDirectoryCategoryEntryPermissionsCompleted(this, new GetAllDirectoryCategoryEntryPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a category together with its permission list in one request. The method returns
        /// void, so success is signalled only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDirectoryCategoryObject", RequestElementName="UpdateDirectoryCategoryObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateDirectoryCategoryObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDirectoryCategory(string sessionID, DirectoryCategory category, DirectoryCategoryPermission[] permissions) {
            // The result array is ignored because a void operation has no return value to read.
            this.Invoke("UpdateDirectoryCategory", new object[] {
                        sessionID,
                        category,
                        permissions});
        }
        
        /// <summary>
        /// Starts the category update without blocking. Call EndUpdateDirectoryCategory afterwards
        /// so that errors are observed.
        /// </summary>
        public System.IAsyncResult BeginUpdateDirectoryCategory(string sessionID, DirectoryCategory category, DirectoryCategoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDirectoryCategory", new object[] {
                        sessionID,
                        category,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns nothing, but still has to be called: EndInvoke is where a failed update raises
        /// its exception.
        /// </summary>
        public void EndUpdateDirectoryCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-state shortcut for the update, limited to one pending update through it at a time.
        /// </summary>
        public void UpdateDirectoryCategoryAsync(string sessionID, DirectoryCategory category, DirectoryCategoryPermission[] permissions) {
            this.UpdateDirectoryCategoryAsync(sessionID, category, permissions, null);
        }
        
        /// <summary>
        /// Event-based update, reported through UpdateDirectoryCategoryCompleted.
        /// </summary>
        public void UpdateDirectoryCategoryAsync(string sessionID, DirectoryCategory category, DirectoryCategoryPermission[] permissions, object userState) {
            if ((this.UpdateDirectoryCategoryOperationCompleted == null)) {
                this.UpdateDirectoryCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDirectoryCategoryOperationCompleted);
            }
            this.InvokeAsync("UpdateDirectoryCategory", new object[] {
                        sessionID,
                        category,
                        permissions}, this.UpdateDirectoryCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void update.
        /// </summary>
        private void OnUpdateDirectoryCategoryOperationCompleted(object arg) {
            if ((this.UpdateDirectoryCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result to carry, only
                // the error, the cancel flag and the caller's state.
                this.UpdateDirectoryCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the categories for the session's user, identified only by sessionID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllUserDirectoryCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategory[] GetAllUserDirectoryCategory(string sessionID) {
            object[] results = this.Invoke("GetAllUserDirectoryCategory", new object[] {
                        sessionID});
            // Slot 0 holds the DirectoryCategory array.
            return ((DirectoryCategory[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking category fetch. Collect the result with EndGetAllUserDirectoryCategory.
        /// </summary>
        public System.IAsyncResult BeginGetAllUserDirectoryCategory(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllUserDirectoryCategory", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the categories from the matching Begin call or rethrows its error.
        /// </summary>
        public DirectoryCategory[] EndGetAllUserDirectoryCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategory[])(results[0]));
        }
        
        public void GetAllUserDirectoryCategoryAsync(string sessionID) {
            this.GetAllUserDirectoryCategoryAsync(sessionID, null);
        }
        
        /// <summary>
        /// Event-based category fetch through GetAllUserDirectoryCategoryCompleted, with userState
        /// echoed back to the handler.
        /// </summary>
        public void GetAllUserDirectoryCategoryAsync(string sessionID, object userState) {
            if ((this.GetAllUserDirectoryCategoryOperationCompleted == null)) {
                this.GetAllUserDirectoryCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllUserDirectoryCategoryOperationCompleted);
            }
            this.InvokeAsync("GetAllUserDirectoryCategory", new object[] {
                        sessionID}, this.GetAllUserDirectoryCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllUserDirectoryCategoryCompleted with the typed categories result when a
        /// handler exists.
        /// </summary>
        private void OnGetAllUserDirectoryCategoryOperationCompleted(object arg) {
            if ((this.GetAllUserDirectoryCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllUserDirectoryCategoryCompleted(this, new GetAllUserDirectoryCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up entries by userID alone. No sessionID is part of this message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersDirectoryCategoryEntriesByUserID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategoryEntries[] GetUsersDirectoryCategoryEntriesByUserID(string userID) {
            object[] results = this.Invoke("GetUsersDirectoryCategoryEntriesByUserID", new object[] {
                        userID});
            // The entries array is read from slot 0.
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous lookup by user ID, finished by EndGetUsersDirectoryCategoryEntriesByUserID.
        /// </summary>
        public System.IAsyncResult BeginGetUsersDirectoryCategoryEntriesByUserID(string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersDirectoryCategoryEntriesByUserID", new object[] {
                        userID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the entries for the matching Begin call or rethrows its failure.
        /// </summary>
        public DirectoryCategoryEntries[] EndGetUsersDirectoryCategoryEntriesByUserID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        public void GetUsersDirectoryCategoryEntriesByUserIDAsync(string userID) {
            this.GetUsersDirectoryCategoryEntriesByUserIDAsync(userID, null);
        }
        
        /// <summary>
        /// Event-based lookup by user ID, reported through
        /// GetUsersDirectoryCategoryEntriesByUserIDCompleted.
        /// </summary>
        public void GetUsersDirectoryCategoryEntriesByUserIDAsync(string userID, object userState) {
            if ((this.GetUsersDirectoryCategoryEntriesByUserIDOperationCompleted == null)) {
                this.GetUsersDirectoryCategoryEntriesByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersDirectoryCategoryEntriesByUserIDOperationCompleted);
            }
            this.InvokeAsync("GetUsersDirectoryCategoryEntriesByUserID", new object[] {
                        userID}, this.GetUsersDirectoryCategoryEntriesByUserIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the lookup results to subscribers, if there are any.
        /// </summary>
        private void OnGetUsersDirectoryCategoryEntriesByUserIDOperationCompleted(object arg) {
            if ((this.GetUsersDirectoryCategoryEntriesByUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersDirectoryCategoryEntriesByUserIDCompleted(this, new GetUsersDirectoryCategoryEntriesByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Narrows the user's entries to one category. Both IDs are sent as strings, userID first.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersDirectoryCategoryEntriesByUserIDAndD" +
            "irectoryCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategoryEntries[] GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryID(string userID, string DirectoryCategoryID) {
            // The order userID, DirectoryCategoryID must match the signature, because swapping the
            // two strings would still serialize without error.
            object[] results = this.Invoke("GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryID", new object[] {
                        userID,
                        DirectoryCategoryID});
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the user-and-category lookup.
        /// </summary>
        public System.IAsyncResult BeginGetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryID(string userID, string DirectoryCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryID", new object[] {
                        userID,
                        DirectoryCategoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Collects the entries of the matching Begin call, waiting if it has not finished yet.
        /// </summary>
        public DirectoryCategoryEntries[] EndGetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        public void GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDAsync(string userID, string DirectoryCategoryID) {
            this.GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDAsync(userID, DirectoryCategoryID, null);
        }
        
        /// <summary>
        /// Event-based user-and-category lookup with its own cached completion delegate.
        /// </summary>
        public void GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDAsync(string userID, string DirectoryCategoryID, object userState) {
            if ((this.GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDOperationCompleted == null)) {
                this.GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDOperationCompleted);
            }
            this.InvokeAsync("GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryID", new object[] {
                        userID,
                        DirectoryCategoryID}, this.GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the user-and-category Completed event with the typed entries result.
        /// </summary>
        private void OnGetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDOperationCompleted(object arg) {
            if ((this.GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompleted(this, new GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the entries of one category for the session's user. sessionID comes first, then
        /// the category ID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersDirectoryCategoryEntriesByDirectoryCa" +
            "tegoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategoryEntries[] GetUsersDirectoryCategoryEntriesByDirectoryCategoryID(string sessionID, string DirectoryCategoryID) {
            // Argument order sessionID, DirectoryCategoryID must match the signature.
            object[] results = this.Invoke("GetUsersDirectoryCategoryEntriesByDirectoryCategoryID", new object[] {
                        sessionID,
                        DirectoryCategoryID});
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// Starts the by-category lookup without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetUsersDirectoryCategoryEntriesByDirectoryCategoryID(string sessionID, string DirectoryCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersDirectoryCategoryEntriesByDirectoryCategoryID", new object[] {
                        sessionID,
                        DirectoryCategoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the entries of the matching Begin call or rethrows its error.
        /// </summary>
        public DirectoryCategoryEntries[] EndGetUsersDirectoryCategoryEntriesByDirectoryCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        public void GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDAsync(string sessionID, string DirectoryCategoryID) {
            this.GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDAsync(sessionID, DirectoryCategoryID, null);
        }
        
        /// <summary>
        /// Event-based by-category lookup, completing through
        /// GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompleted.
        /// </summary>
        public void GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDAsync(string sessionID, string DirectoryCategoryID, object userState) {
            if ((this.GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDOperationCompleted == null)) {
                this.GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersDirectoryCategoryEntriesByDirectoryCategoryIDOperationCompleted);
            }
            this.InvokeAsync("GetUsersDirectoryCategoryEntriesByDirectoryCategoryID", new object[] {
                        sessionID,
                        DirectoryCategoryID}, this.GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the by-category results to the Completed event when it has handlers.
        /// </summary>
        private void OnGetUsersDirectoryCategoryEntriesByDirectoryCategoryIDOperationCompleted(object arg) {
            if ((this.GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompleted(this, new GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a service profile with its permission list in one request. It returns void, so
        /// failure shows only as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateServiceProfileAndPermissions", RequestElementName="UpdateServiceProfileAndPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateServiceProfileAndPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServiceProfile(string sessionID, ServiceProfile serviceProfile, ServiceProfilePermission[] permissions) {
            // No result is read, because the operation returns nothing.
            this.Invoke("UpdateServiceProfile", new object[] {
                        sessionID,
                        serviceProfile,
                        permissions});
        }
        
        /// <summary>
        /// Starts the profile update without blocking. EndUpdateServiceProfile must follow to
        /// observe the outcome.
        /// </summary>
        public System.IAsyncResult BeginUpdateServiceProfile(string sessionID, ServiceProfile serviceProfile, ServiceProfilePermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateServiceProfile", new object[] {
                        sessionID,
                        serviceProfile,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the profile update to finish. This is where a fault or transport error from
        /// the call is rethrown.
        /// </summary>
        public void EndUpdateServiceProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
    }
}
