/*
 * Exposes user permission and group membership operations of a remote SOAP service as methods on
 * the Userman client proxy, each operation in four forms: a blocking call, a Begin/End pair, and
 * an event-based Async method with its completion handler. All forms pass the same positional
 * argument array to the SoapHttpClientProtocol base, which serializes it as a document/literal
 * wrapped request and deserializes the reply. The blocking and Begin/End forms return or rethrow
 * directly, while the Async forms lazily create a cached SendOrPostCallback and raise a Completed
 * event when the base reports the call finished. A private helper tests whether a URL points at
 * localhost on a port of 1024 or higher.
 */
#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.UserMan {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The first string is the SOAPAction for this operation, and the two namespaces qualify
        /// the request and response wrapper elements. Wrapped parameter style means the arguments
        /// travel as child elements of one request element named after the operation, and each
        /// child is named after its C# parameter. Renaming sessionID or userEmail therefore changes
        /// the XML the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetSpecificUserPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetSpecificUserPermissions(string sessionID, string userEmail) {
            // Invoke looks up this method's SOAP metadata by the string name, so the name must
            // match a method on this class. The array is matched to the parameters by position, so
            // its order must follow the signature. The call blocks until the response arrives, and
            // a SOAP fault from the server is thrown as an exception here.
            object[] results = this.Invoke("GetSpecificUserPermissions", new object[] {
                        sessionID,
                        userEmail});
            // The return value of the operation is the first entry of the deserialized results. If
            // the reply carries no array, the cast lets null through unchanged, so callers should
            // handle a null result as well as an empty array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking and hands back the IAsyncResult. Every call
        /// here should be matched by EndGetSpecificUserPermissions with that same object, which is
        /// where the result or error surfaces.
        /// </summary>
        public System.IAsyncResult BeginGetSpecificUserPermissions(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSpecificUserPermissions", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke waits if the call has not finished yet, then returns the results array or
        /// rethrows the failure raised during the request.
        /// </summary>
        public string[] EndGetSpecificUserPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event carries no caller token to tell
        /// overlapping calls apart.
        /// </summary>
        public void GetSpecificUserPermissionsAsync(string sessionID, string userEmail) {
            this.GetSpecificUserPermissionsAsync(sessionID, userEmail, null);
        }
        
        /// <summary>
        /// The delegate is created on the first async call and kept in a field, so later calls
        /// reuse the same callback instead of allocating a new one each time.
        /// </summary>
        public void GetSpecificUserPermissionsAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetSpecificUserPermissionsOperationCompleted == null)) {
                this.GetSpecificUserPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSpecificUserPermissionsOperationCompleted);
            }
            // Returns at once; the base class runs the request and, through the event-based async
            // pattern, posts the callback to the synchronization context captured when this call
            // was made. For a UI thread that means the Completed event is raised on the UI thread.
            this.InvokeAsync("GetSpecificUserPermissions", new object[] {
                        sessionID,
                        userEmail}, this.GetSpecificUserPermissionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the base class's completion data as object and casts it to
        /// InvokeCompletedEventArgs. If nothing is subscribed to the Completed event, the result,
        /// including any error, is dropped without notice.
        /// </summary>
        private void OnGetSpecificUserPermissionsOperationCompleted(object arg) {
            if ((this.GetSpecificUserPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event args, so subscribers see the caller's userState from the Async call
                // alongside the outcome.
                this.GetSpecificUserPermissionsCompleted(this, new GetSpecificUserPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations; the server receives sessionID and
        /// permissionId as elements under a request element named for this operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionByPermissionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserPermission[] GetUserPermissionByPermissionID(string sessionID, string permissionId) {
            // Unlike the string-array operations, the response is deserialized into UserPermission
            // objects, so the shape of that class must match the elements the service sends back.
            object[] results = this.Invoke("GetUserPermissionByPermissionID", new object[] {
                        sessionID,
                        permissionId});
            // The cast expects the first result to be a UserPermission array; a reply typed
            // differently would fail here with an invalid cast rather than in the serializer.
            return ((UserPermission[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with two arguments in the same order as the blocking method; the callback, if
        /// given, runs when the request completes.
        /// </summary>
        public System.IAsyncResult BeginGetUserPermissionByPermissionID(string sessionID, string permissionId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionByPermissionID", new object[] {
                        sessionID,
                        permissionId}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult returned by BeginGetUserPermissionByPermissionID; errors
        /// from the request are rethrown from this call.
        /// </summary>
        public UserPermission[] EndGetUserPermissionByPermissionID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserPermission[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with no userState.
        /// </summary>
        public void GetUserPermissionByPermissionIDAsync(string sessionID, string permissionId) {
            this.GetUserPermissionByPermissionIDAsync(sessionID, permissionId, null);
        }
        
        /// <summary>
        /// The field check keeps one SendOrPostCallback per client instance for this operation.
        /// </summary>
        public void GetUserPermissionByPermissionIDAsync(string sessionID, string permissionId, object userState) {
            if ((this.GetUserPermissionByPermissionIDOperationCompleted == null)) {
                this.GetUserPermissionByPermissionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionByPermissionIDOperationCompleted);
            }
            // The argument array is sent without waiting; the outcome arrives only through the
            // Completed event.
            this.InvokeAsync("GetUserPermissionByPermissionID", new object[] {
                        sessionID,
                        permissionId}, this.GetUserPermissionByPermissionIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetUserPermissionByPermissionIDCompletedEventArgs from the raw results so
        /// subscribers get the permissions array, error and cancel flag together.
        /// </summary>
        private void OnGetUserPermissionByPermissionIDOperationCompleted(object arg) {
            if ((this.GetUserPermissionByPermissionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionByPermissionIDCompleted(this, new GetUserPermissionByPermissionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is split across two literals joined with +, which the compiler
        /// combines into one constant; the full value ends with the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionByPermissionIDAndRelationshipTypeI" +
            "D", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserPermission[] GetUserPermissionByPermissionIDAndRelationshipTypeID(string sessionID, string permissionId, string relationshipTypeID) {
            // Three arguments this time; the relationship type ID must stay third to line up with
            // the third parameter.
            object[] results = this.Invoke("GetUserPermissionByPermissionIDAndRelationshipTypeID", new object[] {
                        sessionID,
                        permissionId,
                        relationshipTypeID});
            // Same return handling as the permission lookup without a relationship type: the first
            // result cast to a UserPermission array.
            return ((UserPermission[])(results[0]));
        }
        
        /// <summary>
        /// Begin form carrying the three arguments in signature order plus callback and state.
        /// </summary>
        public System.IAsyncResult BeginGetUserPermissionByPermissionIDAndRelationshipTypeID(string sessionID, string permissionId, string relationshipTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionByPermissionIDAndRelationshipTypeID", new object[] {
                        sessionID,
                        permissionId,
                        relationshipTypeID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by the Begin method and returns its permissions array or
        /// throws its error.
        /// </summary>
        public UserPermission[] EndGetUserPermissionByPermissionIDAndRelationshipTypeID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserPermission[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the five-argument overload with a null userState.
        /// </summary>
        public void GetUserPermissionByPermissionIDAndRelationshipTypeIDAsync(string sessionID, string permissionId, string relationshipTypeID) {
            this.GetUserPermissionByPermissionIDAndRelationshipTypeIDAsync(sessionID, permissionId, relationshipTypeID, null);
        }
        
        /// <summary>
        /// Creates the completion callback once per instance before starting the request.
        /// </summary>
        public void GetUserPermissionByPermissionIDAndRelationshipTypeIDAsync(string sessionID, string permissionId, string relationshipTypeID, object userState) {
            if ((this.GetUserPermissionByPermissionIDAndRelationshipTypeIDOperationCompleted == null)) {
                this.GetUserPermissionByPermissionIDAndRelationshipTypeIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionByPermissionIDAndRelationshipTypeIDOperationCompleted);
            }
            // Starts the three-argument request and returns without waiting for the server.
            this.InvokeAsync("GetUserPermissionByPermissionIDAndRelationshipTypeID", new object[] {
                        sessionID,
                        permissionId,
                        relationshipTypeID}, this.GetUserPermissionByPermissionIDAndRelationshipTypeIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Only raises the event when a handler is attached, wrapping the results in the
        /// operation-specific event args type.
        /// </summary>
        private void OnGetUserPermissionByPermissionIDAndRelationshipTypeIDOperationCompleted(object arg) {
            if ((this.GetUserPermissionByPermissionIDAndRelationshipTypeIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionByPermissionIDAndRelationshipTypeIDCompleted(this, new GetUserPermissionByPermissionIDAndRelationshipTypeIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: the server's response carries no value, but it is still read, so a
        /// fault is still thrown to the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserToGroupByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserToGroupByID(string sessionID, string userID, string groupName) {
            // The results array returned by Invoke is ignored because there is no return value to
            // extract.
            this.Invoke("AddUserToGroupByID", new object[] {
                        sessionID,
                        userID,
                        groupName});
        }
        
        /// <summary>
        /// Begin form for the void operation; End must still be called to learn whether it
        /// succeeded.
        /// </summary>
        public System.IAsyncResult BeginAddUserToGroupByID(string sessionID, string userID, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserToGroupByID", new object[] {
                        sessionID,
                        userID,
                        groupName}, callback, asyncState);
        }
        
        /// <summary>
        /// Calling EndInvoke here is what rethrows a fault for the void operation, since nothing is
        /// returned.
        /// </summary>
        public void EndAddUserToGroupByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Starts the add without a userState token.
        /// </summary>
        public void AddUserToGroupByIDAsync(string sessionID, string userID, string groupName) {
            this.AddUserToGroupByIDAsync(sessionID, userID, groupName, null);
        }
        
        /// <summary>
        /// The callback field is set once and reused on every later async add by ID.
        /// </summary>
        public void AddUserToGroupByIDAsync(string sessionID, string userID, string groupName, object userState) {
            if ((this.AddUserToGroupByIDOperationCompleted == null)) {
                this.AddUserToGroupByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToGroupByIDOperationCompleted);
            }
            // Sends the three arguments in signature order and returns immediately.
            this.InvokeAsync("AddUserToGroupByID", new object[] {
                        sessionID,
                        userID,
                        groupName}, this.AddUserToGroupByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void operations use the plain AsyncCompletedEventArgs, which has no results, only Error,
        /// Cancelled and UserState.
        /// </summary>
        private void OnAddUserToGroupByIDOperationCompleted(object arg) {
            if ((this.AddUserToGroupByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToGroupByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same three arguments as AddUserToGroupByID but has its own SOAPAction and
        /// request element, so the server handles it as a separate operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserToGroupWithoutUserReferenceLookUp", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserToGroupWithoutUserReferenceLookUp(string sessionID, string userID, string groupName) {
            // The operation name string must match this method's name for Invoke to find its
            // metadata.
            this.Invoke("AddUserToGroupWithoutUserReferenceLookUp", new object[] {
                        sessionID,
                        userID,
                        groupName});
        }
        
        /// <summary>
        /// Begin form; pair it with EndAddUserToGroupWithoutUserReferenceLookUp using the returned
        /// IAsyncResult.
        /// </summary>
        public System.IAsyncResult BeginAddUserToGroupWithoutUserReferenceLookUp(string sessionID, string userID, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserToGroupWithoutUserReferenceLookUp", new object[] {
                        sessionID,
                        userID,
                        groupName}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any failure from the request, which is the only way the Begin/End caller learns
        /// of one.
        /// </summary>
        public void EndAddUserToGroupWithoutUserReferenceLookUp(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void AddUserToGroupWithoutUserReferenceLookUpAsync(string sessionID, string userID, string groupName) {
            this.AddUserToGroupWithoutUserReferenceLookUpAsync(sessionID, userID, groupName, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the completion delegate for this operation.
        /// </summary>
        public void AddUserToGroupWithoutUserReferenceLookUpAsync(string sessionID, string userID, string groupName, object userState) {
            if ((this.AddUserToGroupWithoutUserReferenceLookUpOperationCompleted == null)) {
                this.AddUserToGroupWithoutUserReferenceLookUpOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToGroupWithoutUserReferenceLookUpOperationCompleted);
            }
            // Starts the request in the background with the given userState.
            this.InvokeAsync("AddUserToGroupWithoutUserReferenceLookUp", new object[] {
                        sessionID,
                        userID,
                        groupName}, this.AddUserToGroupWithoutUserReferenceLookUpOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event with error, cancel flag and userState, or does nothing when
        /// no handler is attached.
        /// </summary>
        private void OnAddUserToGroupWithoutUserReferenceLookUpOperationCompleted(object arg) {
            if ((this.AddUserToGroupWithoutUserReferenceLookUpCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToGroupWithoutUserReferenceLookUpCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload shares its C# name with the three-argument AddUserToGroupByID, so
        /// RequestElementName and ResponseElementName fix the XML element names on the wire while
        /// MessageName gives the method the unique name AddUserToGroupByID1 used for dispatch.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserToGroupByIDWithRelationshipType", RequestElementName="AddUserToGroupByIDWithRelationshipType", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddUserToGroupByIDWithRelationshipTypeResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddUserToGroupByID1")]
        public void AddUserToGroupByID(string sessionID, string userID, string groupName, string relationshipTypeID) {
            // Invoke is given the MessageName AddUserToGroupByID1, not the C# method name, because
            // that is how the base class tells the two overloads apart. Passing AddUserToGroupByID
            // here would pick the three-argument metadata.
            this.Invoke("AddUserToGroupByID1", new object[] {
                        sessionID,
                        userID,
                        groupName,
                        relationshipTypeID});
        }
        
        /// <summary>
        /// The Begin, End and Async members carry the 1 suffix because C# cannot overload them by
        /// this extra parameter alone without clashing with the other family.
        /// </summary>
        public System.IAsyncResult BeginAddUserToGroupByID1(string sessionID, string userID, string groupName, string relationshipTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserToGroupByID1", new object[] {
                        sessionID,
                        userID,
                        groupName,
                        relationshipTypeID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the four-argument add and rethrows any error from it.
        /// </summary>
        public void EndAddUserToGroupByID1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards the four arguments with a null userState.
        /// </summary>
        public void AddUserToGroupByID1Async(string sessionID, string userID, string groupName, string relationshipTypeID) {
            this.AddUserToGroupByID1Async(sessionID, userID, groupName, relationshipTypeID, null);
        }
        
        /// <summary>
        /// Keeps a callback field separate from the three-argument overload so each raises its own
        /// Completed event.
        /// </summary>
        public void AddUserToGroupByID1Async(string sessionID, string userID, string groupName, string relationshipTypeID, object userState) {
            if ((this.AddUserToGroupByID1OperationCompleted == null)) {
                this.AddUserToGroupByID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToGroupByID1OperationCompleted);
            }
            // Uses the AddUserToGroupByID1 name so the request is serialized with the relationship
            // type element.
            this.InvokeAsync("AddUserToGroupByID1", new object[] {
                        sessionID,
                        userID,
                        groupName,
                        relationshipTypeID}, this.AddUserToGroupByID1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises AddUserToGroupByID1Completed, not AddUserToGroupByIDCompleted, so handlers for
        /// the two overloads do not see each other's results.
        /// </summary>
        private void OnAddUserToGroupByID1OperationCompleted(object arg) {
            if ((this.AddUserToGroupByID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToGroupByID1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Identifies the user by email rather than ID; the second element on the wire is named
        /// userEmail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserToGroupByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserToGroupByEmail(string sessionID, string userEmail, string groupName) {
            // Blocks until the server responds; a fault, for example for an unknown user, is
            // thrown from here.
            this.Invoke("AddUserToGroupByEmail", new object[] {
                        sessionID,
                        userEmail,
                        groupName});
        }
        
        /// <summary>
        /// Begin form for adding by email, returning the handle that EndAddUserToGroupByEmail
        /// needs.
        /// </summary>
        public System.IAsyncResult BeginAddUserToGroupByEmail(string sessionID, string userEmail, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserToGroupByEmail", new object[] {
                        sessionID,
                        userEmail,
                        groupName}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and finishes the add by email, surfacing its error if it failed.
        /// </summary>
        public void EndAddUserToGroupByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with no userState.
        /// </summary>
        public void AddUserToGroupByEmailAsync(string sessionID, string userEmail, string groupName) {
            this.AddUserToGroupByEmailAsync(sessionID, userEmail, groupName, null);
        }
        
        /// <summary>
        /// Creates the completion callback the first time and reuses it afterwards.
        /// </summary>
        public void AddUserToGroupByEmailAsync(string sessionID, string userEmail, string groupName, object userState) {
            if ((this.AddUserToGroupByEmailOperationCompleted == null)) {
                this.AddUserToGroupByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserToGroupByEmailOperationCompleted);
            }
            // Starts the add by email without blocking.
            this.InvokeAsync("AddUserToGroupByEmail", new object[] {
                        sessionID,
                        userEmail,
                        groupName}, this.AddUserToGroupByEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Notifies subscribers of the add by email through AsyncCompletedEventArgs, with no
        /// results to pass on.
        /// </summary>
        private void OnAddUserToGroupByEmailOperationCompleted(object arg) {
            if ((this.AddUserToGroupByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserToGroupByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Removes the user identified by userID from the group named by groupName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserFromGroupByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserFromGroupByID(string sessionID, string userID, string groupName) {
            // Sends the arguments in the same order as the signature; swapping userID and
            // groupName would send each value under the other's element.
            this.Invoke("RemoveUserFromGroupByID", new object[] {
                        sessionID,
                        userID,
                        groupName});
        }
        
        /// <summary>
        /// Begin form for removal by ID.
        /// </summary>
        public System.IAsyncResult BeginRemoveUserFromGroupByID(string sessionID, string userID, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserFromGroupByID", new object[] {
                        sessionID,
                        userID,
                        groupName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the removal and rethrows any failure.
        /// </summary>
        public void EndRemoveUserFromGroupByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemoveUserFromGroupByIDAsync(string sessionID, string userID, string groupName) {
            this.RemoveUserFromGroupByIDAsync(sessionID, userID, groupName, null);
        }
        
        /// <summary>
        /// The callback field is checked first so it is created only once.
        /// </summary>
        public void RemoveUserFromGroupByIDAsync(string sessionID, string userID, string groupName, object userState) {
            if ((this.RemoveUserFromGroupByIDOperationCompleted == null)) {
                this.RemoveUserFromGroupByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserFromGroupByIDOperationCompleted);
            }
            // Returns immediately; the removal's outcome arrives through
            // RemoveUserFromGroupByIDCompleted.
            this.InvokeAsync("RemoveUserFromGroupByID", new object[] {
                        sessionID,
                        userID,
                        groupName}, this.RemoveUserFromGroupByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the error, cancel flag and userState to subscribers when any are attached.
        /// </summary>
        private void OnRemoveUserFromGroupByIDOperationCompleted(object arg) {
            if ((this.RemoveUserFromGroupByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserFromGroupByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This action ends in Lookup, while the add counterpart ends in LookUp; each string must
        /// match the server's operation name exactly, casing included.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserFromGroupByIDWithoutUserReferenceLookup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserFromGroupByIDWithoutUserReferenceLookup(string sessionID, string userID, string groupName) {
            // The Invoke name must equal this method's name, with the same casing, for the
            // metadata lookup to succeed.
            this.Invoke("RemoveUserFromGroupByIDWithoutUserReferenceLookup", new object[] {
                        sessionID,
                        userID,
                        groupName});
        }
        
        /// <summary>
        /// Begin form for this removal, with the callback run when it completes.
        /// </summary>
        public System.IAsyncResult BeginRemoveUserFromGroupByIDWithoutUserReferenceLookup(string sessionID, string userID, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserFromGroupByIDWithoutUserReferenceLookup", new object[] {
                        sessionID,
                        userID,
                        groupName}, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the call started by the matching Begin method.
        /// </summary>
        public void EndRemoveUserFromGroupByIDWithoutUserReferenceLookup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with no userState.
        /// </summary>
        public void RemoveUserFromGroupByIDWithoutUserReferenceLookupAsync(string sessionID, string userID, string groupName) {
            this.RemoveUserFromGroupByIDWithoutUserReferenceLookupAsync(sessionID, userID, groupName, null);
        }
        
        /// <summary>
        /// Initialises the completion delegate on first use.
        /// </summary>
        public void RemoveUserFromGroupByIDWithoutUserReferenceLookupAsync(string sessionID, string userID, string groupName, object userState) {
            if ((this.RemoveUserFromGroupByIDWithoutUserReferenceLookupOperationCompleted == null)) {
                this.RemoveUserFromGroupByIDWithoutUserReferenceLookupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserFromGroupByIDWithoutUserReferenceLookupOperationCompleted);
            }
            // Sends the three arguments without waiting for a reply.
            this.InvokeAsync("RemoveUserFromGroupByIDWithoutUserReferenceLookup", new object[] {
                        sessionID,
                        userID,
                        groupName}, this.RemoveUserFromGroupByIDWithoutUserReferenceLookupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event only when a handler is subscribed.
        /// </summary>
        private void OnRemoveUserFromGroupByIDWithoutUserReferenceLookupOperationCompleted(object arg) {
            if ((this.RemoveUserFromGroupByIDWithoutUserReferenceLookupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserFromGroupByIDWithoutUserReferenceLookupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The third parameter is groupID, not groupName, so the request element is named groupID
        /// and the value is a group identifier rather than a name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserGroupByGroupID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserGroupByGroupID(string sessionID, string userID, string groupID) {
            // Argument order is sessionID, userID, groupID, matching the parameters.
            this.Invoke("RemoveUserGroupByGroupID", new object[] {
                        sessionID,
                        userID,
                        groupID});
        }
        
        /// <summary>
        /// Begin form of the removal by group ID.
        /// </summary>
        public System.IAsyncResult BeginRemoveUserGroupByGroupID(string sessionID, string userID, string groupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserGroupByGroupID", new object[] {
                        sessionID,
                        userID,
                        groupID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the removal by group ID and rethrows any error.
        /// </summary>
        public void EndRemoveUserGroupByGroupID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void RemoveUserGroupByGroupIDAsync(string sessionID, string userID, string groupID) {
            this.RemoveUserGroupByGroupIDAsync(sessionID, userID, groupID, null);
        }
        
        /// <summary>
        /// Creates the cached callback once per client instance.
        /// </summary>
        public void RemoveUserGroupByGroupIDAsync(string sessionID, string userID, string groupID, object userState) {
            if ((this.RemoveUserGroupByGroupIDOperationCompleted == null)) {
                this.RemoveUserGroupByGroupIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserGroupByGroupIDOperationCompleted);
            }
            // Starts the removal in the background.
            this.InvokeAsync("RemoveUserGroupByGroupID", new object[] {
                        sessionID,
                        userID,
                        groupID}, this.RemoveUserGroupByGroupIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in AsyncCompletedEventArgs for subscribers.
        /// </summary>
        private void OnRemoveUserGroupByGroupIDOperationCompleted(object arg) {
            if ((this.RemoveUserGroupByGroupIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserGroupByGroupIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Email-based counterpart of RemoveUserFromGroupByID; the user is identified by userEmail.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveUserFromGroupByEmail", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserFromGroupByEmail(string sessionID, string userEmail, string groupName) {
            // Blocks until the server confirms or a fault is thrown.
            this.Invoke("RemoveUserFromGroupByEmail", new object[] {
                        sessionID,
                        userEmail,
                        groupName});
        }
        
        /// <summary>
        /// Begin form for removal by email.
        /// </summary>
        public System.IAsyncResult BeginRemoveUserFromGroupByEmail(string sessionID, string userEmail, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveUserFromGroupByEmail", new object[] {
                        sessionID,
                        userEmail,
                        groupName}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the removal by email, rethrowing its error if any.
        /// </summary>
        public void EndRemoveUserFromGroupByEmail(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Forwards without a userState.
        /// </summary>
        public void RemoveUserFromGroupByEmailAsync(string sessionID, string userEmail, string groupName) {
            this.RemoveUserFromGroupByEmailAsync(sessionID, userEmail, groupName, null);
        }
        
        /// <summary>
        /// Callback creation happens only on the first async removal by email.
        /// </summary>
        public void RemoveUserFromGroupByEmailAsync(string sessionID, string userEmail, string groupName, object userState) {
            if ((this.RemoveUserFromGroupByEmailOperationCompleted == null)) {
                this.RemoveUserFromGroupByEmailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserFromGroupByEmailOperationCompleted);
            }
            // Sends the request without waiting.
            this.InvokeAsync("RemoveUserFromGroupByEmail", new object[] {
                        sessionID,
                        userEmail,
                        groupName}, this.RemoveUserFromGroupByEmailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion with no results, since the operation returns nothing.
        /// </summary>
        private void OnRemoveUserFromGroupByEmailOperationCompleted(object arg) {
            if ((this.RemoveUserFromGroupByEmailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserFromGroupByEmailCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the group names of the user given by email as a string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserGroups", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUserGroups(string sessionID, string userEmail) {
            // The two arguments map by position to the sessionID and userEmail elements.
            object[] results = this.Invoke("GetUserGroups", new object[] {
                        sessionID,
                        userEmail});
            // First result cast to a string array; as with the other array returns, a null result
            // passes through the cast.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Begin form for the group lookup.
        /// </summary>
        public System.IAsyncResult BeginGetUserGroups(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserGroups", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the lookup and returns its string array, or throws the request's error.
        /// </summary>
        public string[] EndGetUserGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GetUserGroupsAsync(string sessionID, string userEmail) {
            this.GetUserGroupsAsync(sessionID, userEmail, null);
        }
        
        /// <summary>
        /// Lazily creates the group lookup's completion callback.
        /// </summary>
        public void GetUserGroupsAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetUserGroupsOperationCompleted == null)) {
                this.GetUserGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserGroupsOperationCompleted);
            }
            // Starts the lookup without blocking.
            this.InvokeAsync("GetUserGroups", new object[] {
                        sessionID,
                        userEmail}, this.GetUserGroupsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds GetUserGroupsCompletedEventArgs from the raw results so subscribers receive the
        /// group array with the error and cancel flag.
        /// </summary>
        private void OnGetUserGroupsOperationCompleted(object arg) {
            if ((this.GetUserGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserGroupsCompleted(this, new GetUserGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The base CancelAsync is protected, so this new method exposes it publicly on the proxy.
        /// It cancels the pending Async call started with the same userState object, and that
        /// call's Completed event then reports Cancelled.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty strings return false before any parsing.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed URL makes the Uri constructor throw here, so only absolute
            // URLs get past this line.
            System.Uri wsUri = new System.Uri(url);
            // Both conditions must hold; a high port on another host, or localhost on a port below
            // 1024, falls through to false.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

#pragma warning restore 1591
