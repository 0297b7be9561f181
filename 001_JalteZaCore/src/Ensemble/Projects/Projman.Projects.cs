/*
 * Client-side SOAP proxy that forwards project and permission operations to a remote web service.
 * Each operation packs its arguments into an object array in declared order and hands it, with the
 * operation name, to the SoapHttpClientProtocol base class, which serializes a document/literal
 * wrapped request and posts it over HTTP. Every operation comes in three shapes: a blocking call
 * through Invoke, a Begin/End pair on BeginInvoke and EndInvoke, and an event-based Async pair
 * that routes completion through a lazily created SendOrPostCallback to a private handler that
 * raises the matching Completed event. The class keeps no session of its own, so callers pass a
 * session identifier as the first argument of every call. Operations that return data cast the
 * first element of the response array to the declared type; the void ones discard the response.
 */
namespace JalteZa.Core.Ensemble.Projects {
        using System;
        using System.Web.Services;
        using System.Web.Services.Protocols;
        using System.Xml.Serialization;
        using System.ComponentModel;
        
        
        public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol {
            
            /// <summary>
            /// Binds UpdateProject to its SOAP action and XML namespaces. Literal use with Wrapped
            /// style means the arguments travel as child elements of one request element named
            /// after the operation, in the request namespace given here. Any change to these
            /// strings changes the message the server receives.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateProject", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public void UpdateProject(string sessionID, Project project) {
                // Invoke looks up this proxy method by the string name, so the string must match
                // the C# method name. It maps the array to the parameters by position, blocks
                // until the HTTP response arrives and throws SoapException on a server fault. The
                // result array is ignored because the operation returns nothing.
                this.Invoke("UpdateProject", new object[] {
                            sessionID,
                            project});
            }
            
            /// <summary>
            /// Sends the same request without blocking. The base class invokes callback once the
            /// response is in, and asyncState is handed back through IAsyncResult.AsyncState. The
            /// argument order must match the synchronous method.
            /// </summary>
            public System.IAsyncResult BeginUpdateProject(string sessionID, Project project, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("UpdateProject", new object[] {
                            sessionID,
                            project}, callback, asyncState);
            }
            
            /// <summary>
            /// Takes the IAsyncResult returned by BeginUpdateProject. It waits if the request is
            /// still running and rethrows any fault or transport error, so a Begin call never
            /// followed by this one leaves failures unseen.
            /// </summary>
            public void EndUpdateProject(System.IAsyncResult asyncResult) {
                this.EndInvoke(asyncResult);
            }
            
            /// <summary>
            /// Passes a null userState. Use the other overload when several calls may be
            /// outstanding and the handler must tell them apart.
            /// </summary>
            public void UpdateProjectAsync(string sessionID, Project project) {
                this.UpdateProjectAsync(sessionID, project, null);
            }
            
