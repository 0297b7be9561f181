namespace JalteZa.Core.Ensemble.Discussions {
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DiscussionsSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public class Discussions : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDiscussionGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDiscussionGroup1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDiscussionGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDiscussionGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDiscussionThreadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionGroupByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionGroupByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDiscussionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDiscussion1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDiscussionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDiscussionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDiscussion1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewDiscussionInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchedDiscussionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupDiscussionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDiscussionThreadOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDiscussionThread1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDiscussionThreadOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionThreadsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionThreadByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionChildThreadItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionThreadItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewDiscussionThreadItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionThreadItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDiscussionThreadItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDiscussionThreadItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDiscussionThreadItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDiscussionPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForDiscussionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDiscussionPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDiscussionPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForDiscussionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentPostOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRatingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllByThreadItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDiscussionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDiscussionsThreadOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDiscussionsThreadItemOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Discussions() {
            this.Url = global::JalteZa.Core.Properties.Settings.Default.JalteZa_Core_Ensemble_Discussions_Discussions;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        public event AddDiscussionGroupCompletedEventHandler AddDiscussionGroupCompleted;
        
        public event AddDiscussionGroup1CompletedEventHandler AddDiscussionGroup1Completed;
        
        public event UpdateDiscussionGroupCompletedEventHandler UpdateDiscussionGroupCompleted;
        
        public event DeleteDiscussionGroupCompletedEventHandler DeleteDiscussionGroupCompleted;
        
        public event DeleteDiscussionThreadCompletedEventHandler DeleteDiscussionThreadCompleted;
        
        public event GetDiscussionGroupsCompletedEventHandler GetDiscussionGroupsCompleted;
        
        public event GetDiscussionGroupByIDCompletedEventHandler GetDiscussionGroupByIDCompleted;
        
        public event GetDiscussionGroupByNameCompletedEventHandler GetDiscussionGroupByNameCompleted;
        
        public event AddDiscussionCompletedEventHandler AddDiscussionCompleted;
        
        public event AddDiscussion1CompletedEventHandler AddDiscussion1Completed;
        
        public event UpdateDiscussionCompletedEventHandler UpdateDiscussionCompleted;
        
        public event DeleteDiscussionCompletedEventHandler DeleteDiscussionCompleted;
        
        public event UpdateDiscussion1CompletedEventHandler UpdateDiscussion1Completed;
        
        public event GetNewDiscussionInfosCompletedEventHandler GetNewDiscussionInfosCompleted;
        
        public event GetSearchedDiscussionInfoCompletedEventHandler GetSearchedDiscussionInfoCompleted;
        
        public event GetDiscussionInfosCompletedEventHandler GetDiscussionInfosCompleted;
        
        public event GetDiscussionsCompletedEventHandler GetDiscussionsCompleted;
        
        public event GetGroupDiscussionsCompletedEventHandler GetGroupDiscussionsCompleted;
        
        public event GetDiscussionByIDCompletedEventHandler GetDiscussionByIDCompleted;
        
        public event AddDiscussionThreadCompletedEventHandler AddDiscussionThreadCompleted;
        
        public event AddDiscussionThread1CompletedEventHandler AddDiscussionThread1Completed;
        
        public event UpdateDiscussionThreadCompletedEventHandler UpdateDiscussionThreadCompleted;
        
        public event GetDiscussionThreadsCompletedEventHandler GetDiscussionThreadsCompleted;
        
        public event GetDiscussionThreadByIDCompletedEventHandler GetDiscussionThreadByIDCompleted;
        
        public event GetDiscussionChildThreadItemsCompletedEventHandler GetDiscussionChildThreadItemsCompleted;
        
        public event GetDiscussionThreadItemsCompletedEventHandler GetDiscussionThreadItemsCompleted;
        
        public event GetNewDiscussionThreadItemsCompletedEventHandler GetNewDiscussionThreadItemsCompleted;
        
        public event GetDiscussionThreadItemByIDCompletedEventHandler GetDiscussionThreadItemByIDCompleted;
        
        public event AddDiscussionThreadItemCompletedEventHandler AddDiscussionThreadItemCompleted;
        
        public event UpdateDiscussionThreadItemCompletedEventHandler UpdateDiscussionThreadItemCompleted;
        
        public event DeleteDiscussionThreadItemCompletedEventHandler DeleteDiscussionThreadItemCompleted;
        
        public event GetDiscussionPermissionsCompletedEventHandler GetDiscussionPermissionsCompleted;
        
        public event TestIfUserHasPermissionForDiscussionCompletedEventHandler TestIfUserHasPermissionForDiscussionCompleted;
        
        public event AddDiscussionPermissionCompletedEventHandler AddDiscussionPermissionCompleted;
        
        public event UpdateDiscussionPermissionCompletedEventHandler UpdateDiscussionPermissionCompleted;
        
        public event GetUserPermissionsForDiscussionCompletedEventHandler GetUserPermissionsForDiscussionCompleted;
        
        public event GetRecentPostCompletedEventHandler GetRecentPostCompleted;
        
        public event AddRatingCompletedEventHandler AddRatingCompleted;
        
        public event GetAllByThreadItemIDCompletedEventHandler GetAllByThreadItemIDCompleted;
        
        public event SearchDiscussionsCompletedEventHandler SearchDiscussionsCompleted;
        
        public event SearchDiscussionsThreadCompletedEventHandler SearchDiscussionsThreadCompleted;
        
        public event SearchDiscussionsThreadItemCompletedEventHandler SearchDiscussionsThreadItemCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoginUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LoginUser(string userEmail, string password) {
            object[] results = this.Invoke("LoginUser", new object[] {
                        userEmail,
                        password});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginLoginUser(string userEmail, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginUser", new object[] {
                        userEmail,
                        password}, callback, asyncState);
        }
        
        public string EndLoginUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void LoginUserAsync(string userEmail, string password) {
            this.LoginUserAsync(userEmail, password, null);
        }
        
        public void LoginUserAsync(string userEmail, string password, object userState) {
            if ((this.LoginUserOperationCompleted == null)) {
                this.LoginUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserOperationCompleted);
            }
            this.InvokeAsync("LoginUser", new object[] {
                        userEmail,
                        password}, this.LoginUserOperationCompleted, userState);
        }
        
        private void OnLoginUserOperationCompleted(object arg) {
            if ((this.LoginUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDiscussionGroup2", RequestElementName="AddDiscussionGroup2", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddDiscussionGroup2Response", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDiscussionGroup2Result")]
        public string AddDiscussionGroup(string sessionID, string forumGroupName) {
            object[] results = this.Invoke("AddDiscussionGroup", new object[] {
                        sessionID,
                        forumGroupName});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDiscussionGroup(string sessionID, string forumGroupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDiscussionGroup", new object[] {
                        sessionID,
                        forumGroupName}, callback, asyncState);
        }
        
        public string EndAddDiscussionGroup(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDiscussionGroupAsync(string sessionID, string forumGroupName) {
            this.AddDiscussionGroupAsync(sessionID, forumGroupName, null);
        }
        
        public void AddDiscussionGroupAsync(string sessionID, string forumGroupName, object userState) {
            if ((this.AddDiscussionGroupOperationCompleted == null)) {
                this.AddDiscussionGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDiscussionGroupOperationCompleted);
            }
            this.InvokeAsync("AddDiscussionGroup", new object[] {
                        sessionID,
                        forumGroupName}, this.AddDiscussionGroupOperationCompleted, userState);
        }
        
        private void OnAddDiscussionGroupOperationCompleted(object arg) {
            if ((this.AddDiscussionGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDiscussionGroupCompleted(this, new AddDiscussionGroupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDiscussionGroup", RequestElementName="AddDiscussionGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddDiscussionGroupResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddDiscussionGroup1")]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDiscussionGroupResult")]
        public string AddDiscussionGroup(string sessionID, ForumGroup forumGroup) {
            object[] results = this.Invoke("AddDiscussionGroup1", new object[] {
                        sessionID,
                        forumGroup});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDiscussionGroup1(string sessionID, ForumGroup forumGroup, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDiscussionGroup1", new object[] {
                        sessionID,
                        forumGroup}, callback, asyncState);
        }
        
        public string EndAddDiscussionGroup1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDiscussionGroup1Async(string sessionID, ForumGroup forumGroup) {
            this.AddDiscussionGroup1Async(sessionID, forumGroup, null);
        }
        
        public void AddDiscussionGroup1Async(string sessionID, ForumGroup forumGroup, object userState) {
            if ((this.AddDiscussionGroup1OperationCompleted == null)) {
                this.AddDiscussionGroup1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDiscussionGroup1OperationCompleted);
            }
            this.InvokeAsync("AddDiscussionGroup1", new object[] {
                        sessionID,
                        forumGroup}, this.AddDiscussionGroup1OperationCompleted, userState);
        }
        
        private void OnAddDiscussionGroup1OperationCompleted(object arg) {
            if ((this.AddDiscussionGroup1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDiscussionGroup1Completed(this, new AddDiscussionGroup1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDiscussionGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDiscussionGroup(string sessionID, ForumGroup group) {
            this.Invoke("UpdateDiscussionGroup", new object[] {
                        sessionID,
                        group});
        }
        
        public System.IAsyncResult BeginUpdateDiscussionGroup(string sessionID, ForumGroup group, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDiscussionGroup", new object[] {
                        sessionID,
                        group}, callback, asyncState);
        }
        
        public void EndUpdateDiscussionGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDiscussionGroupAsync(string sessionID, ForumGroup group) {
            this.UpdateDiscussionGroupAsync(sessionID, group, null);
        }
        
        public void UpdateDiscussionGroupAsync(string sessionID, ForumGroup group, object userState) {
            if ((this.UpdateDiscussionGroupOperationCompleted == null)) {
                this.UpdateDiscussionGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDiscussionGroupOperationCompleted);
            }
            this.InvokeAsync("UpdateDiscussionGroup", new object[] {
                        sessionID,
                        group}, this.UpdateDiscussionGroupOperationCompleted, userState);
        }
        
        private void OnUpdateDiscussionGroupOperationCompleted(object arg) {
            if ((this.UpdateDiscussionGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDiscussionGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDiscussionGroup", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDiscussionGroup(string sessionID, string forumGroupID) {
            this.Invoke("DeleteDiscussionGroup", new object[] {
                        sessionID,
                        forumGroupID});
        }
        
        public System.IAsyncResult BeginDeleteDiscussionGroup(string sessionID, string forumGroupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDiscussionGroup", new object[] {
                        sessionID,
                        forumGroupID}, callback, asyncState);
        }
        
        public void EndDeleteDiscussionGroup(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteDiscussionGroupAsync(string sessionID, string forumGroupID) {
            this.DeleteDiscussionGroupAsync(sessionID, forumGroupID, null);
        }
        
        public void DeleteDiscussionGroupAsync(string sessionID, string forumGroupID, object userState) {
            if ((this.DeleteDiscussionGroupOperationCompleted == null)) {
                this.DeleteDiscussionGroupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDiscussionGroupOperationCompleted);
            }
            this.InvokeAsync("DeleteDiscussionGroup", new object[] {
                        sessionID,
                        forumGroupID}, this.DeleteDiscussionGroupOperationCompleted, userState);
        }
        
        private void OnDeleteDiscussionGroupOperationCompleted(object arg) {
            if ((this.DeleteDiscussionGroupCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDiscussionGroupCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDiscussionThread", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDiscussionThread(string sessionID, string threadID) {
            this.Invoke("DeleteDiscussionThread", new object[] {
                        sessionID,
                        threadID});
        }
        
        public System.IAsyncResult BeginDeleteDiscussionThread(string sessionID, string threadID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDiscussionThread", new object[] {
                        sessionID,
                        threadID}, callback, asyncState);
        }
        
        public void EndDeleteDiscussionThread(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteDiscussionThreadAsync(string sessionID, string threadID) {
            this.DeleteDiscussionThreadAsync(sessionID, threadID, null);
        }
        
        public void DeleteDiscussionThreadAsync(string sessionID, string threadID, object userState) {
            if ((this.DeleteDiscussionThreadOperationCompleted == null)) {
                this.DeleteDiscussionThreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDiscussionThreadOperationCompleted);
            }
            this.InvokeAsync("DeleteDiscussionThread", new object[] {
                        sessionID,
                        threadID}, this.DeleteDiscussionThreadOperationCompleted, userState);
        }
        
        private void OnDeleteDiscussionThreadOperationCompleted(object arg) {
            if ((this.DeleteDiscussionThreadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDiscussionThreadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionGroups", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumGroup[] GetDiscussionGroups(string sessionID) {
            object[] results = this.Invoke("GetDiscussionGroups", new object[] {
                        sessionID});
            return ((ForumGroup[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionGroups(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionGroups", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public ForumGroup[] EndGetDiscussionGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumGroup[])(results[0]));
        }
        
        public void GetDiscussionGroupsAsync(string sessionID) {
            this.GetDiscussionGroupsAsync(sessionID, null);
        }
        
        public void GetDiscussionGroupsAsync(string sessionID, object userState) {
            if ((this.GetDiscussionGroupsOperationCompleted == null)) {
                this.GetDiscussionGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionGroupsOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionGroups", new object[] {
                        sessionID}, this.GetDiscussionGroupsOperationCompleted, userState);
        }
        
        private void OnGetDiscussionGroupsOperationCompleted(object arg) {
            if ((this.GetDiscussionGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionGroupsCompleted(this, new GetDiscussionGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionGroupByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumGroup GetDiscussionGroupByID(string sessionID, string forumGroupID) {
            object[] results = this.Invoke("GetDiscussionGroupByID", new object[] {
                        sessionID,
                        forumGroupID});
            return ((ForumGroup)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionGroupByID(string sessionID, string forumGroupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionGroupByID", new object[] {
                        sessionID,
                        forumGroupID}, callback, asyncState);
        }
        
        public ForumGroup EndGetDiscussionGroupByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumGroup)(results[0]));
        }
        
        public void GetDiscussionGroupByIDAsync(string sessionID, string forumGroupID) {
            this.GetDiscussionGroupByIDAsync(sessionID, forumGroupID, null);
        }
        
        public void GetDiscussionGroupByIDAsync(string sessionID, string forumGroupID, object userState) {
            if ((this.GetDiscussionGroupByIDOperationCompleted == null)) {
                this.GetDiscussionGroupByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionGroupByIDOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionGroupByID", new object[] {
                        sessionID,
                        forumGroupID}, this.GetDiscussionGroupByIDOperationCompleted, userState);
        }
        
        private void OnGetDiscussionGroupByIDOperationCompleted(object arg) {
            if ((this.GetDiscussionGroupByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionGroupByIDCompleted(this, new GetDiscussionGroupByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionGroupByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumGroup GetDiscussionGroupByName(string sessionID, string forumGroupName) {
            object[] results = this.Invoke("GetDiscussionGroupByName", new object[] {
                        sessionID,
                        forumGroupName});
            return ((ForumGroup)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionGroupByName(string sessionID, string forumGroupName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionGroupByName", new object[] {
                        sessionID,
                        forumGroupName}, callback, asyncState);
        }
        
        public ForumGroup EndGetDiscussionGroupByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumGroup)(results[0]));
        }
        
        public void GetDiscussionGroupByNameAsync(string sessionID, string forumGroupName) {
            this.GetDiscussionGroupByNameAsync(sessionID, forumGroupName, null);
        }
        
        public void GetDiscussionGroupByNameAsync(string sessionID, string forumGroupName, object userState) {
            if ((this.GetDiscussionGroupByNameOperationCompleted == null)) {
                this.GetDiscussionGroupByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionGroupByNameOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionGroupByName", new object[] {
                        sessionID,
                        forumGroupName}, this.GetDiscussionGroupByNameOperationCompleted, userState);
        }
        
        private void OnGetDiscussionGroupByNameOperationCompleted(object arg) {
            if ((this.GetDiscussionGroupByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionGroupByNameCompleted(this, new GetDiscussionGroupByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDiscussion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDiscussion(string sessionID, Forum forum) {
            object[] results = this.Invoke("AddDiscussion", new object[] {
                        sessionID,
                        forum});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDiscussion(string sessionID, Forum forum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDiscussion", new object[] {
                        sessionID,
                        forum}, callback, asyncState);
        }
        
        public string EndAddDiscussion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDiscussionAsync(string sessionID, Forum forum) {
            this.AddDiscussionAsync(sessionID, forum, null);
        }
        
        public void AddDiscussionAsync(string sessionID, Forum forum, object userState) {
            if ((this.AddDiscussionOperationCompleted == null)) {
                this.AddDiscussionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDiscussionOperationCompleted);
            }
            this.InvokeAsync("AddDiscussion", new object[] {
                        sessionID,
                        forum}, this.AddDiscussionOperationCompleted, userState);
        }
        
        private void OnAddDiscussionOperationCompleted(object arg) {
            if ((this.AddDiscussionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDiscussionCompleted(this, new AddDiscussionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDiscussionWithPermissions", RequestElementName="AddDiscussionWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddDiscussionWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddDiscussion1")]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDiscussionWithPermissionsResult")]
        public string AddDiscussion(string sessionID, Forum forum, ForumPermission[] permissions) {
            object[] results = this.Invoke("AddDiscussion1", new object[] {
                        sessionID,
                        forum,
                        permissions});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDiscussion1(string sessionID, Forum forum, ForumPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDiscussion1", new object[] {
                        sessionID,
                        forum,
                        permissions}, callback, asyncState);
        }
        
        public string EndAddDiscussion1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDiscussion1Async(string sessionID, Forum forum, ForumPermission[] permissions) {
            this.AddDiscussion1Async(sessionID, forum, permissions, null);
        }
        
        public void AddDiscussion1Async(string sessionID, Forum forum, ForumPermission[] permissions, object userState) {
            if ((this.AddDiscussion1OperationCompleted == null)) {
                this.AddDiscussion1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDiscussion1OperationCompleted);
            }
            this.InvokeAsync("AddDiscussion1", new object[] {
                        sessionID,
                        forum,
                        permissions}, this.AddDiscussion1OperationCompleted, userState);
        }
        
        private void OnAddDiscussion1OperationCompleted(object arg) {
            if ((this.AddDiscussion1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDiscussion1Completed(this, new AddDiscussion1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDiscussion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDiscussion(string sessionID, Forum forum) {
            this.Invoke("UpdateDiscussion", new object[] {
                        sessionID,
                        forum});
        }
        
        public System.IAsyncResult BeginUpdateDiscussion(string sessionID, Forum forum, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDiscussion", new object[] {
                        sessionID,
                        forum}, callback, asyncState);
        }
        
        public void EndUpdateDiscussion(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDiscussionAsync(string sessionID, Forum forum) {
            this.UpdateDiscussionAsync(sessionID, forum, null);
        }
        
        public void UpdateDiscussionAsync(string sessionID, Forum forum, object userState) {
            if ((this.UpdateDiscussionOperationCompleted == null)) {
                this.UpdateDiscussionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDiscussionOperationCompleted);
            }
            this.InvokeAsync("UpdateDiscussion", new object[] {
                        sessionID,
                        forum}, this.UpdateDiscussionOperationCompleted, userState);
        }
        
        private void OnUpdateDiscussionOperationCompleted(object arg) {
            if ((this.UpdateDiscussionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDiscussionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDiscussion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDiscussion(string sessionID, string forumID) {
            this.Invoke("DeleteDiscussion", new object[] {
                        sessionID,
                        forumID});
        }
        
        public System.IAsyncResult BeginDeleteDiscussion(string sessionID, string forumID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDiscussion", new object[] {
                        sessionID,
                        forumID}, callback, asyncState);
        }
        
        public void EndDeleteDiscussion(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteDiscussionAsync(string sessionID, string forumID) {
            this.DeleteDiscussionAsync(sessionID, forumID, null);
        }
        
        public void DeleteDiscussionAsync(string sessionID, string forumID, object userState) {
            if ((this.DeleteDiscussionOperationCompleted == null)) {
                this.DeleteDiscussionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDiscussionOperationCompleted);
            }
            this.InvokeAsync("DeleteDiscussion", new object[] {
                        sessionID,
                        forumID}, this.DeleteDiscussionOperationCompleted, userState);
        }
        
        private void OnDeleteDiscussionOperationCompleted(object arg) {
            if ((this.DeleteDiscussionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDiscussionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDiscussionWithPermissions", RequestElementName="UpdateDiscussionWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateDiscussionWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateDiscussion1")]
        public void UpdateDiscussion(string sessionID, Forum forum, ForumPermission[] permissions) {
            this.Invoke("UpdateDiscussion1", new object[] {
                        sessionID,
                        forum,
                        permissions});
        }
        
        public System.IAsyncResult BeginUpdateDiscussion1(string sessionID, Forum forum, ForumPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDiscussion1", new object[] {
                        sessionID,
                        forum,
                        permissions}, callback, asyncState);
        }
        
        public void EndUpdateDiscussion1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDiscussion1Async(string sessionID, Forum forum, ForumPermission[] permissions) {
            this.UpdateDiscussion1Async(sessionID, forum, permissions, null);
        }
        
        public void UpdateDiscussion1Async(string sessionID, Forum forum, ForumPermission[] permissions, object userState) {
            if ((this.UpdateDiscussion1OperationCompleted == null)) {
                this.UpdateDiscussion1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDiscussion1OperationCompleted);
            }
            this.InvokeAsync("UpdateDiscussion1", new object[] {
                        sessionID,
                        forum,
                        permissions}, this.UpdateDiscussion1OperationCompleted, userState);
        }
        
        private void OnUpdateDiscussion1OperationCompleted(object arg) {
            if ((this.UpdateDiscussion1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDiscussion1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllDiscussionInfos", RequestElementName="GetAllDiscussionInfos", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllDiscussionInfosResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllDiscussionInfosResult")]
        public ForumInfo[] GetNewDiscussionInfos(string sessionID) {
            object[] results = this.Invoke("GetNewDiscussionInfos", new object[] {
                        sessionID});
            return ((ForumInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetNewDiscussionInfos(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNewDiscussionInfos", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public ForumInfo[] EndGetNewDiscussionInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumInfo[])(results[0]));
        }
        
        public void GetNewDiscussionInfosAsync(string sessionID) {
            this.GetNewDiscussionInfosAsync(sessionID, null);
        }
        
        public void GetNewDiscussionInfosAsync(string sessionID, object userState) {
            if ((this.GetNewDiscussionInfosOperationCompleted == null)) {
                this.GetNewDiscussionInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewDiscussionInfosOperationCompleted);
            }
            this.InvokeAsync("GetNewDiscussionInfos", new object[] {
                        sessionID}, this.GetNewDiscussionInfosOperationCompleted, userState);
        }
        
        private void OnGetNewDiscussionInfosOperationCompleted(object arg) {
            if ((this.GetNewDiscussionInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewDiscussionInfosCompleted(this, new GetNewDiscussionInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetSearchedDiscussionInfo", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumInfo[] GetSearchedDiscussionInfo(string sessionID, string searchedText) {
            object[] results = this.Invoke("GetSearchedDiscussionInfo", new object[] {
                        sessionID,
                        searchedText});
            return ((ForumInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSearchedDiscussionInfo(string sessionID, string searchedText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSearchedDiscussionInfo", new object[] {
                        sessionID,
                        searchedText}, callback, asyncState);
        }
        
        public ForumInfo[] EndGetSearchedDiscussionInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumInfo[])(results[0]));
        }
        
        public void GetSearchedDiscussionInfoAsync(string sessionID, string searchedText) {
            this.GetSearchedDiscussionInfoAsync(sessionID, searchedText, null);
        }
        
        public void GetSearchedDiscussionInfoAsync(string sessionID, string searchedText, object userState) {
            if ((this.GetSearchedDiscussionInfoOperationCompleted == null)) {
                this.GetSearchedDiscussionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchedDiscussionInfoOperationCompleted);
            }
            this.InvokeAsync("GetSearchedDiscussionInfo", new object[] {
                        sessionID,
                        searchedText}, this.GetSearchedDiscussionInfoOperationCompleted, userState);
        }
        
        private void OnGetSearchedDiscussionInfoOperationCompleted(object arg) {
            if ((this.GetSearchedDiscussionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSearchedDiscussionInfoCompleted(this, new GetSearchedDiscussionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionInfos", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumInfo[] GetDiscussionInfos(string sessionID, string forumGroupID) {
            object[] results = this.Invoke("GetDiscussionInfos", new object[] {
                        sessionID,
                        forumGroupID});
            return ((ForumInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionInfos(string sessionID, string forumGroupID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionInfos", new object[] {
                        sessionID,
                        forumGroupID}, callback, asyncState);
        }
        
        public ForumInfo[] EndGetDiscussionInfos(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumInfo[])(results[0]));
        }
        
        public void GetDiscussionInfosAsync(string sessionID, string forumGroupID) {
            this.GetDiscussionInfosAsync(sessionID, forumGroupID, null);
        }
        
        public void GetDiscussionInfosAsync(string sessionID, string forumGroupID, object userState) {
            if ((this.GetDiscussionInfosOperationCompleted == null)) {
                this.GetDiscussionInfosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionInfosOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionInfos", new object[] {
                        sessionID,
                        forumGroupID}, this.GetDiscussionInfosOperationCompleted, userState);
        }
        
        private void OnGetDiscussionInfosOperationCompleted(object arg) {
            if ((this.GetDiscussionInfosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionInfosCompleted(this, new GetDiscussionInfosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Forum[] GetDiscussions(string sessionID) {
            object[] results = this.Invoke("GetDiscussions", new object[] {
                        sessionID});
            return ((Forum[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussions(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussions", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public Forum[] EndGetDiscussions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Forum[])(results[0]));
        }
        
        public void GetDiscussionsAsync(string sessionID) {
            this.GetDiscussionsAsync(sessionID, null);
        }
        
        public void GetDiscussionsAsync(string sessionID, object userState) {
            if ((this.GetDiscussionsOperationCompleted == null)) {
                this.GetDiscussionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionsOperationCompleted);
            }
            this.InvokeAsync("GetDiscussions", new object[] {
                        sessionID}, this.GetDiscussionsOperationCompleted, userState);
        }
        
        private void OnGetDiscussionsOperationCompleted(object arg) {
            if ((this.GetDiscussionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionsCompleted(this, new GetDiscussionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetGroupDiscussions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Forum[] GetGroupDiscussions(string sessionID, string forumGroupId) {
            object[] results = this.Invoke("GetGroupDiscussions", new object[] {
                        sessionID,
                        forumGroupId});
            return ((Forum[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetGroupDiscussions(string sessionID, string forumGroupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetGroupDiscussions", new object[] {
                        sessionID,
                        forumGroupId}, callback, asyncState);
        }
        
        public Forum[] EndGetGroupDiscussions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Forum[])(results[0]));
        }
        
        public void GetGroupDiscussionsAsync(string sessionID, string forumGroupId) {
            this.GetGroupDiscussionsAsync(sessionID, forumGroupId, null);
        }
        
        public void GetGroupDiscussionsAsync(string sessionID, string forumGroupId, object userState) {
            if ((this.GetGroupDiscussionsOperationCompleted == null)) {
                this.GetGroupDiscussionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetGroupDiscussionsOperationCompleted);
            }
            this.InvokeAsync("GetGroupDiscussions", new object[] {
                        sessionID,
                        forumGroupId}, this.GetGroupDiscussionsOperationCompleted, userState);
        }
        
        private void OnGetGroupDiscussionsOperationCompleted(object arg) {
            if ((this.GetGroupDiscussionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetGroupDiscussionsCompleted(this, new GetGroupDiscussionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Forum GetDiscussionByID(string sessionID, string forumID) {
            object[] results = this.Invoke("GetDiscussionByID", new object[] {
                        sessionID,
                        forumID});
            return ((Forum)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionByID(string sessionID, string forumID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionByID", new object[] {
                        sessionID,
                        forumID}, callback, asyncState);
        }
        
        public Forum EndGetDiscussionByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Forum)(results[0]));
        }
        
        public void GetDiscussionByIDAsync(string sessionID, string forumID) {
            this.GetDiscussionByIDAsync(sessionID, forumID, null);
        }
        
        public void GetDiscussionByIDAsync(string sessionID, string forumID, object userState) {
            if ((this.GetDiscussionByIDOperationCompleted == null)) {
                this.GetDiscussionByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionByIDOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionByID", new object[] {
                        sessionID,
                        forumID}, this.GetDiscussionByIDOperationCompleted, userState);
        }
        
        private void OnGetDiscussionByIDOperationCompleted(object arg) {
            if ((this.GetDiscussionByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionByIDCompleted(this, new GetDiscussionByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDiscussionThread", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDiscussionThread(string sessionID, ForumThread thread) {
            object[] results = this.Invoke("AddDiscussionThread", new object[] {
                        sessionID,
                        thread});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDiscussionThread(string sessionID, ForumThread thread, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDiscussionThread", new object[] {
                        sessionID,
                        thread}, callback, asyncState);
        }
        
        public string EndAddDiscussionThread(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDiscussionThreadAsync(string sessionID, ForumThread thread) {
            this.AddDiscussionThreadAsync(sessionID, thread, null);
        }
        
        public void AddDiscussionThreadAsync(string sessionID, ForumThread thread, object userState) {
            if ((this.AddDiscussionThreadOperationCompleted == null)) {
                this.AddDiscussionThreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDiscussionThreadOperationCompleted);
            }
            this.InvokeAsync("AddDiscussionThread", new object[] {
                        sessionID,
                        thread}, this.AddDiscussionThreadOperationCompleted, userState);
        }
        
        private void OnAddDiscussionThreadOperationCompleted(object arg) {
            if ((this.AddDiscussionThreadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDiscussionThreadCompleted(this, new AddDiscussionThreadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDiscussionThreadWithThreadItem", RequestElementName="AddDiscussionThreadWithThreadItem", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddDiscussionThreadWithThreadItemResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddDiscussionThread1")]
        [return: System.Xml.Serialization.XmlElementAttribute("AddDiscussionThreadWithThreadItemResult")]
        public string AddDiscussionThread(string sessionID, ForumThread thread, ForumThreadItem item, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] data) {
            object[] results = this.Invoke("AddDiscussionThread1", new object[] {
                        sessionID,
                        thread,
                        item,
                        data});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDiscussionThread1(string sessionID, ForumThread thread, ForumThreadItem item, byte[] data, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDiscussionThread1", new object[] {
                        sessionID,
                        thread,
                        item,
                        data}, callback, asyncState);
        }
        
        public string EndAddDiscussionThread1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDiscussionThread1Async(string sessionID, ForumThread thread, ForumThreadItem item, byte[] data) {
            this.AddDiscussionThread1Async(sessionID, thread, item, data, null);
        }
        
        public void AddDiscussionThread1Async(string sessionID, ForumThread thread, ForumThreadItem item, byte[] data, object userState) {
            if ((this.AddDiscussionThread1OperationCompleted == null)) {
                this.AddDiscussionThread1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDiscussionThread1OperationCompleted);
            }
            this.InvokeAsync("AddDiscussionThread1", new object[] {
                        sessionID,
                        thread,
                        item,
                        data}, this.AddDiscussionThread1OperationCompleted, userState);
        }
        
        private void OnAddDiscussionThread1OperationCompleted(object arg) {
            if ((this.AddDiscussionThread1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDiscussionThread1Completed(this, new AddDiscussionThread1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDiscussionThread", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDiscussionThread(string sessionID, ForumThread thread) {
            this.Invoke("UpdateDiscussionThread", new object[] {
                        sessionID,
                        thread});
        }
        
        public System.IAsyncResult BeginUpdateDiscussionThread(string sessionID, ForumThread thread, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDiscussionThread", new object[] {
                        sessionID,
                        thread}, callback, asyncState);
        }
        
        public void EndUpdateDiscussionThread(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDiscussionThreadAsync(string sessionID, ForumThread thread) {
            this.UpdateDiscussionThreadAsync(sessionID, thread, null);
        }
        
        public void UpdateDiscussionThreadAsync(string sessionID, ForumThread thread, object userState) {
            if ((this.UpdateDiscussionThreadOperationCompleted == null)) {
                this.UpdateDiscussionThreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDiscussionThreadOperationCompleted);
            }
            this.InvokeAsync("UpdateDiscussionThread", new object[] {
                        sessionID,
                        thread}, this.UpdateDiscussionThreadOperationCompleted, userState);
        }
        
        private void OnUpdateDiscussionThreadOperationCompleted(object arg) {
            if ((this.UpdateDiscussionThreadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDiscussionThreadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionThreads", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumThread[] GetDiscussionThreads(string sessionID, string forumID) {
            object[] results = this.Invoke("GetDiscussionThreads", new object[] {
                        sessionID,
                        forumID});
            return ((ForumThread[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionThreads(string sessionID, string forumID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionThreads", new object[] {
                        sessionID,
                        forumID}, callback, asyncState);
        }
        
        public ForumThread[] EndGetDiscussionThreads(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumThread[])(results[0]));
        }
        
        public void GetDiscussionThreadsAsync(string sessionID, string forumID) {
            this.GetDiscussionThreadsAsync(sessionID, forumID, null);
        }
        
        public void GetDiscussionThreadsAsync(string sessionID, string forumID, object userState) {
            if ((this.GetDiscussionThreadsOperationCompleted == null)) {
                this.GetDiscussionThreadsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionThreadsOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionThreads", new object[] {
                        sessionID,
                        forumID}, this.GetDiscussionThreadsOperationCompleted, userState);
        }
        
        private void OnGetDiscussionThreadsOperationCompleted(object arg) {
            if ((this.GetDiscussionThreadsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionThreadsCompleted(this, new GetDiscussionThreadsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionThreadByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumThread GetDiscussionThreadByID(string sessionID, string threadID) {
            object[] results = this.Invoke("GetDiscussionThreadByID", new object[] {
                        sessionID,
                        threadID});
            return ((ForumThread)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionThreadByID(string sessionID, string threadID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionThreadByID", new object[] {
                        sessionID,
                        threadID}, callback, asyncState);
        }
        
        public ForumThread EndGetDiscussionThreadByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumThread)(results[0]));
        }
        
        public void GetDiscussionThreadByIDAsync(string sessionID, string threadID) {
            this.GetDiscussionThreadByIDAsync(sessionID, threadID, null);
        }
        
        public void GetDiscussionThreadByIDAsync(string sessionID, string threadID, object userState) {
            if ((this.GetDiscussionThreadByIDOperationCompleted == null)) {
                this.GetDiscussionThreadByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionThreadByIDOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionThreadByID", new object[] {
                        sessionID,
                        threadID}, this.GetDiscussionThreadByIDOperationCompleted, userState);
        }
        
        private void OnGetDiscussionThreadByIDOperationCompleted(object arg) {
            if ((this.GetDiscussionThreadByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionThreadByIDCompleted(this, new GetDiscussionThreadByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionRootThreadItems", RequestElementName="GetDiscussionRootThreadItems", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetDiscussionRootThreadItemsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetDiscussionRootThreadItemsResult")]
        public ForumThreadItem[] GetDiscussionChildThreadItems(string sessionId, string threadId, string parentThreadItemID) {
            object[] results = this.Invoke("GetDiscussionChildThreadItems", new object[] {
                        sessionId,
                        threadId,
                        parentThreadItemID});
            return ((ForumThreadItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionChildThreadItems(string sessionId, string threadId, string parentThreadItemID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionChildThreadItems", new object[] {
                        sessionId,
                        threadId,
                        parentThreadItemID}, callback, asyncState);
        }
        
        public ForumThreadItem[] EndGetDiscussionChildThreadItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumThreadItem[])(results[0]));
        }
        
        public void GetDiscussionChildThreadItemsAsync(string sessionId, string threadId, string parentThreadItemID) {
            this.GetDiscussionChildThreadItemsAsync(sessionId, threadId, parentThreadItemID, null);
        }
        
        public void GetDiscussionChildThreadItemsAsync(string sessionId, string threadId, string parentThreadItemID, object userState) {
            if ((this.GetDiscussionChildThreadItemsOperationCompleted == null)) {
                this.GetDiscussionChildThreadItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionChildThreadItemsOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionChildThreadItems", new object[] {
                        sessionId,
                        threadId,
                        parentThreadItemID}, this.GetDiscussionChildThreadItemsOperationCompleted, userState);
        }
        
        private void OnGetDiscussionChildThreadItemsOperationCompleted(object arg) {
            if ((this.GetDiscussionChildThreadItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionChildThreadItemsCompleted(this, new GetDiscussionChildThreadItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionThreadItems", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumThreadItem[] GetDiscussionThreadItems(string sessionId, string threadId) {
            object[] results = this.Invoke("GetDiscussionThreadItems", new object[] {
                        sessionId,
                        threadId});
            return ((ForumThreadItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionThreadItems(string sessionId, string threadId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionThreadItems", new object[] {
                        sessionId,
                        threadId}, callback, asyncState);
        }
        
        public ForumThreadItem[] EndGetDiscussionThreadItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumThreadItem[])(results[0]));
        }
        
        public void GetDiscussionThreadItemsAsync(string sessionId, string threadId) {
            this.GetDiscussionThreadItemsAsync(sessionId, threadId, null);
        }
        
        public void GetDiscussionThreadItemsAsync(string sessionId, string threadId, object userState) {
            if ((this.GetDiscussionThreadItemsOperationCompleted == null)) {
                this.GetDiscussionThreadItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionThreadItemsOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionThreadItems", new object[] {
                        sessionId,
                        threadId}, this.GetDiscussionThreadItemsOperationCompleted, userState);
        }
        
        private void OnGetDiscussionThreadItemsOperationCompleted(object arg) {
            if ((this.GetDiscussionThreadItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionThreadItemsCompleted(this, new GetDiscussionThreadItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetNewDiscussionThreadItems", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumThreadItem[] GetNewDiscussionThreadItems(string sessionId, string forumId, System.DateTime sinceDate) {
            object[] results = this.Invoke("GetNewDiscussionThreadItems", new object[] {
                        sessionId,
                        forumId,
                        sinceDate});
            return ((ForumThreadItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetNewDiscussionThreadItems(string sessionId, string forumId, System.DateTime sinceDate, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNewDiscussionThreadItems", new object[] {
                        sessionId,
                        forumId,
                        sinceDate}, callback, asyncState);
        }
        
        public ForumThreadItem[] EndGetNewDiscussionThreadItems(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumThreadItem[])(results[0]));
        }
        
        public void GetNewDiscussionThreadItemsAsync(string sessionId, string forumId, System.DateTime sinceDate) {
            this.GetNewDiscussionThreadItemsAsync(sessionId, forumId, sinceDate, null);
        }
        
        public void GetNewDiscussionThreadItemsAsync(string sessionId, string forumId, System.DateTime sinceDate, object userState) {
            if ((this.GetNewDiscussionThreadItemsOperationCompleted == null)) {
                this.GetNewDiscussionThreadItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNewDiscussionThreadItemsOperationCompleted);
            }
            this.InvokeAsync("GetNewDiscussionThreadItems", new object[] {
                        sessionId,
                        forumId,
                        sinceDate}, this.GetNewDiscussionThreadItemsOperationCompleted, userState);
        }
        
        private void OnGetNewDiscussionThreadItemsOperationCompleted(object arg) {
            if ((this.GetNewDiscussionThreadItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNewDiscussionThreadItemsCompleted(this, new GetNewDiscussionThreadItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionThreadItemByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumThreadItem GetDiscussionThreadItemByID(string sessionId, string threadItemId) {
            object[] results = this.Invoke("GetDiscussionThreadItemByID", new object[] {
                        sessionId,
                        threadItemId});
            return ((ForumThreadItem)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionThreadItemByID(string sessionId, string threadItemId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionThreadItemByID", new object[] {
                        sessionId,
                        threadItemId}, callback, asyncState);
        }
        
        public ForumThreadItem EndGetDiscussionThreadItemByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumThreadItem)(results[0]));
        }
        
        public void GetDiscussionThreadItemByIDAsync(string sessionId, string threadItemId) {
            this.GetDiscussionThreadItemByIDAsync(sessionId, threadItemId, null);
        }
        
        public void GetDiscussionThreadItemByIDAsync(string sessionId, string threadItemId, object userState) {
            if ((this.GetDiscussionThreadItemByIDOperationCompleted == null)) {
                this.GetDiscussionThreadItemByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionThreadItemByIDOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionThreadItemByID", new object[] {
                        sessionId,
                        threadItemId}, this.GetDiscussionThreadItemByIDOperationCompleted, userState);
        }
        
        private void OnGetDiscussionThreadItemByIDOperationCompleted(object arg) {
            if ((this.GetDiscussionThreadItemByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionThreadItemByIDCompleted(this, new GetDiscussionThreadItemByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDiscussionThreadItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDiscussionThreadItem(string sessionID, ForumThreadItem item) {
            object[] results = this.Invoke("AddDiscussionThreadItem", new object[] {
                        sessionID,
                        item});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDiscussionThreadItem(string sessionID, ForumThreadItem item, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDiscussionThreadItem", new object[] {
                        sessionID,
                        item}, callback, asyncState);
        }
        
        public string EndAddDiscussionThreadItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDiscussionThreadItemAsync(string sessionID, ForumThreadItem item) {
            this.AddDiscussionThreadItemAsync(sessionID, item, null);
        }
        
        public void AddDiscussionThreadItemAsync(string sessionID, ForumThreadItem item, object userState) {
            if ((this.AddDiscussionThreadItemOperationCompleted == null)) {
                this.AddDiscussionThreadItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDiscussionThreadItemOperationCompleted);
            }
            this.InvokeAsync("AddDiscussionThreadItem", new object[] {
                        sessionID,
                        item}, this.AddDiscussionThreadItemOperationCompleted, userState);
        }
        
        private void OnAddDiscussionThreadItemOperationCompleted(object arg) {
            if ((this.AddDiscussionThreadItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDiscussionThreadItemCompleted(this, new AddDiscussionThreadItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDiscussionThreadItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDiscussionThreadItem(string sessionID, ForumThreadItem item) {
            this.Invoke("UpdateDiscussionThreadItem", new object[] {
                        sessionID,
                        item});
        }
        
        public System.IAsyncResult BeginUpdateDiscussionThreadItem(string sessionID, ForumThreadItem item, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDiscussionThreadItem", new object[] {
                        sessionID,
                        item}, callback, asyncState);
        }
        
        public void EndUpdateDiscussionThreadItem(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDiscussionThreadItemAsync(string sessionID, ForumThreadItem item) {
            this.UpdateDiscussionThreadItemAsync(sessionID, item, null);
        }
        
        public void UpdateDiscussionThreadItemAsync(string sessionID, ForumThreadItem item, object userState) {
            if ((this.UpdateDiscussionThreadItemOperationCompleted == null)) {
                this.UpdateDiscussionThreadItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDiscussionThreadItemOperationCompleted);
            }
            this.InvokeAsync("UpdateDiscussionThreadItem", new object[] {
                        sessionID,
                        item}, this.UpdateDiscussionThreadItemOperationCompleted, userState);
        }
        
        private void OnUpdateDiscussionThreadItemOperationCompleted(object arg) {
            if ((this.UpdateDiscussionThreadItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDiscussionThreadItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDiscussionThreadItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDiscussionThreadItem(string sessionID, string threadItemId) {
            this.Invoke("DeleteDiscussionThreadItem", new object[] {
                        sessionID,
                        threadItemId});
        }
        
        public System.IAsyncResult BeginDeleteDiscussionThreadItem(string sessionID, string threadItemId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDiscussionThreadItem", new object[] {
                        sessionID,
                        threadItemId}, callback, asyncState);
        }
        
        public void EndDeleteDiscussionThreadItem(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteDiscussionThreadItemAsync(string sessionID, string threadItemId) {
            this.DeleteDiscussionThreadItemAsync(sessionID, threadItemId, null);
        }
        
        public void DeleteDiscussionThreadItemAsync(string sessionID, string threadItemId, object userState) {
            if ((this.DeleteDiscussionThreadItemOperationCompleted == null)) {
                this.DeleteDiscussionThreadItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDiscussionThreadItemOperationCompleted);
            }
            this.InvokeAsync("DeleteDiscussionThreadItem", new object[] {
                        sessionID,
                        threadItemId}, this.DeleteDiscussionThreadItemOperationCompleted, userState);
        }
        
        private void OnDeleteDiscussionThreadItemOperationCompleted(object arg) {
            if ((this.DeleteDiscussionThreadItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDiscussionThreadItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDiscussionPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumPermission[] GetDiscussionPermissions(string sessionID, string forumId) {
            object[] results = this.Invoke("GetDiscussionPermissions", new object[] {
                        sessionID,
                        forumId});
            return ((ForumPermission[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDiscussionPermissions(string sessionID, string forumId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDiscussionPermissions", new object[] {
                        sessionID,
                        forumId}, callback, asyncState);
        }
        
        public ForumPermission[] EndGetDiscussionPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumPermission[])(results[0]));
        }
        
        public void GetDiscussionPermissionsAsync(string sessionID, string forumId) {
            this.GetDiscussionPermissionsAsync(sessionID, forumId, null);
        }
        
        public void GetDiscussionPermissionsAsync(string sessionID, string forumId, object userState) {
            if ((this.GetDiscussionPermissionsOperationCompleted == null)) {
                this.GetDiscussionPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDiscussionPermissionsOperationCompleted);
            }
            this.InvokeAsync("GetDiscussionPermissions", new object[] {
                        sessionID,
                        forumId}, this.GetDiscussionPermissionsOperationCompleted, userState);
        }
        
        private void OnGetDiscussionPermissionsOperationCompleted(object arg) {
            if ((this.GetDiscussionPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDiscussionPermissionsCompleted(this, new GetDiscussionPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForDiscussion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForDiscussion(string sessionID, string forumId, ForumPermissionType permissionType) {
            object[] results = this.Invoke("TestIfUserHasPermissionForDiscussion", new object[] {
                        sessionID,
                        forumId,
                        permissionType});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginTestIfUserHasPermissionForDiscussion(string sessionID, string forumId, ForumPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForDiscussion", new object[] {
                        sessionID,
                        forumId,
                        permissionType}, callback, asyncState);
        }
        
        public bool EndTestIfUserHasPermissionForDiscussion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void TestIfUserHasPermissionForDiscussionAsync(string sessionID, string forumId, ForumPermissionType permissionType) {
            this.TestIfUserHasPermissionForDiscussionAsync(sessionID, forumId, permissionType, null);
        }
        
        public void TestIfUserHasPermissionForDiscussionAsync(string sessionID, string forumId, ForumPermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForDiscussionOperationCompleted == null)) {
                this.TestIfUserHasPermissionForDiscussionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForDiscussionOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForDiscussion", new object[] {
                        sessionID,
                        forumId,
                        permissionType}, this.TestIfUserHasPermissionForDiscussionOperationCompleted, userState);
        }
        
        private void OnTestIfUserHasPermissionForDiscussionOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForDiscussionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForDiscussionCompleted(this, new TestIfUserHasPermissionForDiscussionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDiscussionPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddDiscussionPermission(string sessionID, ForumPermission permission) {
            object[] results = this.Invoke("AddDiscussionPermission", new object[] {
                        sessionID,
                        permission});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddDiscussionPermission(string sessionID, ForumPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDiscussionPermission", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        public string EndAddDiscussionPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddDiscussionPermissionAsync(string sessionID, ForumPermission permission) {
            this.AddDiscussionPermissionAsync(sessionID, permission, null);
        }
        
        public void AddDiscussionPermissionAsync(string sessionID, ForumPermission permission, object userState) {
            if ((this.AddDiscussionPermissionOperationCompleted == null)) {
                this.AddDiscussionPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDiscussionPermissionOperationCompleted);
            }
            this.InvokeAsync("AddDiscussionPermission", new object[] {
                        sessionID,
                        permission}, this.AddDiscussionPermissionOperationCompleted, userState);
        }
        
        private void OnAddDiscussionPermissionOperationCompleted(object arg) {
            if ((this.AddDiscussionPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDiscussionPermissionCompleted(this, new AddDiscussionPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDiscussionPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDiscussionPermission(string sessionID, ForumPermission permission) {
            this.Invoke("UpdateDiscussionPermission", new object[] {
                        sessionID,
                        permission});
        }
        
        public System.IAsyncResult BeginUpdateDiscussionPermission(string sessionID, ForumPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDiscussionPermission", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        public void EndUpdateDiscussionPermission(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDiscussionPermissionAsync(string sessionID, ForumPermission permission) {
            this.UpdateDiscussionPermissionAsync(sessionID, permission, null);
        }
        
        public void UpdateDiscussionPermissionAsync(string sessionID, ForumPermission permission, object userState) {
            if ((this.UpdateDiscussionPermissionOperationCompleted == null)) {
                this.UpdateDiscussionPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDiscussionPermissionOperationCompleted);
            }
            this.InvokeAsync("UpdateDiscussionPermission", new object[] {
                        sessionID,
                        permission}, this.UpdateDiscussionPermissionOperationCompleted, userState);
        }
        
        private void OnUpdateDiscussionPermissionOperationCompleted(object arg) {
            if ((this.UpdateDiscussionPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDiscussionPermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForDiscussion", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumPermissionType GetUserPermissionsForDiscussion(string sessionID, string forumID) {
            object[] results = this.Invoke("GetUserPermissionsForDiscussion", new object[] {
                        sessionID,
                        forumID});
            return ((ForumPermissionType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserPermissionsForDiscussion(string sessionID, string forumID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForDiscussion", new object[] {
                        sessionID,
                        forumID}, callback, asyncState);
        }
        
        public ForumPermissionType EndGetUserPermissionsForDiscussion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumPermissionType)(results[0]));
        }
        
        public void GetUserPermissionsForDiscussionAsync(string sessionID, string forumID) {
            this.GetUserPermissionsForDiscussionAsync(sessionID, forumID, null);
        }
        
        public void GetUserPermissionsForDiscussionAsync(string sessionID, string forumID, object userState) {
            if ((this.GetUserPermissionsForDiscussionOperationCompleted == null)) {
                this.GetUserPermissionsForDiscussionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForDiscussionOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissionsForDiscussion", new object[] {
                        sessionID,
                        forumID}, this.GetUserPermissionsForDiscussionOperationCompleted, userState);
        }
        
        private void OnGetUserPermissionsForDiscussionOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForDiscussionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForDiscussionCompleted(this, new GetUserPermissionsForDiscussionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetRecentPost", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumThreadItem[] GetRecentPost(string sessionID) {
            object[] results = this.Invoke("GetRecentPost", new object[] {
                        sessionID});
            return ((ForumThreadItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetRecentPost(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRecentPost", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public ForumThreadItem[] EndGetRecentPost(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumThreadItem[])(results[0]));
        }
        
        public void GetRecentPostAsync(string sessionID) {
            this.GetRecentPostAsync(sessionID, null);
        }
        
        public void GetRecentPostAsync(string sessionID, object userState) {
            if ((this.GetRecentPostOperationCompleted == null)) {
                this.GetRecentPostOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentPostOperationCompleted);
            }
            this.InvokeAsync("GetRecentPost", new object[] {
                        sessionID}, this.GetRecentPostOperationCompleted, userState);
        }
        
        private void OnGetRecentPostOperationCompleted(object arg) {
            if ((this.GetRecentPostCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecentPostCompleted(this, new GetRecentPostCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddRating", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddRating(string sessionID, RatingThreadItem ratingThreadItem) {
            object[] results = this.Invoke("AddRating", new object[] {
                        sessionID,
                        ratingThreadItem});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddRating(string sessionID, RatingThreadItem ratingThreadItem, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddRating", new object[] {
                        sessionID,
                        ratingThreadItem}, callback, asyncState);
        }
        
        public string EndAddRating(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddRatingAsync(string sessionID, RatingThreadItem ratingThreadItem) {
            this.AddRatingAsync(sessionID, ratingThreadItem, null);
        }
        
        public void AddRatingAsync(string sessionID, RatingThreadItem ratingThreadItem, object userState) {
            if ((this.AddRatingOperationCompleted == null)) {
                this.AddRatingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddRatingOperationCompleted);
            }
            this.InvokeAsync("AddRating", new object[] {
                        sessionID,
                        ratingThreadItem}, this.AddRatingOperationCompleted, userState);
        }
        
        private void OnAddRatingOperationCompleted(object arg) {
            if ((this.AddRatingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddRatingCompleted(this, new AddRatingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllByThreadItemID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RatingThreadItem[] GetAllByThreadItemID(string sessionID, string threadItemID) {
            object[] results = this.Invoke("GetAllByThreadItemID", new object[] {
                        sessionID,
                        threadItemID});
            return ((RatingThreadItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllByThreadItemID(string sessionID, string threadItemID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllByThreadItemID", new object[] {
                        sessionID,
                        threadItemID}, callback, asyncState);
        }
        
        public RatingThreadItem[] EndGetAllByThreadItemID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RatingThreadItem[])(results[0]));
        }
        
        public void GetAllByThreadItemIDAsync(string sessionID, string threadItemID) {
            this.GetAllByThreadItemIDAsync(sessionID, threadItemID, null);
        }
        
        public void GetAllByThreadItemIDAsync(string sessionID, string threadItemID, object userState) {
            if ((this.GetAllByThreadItemIDOperationCompleted == null)) {
                this.GetAllByThreadItemIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllByThreadItemIDOperationCompleted);
            }
            this.InvokeAsync("GetAllByThreadItemID", new object[] {
                        sessionID,
                        threadItemID}, this.GetAllByThreadItemIDOperationCompleted, userState);
        }
        
        private void OnGetAllByThreadItemIDOperationCompleted(object arg) {
            if ((this.GetAllByThreadItemIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllByThreadItemIDCompleted(this, new GetAllByThreadItemIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchDiscussions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Forum[] SearchDiscussions(string sessionID, string searchText) {
            object[] results = this.Invoke("SearchDiscussions", new object[] {
                        sessionID,
                        searchText});
            return ((Forum[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchDiscussions(string sessionID, string searchText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchDiscussions", new object[] {
                        sessionID,
                        searchText}, callback, asyncState);
        }
        
        public Forum[] EndSearchDiscussions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Forum[])(results[0]));
        }
        
        public void SearchDiscussionsAsync(string sessionID, string searchText) {
            this.SearchDiscussionsAsync(sessionID, searchText, null);
        }
        
        public void SearchDiscussionsAsync(string sessionID, string searchText, object userState) {
            if ((this.SearchDiscussionsOperationCompleted == null)) {
                this.SearchDiscussionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDiscussionsOperationCompleted);
            }
            this.InvokeAsync("SearchDiscussions", new object[] {
                        sessionID,
                        searchText}, this.SearchDiscussionsOperationCompleted, userState);
        }
        
        private void OnSearchDiscussionsOperationCompleted(object arg) {
            if ((this.SearchDiscussionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchDiscussionsCompleted(this, new SearchDiscussionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchDiscussionsThread", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumThread[] SearchDiscussionsThread(string sessionID, string searchText, string forumID) {
            object[] results = this.Invoke("SearchDiscussionsThread", new object[] {
                        sessionID,
                        searchText,
                        forumID});
            return ((ForumThread[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchDiscussionsThread(string sessionID, string searchText, string forumID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchDiscussionsThread", new object[] {
                        sessionID,
                        searchText,
                        forumID}, callback, asyncState);
        }
        
        public ForumThread[] EndSearchDiscussionsThread(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumThread[])(results[0]));
        }
        
        public void SearchDiscussionsThreadAsync(string sessionID, string searchText, string forumID) {
            this.SearchDiscussionsThreadAsync(sessionID, searchText, forumID, null);
        }
        
        public void SearchDiscussionsThreadAsync(string sessionID, string searchText, string forumID, object userState) {
            if ((this.SearchDiscussionsThreadOperationCompleted == null)) {
                this.SearchDiscussionsThreadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDiscussionsThreadOperationCompleted);
            }
            this.InvokeAsync("SearchDiscussionsThread", new object[] {
                        sessionID,
                        searchText,
                        forumID}, this.SearchDiscussionsThreadOperationCompleted, userState);
        }
        
        private void OnSearchDiscussionsThreadOperationCompleted(object arg) {
            if ((this.SearchDiscussionsThreadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchDiscussionsThreadCompleted(this, new SearchDiscussionsThreadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchDiscussionsThreadItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ForumThreadItem[] SearchDiscussionsThreadItem(string sessionID, string searchText, string forumThreadID, string parentThreadID) {
            object[] results = this.Invoke("SearchDiscussionsThreadItem", new object[] {
                        sessionID,
                        searchText,
                        forumThreadID,
                        parentThreadID});
            return ((ForumThreadItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchDiscussionsThreadItem(string sessionID, string searchText, string forumThreadID, string parentThreadID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchDiscussionsThreadItem", new object[] {
                        sessionID,
                        searchText,
                        forumThreadID,
                        parentThreadID}, callback, asyncState);
        }
        
        public ForumThreadItem[] EndSearchDiscussionsThreadItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ForumThreadItem[])(results[0]));
        }
        
        public void SearchDiscussionsThreadItemAsync(string sessionID, string searchText, string forumThreadID, string parentThreadID) {
            this.SearchDiscussionsThreadItemAsync(sessionID, searchText, forumThreadID, parentThreadID, null);
        }
        
        public void SearchDiscussionsThreadItemAsync(string sessionID, string searchText, string forumThreadID, string parentThreadID, object userState) {
            if ((this.SearchDiscussionsThreadItemOperationCompleted == null)) {
                this.SearchDiscussionsThreadItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchDiscussionsThreadItemOperationCompleted);
            }
            this.InvokeAsync("SearchDiscussionsThreadItem", new object[] {
                        sessionID,
                        searchText,
                        forumThreadID,
                        parentThreadID}, this.SearchDiscussionsThreadItemOperationCompleted, userState);
        }
        
        private void OnSearchDiscussionsThreadItemOperationCompleted(object arg) {
            if ((this.SearchDiscussionsThreadItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchDiscussionsThreadItemCompleted(this, new SearchDiscussionsThreadItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}
