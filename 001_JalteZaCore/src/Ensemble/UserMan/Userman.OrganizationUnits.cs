/*
 * Client-side access to a SOAP web service's group and organization-unit operations. Each remote
 * operation can be called four ways: a blocking call, a Begin/End pair, an event-based Async call,
 * and a private completion handler that serves the Async call. All of them pack the arguments into
 * an object array, in the order of the wire parameters, and hand it to the base protocol's Invoke,
 * BeginInvoke or InvokeAsync under one method-name string; any typed result comes back as the
 * first element of the returned object array. The event-based path creates one SendOrPostCallback
 * per operation on first use, keeps it in a field, and raises that operation's Completed event
 * only when a handler is attached. Overloaded operations are told apart by MessageName values
 * ending in 1, and the string passed to the base protocol must equal that message name.
 */
namespace JalteZa.Core.Ensemble.UserMan
{
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
        /// <summary>
        /// Completion handler for UpdateGroup's event-based call. The argument is the
        /// InvokeCompletedEventArgs built by the base class. Because the operation returns nothing,
        /// only its Error, Cancelled flag and UserState are passed on.
        /// </summary>
        private void OnUpdateGroupOperationCompleted(object arg) {
            // If no handler is subscribed, the finished call is dropped here, including any Error
            // it carried, so a failure of an event-based call with no listener goes unnoticed.
            if ((this.UpdateGroupCompleted != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough for a void operation; a subscriber
                // learns of SOAP faults or transport failures from e.Error instead of from a
                // thrown exception.
                this.UpdateGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action and the request and response element names set the wire contract, and
        /// changing them stops the service from matching the message. In wrapped literal style,
        /// sessionID, groupID and groupName travel as child elements of a single UpdateGroup
        /// request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateGroup", RequestElementName="UpdateGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateGroupResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateGroup1")]
        public void UpdateGroup(string sessionID, string groupID, string groupName) {
            // Blocks until the response arrives. The returned array is ignored because the
            // operation has no result, and a SOAP fault surfaces as a SoapException thrown from
            // this call. The name UpdateGroup1 is used because it is the message name declared on
            // this method.
            this.Invoke("UpdateGroup1", new object[] {
                        sessionID,
                        groupID,
                        groupName});
        }
        
        /// <summary>
        /// Sends the same UpdateGroup1 message without blocking. The callback runs when the call
        /// finishes, and asyncState is handed back on the returned IAsyncResult so the caller can
        /// match the two.
        /// </summary>
        public System.IAsyncResult BeginUpdateGroup1(string sessionID, string groupID, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateGroup1", new object[] {
                        sessionID,
                        groupID,
                        groupName}, callback, asyncState);
        }
        
        /// <summary>
        /// Must be given the IAsyncResult returned by BeginUpdateGroup1. It waits if the call is
        /// still running and rethrows any fault the call produced; nothing is returned because the
        /// operation is void.
        /// </summary>
        public void EndUpdateGroup1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand that starts the event-based call with a null user state.
        /// </summary>
        public void UpdateGroup1Async(string sessionID, string groupID, string groupName) {
            this.UpdateGroup1Async(sessionID, groupID, groupName, null);
        }
        
        public void UpdateGroup1Async(string sessionID, string groupID, string groupName, object userState) {
            // The completion delegate is created the first time and then kept, so every later call
            // of this operation reuses the same SendOrPostCallback instead of allocating a new
            // one.
            if ((this.UpdateGroup1OperationCompleted == null)) {
                this.UpdateGroup1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateGroup1OperationCompleted);
            }
            // userState identifies this call to the base class, for example when cancelling it
            // with CancelAsync, and it comes back unchanged in the UpdateGroup1Completed
            // arguments. The arguments must stay in the same order as the blocking call's, because
            // the base class matches array entries to parameters by position.
            this.InvokeAsync("UpdateGroup1", new object[] {
                        sessionID,
                        groupID,
                        groupName}, this.UpdateGroup1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for UpdateGroup1Async. It converts the base-class arguments into
        /// void-operation event arguments and raises UpdateGroup1Completed, or does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnUpdateGroup1OperationCompleted(object arg) {
            if ((this.UpdateGroup1Completed != null)) {
                // The cast holds because the base protocol always passes InvokeCompletedEventArgs
                // to the callbacks given to InvokeAsync.
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.UpdateGroup1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// On the wire this operation is DeleteGroupByName, with request element DeleteGroupByName,
        /// while in code both the method and the Invoke name are DeleteGroup. The attribute, not
        /// the method name, decides what the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteGroupByName", RequestElementName="DeleteGroupByName", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="DeleteGroupByNameResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteGroup(string sessionID, string groupName) {
            // Only the session and the group's name are sent; the group is picked by name. The
            // blocking call returns once the service has answered.
            this.Invoke("DeleteGroup", new object[] {
                        sessionID,
                        groupName});
        }
        
        /// <summary>
        /// Starts the DeleteGroup call asynchronously; finish it with EndDeleteGroup using the
        /// IAsyncResult returned here.
        /// </summary>
        public System.IAsyncResult BeginDeleteGroup(string sessionID, string groupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteGroup", new object[] {
                        sessionID,
                        groupName}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows a fault from the remote delete. Otherwise it returns nothing, because the
        /// operation has no result.
        /// </summary>
        public void EndDeleteGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void DeleteGroupAsync(string sessionID, string groupName) {
            this.DeleteGroupAsync(sessionID, groupName, null);
        }
        
        public void DeleteGroupAsync(string sessionID, string groupName, object userState) {
            // Same first-use caching of the completion delegate as the other operations, kept in a
            // field used only for DeleteGroup.
            if ((this.DeleteGroupOperationCompleted == null)) {
                this.DeleteGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteGroupOperationCompleted);
            }
            // Queues the call and returns at once. The outcome arrives later through
            // DeleteGroupCompleted, not through this method.
            this.InvokeAsync("DeleteGroup", new object[] {
                        sessionID,
                        groupName}, this.DeleteGroupOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises DeleteGroupCompleted with the error, cancel flag and user state. Without
        /// subscribers the result, including a failure, is discarded.
        /// </summary>
        private void OnDeleteGroupOperationCompleted(object arg) {
            if ((this.DeleteGroupCompleted != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DeleteGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This attribute names no request or response element, so the elements take the method's
        /// name: DeleteGroupByID and DeleteGroupByIDResponse.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteGroupByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteGroupByID(string sessionID, string groupID) {
            // Deletes by the group's identifier instead of by name. Invoke's name and the method
            // name are the same here because there is no MessageName override.
            this.Invoke("DeleteGroupByID", new object[] {
                        sessionID,
                        groupID});
        }
        
        /// <summary>
        /// Asynchronous start of DeleteGroupByID; pair it with EndDeleteGroupByID.
        /// </summary>
        public System.IAsyncResult BeginDeleteGroupByID(string sessionID, string groupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteGroupByID", new object[] {
                        sessionID,
                        groupID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call started by BeginDeleteGroupByID and rethrows its fault, if any.
        /// </summary>
        public void EndDeleteGroupByID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteGroupByIDAsync(string sessionID, string groupID) {
            this.DeleteGroupByIDAsync(sessionID, groupID, null);
        }
        
        /// <summary>
        /// Lazily creates and reuses the delegate, then queues the call. The result arrives through
        /// DeleteGroupByIDCompleted.
        /// </summary>
        public void DeleteGroupByIDAsync(string sessionID, string groupID, object userState) {
            if ((this.DeleteGroupByIDOperationCompleted == null)) {
                this.DeleteGroupByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteGroupByIDOperationCompleted);
            }
            this.InvokeAsync("DeleteGroupByID", new object[] {
                        sessionID,
                        groupID}, this.DeleteGroupByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Void-operation completion: forwards only the error, cancel flag and user state.
        /// </summary>
        private void OnDeleteGroupByIDOperationCompleted(object arg) {
            if ((this.DeleteGroupByIDCompleted != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.DeleteGroupByIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This three-argument overload maps to the GetOrganizationUnitByIDWithContext message on
        /// the wire but keeps the plain name in code. Having no MessageName, it is invoked as
        /// GetOrganizationUnitByID, while the two-argument overload below uses
        /// GetOrganizationUnitByID1.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetOrganizationUnitByIDWithContext", RequestElementName="GetOrganizationUnitByIDWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetOrganizationUnitByIDWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrganizationUnitByIDWithContextResult")]
        public OrganizationUnit GetOrganizationUnitByID(string sessionID, string id, string connectionContextName) {
            // connectionContextName is sent as the third wire parameter after the session and the
            // unit id.
            object[] results = this.Invoke("GetOrganizationUnitByID", new object[] {
                        sessionID,
                        id,
                        connectionContextName});
            // The deserialized return value is the single element of the results array. A null
            // entry casts to a null OrganizationUnit instead of throwing, so callers should expect
            // null.
            return ((OrganizationUnit)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the three-argument lookup, sent under the GetOrganizationUnitByID name.
        /// </summary>
        public System.IAsyncResult BeginGetOrganizationUnitByID(string sessionID, string id, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOrganizationUnitByID", new object[] {
                        sessionID,
                        id,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <summary>
        /// EndInvoke throws any fault from the remote call before the cast, so the cast runs only
        /// on a completed response.
        /// </summary>
        public OrganizationUnit EndGetOrganizationUnitByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrganizationUnit)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that passes a null user state to the overload below.
        /// </summary>
        public void GetOrganizationUnitByIDAsync(string sessionID, string id, string connectionContextName) {
            this.GetOrganizationUnitByIDAsync(sessionID, id, connectionContextName, null);
        }
        
        public void GetOrganizationUnitByIDAsync(string sessionID, string id, string connectionContextName, object userState) {
            // Uses its own cached delegate field, separate from the two-argument lookup's, so
            // completions of the two overloads reach different events.
            if ((this.GetOrganizationUnitByIDOperationCompleted == null)) {
                this.GetOrganizationUnitByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganizationUnitByIDOperationCompleted);
            }
            this.InvokeAsync("GetOrganizationUnitByID", new object[] {
                        sessionID,
                        id,
                        connectionContextName}, this.GetOrganizationUnitByIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler forwards Results, so
        /// GetOrganizationUnitByIDCompletedEventArgs can hand the returned unit to subscribers.
        /// </summary>
        private void OnGetOrganizationUnitByIDOperationCompleted(object arg) {
            if ((this.GetOrganizationUnitByIDCompleted != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetOrganizationUnitByIDCompleted(this, new GetOrganizationUnitByIDCompletedEventArgs(polInvokeArgs.Results, polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two-argument lookup maps to the plain GetOrganizationUnitByID message, and
        /// MessageName GetOrganizationUnitByID1 keeps it apart from the overload above, which has
        /// the same C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetOrganizationUnitByID", RequestElementName="GetOrganizationUnitByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetOrganizationUnitByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetOrganizationUnitByID1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetOrganizationUnitByIDResult")]
        public OrganizationUnit GetOrganizationUnitByID(string sessionID, string id) {
            // Must use GetOrganizationUnitByID1; passing GetOrganizationUnitByID would pick the
            // three-argument overload and its wire message.
            object[] results = this.Invoke("GetOrganizationUnitByID1", new object[] {
                        sessionID,
                        id});
            // Single result element cast to OrganizationUnit; it may be null.
            return ((OrganizationUnit)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the two-argument lookup. The method name carries the 1 suffix because a C#
        /// overload cannot share its Begin name with the other lookup's.
        /// </summary>
        public System.IAsyncResult BeginGetOrganizationUnitByID1(string sessionID, string id, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOrganizationUnitByID1", new object[] {
                        sessionID,
                        id}, callback, asyncState);
        }
        
        /// <summary>
        /// Ends a call started by BeginGetOrganizationUnitByID1. Passing an IAsyncResult from the
        /// other overload's Begin method is not a valid pairing.
        /// </summary>
        public OrganizationUnit EndGetOrganizationUnitByID1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrganizationUnit)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void GetOrganizationUnitByID1Async(string sessionID, string id) {
            this.GetOrganizationUnitByID1Async(sessionID, id, null);
        }
        
        /// <summary>
        /// Has its own delegate field and event, GetOrganizationUnitByID1Completed, so its results
        /// never reach the three-argument overload's subscribers.
        /// </summary>
        public void GetOrganizationUnitByID1Async(string sessionID, string id, object userState) {
            if ((this.GetOrganizationUnitByID1OperationCompleted == null)) {
                this.GetOrganizationUnitByID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganizationUnitByID1OperationCompleted);
            }
            this.InvokeAsync("GetOrganizationUnitByID1", new object[] {
                        sessionID,
                        id}, this.GetOrganizationUnitByID1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the typed event arguments can expose the returned unit.
        /// </summary>
        private void OnGetOrganizationUnitByID1OperationCompleted(object arg) {
            if ((this.GetOrganizationUnitByID1Completed != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetOrganizationUnitByID1Completed(this, new GetOrganizationUnitByID1CompletedEventArgs(polInvokeArgs.Results, polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request and response elements default to the method name, because the attribute
        /// gives none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserOrganizationUnitWithRelationshipType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserOrganizationUnit[] GetUserOrganizationUnitWithRelationshipType(string sessionID, string userEmail) {
            // The user is identified by e-mail address, not by an id, in this request.
            object[] results = this.Invoke("GetUserOrganizationUnitWithRelationshipType", new object[] {
                        sessionID,
                        userEmail});
            // The result is an array of user-to-unit records; it can be null or empty depending on
            // what the service returns, and the cast accepts both.
            return ((UserOrganizationUnit[])(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start; finish it with EndGetUserOrganizationUnitWithRelationshipType.
        /// </summary>
        public System.IAsyncResult BeginGetUserOrganizationUnitWithRelationshipType(string sessionID, string userEmail, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserOrganizationUnitWithRelationshipType", new object[] {
                        sessionID,
                        userEmail}, callback, asyncState);
        }
        
        /// <summary>
        /// Rethrows any remote fault, then casts the first result to the record array.
        /// </summary>
        public UserOrganizationUnit[] EndGetUserOrganizationUnitWithRelationshipType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserOrganizationUnit[])(results[0]));
        }
        
        public void GetUserOrganizationUnitWithRelationshipTypeAsync(string sessionID, string userEmail) {
            this.GetUserOrganizationUnitWithRelationshipTypeAsync(sessionID, userEmail, null);
        }
        
        /// <summary>
        /// The delegate is cached on first use, and the call is queued with the caller's user
        /// state.
        /// </summary>
        public void GetUserOrganizationUnitWithRelationshipTypeAsync(string sessionID, string userEmail, object userState) {
            if ((this.GetUserOrganizationUnitWithRelationshipTypeOperationCompleted == null)) {
                this.GetUserOrganizationUnitWithRelationshipTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOrganizationUnitWithRelationshipTypeOperationCompleted);
            }
            this.InvokeAsync("GetUserOrganizationUnitWithRelationshipType", new object[] {
                        sessionID,
                        userEmail}, this.GetUserOrganizationUnitWithRelationshipTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so subscribers receive the record array through the typed event
        /// arguments.
        /// </summary>
        private void OnGetUserOrganizationUnitWithRelationshipTypeOperationCompleted(object arg) {
            if ((this.GetUserOrganizationUnitWithRelationshipTypeCompleted != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetUserOrganizationUnitWithRelationshipTypeCompleted(this, new GetUserOrganizationUnitWithRelationshipTypeCompletedEventArgs(polInvokeArgs.Results, polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up user-to-unit records starting from a unit id instead of a user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserOrganizationUnitsByOrganizationUnitID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserOrganizationUnit[] GetUserOrganizationUnitsByOrganizationUnitID(string sessionID, string orgID) {
            // Sends the session and the unit id, in that order.
            object[] results = this.Invoke("GetUserOrganizationUnitsByOrganizationUnitID", new object[] {
                        sessionID,
                        orgID});
            // Same array cast as the other record queries, so a null response yields a null array.
            return ((UserOrganizationUnit[])(results[0]));
        }
        
        /// <summary>
        /// Begin form; pair it with EndGetUserOrganizationUnitsByOrganizationUnitID.
        /// </summary>
        public System.IAsyncResult BeginGetUserOrganizationUnitsByOrganizationUnitID(string sessionID, string orgID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserOrganizationUnitsByOrganizationUnitID", new object[] {
                        sessionID,
                        orgID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the records, or throws the remote fault.
        /// </summary>
        public UserOrganizationUnit[] EndGetUserOrganizationUnitsByOrganizationUnitID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserOrganizationUnit[])(results[0]));
        }
        
        public void GetUserOrganizationUnitsByOrganizationUnitIDAsync(string sessionID, string orgID) {
            this.GetUserOrganizationUnitsByOrganizationUnitIDAsync(sessionID, orgID, null);
        }
        
        /// <summary>
        /// Caches this operation's delegate and queues the call.
        /// </summary>
        public void GetUserOrganizationUnitsByOrganizationUnitIDAsync(string sessionID, string orgID, object userState) {
            if ((this.GetUserOrganizationUnitsByOrganizationUnitIDOperationCompleted == null)) {
                this.GetUserOrganizationUnitsByOrganizationUnitIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOrganizationUnitsByOrganizationUnitIDOperationCompleted);
            }
            this.InvokeAsync("GetUserOrganizationUnitsByOrganizationUnitID", new object[] {
                        sessionID,
                        orgID}, this.GetUserOrganizationUnitsByOrganizationUnitIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserOrganizationUnitsByOrganizationUnitIDCompleted with the results attached.
        /// </summary>
        private void OnGetUserOrganizationUnitsByOrganizationUnitIDOperationCompleted(object arg) {
            if ((this.GetUserOrganizationUnitsByOrganizationUnitIDCompleted != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetUserOrganizationUnitsByOrganizationUnitIDCompleted(this, new GetUserOrganizationUnitsByOrganizationUnitIDCompletedEventArgs(polInvokeArgs.Results, polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The action string is split with + only for length; the two literals join at compile
        /// time. The wire names end in RelationshipTypeId while the C# method ends in
        /// RelationshipTypeID, so a search by one spelling will not find the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserOrganizationUnitsByOrganizationUnitIDAndRelat" +
            "ionshipTypeId", RequestElementName="GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeId", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIdResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIdResult")]
        public UserOrganizationUnit[] GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeID(string sessionID, string orgID, string relationshipTypeID) {
            // The Invoke name uses the C# spelling ending in TypeID, because the base protocol
            // looks methods up by their code name here, not by the wire element name.
            object[] results = this.Invoke("GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeID", new object[] {
                        sessionID,
                        orgID,
                        relationshipTypeID});
            // The result is read from the element named by the return attribute and cast to the
            // record array; it may be null.
            return ((UserOrganizationUnit[])(results[0]));
        }
        
        /// <summary>
        /// Begin form with the unit id and the relationship type id as the second and third wire
        /// parameters.
        /// </summary>
        public System.IAsyncResult BeginGetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeID(string sessionID, string orgID, string relationshipTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeID", new object[] {
                        sessionID,
                        orgID,
                        relationshipTypeID}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the filtered query or rethrows its fault.
        /// </summary>
        public UserOrganizationUnit[] EndGetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserOrganizationUnit[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDAsync(string sessionID, string orgID, string relationshipTypeID) {
            this.GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDAsync(sessionID, orgID, relationshipTypeID, null);
        }
        
        /// <summary>
        /// Caches the long-named delegate field on first use, then queues the three-parameter call.
        /// </summary>
        public void GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDAsync(string sessionID, string orgID, string relationshipTypeID, object userState) {
            if ((this.GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDOperationCompleted == null)) {
                this.GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDOperationCompleted);
            }
            this.InvokeAsync("GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeID", new object[] {
                        sessionID,
                        orgID,
                        relationshipTypeID}, this.GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the typed event arguments carry the filtered records.
        /// </summary>
        private void OnGetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDOperationCompleted(object arg) {
            if ((this.GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDCompleted != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDCompleted(this, new GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDCompletedEventArgs(polInvokeArgs.Results, polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Record query by user id. The element names default to the method name because the
        /// attribute gives none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserOrganizationUnitsByUserID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserOrganizationUnit[] GetUserOrganizationUnitsByUserID(string sessionID, string userID) {
            // Sends the session and the user id.
            object[] results = this.Invoke("GetUserOrganizationUnitsByUserID", new object[] {
                        sessionID,
                        userID});
            // Casts the single result to the record array.
            return ((UserOrganizationUnit[])(results[0]));
        }
        
        /// <summary>
        /// Begin form; finish it with EndGetUserOrganizationUnitsByUserID.
        /// </summary>
        public System.IAsyncResult BeginGetUserOrganizationUnitsByUserID(string sessionID, string userID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserOrganizationUnitsByUserID", new object[] {
                        sessionID,
                        userID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the records or throws the remote fault.
        /// </summary>
        public UserOrganizationUnit[] EndGetUserOrganizationUnitsByUserID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserOrganizationUnit[])(results[0]));
        }
        
        public void GetUserOrganizationUnitsByUserIDAsync(string sessionID, string userID) {
            this.GetUserOrganizationUnitsByUserIDAsync(sessionID, userID, null);
        }
        
        /// <summary>
        /// Lazily creates the delegate and queues the call with the caller's user state.
        /// </summary>
        public void GetUserOrganizationUnitsByUserIDAsync(string sessionID, string userID, object userState) {
            if ((this.GetUserOrganizationUnitsByUserIDOperationCompleted == null)) {
                this.GetUserOrganizationUnitsByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserOrganizationUnitsByUserIDOperationCompleted);
            }
            this.InvokeAsync("GetUserOrganizationUnitsByUserID", new object[] {
                        sessionID,
                        userID}, this.GetUserOrganizationUnitsByUserIDOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetUserOrganizationUnitsByUserIDCompleted with the results attached.
        /// </summary>
        private void OnGetUserOrganizationUnitsByUserIDOperationCompleted(object arg) {
            if ((this.GetUserOrganizationUnitsByUserIDCompleted != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetUserOrganizationUnitsByUserIDCompleted(this, new GetUserOrganizationUnitsByUserIDCompletedEventArgs(polInvokeArgs.Results, polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Resolves one unit from a path string, which is passed to the service as is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetOrganizationUnitByPath", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrganizationUnit GetOrganizationUnitByPath(string sessionID, string path) {
            // The path travels as a plain string element, and the proxy does no parsing or
            // validation of it.
            object[] results = this.Invoke("GetOrganizationUnitByPath", new object[] {
                        sessionID,
                        path});
            // A single OrganizationUnit comes back, null if the response element is empty.
            return ((OrganizationUnit)(results[0]));
        }
        
        /// <summary>
        /// Begin form of the path lookup.
        /// </summary>
        public System.IAsyncResult BeginGetOrganizationUnitByPath(string sessionID, string path, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOrganizationUnitByPath", new object[] {
                        sessionID,
                        path}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the path lookup or rethrows its fault.
        /// </summary>
        public OrganizationUnit EndGetOrganizationUnitByPath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrganizationUnit)(results[0]));
        }
        
        public void GetOrganizationUnitByPathAsync(string sessionID, string path) {
            this.GetOrganizationUnitByPathAsync(sessionID, path, null);
        }
        
        /// <summary>
        /// Lazily creates the delegate and queues the path lookup.
        /// </summary>
        public void GetOrganizationUnitByPathAsync(string sessionID, string path, object userState) {
            if ((this.GetOrganizationUnitByPathOperationCompleted == null)) {
                this.GetOrganizationUnitByPathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganizationUnitByPathOperationCompleted);
            }
            this.InvokeAsync("GetOrganizationUnitByPath", new object[] {
                        sessionID,
                        path}, this.GetOrganizationUnitByPathOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so subscribers receive the resolved unit.
        /// </summary>
        private void OnGetOrganizationUnitByPathOperationCompleted(object arg) {
            if ((this.GetOrganizationUnitByPathCompleted != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetOrganizationUnitByPathCompleted(this, new GetOrganizationUnitByPathCompletedEventArgs(polInvokeArgs.Results, polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload, with a context name, goes out as GetAllOrganizationUnitsWithContext.
        /// Having no MessageName, it keeps the plain GetAllOrganizationUnits name as its invoke
        /// key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllOrganizationUnitsWithContext", RequestElementName="GetAllOrganizationUnitsWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllOrganizationUnitsWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllOrganizationUnitsWithContextResult")]
        public OrganizationUnit[] GetAllOrganizationUnits(string sessionID, string connectionContextName) {
            // The key here is GetAllOrganizationUnits, while the session-only overload below uses
            // GetAllOrganizationUnits1; swapping them would send the wrong wire message.
            object[] results = this.Invoke("GetAllOrganizationUnits", new object[] {
                        sessionID,
                        connectionContextName});
            // Returns the whole unit list as one array, read from the WithContext result element.
            return ((OrganizationUnit[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the context-aware listing.
        /// </summary>
        public System.IAsyncResult BeginGetAllOrganizationUnits(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllOrganizationUnits", new object[] {
                        sessionID,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the context-aware listing or rethrows its fault.
        /// </summary>
        public OrganizationUnit[] EndGetAllOrganizationUnits(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrganizationUnit[])(results[0]));
        }
        
        public void GetAllOrganizationUnitsAsync(string sessionID, string connectionContextName) {
            this.GetAllOrganizationUnitsAsync(sessionID, connectionContextName, null);
        }
        
        /// <summary>
        /// Uses the delegate field of the context-aware overload, which is separate from the
        /// session-only listing's.
        /// </summary>
        public void GetAllOrganizationUnitsAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetAllOrganizationUnitsOperationCompleted == null)) {
                this.GetAllOrganizationUnitsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllOrganizationUnitsOperationCompleted);
            }
            this.InvokeAsync("GetAllOrganizationUnits", new object[] {
                        sessionID,
                        connectionContextName}, this.GetAllOrganizationUnitsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises GetAllOrganizationUnitsCompleted with the results, and only when a handler is
        /// attached.
        /// </summary>
        private void OnGetAllOrganizationUnitsOperationCompleted(object arg) {
            if ((this.GetAllOrganizationUnitsCompleted != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetAllOrganizationUnitsCompleted(this, new GetAllOrganizationUnitsCompletedEventArgs(polInvokeArgs.Results, polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The session-only listing maps to the plain GetAllOrganizationUnits wire message, and
        /// MessageName GetAllOrganizationUnits1 keeps it apart from the overload above in code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllOrganizationUnits", RequestElementName="GetAllOrganizationUnits", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllOrganizationUnitsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllOrganizationUnits1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllOrganizationUnitsResult")]
        public OrganizationUnit[] GetAllOrganizationUnits(string sessionID) {
            // The only wire parameter is the session.
            object[] results = this.Invoke("GetAllOrganizationUnits1", new object[] {
                        sessionID});
            // Casts the single result to the unit array, which may be null.
            return ((OrganizationUnit[])(results[0]));
        }
        
        /// <summary>
        /// Begin form of the session-only listing, named with the 1 suffix to match its message
        /// name.
        /// </summary>
        public System.IAsyncResult BeginGetAllOrganizationUnits1(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllOrganizationUnits1", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetAllOrganizationUnits1.
        /// </summary>
        public OrganizationUnit[] EndGetAllOrganizationUnits1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrganizationUnit[])(results[0]));
        }
        
        public void GetAllOrganizationUnits1Async(string sessionID) {
            this.GetAllOrganizationUnits1Async(sessionID, null);
        }
        
        /// <summary>
        /// Caches its own delegate, and the result arrives through
        /// GetAllOrganizationUnits1Completed.
        /// </summary>
        public void GetAllOrganizationUnits1Async(string sessionID, object userState) {
            if ((this.GetAllOrganizationUnits1OperationCompleted == null)) {
                this.GetAllOrganizationUnits1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllOrganizationUnits1OperationCompleted);
            }
            this.InvokeAsync("GetAllOrganizationUnits1", new object[] {
                        sessionID}, this.GetAllOrganizationUnits1OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results so the typed event arguments carry the unit array.
        /// </summary>
        private void OnGetAllOrganizationUnits1OperationCompleted(object arg) {
            if ((this.GetAllOrganizationUnits1Completed != null)) {
                InvokeCompletedEventArgs polInvokeArgs = ((InvokeCompletedEventArgs)(arg));
                this.GetAllOrganizationUnits1Completed(this, new GetAllOrganizationUnits1CompletedEventArgs(polInvokeArgs.Results, polInvokeArgs.Error, polInvokeArgs.Cancelled, polInvokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists the child units of a given parent id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetOrganizationUnitsByParentID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public OrganizationUnit[] GetOrganizationUnitsByParentID(string sessionID, string parentID) {
            // Sends the session, then the parent id.
            object[] results = this.Invoke("GetOrganizationUnitsByParentID", new object[] {
                        sessionID,
                        parentID});
            // Casts the result to a unit array; a parent without children may yield an empty or
            // null array, depending on the service's response.
            return ((OrganizationUnit[])(results[0]));
        }
        
        /// <summary>
        /// Begin form; finish it with EndGetOrganizationUnitsByParentID.
        /// </summary>
        public System.IAsyncResult BeginGetOrganizationUnitsByParentID(string sessionID, string parentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetOrganizationUnitsByParentID", new object[] {
                        sessionID,
                        parentID}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the child units or rethrows the remote fault.
        /// </summary>
        public OrganizationUnit[] EndGetOrganizationUnitsByParentID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((OrganizationUnit[])(results[0]));
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void GetOrganizationUnitsByParentIDAsync(string sessionID, string parentID) {
            this.GetOrganizationUnitsByParentIDAsync(sessionID, parentID, null);
        }
        
        public void GetOrganizationUnitsByParentIDAsync(string sessionID, string parentID, object userState) {
            // First use creates the delegate for
            // OnGetOrganizationUnitsByParentIDOperationCompleted, and later calls reuse it.
            if ((this.GetOrganizationUnitsByParentIDOperationCompleted == null)) {
                this.GetOrganizationUnitsByParentIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetOrganizationUnitsByParentIDOperationCompleted);
            }
            // Queues the call and returns at once; the outcome is delivered through the cached
            // callback.
            this.InvokeAsync("GetOrganizationUnitsByParentID", new object[] {
                        sessionID,
                        parentID}, this.GetOrganizationUnitsByParentIDOperationCompleted, userState);
        }
    }
}