            public void UpdateProjectAsync(string sessionID, Project project, object userState) {
                // The completion delegate is created on first use and cached in a field, so later
                // calls reuse that one delegate.
                if ((this.UpdateProjectOperationCompleted == null)) {
                    this.UpdateProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProjectOperationCompleted);
                }
                // InvokeAsync captures the caller's synchronization context, so the cached
                // callback, and thus the Completed event, is posted back to that context, for
                // example a UI thread. userState returns unchanged in the event args and is also
                // the key CancelAsync uses to cancel this call.
                this.InvokeAsync("UpdateProject", new object[] {
                            sessionID,
                            project}, this.UpdateProjectOperationCompleted, userState);
            }
            
            /// <summary>
            /// Runs on the captured context once the asynchronous request finishes, successfully or
            /// not.
            /// </summary>
            private void OnUpdateProjectOperationCompleted(object arg) {
                // With no handler attached, the outcome, including any error, is dropped without a
                // trace.
                if ((this.UpdateProjectCompleted != null)) {
                    // The base class posts an InvokeCompletedEventArgs to this callback, so the
                    // cast holds for completions routed through InvokeAsync.
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Only Error, Cancelled and UserState are forwarded, because this operation
                    // has no result. A handler should check Error before treating the update as
                    // applied.
                    this.UpdateProjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Same document/literal wrapped binding as the other operations, under the
            /// UpdateProjectPermissions action. The five parameters become five child elements in
            /// declared order.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateProjectPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public void UpdateProjectPermissions(string sessionID, string projectID, ProjectPermission[] projectPermissions, DocumentCategoryPermission[] documentCategoryPermissions, BlogPermission[] blogPerms) {
                // The three permission arrays are sent exactly as given. The proxy neither checks
                // nor merges them, so what a null or empty array means for existing permissions is
                // up to the server.
                this.Invoke("UpdateProjectPermissions", new object[] {
                            sessionID,
                            projectID,
                            projectPermissions,
                            documentCategoryPermissions,
                            blogPerms});
            }
            
            /// <summary>
            /// Non-blocking form of UpdateProjectPermissions. The element order in this array must
            /// stay the same as in the synchronous call, because parameters are matched by
            /// position.
            /// </summary>
            public System.IAsyncResult BeginUpdateProjectPermissions(string sessionID, string projectID, ProjectPermission[] projectPermissions, DocumentCategoryPermission[] documentCategoryPermissions, BlogPermission[] blogPerms, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("UpdateProjectPermissions", new object[] {
                            sessionID,
                            projectID,
                            projectPermissions,
                            documentCategoryPermissions,
                            blogPerms}, callback, asyncState);
            }
            
            /// <summary>
            /// Completes a BeginUpdateProjectPermissions call and surfaces its fault, if any. There
            /// is no return value to read.
            /// </summary>
            public void EndUpdateProjectPermissions(System.IAsyncResult asyncResult) {
                this.EndInvoke(asyncResult);
            }
            
            public void UpdateProjectPermissionsAsync(string sessionID, string projectID, ProjectPermission[] projectPermissions, DocumentCategoryPermission[] documentCategoryPermissions, BlogPermission[] blogPerms) {
                // Forwards with a null userState, so completions of overlapping calls cannot be
                // told apart in the handler.
                this.UpdateProjectPermissionsAsync(sessionID, projectID, projectPermissions, documentCategoryPermissions, blogPerms, null);
            }
            
            public void UpdateProjectPermissionsAsync(string sessionID, string projectID, ProjectPermission[] projectPermissions, DocumentCategoryPermission[] documentCategoryPermissions, BlogPermission[] blogPerms, object userState) {
                // Lazily builds and caches the delegate pointing at
                // OnUpdateProjectPermissionsOperationCompleted. Each operation has its own cached
                // delegate, so their completions never cross.
                if ((this.UpdateProjectPermissionsOperationCompleted == null)) {
                    this.UpdateProjectPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProjectPermissionsOperationCompleted);
                }
                // Starts the event-based request. The outcome arrives later only through
                // UpdateProjectPermissionsCompleted, never as an exception from this call.
                this.InvokeAsync("UpdateProjectPermissions", new object[] {
                            sessionID,
                            projectID,
                            projectPermissions,
                            documentCategoryPermissions,
                            blogPerms}, this.UpdateProjectPermissionsOperationCompleted, userState);
            }
            
            private void OnUpdateProjectPermissionsOperationCompleted(object arg) {
                // Without a subscriber, the result of the permission update, including a server
                // fault, is discarded.
                if ((this.UpdateProjectPermissionsCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Forwards the error, cancellation flag and caller's userState. No result
                    // array is passed because the operation is void.
                    this.UpdateProjectPermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for UpdateProjectPermissionsRecursive. It differs from
            /// UpdateProjectPermissions in its action string and in a sixth wrapped element
            /// carrying the boolean.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateProjectPermissionsRecursive", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public void UpdateProjectPermissionsRecursive(string sessionID, string projectID, ProjectPermission[] projectPermissions, DocumentCategoryPermission[] documentCategoryPermissions, BlogPermission[] blogPerms, bool recursive) {
                // recursive travels as the last array element. The proxy gives it no meaning; any
                // effect on nested items is decided by the service.
                this.Invoke("UpdateProjectPermissionsRecursive", new object[] {
                            sessionID,
                            projectID,
                            projectPermissions,
                            documentCategoryPermissions,
                            blogPerms,
                            recursive});
            }
            
            /// <summary>
            /// Begin form with the same six positional arguments. callback and asyncState are
            /// consumed by the base class and are not part of the SOAP message.
            /// </summary>
            public System.IAsyncResult BeginUpdateProjectPermissionsRecursive(string sessionID, string projectID, ProjectPermission[] projectPermissions, DocumentCategoryPermission[] documentCategoryPermissions, BlogPermission[] blogPerms, bool recursive, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("UpdateProjectPermissionsRecursive", new object[] {
                            sessionID,
                            projectID,
                            projectPermissions,
                            documentCategoryPermissions,
                            blogPerms,
                            recursive}, callback, asyncState);
            }
            
            /// <summary>
            /// Blocks until the recursive update finishes and rethrows any fault it produced.
            /// </summary>
            public void EndUpdateProjectPermissionsRecursive(System.IAsyncResult asyncResult) {
                this.EndInvoke(asyncResult);
            }
            
            public void UpdateProjectPermissionsRecursiveAsync(string sessionID, string projectID, ProjectPermission[] projectPermissions, DocumentCategoryPermission[] documentCategoryPermissions, BlogPermission[] blogPerms, bool recursive) {
                // Null userState overload. The recursive flag is passed through unchanged.
                this.UpdateProjectPermissionsRecursiveAsync(sessionID, projectID, projectPermissions, documentCategoryPermissions, blogPerms, recursive, null);
            }
            
            public void UpdateProjectPermissionsRecursiveAsync(string sessionID, string projectID, ProjectPermission[] projectPermissions, DocumentCategoryPermission[] documentCategoryPermissions, BlogPermission[] blogPerms, bool recursive, object userState) {
                // Caches the completion delegate on first use, as every other Async method does
                // for its own operation.
                if ((this.UpdateProjectPermissionsRecursiveOperationCompleted == null)) {
                    this.UpdateProjectPermissionsRecursiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProjectPermissionsRecursiveOperationCompleted);
                }
                // Starts the asynchronous recursive update. Argument order here must match the
                // synchronous and Begin variants exactly.
                this.InvokeAsync("UpdateProjectPermissionsRecursive", new object[] {
                            sessionID,
                            projectID,
                            projectPermissions,
                            documentCategoryPermissions,
                            blogPerms,
                            recursive}, this.UpdateProjectPermissionsRecursiveOperationCompleted, userState);
            }
            
            private void OnUpdateProjectPermissionsRecursiveOperationCompleted(object arg) {
                // If UpdateProjectPermissionsRecursiveCompleted has no handler, nothing is raised
                // and errors go unreported.
                if ((this.UpdateProjectPermissionsRecursiveCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Produces a plain AsyncCompletedEventArgs because this operation returns no
                    // data.
                    this.UpdateProjectPermissionsRecursiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for DeleteProjectPermission, which sends single permission objects where the
            /// update methods send arrays.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteProjectPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public void DeleteProjectPermission(string sessionID, string projectID, ProjectPermission perm, DocumentCategoryPermission docPerm, BlogPermission blogPermission) {
                // Sends one permission of each kind, in the order project, document category,
                // blog. The proxy does not require any of them to be non-null, so which ones must
                // be present is decided by the server.
                this.Invoke("DeleteProjectPermission", new object[] {
                            sessionID,
                            projectID,
                            perm,
                            docPerm,
                            blogPermission});
            }
            
            /// <summary>
            /// Asynchronous start of the delete. The three permission objects keep the same
            /// positions as in the synchronous call.
            /// </summary>
            public System.IAsyncResult BeginDeleteProjectPermission(string sessionID, string projectID, ProjectPermission perm, DocumentCategoryPermission docPerm, BlogPermission blogPermission, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("DeleteProjectPermission", new object[] {
                            sessionID,
                            projectID,
                            perm,
                            docPerm,
                            blogPermission}, callback, asyncState);
            }
            
            /// <summary>
            /// Finishes the delete and rethrows any SOAP fault or transport error from it.
            /// </summary>
            public void EndDeleteProjectPermission(System.IAsyncResult asyncResult) {
                this.EndInvoke(asyncResult);
            }
            
            public void DeleteProjectPermissionAsync(string sessionID, string projectID, ProjectPermission perm, DocumentCategoryPermission docPerm, BlogPermission blogPermission) {
                // Null userState convenience overload.
                this.DeleteProjectPermissionAsync(sessionID, projectID, perm, docPerm, blogPermission, null);
            }
            
            public void DeleteProjectPermissionAsync(string sessionID, string projectID, ProjectPermission perm, DocumentCategoryPermission docPerm, BlogPermission blogPermission, object userState) {
                // First call creates the delegate for OnDeleteProjectPermissionOperationCompleted
                // and later calls reuse it.
                if ((this.DeleteProjectPermissionOperationCompleted == null)) {
                    this.DeleteProjectPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProjectPermissionOperationCompleted);
                }
                // Begins the event-based delete. Failures come back through
                // DeleteProjectPermissionCompleted as Error, not as an exception here.
                this.InvokeAsync("DeleteProjectPermission", new object[] {
                            sessionID,
                            projectID,
                            perm,
                            docPerm,
                            blogPermission}, this.DeleteProjectPermissionOperationCompleted, userState);
            }
            
            private void OnDeleteProjectPermissionOperationCompleted(object arg) {
                // With no subscriber, the completion is silently ignored.
                if ((this.DeleteProjectPermissionCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Forwards status only, since the delete has no result.
                    this.DeleteProjectPermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for AddProjectPermission. Its parameter list is identical to
            /// UpdateProjectPermission's; only the action and operation name differ.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProjectPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public void AddProjectPermission(string sessionID, string projectID, ProjectPermission projectPermission, DocumentCategoryPermission categoryPermission, BlogPermission blogPermission, bool recursive) {
                // Because Add and Update share this exact argument shape, the operation name
                // string is all that separates them on the wire. Swapping the two strings would
                // swap the server operations without any compile-time error.
                this.Invoke("AddProjectPermission", new object[] {
                            sessionID,
                            projectID,
                            projectPermission,
                            categoryPermission,
                            blogPermission,
                            recursive});
            }
            
            /// <summary>
            /// Begin form of the add, with recursive as the sixth positional element.
            /// </summary>
            public System.IAsyncResult BeginAddProjectPermission(string sessionID, string projectID, ProjectPermission projectPermission, DocumentCategoryPermission categoryPermission, BlogPermission blogPermission, bool recursive, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("AddProjectPermission", new object[] {
                            sessionID,
                            projectID,
                            projectPermission,
                            categoryPermission,
                            blogPermission,
                            recursive}, callback, asyncState);
            }
            
            /// <summary>
            /// Ends the add, waiting if needed and rethrowing any error it produced.
            /// </summary>
            public void EndAddProjectPermission(System.IAsyncResult asyncResult) {
                this.EndInvoke(asyncResult);
            }
            
            public void AddProjectPermissionAsync(string sessionID, string projectID, ProjectPermission projectPermission, DocumentCategoryPermission categoryPermission, BlogPermission blogPermission, bool recursive) {
                // Delegates with a null userState.
                this.AddProjectPermissionAsync(sessionID, projectID, projectPermission, categoryPermission, blogPermission, recursive, null);
            }
            
            public void AddProjectPermissionAsync(string sessionID, string projectID, ProjectPermission projectPermission, DocumentCategoryPermission categoryPermission, BlogPermission blogPermission, bool recursive, object userState) {
                // Lazily caches the completion delegate for the add operation.
                if ((this.AddProjectPermissionOperationCompleted == null)) {
                    this.AddProjectPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProjectPermissionOperationCompleted);
                }
                // Starts the event-based add. Its outcome is reported through
                // AddProjectPermissionCompleted.
                this.InvokeAsync("AddProjectPermission", new object[] {
                            sessionID,
                            projectID,
                            projectPermission,
                            categoryPermission,
                            blogPermission,
                            recursive}, this.AddProjectPermissionOperationCompleted, userState);
            }
            
            private void OnAddProjectPermissionOperationCompleted(object arg) {
                // Nothing is raised when AddProjectPermissionCompleted has no handler.
                if ((this.AddProjectPermissionCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Void operation, so only error, cancellation and userState reach the handler.
                    this.AddProjectPermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for UpdateProjectPermission, the single-permission counterpart of
            /// UpdateProjectPermissions, with a recursive flag.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateProjectPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public void UpdateProjectPermission(string sessionID, string projectID, ProjectPermission projectPermission, DocumentCategoryPermission categoryPermission, BlogPermission blogPermission, bool recursive) {
                // Sends one permission of each kind plus the recursive flag. The order matches
                // AddProjectPermission, so the operation name alone selects the server action.
                this.Invoke("UpdateProjectPermission", new object[] {
                            sessionID,
                            projectID,
                            projectPermission,
                            categoryPermission,
                            blogPermission,
                            recursive});
            }
            
            /// <summary>
            /// Non-blocking start of the single-permission update.
            /// </summary>
            public System.IAsyncResult BeginUpdateProjectPermission(string sessionID, string projectID, ProjectPermission projectPermission, DocumentCategoryPermission categoryPermission, BlogPermission blogPermission, bool recursive, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("UpdateProjectPermission", new object[] {
                            sessionID,
                            projectID,
                            projectPermission,
                            categoryPermission,
                            blogPermission,
                            recursive}, callback, asyncState);
            }
            
            /// <summary>
            /// Completes the single-permission update and surfaces its fault.
            /// </summary>
            public void EndUpdateProjectPermission(System.IAsyncResult asyncResult) {
                this.EndInvoke(asyncResult);
            }
            
            public void UpdateProjectPermissionAsync(string sessionID, string projectID, ProjectPermission projectPermission, DocumentCategoryPermission categoryPermission, BlogPermission blogPermission, bool recursive) {
                // Null userState overload.
                this.UpdateProjectPermissionAsync(sessionID, projectID, projectPermission, categoryPermission, blogPermission, recursive, null);
            }
            
            public void UpdateProjectPermissionAsync(string sessionID, string projectID, ProjectPermission projectPermission, DocumentCategoryPermission categoryPermission, BlogPermission blogPermission, bool recursive, object userState) {
                // Creates the completion delegate once and keeps it for later calls.
                if ((this.UpdateProjectPermissionOperationCompleted == null)) {
                    this.UpdateProjectPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProjectPermissionOperationCompleted);
                }
                // Starts the asynchronous single-permission update on the captured synchronization
                // context.
                this.InvokeAsync("UpdateProjectPermission", new object[] {
                            sessionID,
                            projectID,
                            projectPermission,
                            categoryPermission,
                            blogPermission,
                            recursive}, this.UpdateProjectPermissionOperationCompleted, userState);
            }
            
            private void OnUpdateProjectPermissionOperationCompleted(object arg) {
                // Drops the completion when no handler is subscribed.
                if ((this.UpdateProjectPermissionCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Reports status only, because nothing is returned.
                    this.UpdateProjectPermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for DeleteProject, a two-element wrapped request.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteProject", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public void DeleteProject(string sessionID, string projectID) {
                // Sends only the session and the project identifier. Whether child items are
                // removed as well depends on the service, not on this proxy.
                this.Invoke("DeleteProject", new object[] {
                            sessionID,
                            projectID});
            }
            
            /// <summary>
            /// Begin form of the project delete.
            /// </summary>
            public System.IAsyncResult BeginDeleteProject(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("DeleteProject", new object[] {
                            sessionID,
                            projectID}, callback, asyncState);
            }
            
            /// <summary>
            /// Waits for the delete to finish and rethrows any error.
            /// </summary>
            public void EndDeleteProject(System.IAsyncResult asyncResult) {
                this.EndInvoke(asyncResult);
            }
            
            public void DeleteProjectAsync(string sessionID, string projectID) {
                // Null userState overload.
                this.DeleteProjectAsync(sessionID, projectID, null);
            }
            
            public void DeleteProjectAsync(string sessionID, string projectID, object userState) {
                // Caches the delegate for OnDeleteProjectOperationCompleted on first use.
                if ((this.DeleteProjectOperationCompleted == null)) {
                    this.DeleteProjectOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProjectOperationCompleted);
                }
                // Starts the event-based project delete.
                this.InvokeAsync("DeleteProject", new object[] {
                            sessionID,
                            projectID}, this.DeleteProjectOperationCompleted, userState);
            }
            
            private void OnDeleteProjectOperationCompleted(object arg) {
                // No handler means the delete's outcome is ignored.
                if ((this.DeleteProjectCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Status-only event args, since DeleteProject is void.
                    this.DeleteProjectCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for GetMyProjects, the first of the operations whose wrapped response
            /// carries a return value.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyProjects", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public Project[] GetMyProjects(string sessionID) {
                // Only the session is sent, so which projects count as the caller's is decided by
                // the server from that session.
                object[] results = this.Invoke("GetMyProjects", new object[] {
                            sessionID});
                // The return value is element 0 of the deserialized response. A null element casts
                // to null, while an element of another type throws InvalidCastException.
                return ((Project[])(results[0]));
            }
            
            /// <summary>
            /// Begin form. The project array is read later through EndGetMyProjects.
            /// </summary>
            public System.IAsyncResult BeginGetMyProjects(string sessionID, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("GetMyProjects", new object[] {
                            sessionID}, callback, asyncState);
            }
            
            public Project[] EndGetMyProjects(System.IAsyncResult asyncResult) {
                // EndInvoke rethrows any fault first. On success it yields the same response array
                // shape as Invoke.
                object[] results = this.EndInvoke(asyncResult);
                // Same extraction as the synchronous call: element 0 cast to Project[].
                return ((Project[])(results[0]));
            }
            
            public void GetMyProjectsAsync(string sessionID) {
                // Null userState overload.
                this.GetMyProjectsAsync(sessionID, null);
            }
            
            public void GetMyProjectsAsync(string sessionID, object userState) {
                // Lazily caches the completion delegate for this query.
                if ((this.GetMyProjectsOperationCompleted == null)) {
                    this.GetMyProjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyProjectsOperationCompleted);
                }
                // Starts the asynchronous query. The projects arrive through
                // GetMyProjectsCompleted.
                this.InvokeAsync("GetMyProjects", new object[] {
                            sessionID}, this.GetMyProjectsOperationCompleted, userState);
            }
            
            private void OnGetMyProjectsOperationCompleted(object arg) {
                // Without a subscriber, the returned projects are discarded along with any error.
                if ((this.GetMyProjectsCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Unlike the void operations, this passes the raw Results array to
                    // GetMyProjectsCompletedEventArgs, which the handler reads for the data.
                    this.GetMyProjectsCompleted(this, new GetMyProjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for SearchMyProjects, which sends two search strings after the session.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchMyProjects", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public Project[] SearchMyProjects(string sessionID, string searchName, string searchDescription) {
                // searchName and searchDescription are sent as separate elements in that order.
                // How they are matched and combined is defined by the service.
                object[] results = this.Invoke("SearchMyProjects", new object[] {
                            sessionID,
                            searchName,
                            searchDescription});
                // Takes element 0 of the response as the matching projects, or null if that
                // element is null.
                return ((Project[])(results[0]));
            }
            
            /// <summary>
            /// Begin form of the search. Keep the two search strings in the same positions as in
            /// the synchronous call.
            /// </summary>
            public System.IAsyncResult BeginSearchMyProjects(string sessionID, string searchName, string searchDescription, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("SearchMyProjects", new object[] {
                            sessionID,
                            searchName,
                            searchDescription}, callback, asyncState);
            }
            
            public Project[] EndSearchMyProjects(System.IAsyncResult asyncResult) {
                // Rethrows any fault, then yields the response array.
                object[] results = this.EndInvoke(asyncResult);
                // Casts element 0 to Project[], as the synchronous search does.
                return ((Project[])(results[0]));
            }
            
            public void SearchMyProjectsAsync(string sessionID, string searchName, string searchDescription) {
                // Null userState overload.
                this.SearchMyProjectsAsync(sessionID, searchName, searchDescription, null);
            }
            
            public void SearchMyProjectsAsync(string sessionID, string searchName, string searchDescription, object userState) {
                // Creates the search completion delegate once and reuses it.
                if ((this.SearchMyProjectsOperationCompleted == null)) {
                    this.SearchMyProjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchMyProjectsOperationCompleted);
                }
                // Starts the event-based search. Results come back through
                // SearchMyProjectsCompleted.
                this.InvokeAsync("SearchMyProjects", new object[] {
                            sessionID,
                            searchName,
                            searchDescription}, this.SearchMyProjectsOperationCompleted, userState);
            }
            
            private void OnSearchMyProjectsOperationCompleted(object arg) {
                // The search results are lost if no handler is attached.
                if ((this.SearchMyProjectsCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Hands the raw results to SearchMyProjectsCompletedEventArgs along with
                    // status and userState.
                    this.SearchMyProjectsCompleted(this, new SearchMyProjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for GetMyProjectsByParentID, which sends the session and a parent
            /// identifier.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyProjectsByParentID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public Project[] GetMyProjectsByParentID(string sessionID, string parentID) {
                // parentID is the second positional element. The proxy does not interpret it, so
                // values such as null or an empty string are passed through to the server as
                // given.
                object[] results = this.Invoke("GetMyProjectsByParentID", new object[] {
                            sessionID,
                            parentID});
                // Element 0 of the response, cast to Project[].
                return ((Project[])(results[0]));
            }
            
            /// <summary>
            /// Begin form of the parent-filtered query.
            /// </summary>
            public System.IAsyncResult BeginGetMyProjectsByParentID(string sessionID, string parentID, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("GetMyProjectsByParentID", new object[] {
                            sessionID,
                            parentID}, callback, asyncState);
            }
            
            public Project[] EndGetMyProjectsByParentID(System.IAsyncResult asyncResult) {
                // Waits if needed, rethrows any fault and returns the raw response array.
                object[] results = this.EndInvoke(asyncResult);
                // Extracts element 0 as Project[].
                return ((Project[])(results[0]));
            }
            
            public void GetMyProjectsByParentIDAsync(string sessionID, string parentID) {
                // Null userState overload.
                this.GetMyProjectsByParentIDAsync(sessionID, parentID, null);
            }
            
            public void GetMyProjectsByParentIDAsync(string sessionID, string parentID, object userState) {
                // Caches the completion delegate on first use.
                if ((this.GetMyProjectsByParentIDOperationCompleted == null)) {
                    this.GetMyProjectsByParentIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyProjectsByParentIDOperationCompleted);
                }
                // Starts the asynchronous parent-filtered query.
                this.InvokeAsync("GetMyProjectsByParentID", new object[] {
                            sessionID,
                            parentID}, this.GetMyProjectsByParentIDOperationCompleted, userState);
            }
            
            private void OnGetMyProjectsByParentIDOperationCompleted(object arg) {
                // Nothing is raised without a subscriber.
                if ((this.GetMyProjectsByParentIDCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Wraps the response array in GetMyProjectsByParentIDCompletedEventArgs for
                    // the handler.
                    this.GetMyProjectsByParentIDCompleted(this, new GetMyProjectsByParentIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for GetProjectByID, whose response carries a single Project rather than an
            /// array.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public Project GetProjectByID(string sessionID, string projectID) {
                // Sends the session and the identifier of the project to fetch.
                object[] results = this.Invoke("GetProjectByID", new object[] {
                            sessionID,
                            projectID});
                // Casts element 0 to one Project. If the response element is null, the caller gets
                // null rather than an exception from this cast.
                return ((Project)(results[0]));
            }
            
            /// <summary>
            /// Begin form of the lookup by identifier.
            /// </summary>
            public System.IAsyncResult BeginGetProjectByID(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("GetProjectByID", new object[] {
                            sessionID,
                            projectID}, callback, asyncState);
            }
            
            public Project EndGetProjectByID(System.IAsyncResult asyncResult) {
                // Rethrows any fault, then yields the response array.
                object[] results = this.EndInvoke(asyncResult);
                // Casts element 0 to a single Project, as the synchronous lookup does.
                return ((Project)(results[0]));
            }
            
            public void GetProjectByIDAsync(string sessionID, string projectID) {
                // Null userState overload.
                this.GetProjectByIDAsync(sessionID, projectID, null);
            }
            
            public void GetProjectByIDAsync(string sessionID, string projectID, object userState) {
                // Creates the lookup completion delegate once.
                if ((this.GetProjectByIDOperationCompleted == null)) {
                    this.GetProjectByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectByIDOperationCompleted);
                }
                // Starts the event-based lookup, which completes through GetProjectByIDCompleted.
                this.InvokeAsync("GetProjectByID", new object[] {
                            sessionID,
                            projectID}, this.GetProjectByIDOperationCompleted, userState);
            }
            
            private void OnGetProjectByIDOperationCompleted(object arg) {
                // With no handler, the fetched project is dropped.
                if ((this.GetProjectByIDCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Passes the raw results to GetProjectByIDCompletedEventArgs.
                    this.GetProjectByIDCompleted(this, new GetProjectByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for GetProjectByName, the name-based counterpart of GetProjectByID.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public Project GetProjectByName(string sessionID, string projectName) {
                // Sends the name string unchanged. Matching rules such as case are applied by the
                // service.
                object[] results = this.Invoke("GetProjectByName", new object[] {
                            sessionID,
                            projectName});
                // Returns element 0 as one Project. A null element gives null here.
                return ((Project)(results[0]));
            }
            
            /// <summary>
            /// Begin form of the lookup by name.
            /// </summary>
            public System.IAsyncResult BeginGetProjectByName(string sessionID, string projectName, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("GetProjectByName", new object[] {
                            sessionID,
                            projectName}, callback, asyncState);
            }
            
            public Project EndGetProjectByName(System.IAsyncResult asyncResult) {
                // Waits for completion, rethrows any fault and returns the response array.
                object[] results = this.EndInvoke(asyncResult);
                // Casts element 0 to Project.
                return ((Project)(results[0]));
            }
            
            public void GetProjectByNameAsync(string sessionID, string projectName) {
                // Null userState overload.
                this.GetProjectByNameAsync(sessionID, projectName, null);
            }
            
            public void GetProjectByNameAsync(string sessionID, string projectName, object userState) {
                // Lazily caches the delegate for this operation.
                if ((this.GetProjectByNameOperationCompleted == null)) {
                    this.GetProjectByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectByNameOperationCompleted);
                }
                // Starts the asynchronous lookup by name.
                this.InvokeAsync("GetProjectByName", new object[] {
                            sessionID,
                            projectName}, this.GetProjectByNameOperationCompleted, userState);
            }
            
            private void OnGetProjectByNameOperationCompleted(object arg) {
                // Dropped silently when GetProjectByNameCompleted has no handler.
                if ((this.GetProjectByNameCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Packs the response into GetProjectByNameCompletedEventArgs.
                    this.GetProjectByNameCompleted(this, new GetProjectByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for GetProjectTeamEmails, which returns an array of strings.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProjectTeamEmails", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public string[] GetProjectTeamEmails(string sessionID, string projectID) {
                // Sends the session and the project identifier.
                object[] results = this.Invoke("GetProjectTeamEmails", new object[] {
                            sessionID,
                            projectID});
                // Element 0 of the response, cast to string[]. The proxy does no checking or
                // de-duplication of the addresses.
                return ((string[])(results[0]));
            }
            
            /// <summary>
            /// Begin form of the team-email query.
            /// </summary>
            public System.IAsyncResult BeginGetProjectTeamEmails(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("GetProjectTeamEmails", new object[] {
                            sessionID,
                            projectID}, callback, asyncState);
            }
            
            public string[] EndGetProjectTeamEmails(System.IAsyncResult asyncResult) {
                // Rethrows any fault, then yields the response array.
                object[] results = this.EndInvoke(asyncResult);
                // Casts element 0 to string[].
                return ((string[])(results[0]));
            }
            
            public void GetProjectTeamEmailsAsync(string sessionID, string projectID) {
                // Null userState overload.
                this.GetProjectTeamEmailsAsync(sessionID, projectID, null);
            }
            
            public void GetProjectTeamEmailsAsync(string sessionID, string projectID, object userState) {
                // Caches the completion delegate on first use.
                if ((this.GetProjectTeamEmailsOperationCompleted == null)) {
                    this.GetProjectTeamEmailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProjectTeamEmailsOperationCompleted);
                }
                // Starts the event-based team-email query.
                this.InvokeAsync("GetProjectTeamEmails", new object[] {
                            sessionID,
                            projectID}, this.GetProjectTeamEmailsOperationCompleted, userState);
            }
            
            private void OnGetProjectTeamEmailsOperationCompleted(object arg) {
                // Without a subscriber, the addresses and any error are discarded.
                if ((this.GetProjectTeamEmailsCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Forwards the raw results through GetProjectTeamEmailsCompletedEventArgs.
                    this.GetProjectTeamEmailsCompleted(this, new GetProjectTeamEmailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
            
            /// <summary>
            /// Binding for GetDeveloperTeamEmails. It has the same request and response shape as
            /// GetProjectTeamEmails, so only the action and operation name tell them apart.
            /// </summary>
            [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDeveloperTeamEmails", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
            public string[] GetDeveloperTeamEmails(string sessionID, string projectID) {
                // Same two arguments as GetProjectTeamEmails. The operation name string alone
                // selects which list the server returns.
                object[] results = this.Invoke("GetDeveloperTeamEmails", new object[] {
                            sessionID,
                            projectID});
                // Element 0 cast to string[].
                return ((string[])(results[0]));
            }
            
            /// <summary>
            /// Begin form of the developer-email query.
            /// </summary>
            public System.IAsyncResult BeginGetDeveloperTeamEmails(string sessionID, string projectID, System.AsyncCallback callback, object asyncState) {
                return this.BeginInvoke("GetDeveloperTeamEmails", new object[] {
                            sessionID,
                            projectID}, callback, asyncState);
            }
            
            public string[] EndGetDeveloperTeamEmails(System.IAsyncResult asyncResult) {
                // Waits, rethrows any fault and returns the response array.
                object[] results = this.EndInvoke(asyncResult);
                // Casts element 0 to string[].
                return ((string[])(results[0]));
            }
            
            public void GetDeveloperTeamEmailsAsync(string sessionID, string projectID) {
                // Null userState overload.
                this.GetDeveloperTeamEmailsAsync(sessionID, projectID, null);
            }
            
            public void GetDeveloperTeamEmailsAsync(string sessionID, string projectID, object userState) {
                // Creates the completion delegate once, then reuses it.
                if ((this.GetDeveloperTeamEmailsOperationCompleted == null)) {
                    this.GetDeveloperTeamEmailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeveloperTeamEmailsOperationCompleted);
                }
                // Starts the asynchronous developer-email query.
                this.InvokeAsync("GetDeveloperTeamEmails", new object[] {
                            sessionID,
                            projectID}, this.GetDeveloperTeamEmailsOperationCompleted, userState);
            }
            
            private void OnGetDeveloperTeamEmailsOperationCompleted(object arg) {
                // Nothing is raised when GetDeveloperTeamEmailsCompleted has no handler.
                if ((this.GetDeveloperTeamEmailsCompleted != null)) {
                    System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                    // Passes the raw results to GetDeveloperTeamEmailsCompletedEventArgs together
                    // with status and userState.
                    this.GetDeveloperTeamEmailsCompleted(this, new GetDeveloperTeamEmailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
                }
            }
        }
}
