/*
 * Client-side SOAP proxy calls for a remote service that manages directories, directory category
 * entries, permissions, deployed properties and custom libraries. Each operation is reached
 * through the SoapHttpClientProtocol base class in several forms. The blocking call passes an
 * ordered argument array to Invoke and casts slot 0 of the reply. Begin/End methods wrap
 * BeginInvoke and EndInvoke. The Async overloads hand InvokeAsync a SendOrPostCallback field that
 * is created on first use. Each callback is a private On…OperationCompleted method: it turns the
 * base class's InvokeCompletedEventArgs into the matching Completed event's arguments and raises
 * that event if anyone is subscribed.
 */
namespace JalteZa.Core.Ensemble.Applications {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using CustomLibInfo = global::JalteZa.Core.Deployment.RemoteDeploymentObject.CustomLibInfo;
    using System.Xml.Serialization;
    
    
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Raises UpdateDirectoryCompleted, which is a different event from
        /// UpdateDirectory1Completed further down. The arg object is the InvokeCompletedEventArgs
        /// that the base class builds for a callback registered through InvokeAsync, so the cast
        /// holds for that route. Only the error, the cancellation flag and the user state are
        /// passed on; no Results are exposed to listeners.
        /// </summary>
        private void OnUpdateDirectoryOperationCompleted(object arg) {
            // With no subscriber the completion is dropped here, and any Error it carries is
            // neither raised nor thrown.
            if ((this.UpdateDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action and the request and response wrapper element names are given explicitly,
        /// so they differ from the .NET method name. Renaming this method leaves the message
        /// unchanged, but editing these strings changes what is sent and what reply element is
        /// expected. The WebMethod MessageName on the next attribute, UpdateDirectory1, is the name
        /// the base class uses to find this metadata. That is why every entry point of this
        /// operation passes "UpdateDirectory1".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/Update Directory Entry", RequestElementName="Update Directory Entry", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="Update Directory EntryResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateDirectory1")]
        public void UpdateDirectory(string sessionID, DirectoryCategoryEntries directory, DirectoryCategoryEntryPermissions[] permissions) {
            // The name given to Invoke is the MessageName, not the method name UpdateDirectory.
            // The array must list the arguments in parameter order, because the serializer maps
            // them by position onto the attributed method's parameters. Nothing is returned, so
            // the reply array is ignored. A SOAP fault from the server surfaces as an exception
            // thrown by Invoke.
            this.Invoke("UpdateDirectory1", new object[] {
                        sessionID,
                        directory,
                        permissions});
        }
        
        /// <summary>
        /// Starts the same UpdateDirectory1 request without blocking. It has no attributes of its
        /// own, because BeginInvoke looks up the attributed UpdateDirectory method by message name.
        /// callback runs when the reply arrives, and asyncState is exposed as the IAsyncResult's
        /// AsyncState.
        /// </summary>
        public System.IAsyncResult BeginUpdateDirectory1(string sessionID, DirectoryCategoryEntries directory, DirectoryCategoryEntryPermissions[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDirectory1", new object[] {
                        sessionID,
                        directory,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the request started by BeginUpdateDirectory1 to finish. Any failure from that
        /// call is thrown here rather than inside the callback, so this must be called to learn
        /// whether the update succeeded.
        /// </summary>
        public void EndUpdateDirectory1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState and leaves everything else to the full overload below.
        /// </summary>
        public void UpdateDirectory1Async(string sessionID, DirectoryCategoryEntries directory, DirectoryCategoryEntryPermissions[] permissions) {
            this.UpdateDirectory1Async(sessionID, directory, permissions, null);
        }
        
        /// <summary>
        /// Event-based form: it returns at once. The outcome is later raised through
        /// UpdateDirectory1Completed on the synchronization context captured when this call starts,
        /// for example the UI thread that made it.
        /// </summary>
        public void UpdateDirectory1Async(string sessionID, DirectoryCategoryEntries directory, DirectoryCategoryEntryPermissions[] permissions, object userState) {
            // The delegate is created once and cached in a field, so later calls reuse it. It only
            // points at the handler below and holds no per-call data; anything specific to a call
            // travels in userState.
            if ((this.UpdateDirectory1OperationCompleted == null)) {
                this.UpdateDirectory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDirectory1OperationCompleted);
            }
            // userState comes back unchanged in the Completed event arguments, which lets a caller
            // match replies to requests. It is also the key the base class's CancelAsync uses to
            // find this call.
            this.InvokeAsync("UpdateDirectory1", new object[] {
                        sessionID,
                        directory,
                        permissions}, this.UpdateDirectory1OperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler serves UpdateDirectory1Async and raises UpdateDirectory1Completed. As with
        /// the other void operations, it uses plain AsyncCompletedEventArgs because there is no
        /// result to hand over.
        /// </summary>
        private void OnUpdateDirectory1OperationCompleted(object arg) {
            if ((this.UpdateDirectory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDirectory1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No MessageName or element names are set, so both the wrapper element and the Invoke key
        /// default to the method name GetDirectoryByID. That is the string used by all three entry
        /// points below.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Directory GetDirectoryByID(string sessionID, string directoryID) {
            // The session identifier goes first and the directory identifier second, matching the
            // parameter order the serializer expects.
            object[] results = this.Invoke("GetDirectoryByID", new object[] {
                        sessionID,
                        directoryID});
            // The reply array holds the return value at index 0; later slots would be for out
            // parameters, and this operation has none. For example, a reply carrying one directory
            // element gives a one-slot array whose only entry is that Directory.
            return ((Directory)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of GetDirectoryByID. The Directory is only obtained by passing the
        /// returned IAsyncResult to EndGetDirectoryByID.
        /// </summary>
        public System.IAsyncResult BeginGetDirectoryByID(string sessionID, string directoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryByID", new object[] {
                        sessionID,
                        directoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke rethrows any failure from the call, then the Directory is unpacked from slot 0
        /// exactly as the blocking version does.
        /// </summary>
        public Directory EndGetDirectoryByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Directory)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that starts the lookup with a null userState.
        /// </summary>
        public void GetDirectoryByIDAsync(string sessionID, string directoryID) {
            this.GetDirectoryByIDAsync(sessionID, directoryID, null);
        }
        
        /// <summary>
        /// The Directory is not returned from this method. Listeners read it from the
        /// GetDirectoryByIDCompleted event arguments built in the handler below.
        /// </summary>
        public void GetDirectoryByIDAsync(string sessionID, string directoryID, object userState) {
            if ((this.GetDirectoryByIDOperationCompleted == null)) {
                this.GetDirectoryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryByIDOperationCompleted);
            }
            // Same argument order as the blocking call. The cached callback is what eventually
            // receives the reply on the captured context.
            this.InvokeAsync("GetDirectoryByID", new object[] {
                        sessionID,
                        directoryID}, this.GetDirectoryByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// The raw Results array is handed to GetDirectoryByIDCompletedEventArgs, whose code is
        /// where listeners get the typed Directory from the reply.
        /// </summary>
        private void OnGetDirectoryByIDOperationCompleted(object arg) {
            if ((this.GetDirectoryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy instance, so a handler shared by several proxies can tell
                // which one finished.
                this.GetDirectoryByIDCompleted(this, new GetDirectoryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the session identifier. The reply is a whole array of Directory values under
        /// the same wrapped literal style as the other operations.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Directory[] GetDirectories(string sessionID) {
            // One-element argument array, because sessionID is the only parameter.
            object[] results = this.Invoke("GetDirectories", new object[] {
                        sessionID});
            // The whole array counts as a single return value, so it still sits in slot 0. For
            // instance, a reply listing three directories gives results.Length of 1, and
            // results[0] is a Directory[] of length 3.
            return ((Directory[])(results[0]));
        }
        
        /// <summary>
        /// Begins the listing without waiting. Pair it with EndGetDirectories using the same
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginGetDirectories(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectories", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Unpacks the array from slot 0 after EndInvoke has rethrown any error from the request.
        /// </summary>
        public Directory[] EndGetDirectories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Directory[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDirectoriesAsync(string sessionID) {
            this.GetDirectoriesAsync(sessionID, null);
        }
        
        /// <summary>
        /// The first call creates and caches the callback; any later call reuses the same delegate
        /// instance.
        /// </summary>
        public void GetDirectoriesAsync(string sessionID, object userState) {
            if ((this.GetDirectoriesOperationCompleted == null)) {
                this.GetDirectoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoriesOperationCompleted);
            }
            // The reply reaches OnGetDirectoriesOperationCompleted on the context captured when
            // this call began.
            this.InvokeAsync("GetDirectories", new object[] {
                        sessionID}, this.GetDirectoriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetDirectoriesCompletedEventArgs from Results, so listeners get the Directory
        /// array together with the error and cancellation state.
        /// </summary>
        private void OnGetDirectoriesOperationCompleted(object arg) {
            if ((this.GetDirectoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoriesCompleted(this, new GetDirectoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns DirectoryCategoryEntries values, the same type UpdateDirectory takes as its
        /// directory argument. Its Async form reports through GetDirectoryEntriesCompleted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryEntries", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategoryEntries[] GetDirectoryEntries(string sessionID) {
            // Only the session is sent; no filter argument exists for this operation.
            object[] results = this.Invoke("GetDirectoryEntries", new object[] {
                        sessionID});
            // Slot 0 holds the DirectoryCategoryEntries array as one value.
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetDirectoryEntries. The array is obtained only through
        /// EndGetDirectoryEntries.
        /// </summary>
        public System.IAsyncResult BeginGetDirectoryEntries(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryEntries", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the request started by BeginGetDirectoryEntries, throwing any failure from it
        /// before the cast.
        /// </summary>
        public DirectoryCategoryEntries[] EndGetDirectoryEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand for the overload below.
        /// </summary>
        public void GetDirectoryEntriesAsync(string sessionID) {
            this.GetDirectoryEntriesAsync(sessionID, null);
        }
        
        /// <summary>
        /// Same event-based pattern: the cached callback, then InvokeAsync keyed by the operation
        /// name.
        /// </summary>
        public void GetDirectoryEntriesAsync(string sessionID, object userState) {
            if ((this.GetDirectoryEntriesOperationCompleted == null)) {
                this.GetDirectoryEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryEntriesOperationCompleted);
            }
            // The key "GetDirectoryEntries" must match the attributed method's name, or the base
            // class cannot find the SOAP metadata to build the request.
            this.InvokeAsync("GetDirectoryEntries", new object[] {
                        sessionID}, this.GetDirectoryEntriesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in GetDirectoryEntriesCompletedEventArgs before raising the event, so the
        /// entries reach listeners through that type.
        /// </summary>
        private void OnGetDirectoryEntriesOperationCompleted(object arg) {
            if ((this.GetDirectoryEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryEntriesCompleted(this, new GetDirectoryEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filters directories by category. categoryID is the second element of the wrapped
        /// request, after sessionID.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoriesByCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Directory[] GetDirectoriesByCategoryID(string sessionID, string categoryID) {
            // Argument order mirrors the signature: session first, category second.
            object[] results = this.Invoke("GetDirectoriesByCategoryID", new object[] {
                        sessionID,
                        categoryID});
            // Like GetDirectories, the matching directories come back as one array in slot 0.
            return ((Directory[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the category lookup. callback and asyncState behave as in the other
        /// Begin methods.
        /// </summary>
        public System.IAsyncResult BeginGetDirectoriesByCategoryID(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoriesByCategoryID", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Any error from the request is thrown by EndInvoke, before slot 0 is unpacked.
        /// </summary>
        public Directory[] EndGetDirectoriesByCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Directory[])(results[0]));
        }
        
        /// <summary>
        /// Starts the category lookup with a null userState.
        /// </summary>
        public void GetDirectoriesByCategoryIDAsync(string sessionID, string categoryID) {
            this.GetDirectoriesByCategoryIDAsync(sessionID, categoryID, null);
        }
        
        /// <summary>
        /// The result is delivered through GetDirectoriesByCategoryIDCompleted rather than a return
        /// value.
        /// </summary>
        public void GetDirectoriesByCategoryIDAsync(string sessionID, string categoryID, object userState) {
            if ((this.GetDirectoriesByCategoryIDOperationCompleted == null)) {
                this.GetDirectoriesByCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoriesByCategoryIDOperationCompleted);
            }
            // Sends the same two arguments as the blocking call and registers the cached
            // completion callback.
            this.InvokeAsync("GetDirectoriesByCategoryID", new object[] {
                        sessionID,
                        categoryID}, this.GetDirectoriesByCategoryIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// The typed event arguments receive the raw Results array, from which listeners read the
        /// filtered Directory array.
        /// </summary>
        private void OnGetDirectoriesByCategoryIDOperationCompleted(object arg) {
            if ((this.GetDirectoriesByCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoriesByCategoryIDCompleted(this, new GetDirectoriesByCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation. On success nothing comes back, so a caller learns of a problem only
        /// through a thrown exception or the Error of the Completed event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDirectory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDirectory(string sessionID, string directoryID) {
            // The reply array is discarded because no return value is declared.
            this.Invoke("DeleteDirectory", new object[] {
                        sessionID,
                        directoryID});
        }
        
        /// <summary>
        /// Begins the delete; EndDeleteDirectory must be called to observe failure.
        /// </summary>
        public System.IAsyncResult BeginDeleteDirectory(string sessionID, string directoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDirectory", new object[] {
                        sessionID,
                        directoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any exception from the delete. There is no value to return.
        /// </summary>
        public void EndDeleteDirectory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void DeleteDirectoryAsync(string sessionID, string directoryID) {
            this.DeleteDirectoryAsync(sessionID, directoryID, null);
        }
        
        /// <summary>
        /// Event-based delete. Completion arrives through DeleteDirectoryCompleted on the captured
        /// context.
        /// </summary>
        public void DeleteDirectoryAsync(string sessionID, string directoryID, object userState) {
            if ((this.DeleteDirectoryOperationCompleted == null)) {
                this.DeleteDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryOperationCompleted);
            }
            // sessionID and directoryID go out in the same order as in the blocking form.
            this.InvokeAsync("DeleteDirectory", new object[] {
                        sessionID,
                        directoryID}, this.DeleteDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses plain AsyncCompletedEventArgs because the delete yields no Results to pass along.
        /// </summary>
        private void OnDeleteDirectoryOperationCompleted(object arg) {
            if ((this.DeleteDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDirectoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The second parameter is named directoryID even though the operation targets a category
        /// entry. With the wrapped literal style that name is also the element it is sent under, so
        /// renaming the parameter changes the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDirectoryCategoryEntry", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDirectoryCategoryEntry(string sessionID, string directoryID) {
            // Two-argument request; the reply carries no value, so the result array is not kept.
            this.Invoke("DeleteDirectoryCategoryEntry", new object[] {
                        sessionID,
                        directoryID});
        }
        
        /// <summary>
        /// Non-blocking start of the category entry delete.
        /// </summary>
        public System.IAsyncResult BeginDeleteDirectoryCategoryEntry(string sessionID, string directoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDirectoryCategoryEntry", new object[] {
                        sessionID,
                        directoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the delete started by BeginDeleteDirectoryCategoryEntry and rethrows any
        /// failure.
        /// </summary>
        public void EndDeleteDirectoryCategoryEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Null-userState form.
        /// </summary>
        public void DeleteDirectoryCategoryEntryAsync(string sessionID, string directoryID) {
            this.DeleteDirectoryCategoryEntryAsync(sessionID, directoryID, null);
        }
        
        /// <summary>
        /// The cached callback routes the outcome to DeleteDirectoryCategoryEntryCompleted.
        /// </summary>
        public void DeleteDirectoryCategoryEntryAsync(string sessionID, string directoryID, object userState) {
            if ((this.DeleteDirectoryCategoryEntryOperationCompleted == null)) {
                this.DeleteDirectoryCategoryEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryCategoryEntryOperationCompleted);
            }
            // The operation name here must equal the attributed method's name for the base class
            // to find its metadata.
            this.InvokeAsync("DeleteDirectoryCategoryEntry", new object[] {
                        sessionID,
                        directoryID}, this.DeleteDirectoryCategoryEntryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only error, cancellation and user state, since nothing is returned.
        /// </summary>
        private void OnDeleteDirectoryCategoryEntryOperationCompleted(object arg) {
            if ((this.DeleteDirectoryCategoryEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDirectoryCategoryEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The directory is passed as a string named directory, not directoryID as elsewhere, and
        /// that parameter name is the element name on the wire. The reply is an array of
        /// ApplicationProperty values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDeployedProperties", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicationProperty[] GetDeployedProperties(string sessionID, string directory) {
            // Session then directory, in parameter order.
            object[] results = this.Invoke("GetDeployedProperties", new object[] {
                        sessionID,
                        directory});
            // Slot 0 carries the ApplicationProperty array as a single value.
            return ((ApplicationProperty[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start of GetDeployedProperties; the array comes back through
        /// EndGetDeployedProperties.
        /// </summary>
        public System.IAsyncResult BeginGetDeployedProperties(string sessionID, string directory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDeployedProperties", new object[] {
                        sessionID,
                        directory}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any request failure, then unpacks the property array from slot 0.
        /// </summary>
        public ApplicationProperty[] EndGetDeployedProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ApplicationProperty[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetDeployedPropertiesAsync(string sessionID, string directory) {
            this.GetDeployedPropertiesAsync(sessionID, directory, null);
        }
        
        /// <summary>
        /// Delivery goes through GetDeployedPropertiesCompleted, raised on the context captured by
        /// this call.
        /// </summary>
        public void GetDeployedPropertiesAsync(string sessionID, string directory, object userState) {
            if ((this.GetDeployedPropertiesOperationCompleted == null)) {
                this.GetDeployedPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeployedPropertiesOperationCompleted);
            }
            // Same two arguments as the blocking form, plus the cached completion delegate.
            this.InvokeAsync("GetDeployedProperties", new object[] {
                        sessionID,
                        directory}, this.GetDeployedPropertiesOperationCompleted, userState);
        }
        
        /// <summary>
        /// GetDeployedPropertiesCompletedEventArgs receives Results so listeners can read the
        /// returned properties.
        /// </summary>
        private void OnGetDeployedPropertiesOperationCompleted(object arg) {
            if ((this.GetDeployedPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeployedPropertiesCompleted(this, new GetDeployedPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// CustomLibInfo is the type nested in RemoteDeploymentObject, brought in through a using
        /// alias rooted at global:: so the lookup starts at the root namespace. This proxy
        /// therefore shares that type with the deployment code, and its XML shape decides how the
        /// reply is read. The parameter here is spelled sessionId with a lowercase d, and that
        /// spelling becomes its element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCustomLibInfo", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomLibInfo[] GetCustomLibInfo(string sessionId, string[] fileNames) {
            // Sends the session and the list of file names in one request. The reply is a
            // CustomLibInfo array in slot 0.
            object[] results = this.Invoke("GetCustomLibInfo", new object[] {
                        sessionId,
                        fileNames});
            // The cast targets the aliased type, so the deserializer must have produced
            // CustomLibInfo elements for this to succeed.
            return ((CustomLibInfo[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of GetCustomLibInfo, finished through EndGetCustomLibInfo.
        /// </summary>
        public System.IAsyncResult BeginGetCustomLibInfo(string sessionId, string[] fileNames, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomLibInfo", new object[] {
                        sessionId,
                        fileNames}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts slot 0 to the aliased array type.
        /// </summary>
        public CustomLibInfo[] EndGetCustomLibInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomLibInfo[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand.
        /// </summary>
        public void GetCustomLibInfoAsync(string sessionId, string[] fileNames) {
            this.GetCustomLibInfoAsync(sessionId, fileNames, null);
        }
        
        /// <summary>
        /// The result is reported through GetCustomLibInfoCompleted rather than returned.
        /// </summary>
        public void GetCustomLibInfoAsync(string sessionId, string[] fileNames, object userState) {
            if ((this.GetCustomLibInfoOperationCompleted == null)) {
                this.GetCustomLibInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomLibInfoOperationCompleted);
            }
            // Argument order matches the blocking call: session, then file names.
            this.InvokeAsync("GetCustomLibInfo", new object[] {
                        sessionId,
                        fileNames}, this.GetCustomLibInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The CustomLibInfo results reach listeners inside GetCustomLibInfoCompletedEventArgs,
        /// built from Results.
        /// </summary>
        private void OnGetCustomLibInfoOperationCompleted(object arg) {
            if ((this.GetCustomLibInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomLibInfoCompleted(this, new GetCustomLibInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// contents is marked base64Binary, so the byte array travels as base64 text inside its
        /// element and grows by a third. For example, a 3,000-byte library becomes 4,000
        /// characters. lastWriteTime is written as an XML dateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/InstallCustomLib", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void InstallCustomLib(string sessionId, string fileName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] contents, System.DateTime lastWriteTime) {
            // Four values in declaration order. Swapping fileName and sessionId here would send
            // each value under the other's element.
            this.Invoke("InstallCustomLib", new object[] {
                        sessionId,
                        fileName,
                        contents,
                        lastWriteTime});
        }
        
        /// <summary>
        /// There is no XmlElement attribute on contents here, yet base64 encoding still applies.
        /// BeginInvoke takes its serialization rules from the attributed InstallCustomLib method,
        /// found by name.
        /// </summary>
        public System.IAsyncResult BeginInstallCustomLib(string sessionId, string fileName, byte[] contents, System.DateTime lastWriteTime, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("InstallCustomLib", new object[] {
                        sessionId,
                        fileName,
                        contents,
                        lastWriteTime}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the install and rethrows any error. No value is returned.
        /// </summary>
        public void EndInstallCustomLib(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void InstallCustomLibAsync(string sessionId, string fileName, byte[] contents, System.DateTime lastWriteTime) {
            this.InstallCustomLibAsync(sessionId, fileName, contents, lastWriteTime, null);
        }
        
        /// <summary>
        /// Like the Begin form, this overload relies on the attributed method's metadata for
        /// encoding contents.
        /// </summary>
        public void InstallCustomLibAsync(string sessionId, string fileName, byte[] contents, System.DateTime lastWriteTime, object userState) {
            if ((this.InstallCustomLibOperationCompleted == null)) {
                this.InstallCustomLibOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInstallCustomLibOperationCompleted);
            }
            // The same four arguments as the blocking call, plus the cached callback and
            // userState.
            this.InvokeAsync("InstallCustomLib", new object[] {
                        sessionId,
                        fileName,
                        contents,
                        lastWriteTime}, this.InstallCustomLibOperationCompleted, userState);
        }
        
        /// <summary>
        /// Plain AsyncCompletedEventArgs, because the install returns nothing.
        /// </summary>
        private void OnInstallCustomLibOperationCompleted(object arg) {
            if ((this.InstallCustomLibCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.InstallCustomLibCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Seven parameters, with contents again sent as base64. The operation returns a string,
        /// and permissions uses the DirectoryCategoryEntryPermissions type also accepted by
        /// UpdateDirectory.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/PublishWebDirectory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PublishWebDirectory(string sessionID, Directory directory, string virtualDirectory, string projectName, string serviceName, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] contents, DirectoryCategoryEntryPermissions[] permissions) {
            // All seven arguments must follow declaration order. Moving one without changing the
            // signature would put a value under the wrong element, or make serialization fail if
            // the types differ.
            object[] results = this.Invoke("PublishWebDirectory", new object[] {
                        sessionID,
                        directory,
                        virtualDirectory,
                        projectName,
                        serviceName,
                        contents,
                        permissions});
            // The string result is the single value in slot 0.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; the returned string is retrieved with EndPublishWebDirectory.
        /// </summary>
        public System.IAsyncResult BeginPublishWebDirectory(string sessionID, Directory directory, string virtualDirectory, string projectName, string serviceName, byte[] contents, DirectoryCategoryEntryPermissions[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PublishWebDirectory", new object[] {
                        sessionID,
                        directory,
                        virtualDirectory,
                        projectName,
                        serviceName,
                        contents,
                        permissions}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts slot 0 to string.
        /// </summary>
        public string EndPublishWebDirectory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all seven arguments with a null userState.
        /// </summary>
        public void PublishWebDirectoryAsync(string sessionID, Directory directory, string virtualDirectory, string projectName, string serviceName, byte[] contents, DirectoryCategoryEntryPermissions[] permissions) {
            this.PublishWebDirectoryAsync(sessionID, directory, virtualDirectory, projectName, serviceName, contents, permissions, null);
        }
        
        /// <summary>
        /// The cached callback sends the outcome to PublishWebDirectoryCompleted on the captured
        /// context.
        /// </summary>
        public void PublishWebDirectoryAsync(string sessionID, Directory directory, string virtualDirectory, string projectName, string serviceName, byte[] contents, DirectoryCategoryEntryPermissions[] permissions, object userState) {
            if ((this.PublishWebDirectoryOperationCompleted == null)) {
                this.PublishWebDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishWebDirectoryOperationCompleted);
            }
            // Same argument order as the blocking form. Only the delivery of the result differs.
            this.InvokeAsync("PublishWebDirectory", new object[] {
                        sessionID,
                        directory,
                        virtualDirectory,
                        projectName,
                        serviceName,
                        contents,
                        permissions}, this.PublishWebDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// PublishWebDirectoryCompletedEventArgs is built from Results so listeners can reach the
        /// returned string.
        /// </summary>
        private void OnPublishWebDirectoryOperationCompleted(object arg) {
            if ((this.PublishWebDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublishWebDirectoryCompleted(this, new PublishWebDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// permissionType is an enum. XmlSerializer writes enum values by member name, so renaming
        /// a DirectoryPermissionType member changes the text sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForDirectory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForDirectory(string sessionID, string directoryID, DirectoryPermissionType permissionType) {
            // Session, directory and permission type, in parameter order.
            object[] results = this.Invoke("TestIfUserHasPermissionForDirectory", new object[] {
                        sessionID,
                        directoryID,
                        permissionType});
            // Unboxes the Boolean that the deserializer placed in slot 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking permission check; the answer comes from
        /// EndTestIfUserHasPermissionForDirectory.
        /// </summary>
        public System.IAsyncResult BeginTestIfUserHasPermissionForDirectory(string sessionID, string directoryID, DirectoryPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForDirectory", new object[] {
                        sessionID,
                        directoryID,
                        permissionType}, callback, asyncState);
        }
        
        /// <summary>
        /// Throws any request failure, then unboxes slot 0 to bool.
        /// </summary>
        public bool EndTestIfUserHasPermissionForDirectory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null-userState shorthand for the permission check.
        /// </summary>
        public void TestIfUserHasPermissionForDirectoryAsync(string sessionID, string directoryID, DirectoryPermissionType permissionType) {
            this.TestIfUserHasPermissionForDirectoryAsync(sessionID, directoryID, permissionType, null);
        }
        
        /// <summary>
        /// The answer arrives through TestIfUserHasPermissionForDirectoryCompleted, not as a return
        /// value.
        /// </summary>
        public void TestIfUserHasPermissionForDirectoryAsync(string sessionID, string directoryID, DirectoryPermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForDirectoryOperationCompleted == null)) {
                this.TestIfUserHasPermissionForDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForDirectoryOperationCompleted);
            }
            // Three arguments, matching the blocking call's order.
            this.InvokeAsync("TestIfUserHasPermissionForDirectory", new object[] {
                        sessionID,
                        directoryID,
                        permissionType}, this.TestIfUserHasPermissionForDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results are handed to the typed event arguments, through which listeners read the
        /// Boolean answer.
        /// </summary>
        private void OnTestIfUserHasPermissionForDirectoryOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForDirectoryCompleted(this, new TestIfUserHasPermissionForDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns DirectoryPermission values for one directory, which is a different type from the
        /// DirectoryCategoryEntryPermissions returned by the next operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForDirectory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryPermission[] GetAllPermissionsForDirectory(string sessionID, string directoryID) {
            // Session and directory identifier, in parameter order.
            object[] results = this.Invoke("GetAllPermissionsForDirectory", new object[] {
                        sessionID,
                        directoryID});
            // Slot 0 holds the DirectoryPermission array as one value.
            return ((DirectoryPermission[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; finish it with EndGetAllPermissionsForDirectory.
        /// </summary>
        public System.IAsyncResult BeginGetAllPermissionsForDirectory(string sessionID, string directoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForDirectory", new object[] {
                        sessionID,
                        directoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any error from the request before casting slot 0.
        /// </summary>
        public DirectoryPermission[] EndGetAllPermissionsForDirectory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryPermission[])(results[0]));
        }
        
        /// <summary>
        /// Null-userState form.
        /// </summary>
        public void GetAllPermissionsForDirectoryAsync(string sessionID, string directoryID) {
            this.GetAllPermissionsForDirectoryAsync(sessionID, directoryID, null);
        }
        
        /// <summary>
        /// Delivery goes through GetAllPermissionsForDirectoryCompleted on the captured context.
        /// </summary>
        public void GetAllPermissionsForDirectoryAsync(string sessionID, string directoryID, object userState) {
            if ((this.GetAllPermissionsForDirectoryOperationCompleted == null)) {
                this.GetAllPermissionsForDirectoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForDirectoryOperationCompleted);
            }
            // Same two arguments, plus the cached completion delegate.
            this.InvokeAsync("GetAllPermissionsForDirectory", new object[] {
                        sessionID,
                        directoryID}, this.GetAllPermissionsForDirectoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results so listeners can read the returned permissions.
        /// </summary>
        private void OnGetAllPermissionsForDirectoryOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForDirectoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForDirectoryCompleted(this, new GetAllPermissionsForDirectoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action literal is joined with an empty string, which leaves its text unchanged. This
        /// operation returns DirectoryCategoryEntryPermissions, the type that UpdateDirectory and
        /// PublishWebDirectory take as input.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForDirectoryCategoryEntry" +
            "", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategoryEntryPermissions[] GetAllPermissionsForDirectoryCategoryEntry(string sessionID, string directoryID) {
            // The second parameter is named directoryID and is sent under that element name.
            object[] results = this.Invoke("GetAllPermissionsForDirectoryCategoryEntry", new object[] {
                        sessionID,
                        directoryID});
            // The permissions array arrives as the single value in slot 0.
            return ((DirectoryCategoryEntryPermissions[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the category entry permission lookup.
        /// </summary>
        public System.IAsyncResult BeginGetAllPermissionsForDirectoryCategoryEntry(string sessionID, string directoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForDirectoryCategoryEntry", new object[] {
                        sessionID,
                        directoryID}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure, then casts slot 0 to the permissions array.
        /// </summary>
        public DirectoryCategoryEntryPermissions[] EndGetAllPermissionsForDirectoryCategoryEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntryPermissions[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetAllPermissionsForDirectoryCategoryEntryAsync(string sessionID, string directoryID) {
            this.GetAllPermissionsForDirectoryCategoryEntryAsync(sessionID, directoryID, null);
        }
        
        /// <summary>
        /// The cached callback routes the result to
        /// OnGetAllPermissionsForDirectoryCategoryEntryOperationCompleted, which raises
        /// GetAllPermissionsForDirectoryCategoryEntryCompleted.
        /// </summary>
        public void GetAllPermissionsForDirectoryCategoryEntryAsync(string sessionID, string directoryID, object userState) {
            if ((this.GetAllPermissionsForDirectoryCategoryEntryOperationCompleted == null)) {
                this.GetAllPermissionsForDirectoryCategoryEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForDirectoryCategoryEntryOperationCompleted);
            }
            // The name passed here must match the attributed method's name for the base class to
            // find the SOAP metadata used to build the request.
            this.InvokeAsync("GetAllPermissionsForDirectoryCategoryEntry", new object[] {
                        sessionID,
                        directoryID}, this.GetAllPermissionsForDirectoryCategoryEntryOperationCompleted, userState);
        }
    }
}
