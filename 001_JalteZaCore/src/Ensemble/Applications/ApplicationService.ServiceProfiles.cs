namespace JalteZa.Core.Ensemble.Applications
{
    #pragma warning disable 1591

    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The profile and its permission array travel in one request; the array is serialized in
        /// the order given.
        /// </summary>
        public void UpdateServiceProfileAsync(string sessionID, ServiceProfile serviceProfile, ServiceProfilePermission[] permissions) {
            // A null userState lets several calls be pending at once. Those calls cannot be told
            // apart in the completion handler or cancelled one by one.
            this.UpdateServiceProfileAsync(sessionID, serviceProfile, permissions, null);
        }
        
        public void UpdateServiceProfileAsync(string sessionID, ServiceProfile serviceProfile, ServiceProfilePermission[] permissions, object userState) {
            // The completion delegate is created on first use and cached in the field, so repeated
            // calls reuse one instance instead of allocating a new one each time.
            if ((this.UpdateServiceProfileOperationCompleted == null)) {
                this.UpdateServiceProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceProfileOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted back through the synchronization
            // context captured at this call, for example the UI thread in a forms application. A
            // non-null userState must be unique among calls still pending on this instance, and it
            // is the key CancelAsync uses to cancel one of them.
            this.InvokeAsync("UpdateServiceProfile", new object[] {
                        sessionID,
                        serviceProfile,
                        permissions}, this.UpdateServiceProfileOperationCompleted, userState);
        }
        
        /// <summary>
        /// This runs on the captured context once the call finishes. If no handler is subscribed,
        /// the outcome is dropped, including any Error, so a failed asynchronous update goes
        /// unnoticed.
        /// </summary>
        private void OnUpdateServiceProfileOperationCompleted(object arg) {
            if ((this.UpdateServiceProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result to hand on, so plain AsyncCompletedEventArgs
                // carries only the error, cancellation flag and user state.
                this.UpdateServiceProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With Literal use and Wrapped style, the request element is named after the operation and
        /// each child element after a C# parameter. Renaming a parameter such as serviceProfileID
        /// therefore changes the XML sent. The action string and both namespaces must match what
        /// the service expects exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceProfileByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceProfile GetServiceProfileByID(string sessionID, string serviceProfileID) {
            // Invoke blocks until the response arrives. A SOAP fault from the server is thrown
            // here as an exception rather than returned.
            object[] results = this.Invoke("GetServiceProfileByID", new object[] {
                        sessionID,
                        serviceProfileID});
            // results[0] holds the deserialized return value. For a reference type like
            // ServiceProfile it can be null when the response carries no element, so callers
            // should expect null for a missing profile.
            return ((ServiceProfile)(results[0]));
        }

        /// <summary>
        /// Begin returns immediately. The matching End must later be called with the IAsyncResult
        /// returned here, both to get the result and to observe any failure.
        /// </summary>
        public System.IAsyncResult BeginGetServiceProfileByID(string sessionID, string serviceProfileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceProfileByID", new object[] {
                        sessionID,
                        serviceProfileID}, callback, asyncState);
        }
        
        /// <summary>
        /// Errors from a Begin call surface here, not in Begin. Passing an IAsyncResult from a
        /// different operation's Begin call does not yield this operation's result.
        /// </summary>
        public ServiceProfile EndGetServiceProfileByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceProfile)(results[0]));
        }
        
        public void GetServiceProfileByIDAsync(string sessionID, string serviceProfileID) {
            this.GetServiceProfileByIDAsync(sessionID, serviceProfileID, null);
        }
        
        public void GetServiceProfileByIDAsync(string sessionID, string serviceProfileID, object userState) {
            if ((this.GetServiceProfileByIDOperationCompleted == null)) {
                this.GetServiceProfileByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceProfileByIDOperationCompleted);
            }
            this.InvokeAsync("GetServiceProfileByID", new object[] {
                        sessionID,
                        serviceProfileID}, this.GetServiceProfileByIDOperationCompleted, userState);
        }
        
        private void OnGetServiceProfileByIDOperationCompleted(object arg) {
            if ((this.GetServiceProfileByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed on so the event args can expose the profile.
                // Reading Result in a handler throws when Error is set or the call was cancelled,
                // so handlers should check Error first.
                this.GetServiceProfileByIDCompleted(this, new GetServiceProfileByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceProfileByCode", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceProfile GetServiceProfileByCode(string sessionID, string serviceProfileStructureID, string profileCode) {
            // Arguments are matched to the method's parameters by position. The structure ID must
            // come before the profile code, and this array must change together with the parameter
            // list.
            object[] results = this.Invoke("GetServiceProfileByCode", new object[] {
                        sessionID,
                        serviceProfileStructureID,
                        profileCode});
            // A null return is possible when no profile matches the structure and code.
            return ((ServiceProfile)(results[0]));
        }
        
        public System.IAsyncResult BeginGetServiceProfileByCode(string sessionID, string serviceProfileStructureID, string profileCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceProfileByCode", new object[] {
                        sessionID,
                        serviceProfileStructureID,
                        profileCode}, callback, asyncState);
        }
        
        public ServiceProfile EndGetServiceProfileByCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceProfile)(results[0]));
        }
        
        public void GetServiceProfileByCodeAsync(string sessionID, string serviceProfileStructureID, string profileCode) {
            this.GetServiceProfileByCodeAsync(sessionID, serviceProfileStructureID, profileCode, null);
        }
        
        public void GetServiceProfileByCodeAsync(string sessionID, string serviceProfileStructureID, string profileCode, object userState) {
            if ((this.GetServiceProfileByCodeOperationCompleted == null)) {
                this.GetServiceProfileByCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceProfileByCodeOperationCompleted);
            }
            this.InvokeAsync("GetServiceProfileByCode", new object[] {
                        sessionID,
                        serviceProfileStructureID,
                        profileCode}, this.GetServiceProfileByCodeOperationCompleted, userState);
        }
        
        private void OnGetServiceProfileByCodeOperationCompleted(object arg) {
            if ((this.GetServiceProfileByCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceProfileByCodeCompleted(this, new GetServiceProfileByCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The SOAP action string and namespaces follow the same contract rules as the other
        /// operations in this class.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteServiceProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteServiceProfile(string sessionID, string serviceProfileID) {
            // The empty result array is ignored. Invoke still blocks and still throws on a fault,
            // so returning normally means the server accepted the delete.
            this.Invoke("DeleteServiceProfile", new object[] {
                        sessionID,
                        serviceProfileID});
        }
        
        public System.IAsyncResult BeginDeleteServiceProfile(string sessionID, string serviceProfileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteServiceProfile", new object[] {
                        sessionID,
                        serviceProfileID}, callback, asyncState);
        }
        
        public void EndDeleteServiceProfile(System.IAsyncResult asyncResult) {
            // End must still be called even though nothing is returned. It is the only point where
            // a failure of the Begin call is raised.
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteServiceProfileAsync(string sessionID, string serviceProfileID) {
            this.DeleteServiceProfileAsync(sessionID, serviceProfileID, null);
        }
        
        public void DeleteServiceProfileAsync(string sessionID, string serviceProfileID, object userState) {
            if ((this.DeleteServiceProfileOperationCompleted == null)) {
                this.DeleteServiceProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteServiceProfileOperationCompleted);
            }
            this.InvokeAsync("DeleteServiceProfile", new object[] {
                        sessionID,
                        serviceProfileID}, this.DeleteServiceProfileOperationCompleted, userState);
        }
        
        private void OnDeleteServiceProfileOperationCompleted(object arg) {
            if ((this.DeleteServiceProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers see only Error and Cancelled. No Result property exists for a delete.
                this.DeleteServiceProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ProfilePermissionType is sent and received as the names of its members, the default for
        /// XmlSerializer enums. Renaming a member changes the wire value, and a name the client
        /// does not know fails deserialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserProfilePermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfilePermissionType GetUserProfilePermissions(string sessionID, string serviceProfileID) {
            object[] results = this.Invoke("GetUserProfilePermissions", new object[] {
                        sessionID,
                        serviceProfileID});
            // The cast unboxes the enum value deserialized from the response.
            return ((ProfilePermissionType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserProfilePermissions(string sessionID, string serviceProfileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserProfilePermissions", new object[] {
                        sessionID,
                        serviceProfileID}, callback, asyncState);
        }
        
        public ProfilePermissionType EndGetUserProfilePermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfilePermissionType)(results[0]));
        }
        
        public void GetUserProfilePermissionsAsync(string sessionID, string serviceProfileID) {
            this.GetUserProfilePermissionsAsync(sessionID, serviceProfileID, null);
        }
        
        public void GetUserProfilePermissionsAsync(string sessionID, string serviceProfileID, object userState) {
            if ((this.GetUserProfilePermissionsOperationCompleted == null)) {
                this.GetUserProfilePermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserProfilePermissionsOperationCompleted);
            }
            this.InvokeAsync("GetUserProfilePermissions", new object[] {
                        sessionID,
                        serviceProfileID}, this.GetUserProfilePermissionsOperationCompleted, userState);
        }
        
        private void OnGetUserProfilePermissionsOperationCompleted(object arg) {
            if ((this.GetUserProfilePermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserProfilePermissionsCompleted(this, new GetUserProfilePermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForProfile(string sessionID, string serviceProfileID, ProfilePermissionType permissionType) {
            // permissionType goes over the wire as its member name, under the element named after
            // the parameter.
            object[] results = this.Invoke("TestIfUserHasPermissionForProfile", new object[] {
                        sessionID,
                        serviceProfileID,
                        permissionType});
            // The result is unboxed to bool, so the response must carry a value for this to
            // succeed.
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginTestIfUserHasPermissionForProfile(string sessionID, string serviceProfileID, ProfilePermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForProfile", new object[] {
                        sessionID,
                        serviceProfileID,
                        permissionType}, callback, asyncState);
        }
        
        public bool EndTestIfUserHasPermissionForProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            // Any fault raised by the server during the permission test is rethrown here rather
            // than read as false.
            return ((bool)(results[0]));
        }
        
        public void TestIfUserHasPermissionForProfileAsync(string sessionID, string serviceProfileID, ProfilePermissionType permissionType) {
            this.TestIfUserHasPermissionForProfileAsync(sessionID, serviceProfileID, permissionType, null);
        }
        
        public void TestIfUserHasPermissionForProfileAsync(string sessionID, string serviceProfileID, ProfilePermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForProfileOperationCompleted == null)) {
                this.TestIfUserHasPermissionForProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForProfileOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForProfile", new object[] {
                        sessionID,
                        serviceProfileID,
                        permissionType}, this.TestIfUserHasPermissionForProfileOperationCompleted, userState);
        }
        
        private void OnTestIfUserHasPermissionForProfileOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Read Result only after checking Error and Cancelled. A false answer and a failed
                // call are distinct outcomes.
                this.TestIfUserHasPermissionForProfileCompleted(this, new TestIfUserHasPermissionForProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The C# method name differs from the wire names. RequestElementName and
        /// ResponseElementName keep the request as "GetAllPermissionsForServiceProfileByID", and
        /// the XmlArray return attribute names the result element, so renaming the C# method leaves
        /// the wire format alone. The strings passed to Invoke and InvokeAsync must still be
        /// renamed to the new C# name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForServiceProfileByID", RequestElementName="GetAllPermissionsForServiceProfileByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForServiceProfileByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForServiceProfileByIDResult")]
        public ServiceProfilePermission[] GetAllPermissionsForServiceProfile(string sessionID, string serviceProfileID) {
            // The string given to Invoke must be the C# method name, or its MessageName, so the
            // proxy can find this method's SOAP attributes. It is not the SOAP action.
            object[] results = this.Invoke("GetAllPermissionsForServiceProfile", new object[] {
                        sessionID,
                        serviceProfileID});
            // The array comes back under the element named by the XmlArray return attribute. It
            // may be empty, or null when the element is absent.
            return ((ServiceProfilePermission[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPermissionsForServiceProfile(string sessionID, string serviceProfileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForServiceProfile", new object[] {
                        sessionID,
                        serviceProfileID}, callback, asyncState);
        }
        
        public ServiceProfilePermission[] EndGetAllPermissionsForServiceProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceProfilePermission[])(results[0]));
        }
        
        public void GetAllPermissionsForServiceProfileAsync(string sessionID, string serviceProfileID) {
            this.GetAllPermissionsForServiceProfileAsync(sessionID, serviceProfileID, null);
        }
        
        public void GetAllPermissionsForServiceProfileAsync(string sessionID, string serviceProfileID, object userState) {
            if ((this.GetAllPermissionsForServiceProfileOperationCompleted == null)) {
                this.GetAllPermissionsForServiceProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForServiceProfileOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForServiceProfile", new object[] {
                        sessionID,
                        serviceProfileID}, this.GetAllPermissionsForServiceProfileOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForServiceProfileOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForServiceProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForServiceProfileCompleted(this, new GetAllPermissionsForServiceProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This overload shares its C# name with the two-argument version above. MessageName gives
        /// it the separate identity "GetAllPermissionsForServiceProfile1", and that string, not the
        /// C# name, is what Invoke, BeginInvoke and InvokeAsync use to pick it. The wire names come
        /// from RequestElementName and ResponseElementName ("...Filter"), so the suffixed name
        /// never reaches the server.
        /// </summary>
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllPermissionsForServiceProfile1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForServiceProfileFilter", RequestElementName="GetAllPermissionsForServiceProfileFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForServiceProfileFilterResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForServiceProfileFilterResult")]
        public ServiceProfilePermission[] GetAllPermissionsForServiceProfile(string sessionID, string serviceProfileID, ProfilePermissionType permFilter) {
            // The suffixed name is required here. Passing "GetAllPermissionsForServiceProfile"
            // would select the two-parameter method's metadata, and this three-element argument
            // array would not match it.
            object[] results = this.Invoke("GetAllPermissionsForServiceProfile1", new object[] {
                        sessionID,
                        serviceProfileID,
                        permFilter});
            return ((ServiceProfilePermission[])(results[0]));
        }
        
        /// <summary>
        /// The Begin, End and Async names carry the "1" suffix so they stay distinct from the
        /// two-argument variants and their event.
        /// </summary>
        public System.IAsyncResult BeginGetAllPermissionsForServiceProfile1(string sessionID, string serviceProfileID, ProfilePermissionType permFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForServiceProfile1", new object[] {
                        sessionID,
                        serviceProfileID,
                        permFilter}, callback, asyncState);
        }
        
        public ServiceProfilePermission[] EndGetAllPermissionsForServiceProfile1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceProfilePermission[])(results[0]));
        }
        
        public void GetAllPermissionsForServiceProfile1Async(string sessionID, string serviceProfileID, ProfilePermissionType permFilter) {
            this.GetAllPermissionsForServiceProfile1Async(sessionID, serviceProfileID, permFilter, null);
        }
        
        public void GetAllPermissionsForServiceProfile1Async(string sessionID, string serviceProfileID, ProfilePermissionType permFilter, object userState) {
            if ((this.GetAllPermissionsForServiceProfile1OperationCompleted == null)) {
                this.GetAllPermissionsForServiceProfile1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForServiceProfile1OperationCompleted);
            }
            // The same suffixed MessageName is required here as in the synchronous overload.
            this.InvokeAsync("GetAllPermissionsForServiceProfile1", new object[] {
                        sessionID,
                        serviceProfileID,
                        permFilter}, this.GetAllPermissionsForServiceProfile1OperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForServiceProfile1OperationCompleted(object arg) {
            if ((this.GetAllPermissionsForServiceProfile1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This raises the suffixed completion event, not the one for the unfiltered
                // overload. Handlers for the two variants are kept separate.
                this.GetAllPermissionsForServiceProfile1Completed(this, new GetAllPermissionsForServiceProfile1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserProfiles", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceProfile[] GetUserProfiles(string sessionID) {
            // Only the session is sent, so the server chooses which profiles belong to the user.
            object[] results = this.Invoke("GetUserProfiles", new object[] {
                        sessionID});
            // The returned profile array can be empty, or null if the response omits it.
            return ((ServiceProfile[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserProfiles(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserProfiles", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public ServiceProfile[] EndGetUserProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceProfile[])(results[0]));
        }
        
        public void GetUserProfilesAsync(string sessionID) {
            this.GetUserProfilesAsync(sessionID, null);
        }
        
        public void GetUserProfilesAsync(string sessionID, object userState) {
            if ((this.GetUserProfilesOperationCompleted == null)) {
                this.GetUserProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserProfilesOperationCompleted);
            }
            this.InvokeAsync("GetUserProfiles", new object[] {
                        sessionID}, this.GetUserProfilesOperationCompleted, userState);
        }
        
        private void OnGetUserProfilesOperationCompleted(object arg) {
            if ((this.GetUserProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserProfilesCompleted(this, new GetUserProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateServiceProfileValue", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateServiceProfileValue(string sessionID, ServiceProfileValue profileValue) {
            // The whole ServiceProfileValue object is serialized into the request, so every public
            // member it exposes to XmlSerializer is sent.
            this.Invoke("UpdateServiceProfileValue", new object[] {
                        sessionID,
                        profileValue});
        }
        
        public System.IAsyncResult BeginUpdateServiceProfileValue(string sessionID, ServiceProfileValue profileValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateServiceProfileValue", new object[] {
                        sessionID,
                        profileValue}, callback, asyncState);
        }
        
        public void EndUpdateServiceProfileValue(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateServiceProfileValueAsync(string sessionID, ServiceProfileValue profileValue) {
            this.UpdateServiceProfileValueAsync(sessionID, profileValue, null);
        }
        
        public void UpdateServiceProfileValueAsync(string sessionID, ServiceProfileValue profileValue, object userState) {
            if ((this.UpdateServiceProfileValueOperationCompleted == null)) {
                this.UpdateServiceProfileValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateServiceProfileValueOperationCompleted);
            }
            this.InvokeAsync("UpdateServiceProfileValue", new object[] {
                        sessionID,
                        profileValue}, this.UpdateServiceProfileValueOperationCompleted, userState);
        }
        
        private void OnUpdateServiceProfileValueOperationCompleted(object arg) {
            if ((this.UpdateServiceProfileValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, only error and cancellation state reach the
                // handler.
                this.UpdateServiceProfileValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceProfileValueByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceProfileValue GetServiceProfileValueByID(string sessionID, string profileValueID) {
            // Note that this looks up a profile value by its own ID, not by a profile ID.
            object[] results = this.Invoke("GetServiceProfileValueByID", new object[] {
                        sessionID,
                        profileValueID});
            return ((ServiceProfileValue)(results[0]));
        }
        
        public System.IAsyncResult BeginGetServiceProfileValueByID(string sessionID, string profileValueID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceProfileValueByID", new object[] {
                        sessionID,
                        profileValueID}, callback, asyncState);
        }
        
        public ServiceProfileValue EndGetServiceProfileValueByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceProfileValue)(results[0]));
        }
        
        public void GetServiceProfileValueByIDAsync(string sessionID, string profileValueID) {
            this.GetServiceProfileValueByIDAsync(sessionID, profileValueID, null);
        }
        
        public void GetServiceProfileValueByIDAsync(string sessionID, string profileValueID, object userState) {
            if ((this.GetServiceProfileValueByIDOperationCompleted == null)) {
                this.GetServiceProfileValueByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceProfileValueByIDOperationCompleted);
            }
            this.InvokeAsync("GetServiceProfileValueByID", new object[] {
                        sessionID,
                        profileValueID}, this.GetServiceProfileValueByIDOperationCompleted, userState);
        }
        
        private void OnGetServiceProfileValueByIDOperationCompleted(object arg) {
            if ((this.GetServiceProfileValueByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceProfileValueByIDCompleted(this, new GetServiceProfileValueByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetServiceProfileValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceProfileValue[] GetServiceProfileValues(string sessionID, string profileID) {
            // profileID here selects the profile whose values are returned; it is a different ID
            // from profileValueID above.
            object[] results = this.Invoke("GetServiceProfileValues", new object[] {
                        sessionID,
                        profileID});
            return ((ServiceProfileValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetServiceProfileValues(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServiceProfileValues", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        public ServiceProfileValue[] EndGetServiceProfileValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceProfileValue[])(results[0]));
        }
        
        public void GetServiceProfileValuesAsync(string sessionID, string profileID) {
            this.GetServiceProfileValuesAsync(sessionID, profileID, null);
        }
        
        public void GetServiceProfileValuesAsync(string sessionID, string profileID, object userState) {
            if ((this.GetServiceProfileValuesOperationCompleted == null)) {
                this.GetServiceProfileValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceProfileValuesOperationCompleted);
            }
            this.InvokeAsync("GetServiceProfileValues", new object[] {
                        sessionID,
                        profileID}, this.GetServiceProfileValuesOperationCompleted, userState);
        }
        
        private void OnGetServiceProfileValuesOperationCompleted(object arg) {
            if ((this.GetServiceProfileValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceProfileValuesCompleted(this, new GetServiceProfileValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserDefaultProfileValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceProfileValue[] GetUserDefaultProfileValues(string sessionID, string profileStructureID) {
            // This keys on a profile structure ID, not on a profile ID, unlike
            // GetServiceProfileValues.
            object[] results = this.Invoke("GetUserDefaultProfileValues", new object[] {
                        sessionID,
                        profileStructureID});
            return ((ServiceProfileValue[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserDefaultProfileValues(string sessionID, string profileStructureID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserDefaultProfileValues", new object[] {
                        sessionID,
                        profileStructureID}, callback, asyncState);
        }
        
        public ServiceProfileValue[] EndGetUserDefaultProfileValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ServiceProfileValue[])(results[0]));
        }
        
        public void GetUserDefaultProfileValuesAsync(string sessionID, string profileStructureID) {
            this.GetUserDefaultProfileValuesAsync(sessionID, profileStructureID, null);
        }
        
        public void GetUserDefaultProfileValuesAsync(string sessionID, string profileStructureID, object userState) {
            if ((this.GetUserDefaultProfileValuesOperationCompleted == null)) {
                this.GetUserDefaultProfileValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDefaultProfileValuesOperationCompleted);
            }
            this.InvokeAsync("GetUserDefaultProfileValues", new object[] {
                        sessionID,
                        profileStructureID}, this.GetUserDefaultProfileValuesOperationCompleted, userState);
        }
        
        private void OnGetUserDefaultProfileValuesOperationCompleted(object arg) {
            if ((this.GetUserDefaultProfileValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDefaultProfileValuesCompleted(this, new GetUserDefaultProfileValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/FixServiceProfileValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FixServiceProfileValues(string sessionID, string profileID) {
            // Nothing is returned. Success means only that the call completed without a fault.
            this.Invoke("FixServiceProfileValues", new object[] {
                        sessionID,
                        profileID});
        }
        
        public System.IAsyncResult BeginFixServiceProfileValues(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FixServiceProfileValues", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        public void EndFixServiceProfileValues(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void FixServiceProfileValuesAsync(string sessionID, string profileID) {
            this.FixServiceProfileValuesAsync(sessionID, profileID, null);
        }
        
        public void FixServiceProfileValuesAsync(string sessionID, string profileID, object userState) {
            if ((this.FixServiceProfileValuesOperationCompleted == null)) {
                this.FixServiceProfileValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFixServiceProfileValuesOperationCompleted);
            }
            this.InvokeAsync("FixServiceProfileValues", new object[] {
                        sessionID,
                        profileID}, this.FixServiceProfileValuesOperationCompleted, userState);
        }
        
        private void OnFixServiceProfileValuesOperationCompleted(object arg) {
            if ((this.FixServiceProfileValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribe to FixServiceProfileValuesCompleted and check Error to learn whether
                // the asynchronous call failed.
                this.FixServiceProfileValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDependencyObject", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDependencyObject(string sessionID, ServiceDependency dep) {
            // The dependency object is serialized in full into the request. A fault from the
            // server surfaces here as an exception.
            this.Invoke("AddDependencyObject", new object[] {
                        sessionID,
                        dep});
        }
        
        public System.IAsyncResult BeginAddDependencyObject(string sessionID, ServiceDependency dep, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDependencyObject", new object[] {
                        sessionID,
                        dep}, callback, asyncState);
        }
        
        public void EndAddDependencyObject(System.IAsyncResult asyncResult) {
            // End must be called to complete the Begin call and to raise any failure from it.
            this.EndInvoke(asyncResult);
        }
    }
    
    #pragma warning restore 1591
}
