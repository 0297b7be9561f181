namespace JalteZa.Core.Ensemble.Hierarchy {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1434")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="HierarchyDataServiceSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public class HierarchyDataService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadAllHierarchyCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadHierarchyCategoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddHierarchyCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateHierarchyCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteHierarchyCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadUsersHierarchyCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadAllHierarchyItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadHierarchyItemsByHierarchyCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadHierarchyItemsByParentHierarchyItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadHierarchyItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddHierarchyItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddHierarchyItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddHierarchyItems1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateHierarchyItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteHierarchyItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadHierarchyItemsByParentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadHierarchyItemsByParentHierarchyItemID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadChildHierarchyItemNamesByParentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadChildHierarchyItemNamesByParents1OperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadChildHierarchyItemNamesByParentHierarchyItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddHierarchyCategoryPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForHierarchyCategoryOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public HierarchyDataService() {
            this.Url = "http://localhost/EnsembleTest/Hierarchy/HierarchyDataService.asmx";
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
        
        public event LoadAllHierarchyCategoryCompletedEventHandler LoadAllHierarchyCategoryCompleted;
        
        public event LoadHierarchyCategoryByIDCompletedEventHandler LoadHierarchyCategoryByIDCompleted;
        
        public event AddHierarchyCategoryCompletedEventHandler AddHierarchyCategoryCompleted;
        
        public event UpdateHierarchyCategoryCompletedEventHandler UpdateHierarchyCategoryCompleted;
        
        public event DeleteHierarchyCategoryCompletedEventHandler DeleteHierarchyCategoryCompleted;
        
        public event LoadUsersHierarchyCategoriesCompletedEventHandler LoadUsersHierarchyCategoriesCompleted;
        
        public event LoadAllHierarchyItemCompletedEventHandler LoadAllHierarchyItemCompleted;
        
        public event LoadHierarchyItemsByHierarchyCategoryIDCompletedEventHandler LoadHierarchyItemsByHierarchyCategoryIDCompleted;
        
        public event LoadHierarchyItemsByParentHierarchyItemIDCompletedEventHandler LoadHierarchyItemsByParentHierarchyItemIDCompleted;
        
        public event LoadHierarchyItemByIDCompletedEventHandler LoadHierarchyItemByIDCompleted;
        
        public event AddHierarchyItemCompletedEventHandler AddHierarchyItemCompleted;
        
        public event AddHierarchyItemsCompletedEventHandler AddHierarchyItemsCompleted;
        
        public event AddHierarchyItems1CompletedEventHandler AddHierarchyItems1Completed;
        
        public event UpdateHierarchyItemCompletedEventHandler UpdateHierarchyItemCompleted;
        
        public event DeleteHierarchyItemCompletedEventHandler DeleteHierarchyItemCompleted;
        
        public event LoadHierarchyItemsByParentsCompletedEventHandler LoadHierarchyItemsByParentsCompleted;
        
        public event LoadHierarchyItemsByParentHierarchyItemID1CompletedEventHandler LoadHierarchyItemsByParentHierarchyItemID1Completed;
        
        public event LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameCompletedEventHandler LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameCompleted;
        
        public event LoadChildHierarchyItemNamesByParentsCompletedEventHandler LoadChildHierarchyItemNamesByParentsCompleted;
        
        public event LoadChildHierarchyItemNamesByParents1CompletedEventHandler LoadChildHierarchyItemNamesByParents1Completed;
        
        public event LoadChildHierarchyItemNamesByParentHierarchyItemIDCompletedEventHandler LoadChildHierarchyItemNamesByParentHierarchyItemIDCompleted;
        
        public event AddHierarchyCategoryPermissionCompletedEventHandler AddHierarchyCategoryPermissionCompleted;
        
        public event GetAllPermissionsForHierarchyCategoryCompletedEventHandler GetAllPermissionsForHierarchyCategoryCompleted;
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadAllHierarchyCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HierarchyCategory[] LoadAllHierarchyCategory(string sessionID) {
            object[] results = this.Invoke("LoadAllHierarchyCategory", new object[] {
                        sessionID});
            return ((HierarchyCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadAllHierarchyCategory(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadAllHierarchyCategory", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public HierarchyCategory[] EndLoadAllHierarchyCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HierarchyCategory[])(results[0]));
        }
        
        public void LoadAllHierarchyCategoryAsync(string sessionID) {
            this.LoadAllHierarchyCategoryAsync(sessionID, null);
        }
        
        public void LoadAllHierarchyCategoryAsync(string sessionID, object userState) {
            if ((this.LoadAllHierarchyCategoryOperationCompleted == null)) {
                this.LoadAllHierarchyCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadAllHierarchyCategoryOperationCompleted);
            }
            this.InvokeAsync("LoadAllHierarchyCategory", new object[] {
                        sessionID}, this.LoadAllHierarchyCategoryOperationCompleted, userState);
        }
        
        private void OnLoadAllHierarchyCategoryOperationCompleted(object arg) {
            if ((this.LoadAllHierarchyCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadAllHierarchyCategoryCompleted(this, new LoadAllHierarchyCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadHierarchyCategoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HierarchyCategory LoadHierarchyCategoryByID(string sessionID, string hierarchyCategoryByID) {
            object[] results = this.Invoke("LoadHierarchyCategoryByID", new object[] {
                        sessionID,
                        hierarchyCategoryByID});
            return ((HierarchyCategory)(results[0]));
        }
        
        public System.IAsyncResult BeginLoadHierarchyCategoryByID(string sessionID, string hierarchyCategoryByID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadHierarchyCategoryByID", new object[] {
                        sessionID,
                        hierarchyCategoryByID}, callback, asyncState);
        }
        
        public HierarchyCategory EndLoadHierarchyCategoryByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HierarchyCategory)(results[0]));
        }
        
        public void LoadHierarchyCategoryByIDAsync(string sessionID, string hierarchyCategoryByID) {
            this.LoadHierarchyCategoryByIDAsync(sessionID, hierarchyCategoryByID, null);
        }
        
        public void LoadHierarchyCategoryByIDAsync(string sessionID, string hierarchyCategoryByID, object userState) {
            if ((this.LoadHierarchyCategoryByIDOperationCompleted == null)) {
                this.LoadHierarchyCategoryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadHierarchyCategoryByIDOperationCompleted);
            }
            this.InvokeAsync("LoadHierarchyCategoryByID", new object[] {
                        sessionID,
                        hierarchyCategoryByID}, this.LoadHierarchyCategoryByIDOperationCompleted, userState);
        }
        
        private void OnLoadHierarchyCategoryByIDOperationCompleted(object arg) {
            if ((this.LoadHierarchyCategoryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadHierarchyCategoryByIDCompleted(this, new LoadHierarchyCategoryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddHierarchyCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddHierarchyCategory(string sessionID, HierarchyCategory hierarchy) {
            object[] results = this.Invoke("AddHierarchyCategory", new object[] {
                        sessionID,
                        hierarchy});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddHierarchyCategory(string sessionID, HierarchyCategory hierarchy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddHierarchyCategory", new object[] {
                        sessionID,
                        hierarchy}, callback, asyncState);
        }
        
        public string EndAddHierarchyCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddHierarchyCategoryAsync(string sessionID, HierarchyCategory hierarchy) {
            this.AddHierarchyCategoryAsync(sessionID, hierarchy, null);
        }
        
        public void AddHierarchyCategoryAsync(string sessionID, HierarchyCategory hierarchy, object userState) {
            if ((this.AddHierarchyCategoryOperationCompleted == null)) {
                this.AddHierarchyCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHierarchyCategoryOperationCompleted);
            }
            this.InvokeAsync("AddHierarchyCategory", new object[] {
                        sessionID,
                        hierarchy}, this.AddHierarchyCategoryOperationCompleted, userState);
        }
        
        private void OnAddHierarchyCategoryOperationCompleted(object arg) {
            if ((this.AddHierarchyCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddHierarchyCategoryCompleted(this, new AddHierarchyCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateHierarchyCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateHierarchyCategory(string sessionID, HierarchyCategory hierarchy) {
            object[] results = this.Invoke("UpdateHierarchyCategory", new object[] {
                        sessionID,
                        hierarchy});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateHierarchyCategory(string sessionID, HierarchyCategory hierarchy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateHierarchyCategory", new object[] {
                        sessionID,
                        hierarchy}, callback, asyncState);
        }
        
        public string EndUpdateHierarchyCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void UpdateHierarchyCategoryAsync(string sessionID, HierarchyCategory hierarchy) {
            this.UpdateHierarchyCategoryAsync(sessionID, hierarchy, null);
        }
        
        public void UpdateHierarchyCategoryAsync(string sessionID, HierarchyCategory hierarchy, object userState) {
            if ((this.UpdateHierarchyCategoryOperationCompleted == null)) {
                this.UpdateHierarchyCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHierarchyCategoryOperationCompleted);
            }
            this.InvokeAsync("UpdateHierarchyCategory", new object[] {
                        sessionID,
                        hierarchy}, this.UpdateHierarchyCategoryOperationCompleted, userState);
        }
        
        private void OnUpdateHierarchyCategoryOperationCompleted(object arg) {
            if ((this.UpdateHierarchyCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateHierarchyCategoryCompleted(this, new UpdateHierarchyCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteHierarchyCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteHierarchyCategory(string sessionID, string hierarchyCategoryID) {
            this.Invoke("DeleteHierarchyCategory", new object[] {
                        sessionID,
                        hierarchyCategoryID});
        }
        
        public System.IAsyncResult BeginDeleteHierarchyCategory(string sessionID, string hierarchyCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteHierarchyCategory", new object[] {
                        sessionID,
                        hierarchyCategoryID}, callback, asyncState);
        }
        
        public void EndDeleteHierarchyCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteHierarchyCategoryAsync(string sessionID, string hierarchyCategoryID) {
            this.DeleteHierarchyCategoryAsync(sessionID, hierarchyCategoryID, null);
        }
        
        public void DeleteHierarchyCategoryAsync(string sessionID, string hierarchyCategoryID, object userState) {
            if ((this.DeleteHierarchyCategoryOperationCompleted == null)) {
                this.DeleteHierarchyCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteHierarchyCategoryOperationCompleted);
            }
            this.InvokeAsync("DeleteHierarchyCategory", new object[] {
                        sessionID,
                        hierarchyCategoryID}, this.DeleteHierarchyCategoryOperationCompleted, userState);
        }
        
        private void OnDeleteHierarchyCategoryOperationCompleted(object arg) {
            if ((this.DeleteHierarchyCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteHierarchyCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadUsersHierarchyCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HierarchyCategory[] LoadUsersHierarchyCategories(string sessionID) {
            object[] results = this.Invoke("LoadUsersHierarchyCategories", new object[] {
                        sessionID});
            return ((HierarchyCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadUsersHierarchyCategories(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadUsersHierarchyCategories", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public HierarchyCategory[] EndLoadUsersHierarchyCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HierarchyCategory[])(results[0]));
        }
        
        public void LoadUsersHierarchyCategoriesAsync(string sessionID) {
            this.LoadUsersHierarchyCategoriesAsync(sessionID, null);
        }
        
        public void LoadUsersHierarchyCategoriesAsync(string sessionID, object userState) {
            if ((this.LoadUsersHierarchyCategoriesOperationCompleted == null)) {
                this.LoadUsersHierarchyCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadUsersHierarchyCategoriesOperationCompleted);
            }
            this.InvokeAsync("LoadUsersHierarchyCategories", new object[] {
                        sessionID}, this.LoadUsersHierarchyCategoriesOperationCompleted, userState);
        }
        
        private void OnLoadUsersHierarchyCategoriesOperationCompleted(object arg) {
            if ((this.LoadUsersHierarchyCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadUsersHierarchyCategoriesCompleted(this, new LoadUsersHierarchyCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadAllHierarchyItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HierarchyItem[] LoadAllHierarchyItem(string sessionID) {
            object[] results = this.Invoke("LoadAllHierarchyItem", new object[] {
                        sessionID});
            return ((HierarchyItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadAllHierarchyItem(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadAllHierarchyItem", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public HierarchyItem[] EndLoadAllHierarchyItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HierarchyItem[])(results[0]));
        }
        
        public void LoadAllHierarchyItemAsync(string sessionID) {
            this.LoadAllHierarchyItemAsync(sessionID, null);
        }
        
        public void LoadAllHierarchyItemAsync(string sessionID, object userState) {
            if ((this.LoadAllHierarchyItemOperationCompleted == null)) {
                this.LoadAllHierarchyItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadAllHierarchyItemOperationCompleted);
            }
            this.InvokeAsync("LoadAllHierarchyItem", new object[] {
                        sessionID}, this.LoadAllHierarchyItemOperationCompleted, userState);
        }
        
        private void OnLoadAllHierarchyItemOperationCompleted(object arg) {
            if ((this.LoadAllHierarchyItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadAllHierarchyItemCompleted(this, new LoadAllHierarchyItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadHierarchyItemsByHierarchyCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HierarchyItem[] LoadHierarchyItemsByHierarchyCategoryID(string sessionID, string hierarchyCategoryID) {
            object[] results = this.Invoke("LoadHierarchyItemsByHierarchyCategoryID", new object[] {
                        sessionID,
                        hierarchyCategoryID});
            return ((HierarchyItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadHierarchyItemsByHierarchyCategoryID(string sessionID, string hierarchyCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadHierarchyItemsByHierarchyCategoryID", new object[] {
                        sessionID,
                        hierarchyCategoryID}, callback, asyncState);
        }
        
        public HierarchyItem[] EndLoadHierarchyItemsByHierarchyCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HierarchyItem[])(results[0]));
        }
        
        public void LoadHierarchyItemsByHierarchyCategoryIDAsync(string sessionID, string hierarchyCategoryID) {
            this.LoadHierarchyItemsByHierarchyCategoryIDAsync(sessionID, hierarchyCategoryID, null);
        }
        
        public void LoadHierarchyItemsByHierarchyCategoryIDAsync(string sessionID, string hierarchyCategoryID, object userState) {
            if ((this.LoadHierarchyItemsByHierarchyCategoryIDOperationCompleted == null)) {
                this.LoadHierarchyItemsByHierarchyCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadHierarchyItemsByHierarchyCategoryIDOperationCompleted);
            }
            this.InvokeAsync("LoadHierarchyItemsByHierarchyCategoryID", new object[] {
                        sessionID,
                        hierarchyCategoryID}, this.LoadHierarchyItemsByHierarchyCategoryIDOperationCompleted, userState);
        }
        
        private void OnLoadHierarchyItemsByHierarchyCategoryIDOperationCompleted(object arg) {
            if ((this.LoadHierarchyItemsByHierarchyCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadHierarchyItemsByHierarchyCategoryIDCompleted(this, new LoadHierarchyItemsByHierarchyCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadHierarchyItemsByParentHierarchyItemID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HierarchyItem[] LoadHierarchyItemsByParentHierarchyItemID(string sessionID, string parentHierarchyItemID) {
            object[] results = this.Invoke("LoadHierarchyItemsByParentHierarchyItemID", new object[] {
                        sessionID,
                        parentHierarchyItemID});
            return ((HierarchyItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadHierarchyItemsByParentHierarchyItemID(string sessionID, string parentHierarchyItemID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadHierarchyItemsByParentHierarchyItemID", new object[] {
                        sessionID,
                        parentHierarchyItemID}, callback, asyncState);
        }
        
        public HierarchyItem[] EndLoadHierarchyItemsByParentHierarchyItemID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HierarchyItem[])(results[0]));
        }
        
        public void LoadHierarchyItemsByParentHierarchyItemIDAsync(string sessionID, string parentHierarchyItemID) {
            this.LoadHierarchyItemsByParentHierarchyItemIDAsync(sessionID, parentHierarchyItemID, null);
        }
        
        public void LoadHierarchyItemsByParentHierarchyItemIDAsync(string sessionID, string parentHierarchyItemID, object userState) {
            if ((this.LoadHierarchyItemsByParentHierarchyItemIDOperationCompleted == null)) {
                this.LoadHierarchyItemsByParentHierarchyItemIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadHierarchyItemsByParentHierarchyItemIDOperationCompleted);
            }
            this.InvokeAsync("LoadHierarchyItemsByParentHierarchyItemID", new object[] {
                        sessionID,
                        parentHierarchyItemID}, this.LoadHierarchyItemsByParentHierarchyItemIDOperationCompleted, userState);
        }
        
        private void OnLoadHierarchyItemsByParentHierarchyItemIDOperationCompleted(object arg) {
            if ((this.LoadHierarchyItemsByParentHierarchyItemIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadHierarchyItemsByParentHierarchyItemIDCompleted(this, new LoadHierarchyItemsByParentHierarchyItemIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadHierarchyItemByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HierarchyItem LoadHierarchyItemByID(string sessionID, string hierarchyItemByID) {
            object[] results = this.Invoke("LoadHierarchyItemByID", new object[] {
                        sessionID,
                        hierarchyItemByID});
            return ((HierarchyItem)(results[0]));
        }
        
        public System.IAsyncResult BeginLoadHierarchyItemByID(string sessionID, string hierarchyItemByID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadHierarchyItemByID", new object[] {
                        sessionID,
                        hierarchyItemByID}, callback, asyncState);
        }
        
        public HierarchyItem EndLoadHierarchyItemByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HierarchyItem)(results[0]));
        }
        
        public void LoadHierarchyItemByIDAsync(string sessionID, string hierarchyItemByID) {
            this.LoadHierarchyItemByIDAsync(sessionID, hierarchyItemByID, null);
        }
        
        public void LoadHierarchyItemByIDAsync(string sessionID, string hierarchyItemByID, object userState) {
            if ((this.LoadHierarchyItemByIDOperationCompleted == null)) {
                this.LoadHierarchyItemByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadHierarchyItemByIDOperationCompleted);
            }
            this.InvokeAsync("LoadHierarchyItemByID", new object[] {
                        sessionID,
                        hierarchyItemByID}, this.LoadHierarchyItemByIDOperationCompleted, userState);
        }
        
        private void OnLoadHierarchyItemByIDOperationCompleted(object arg) {
            if ((this.LoadHierarchyItemByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadHierarchyItemByIDCompleted(this, new LoadHierarchyItemByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddHierarchyItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddHierarchyItem(string sessionID, HierarchyItem hierarchy) {
            object[] results = this.Invoke("AddHierarchyItem", new object[] {
                        sessionID,
                        hierarchy});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddHierarchyItem(string sessionID, HierarchyItem hierarchy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddHierarchyItem", new object[] {
                        sessionID,
                        hierarchy}, callback, asyncState);
        }
        
        public string EndAddHierarchyItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddHierarchyItemAsync(string sessionID, HierarchyItem hierarchy) {
            this.AddHierarchyItemAsync(sessionID, hierarchy, null);
        }
        
        public void AddHierarchyItemAsync(string sessionID, HierarchyItem hierarchy, object userState) {
            if ((this.AddHierarchyItemOperationCompleted == null)) {
                this.AddHierarchyItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHierarchyItemOperationCompleted);
            }
            this.InvokeAsync("AddHierarchyItem", new object[] {
                        sessionID,
                        hierarchy}, this.AddHierarchyItemOperationCompleted, userState);
        }
        
        private void OnAddHierarchyItemOperationCompleted(object arg) {
            if ((this.AddHierarchyItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddHierarchyItemCompleted(this, new AddHierarchyItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddHierarchyItemsByString", RequestElementName="AddHierarchyItemsByString", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddHierarchyItemsByStringResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddHierarchyItems(string sessionID, string[] hierarchyItems) {
            this.Invoke("AddHierarchyItems", new object[] {
                        sessionID,
                        hierarchyItems});
        }
        
        public System.IAsyncResult BeginAddHierarchyItems(string sessionID, string[] hierarchyItems, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddHierarchyItems", new object[] {
                        sessionID,
                        hierarchyItems}, callback, asyncState);
        }
        
        public void EndAddHierarchyItems(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddHierarchyItemsAsync(string sessionID, string[] hierarchyItems) {
            this.AddHierarchyItemsAsync(sessionID, hierarchyItems, null);
        }
        
        public void AddHierarchyItemsAsync(string sessionID, string[] hierarchyItems, object userState) {
            if ((this.AddHierarchyItemsOperationCompleted == null)) {
                this.AddHierarchyItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHierarchyItemsOperationCompleted);
            }
            this.InvokeAsync("AddHierarchyItems", new object[] {
                        sessionID,
                        hierarchyItems}, this.AddHierarchyItemsOperationCompleted, userState);
        }
        
        private void OnAddHierarchyItemsOperationCompleted(object arg) {
            if ((this.AddHierarchyItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddHierarchyItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="AddHierarchyItems1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddHierarchyItems", RequestElementName="AddHierarchyItems", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddHierarchyItemsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddHierarchyItems(string sessionID, string[] hierarchyItems, string[] parentHierarchy) {
            this.Invoke("AddHierarchyItems1", new object[] {
                        sessionID,
                        hierarchyItems,
                        parentHierarchy});
        }
        
        public System.IAsyncResult BeginAddHierarchyItems1(string sessionID, string[] hierarchyItems, string[] parentHierarchy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddHierarchyItems1", new object[] {
                        sessionID,
                        hierarchyItems,
                        parentHierarchy}, callback, asyncState);
        }
        
        public void EndAddHierarchyItems1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddHierarchyItems1Async(string sessionID, string[] hierarchyItems, string[] parentHierarchy) {
            this.AddHierarchyItems1Async(sessionID, hierarchyItems, parentHierarchy, null);
        }
        
        public void AddHierarchyItems1Async(string sessionID, string[] hierarchyItems, string[] parentHierarchy, object userState) {
            if ((this.AddHierarchyItems1OperationCompleted == null)) {
                this.AddHierarchyItems1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHierarchyItems1OperationCompleted);
            }
            this.InvokeAsync("AddHierarchyItems1", new object[] {
                        sessionID,
                        hierarchyItems,
                        parentHierarchy}, this.AddHierarchyItems1OperationCompleted, userState);
        }
        
        private void OnAddHierarchyItems1OperationCompleted(object arg) {
            if ((this.AddHierarchyItems1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddHierarchyItems1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateHierarchyItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UpdateHierarchyItem(string sessionID, HierarchyItem hierarchy) {
            object[] results = this.Invoke("UpdateHierarchyItem", new object[] {
                        sessionID,
                        hierarchy});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginUpdateHierarchyItem(string sessionID, HierarchyItem hierarchy, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateHierarchyItem", new object[] {
                        sessionID,
                        hierarchy}, callback, asyncState);
        }
        
        public string EndUpdateHierarchyItem(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void UpdateHierarchyItemAsync(string sessionID, HierarchyItem hierarchy) {
            this.UpdateHierarchyItemAsync(sessionID, hierarchy, null);
        }
        
        public void UpdateHierarchyItemAsync(string sessionID, HierarchyItem hierarchy, object userState) {
            if ((this.UpdateHierarchyItemOperationCompleted == null)) {
                this.UpdateHierarchyItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateHierarchyItemOperationCompleted);
            }
            this.InvokeAsync("UpdateHierarchyItem", new object[] {
                        sessionID,
                        hierarchy}, this.UpdateHierarchyItemOperationCompleted, userState);
        }
        
        private void OnUpdateHierarchyItemOperationCompleted(object arg) {
            if ((this.UpdateHierarchyItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateHierarchyItemCompleted(this, new UpdateHierarchyItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteHierarchyItem", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteHierarchyItem(string sessionID, string hierarchyItemID) {
            this.Invoke("DeleteHierarchyItem", new object[] {
                        sessionID,
                        hierarchyItemID});
        }
        
        public System.IAsyncResult BeginDeleteHierarchyItem(string sessionID, string hierarchyItemID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteHierarchyItem", new object[] {
                        sessionID,
                        hierarchyItemID}, callback, asyncState);
        }
        
        public void EndDeleteHierarchyItem(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteHierarchyItemAsync(string sessionID, string hierarchyItemID) {
            this.DeleteHierarchyItemAsync(sessionID, hierarchyItemID, null);
        }
        
        public void DeleteHierarchyItemAsync(string sessionID, string hierarchyItemID, object userState) {
            if ((this.DeleteHierarchyItemOperationCompleted == null)) {
                this.DeleteHierarchyItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteHierarchyItemOperationCompleted);
            }
            this.InvokeAsync("DeleteHierarchyItem", new object[] {
                        sessionID,
                        hierarchyItemID}, this.DeleteHierarchyItemOperationCompleted, userState);
        }
        
        private void OnDeleteHierarchyItemOperationCompleted(object arg) {
            if ((this.DeleteHierarchyItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteHierarchyItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadHierarchyItemsByParents", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HierarchyItem[] LoadHierarchyItemsByParents(string sessionID, string hierarchyCategoryID, string[] parentItems) {
            object[] results = this.Invoke("LoadHierarchyItemsByParents", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentItems});
            return ((HierarchyItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadHierarchyItemsByParents(string sessionID, string hierarchyCategoryID, string[] parentItems, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadHierarchyItemsByParents", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentItems}, callback, asyncState);
        }
        
        public HierarchyItem[] EndLoadHierarchyItemsByParents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HierarchyItem[])(results[0]));
        }
        
        public void LoadHierarchyItemsByParentsAsync(string sessionID, string hierarchyCategoryID, string[] parentItems) {
            this.LoadHierarchyItemsByParentsAsync(sessionID, hierarchyCategoryID, parentItems, null);
        }
        
        public void LoadHierarchyItemsByParentsAsync(string sessionID, string hierarchyCategoryID, string[] parentItems, object userState) {
            if ((this.LoadHierarchyItemsByParentsOperationCompleted == null)) {
                this.LoadHierarchyItemsByParentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadHierarchyItemsByParentsOperationCompleted);
            }
            this.InvokeAsync("LoadHierarchyItemsByParents", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentItems}, this.LoadHierarchyItemsByParentsOperationCompleted, userState);
        }
        
        private void OnLoadHierarchyItemsByParentsOperationCompleted(object arg) {
            if ((this.LoadHierarchyItemsByParentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadHierarchyItemsByParentsCompleted(this, new LoadHierarchyItemsByParentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="LoadHierarchyItemsByParentHierarchyItemID1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("LoadHierarchyItemsByParentHierarchyItemID with HierarchyCategoryID Result")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadHierarchyItemsByParentHierarchyItemID w" +
            "ith HierarchyCategoryID ", RequestElementName="LoadHierarchyItemsByParentHierarchyItemID with HierarchyCategoryID ", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="LoadHierarchyItemsByParentHierarchyItemID with HierarchyCategoryID Response" +
            "", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HierarchyItem[] LoadHierarchyItemsByParentHierarchyItemID(string sessionID, string hierarchyCategoryID, string parentHierarchyItemID) {
            object[] results = this.Invoke("LoadHierarchyItemsByParentHierarchyItemID1", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentHierarchyItemID});
            return ((HierarchyItem[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadHierarchyItemsByParentHierarchyItemID1(string sessionID, string hierarchyCategoryID, string parentHierarchyItemID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadHierarchyItemsByParentHierarchyItemID1", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentHierarchyItemID}, callback, asyncState);
        }
        
        public HierarchyItem[] EndLoadHierarchyItemsByParentHierarchyItemID1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HierarchyItem[])(results[0]));
        }
        
        public void LoadHierarchyItemsByParentHierarchyItemID1Async(string sessionID, string hierarchyCategoryID, string parentHierarchyItemID) {
            this.LoadHierarchyItemsByParentHierarchyItemID1Async(sessionID, hierarchyCategoryID, parentHierarchyItemID, null);
        }
        
        public void LoadHierarchyItemsByParentHierarchyItemID1Async(string sessionID, string hierarchyCategoryID, string parentHierarchyItemID, object userState) {
            if ((this.LoadHierarchyItemsByParentHierarchyItemID1OperationCompleted == null)) {
                this.LoadHierarchyItemsByParentHierarchyItemID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadHierarchyItemsByParentHierarchyItemID1OperationCompleted);
            }
            this.InvokeAsync("LoadHierarchyItemsByParentHierarchyItemID1", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentHierarchyItemID}, this.LoadHierarchyItemsByParentHierarchyItemID1OperationCompleted, userState);
        }
        
        private void OnLoadHierarchyItemsByParentHierarchyItemID1OperationCompleted(object arg) {
            if ((this.LoadHierarchyItemsByParentHierarchyItemID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadHierarchyItemsByParentHierarchyItemID1Completed(this, new LoadHierarchyItemsByParentHierarchyItemID1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadChildHierarchyItemNamesByParentsAndHie" +
            "rarchyCategoryName", RequestElementName="LoadChildHierarchyItemNamesByParentsAndHierarchyCategoryName", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="LoadChildHierarchyItemNamesByParentsAndHierarchyCategoryNameResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("LoadChildHierarchyItemNamesByParentsAndHierarchyCategoryNameResult")]
        public string[] LoadChildHierarcyItemNamesByParentAndHierarcyCategoryName(string sessionID, string hierarcyCategoryName, string[] parentItems) {
            object[] results = this.Invoke("LoadChildHierarcyItemNamesByParentAndHierarcyCategoryName", new object[] {
                        sessionID,
                        hierarcyCategoryName,
                        parentItems});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadChildHierarcyItemNamesByParentAndHierarcyCategoryName(string sessionID, string hierarcyCategoryName, string[] parentItems, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadChildHierarcyItemNamesByParentAndHierarcyCategoryName", new object[] {
                        sessionID,
                        hierarcyCategoryName,
                        parentItems}, callback, asyncState);
        }
        
        public string[] EndLoadChildHierarcyItemNamesByParentAndHierarcyCategoryName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameAsync(string sessionID, string hierarcyCategoryName, string[] parentItems) {
            this.LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameAsync(sessionID, hierarcyCategoryName, parentItems, null);
        }
        
        public void LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameAsync(string sessionID, string hierarcyCategoryName, string[] parentItems, object userState) {
            if ((this.LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameOperationCompleted == null)) {
                this.LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameOperationCompleted);
            }
            this.InvokeAsync("LoadChildHierarcyItemNamesByParentAndHierarcyCategoryName", new object[] {
                        sessionID,
                        hierarcyCategoryName,
                        parentItems}, this.LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameOperationCompleted, userState);
        }
        
        private void OnLoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameOperationCompleted(object arg) {
            if ((this.LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameCompleted(this, new LoadChildHierarcyItemNamesByParentAndHierarcyCategoryNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadChildHierarchyItemNamesByParentsAnd Hi" +
            "erarchyCategoryID", RequestElementName="LoadChildHierarchyItemNamesByParentsAnd HierarchyCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="LoadChildHierarchyItemNamesByParentsAnd HierarchyCategoryIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("LoadChildHierarchyItemNamesByParentsAnd HierarchyCategoryIDResult")]
        public string[] LoadChildHierarchyItemNamesByParents(string sessionID, string hierarchyCategoryID, string[] parentItems) {
            object[] results = this.Invoke("LoadChildHierarchyItemNamesByParents", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentItems});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadChildHierarchyItemNamesByParents(string sessionID, string hierarchyCategoryID, string[] parentItems, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadChildHierarchyItemNamesByParents", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentItems}, callback, asyncState);
        }
        
        public string[] EndLoadChildHierarchyItemNamesByParents(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void LoadChildHierarchyItemNamesByParentsAsync(string sessionID, string hierarchyCategoryID, string[] parentItems) {
            this.LoadChildHierarchyItemNamesByParentsAsync(sessionID, hierarchyCategoryID, parentItems, null);
        }
        
        public void LoadChildHierarchyItemNamesByParentsAsync(string sessionID, string hierarchyCategoryID, string[] parentItems, object userState) {
            if ((this.LoadChildHierarchyItemNamesByParentsOperationCompleted == null)) {
                this.LoadChildHierarchyItemNamesByParentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadChildHierarchyItemNamesByParentsOperationCompleted);
            }
            this.InvokeAsync("LoadChildHierarchyItemNamesByParents", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentItems}, this.LoadChildHierarchyItemNamesByParentsOperationCompleted, userState);
        }
        
        private void OnLoadChildHierarchyItemNamesByParentsOperationCompleted(object arg) {
            if ((this.LoadChildHierarchyItemNamesByParentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadChildHierarchyItemNamesByParentsCompleted(this, new LoadChildHierarchyItemNamesByParentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.WebMethodAttribute(MessageName="LoadChildHierarchyItemNamesByParents1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadChildHierarchyItemNamesByParents", RequestElementName="LoadChildHierarchyItemNamesByParents", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="LoadChildHierarchyItemNamesByParentsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("LoadChildHierarchyItemNamesByParentsResult")]
        public string[] LoadChildHierarchyItemNamesByParents(string sessionID, string[] parentItems) {
            object[] results = this.Invoke("LoadChildHierarchyItemNamesByParents1", new object[] {
                        sessionID,
                        parentItems});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadChildHierarchyItemNamesByParents1(string sessionID, string[] parentItems, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadChildHierarchyItemNamesByParents1", new object[] {
                        sessionID,
                        parentItems}, callback, asyncState);
        }
        
        public string[] EndLoadChildHierarchyItemNamesByParents1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void LoadChildHierarchyItemNamesByParents1Async(string sessionID, string[] parentItems) {
            this.LoadChildHierarchyItemNamesByParents1Async(sessionID, parentItems, null);
        }
        
        public void LoadChildHierarchyItemNamesByParents1Async(string sessionID, string[] parentItems, object userState) {
            if ((this.LoadChildHierarchyItemNamesByParents1OperationCompleted == null)) {
                this.LoadChildHierarchyItemNamesByParents1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadChildHierarchyItemNamesByParents1OperationCompleted);
            }
            this.InvokeAsync("LoadChildHierarchyItemNamesByParents1", new object[] {
                        sessionID,
                        parentItems}, this.LoadChildHierarchyItemNamesByParents1OperationCompleted, userState);
        }
        
        private void OnLoadChildHierarchyItemNamesByParents1OperationCompleted(object arg) {
            if ((this.LoadChildHierarchyItemNamesByParents1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadChildHierarchyItemNamesByParents1Completed(this, new LoadChildHierarchyItemNamesByParents1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadChildHierarchyItemNamesByParentHierarchyItemID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] LoadChildHierarchyItemNamesByParentHierarchyItemID(string sessionID, string hierarchyCategoryID, string parentHierarchyItemID) {
            object[] results = this.Invoke("LoadChildHierarchyItemNamesByParentHierarchyItemID", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentHierarchyItemID});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadChildHierarchyItemNamesByParentHierarchyItemID(string sessionID, string hierarchyCategoryID, string parentHierarchyItemID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadChildHierarchyItemNamesByParentHierarchyItemID", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentHierarchyItemID}, callback, asyncState);
        }
        
        public string[] EndLoadChildHierarchyItemNamesByParentHierarchyItemID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void LoadChildHierarchyItemNamesByParentHierarchyItemIDAsync(string sessionID, string hierarchyCategoryID, string parentHierarchyItemID) {
            this.LoadChildHierarchyItemNamesByParentHierarchyItemIDAsync(sessionID, hierarchyCategoryID, parentHierarchyItemID, null);
        }
        
        public void LoadChildHierarchyItemNamesByParentHierarchyItemIDAsync(string sessionID, string hierarchyCategoryID, string parentHierarchyItemID, object userState) {
            if ((this.LoadChildHierarchyItemNamesByParentHierarchyItemIDOperationCompleted == null)) {
                this.LoadChildHierarchyItemNamesByParentHierarchyItemIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadChildHierarchyItemNamesByParentHierarchyItemIDOperationCompleted);
            }
            this.InvokeAsync("LoadChildHierarchyItemNamesByParentHierarchyItemID", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        parentHierarchyItemID}, this.LoadChildHierarchyItemNamesByParentHierarchyItemIDOperationCompleted, userState);
        }
        
        private void OnLoadChildHierarchyItemNamesByParentHierarchyItemIDOperationCompleted(object arg) {
            if ((this.LoadChildHierarchyItemNamesByParentHierarchyItemIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadChildHierarchyItemNamesByParentHierarchyItemIDCompleted(this, new LoadChildHierarchyItemNamesByParentHierarchyItemIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddHierarchyCategoryPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddHierarchyCategoryPermission(string sessionID, string hierarchyCategoryID, HierarchyCategoryPermission[] permissions) {
            this.Invoke("AddHierarchyCategoryPermission", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        permissions});
        }
        
        public System.IAsyncResult BeginAddHierarchyCategoryPermission(string sessionID, string hierarchyCategoryID, HierarchyCategoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddHierarchyCategoryPermission", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        permissions}, callback, asyncState);
        }
        
        public void EndAddHierarchyCategoryPermission(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddHierarchyCategoryPermissionAsync(string sessionID, string hierarchyCategoryID, HierarchyCategoryPermission[] permissions) {
            this.AddHierarchyCategoryPermissionAsync(sessionID, hierarchyCategoryID, permissions, null);
        }
        
        public void AddHierarchyCategoryPermissionAsync(string sessionID, string hierarchyCategoryID, HierarchyCategoryPermission[] permissions, object userState) {
            if ((this.AddHierarchyCategoryPermissionOperationCompleted == null)) {
                this.AddHierarchyCategoryPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddHierarchyCategoryPermissionOperationCompleted);
            }
            this.InvokeAsync("AddHierarchyCategoryPermission", new object[] {
                        sessionID,
                        hierarchyCategoryID,
                        permissions}, this.AddHierarchyCategoryPermissionOperationCompleted, userState);
        }
        
        private void OnAddHierarchyCategoryPermissionOperationCompleted(object arg) {
            if ((this.AddHierarchyCategoryPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddHierarchyCategoryPermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForHierarchyCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public HierarchyCategoryPermission[] GetAllPermissionsForHierarchyCategory(string sessionID, string hierarchyCategoryID) {
            object[] results = this.Invoke("GetAllPermissionsForHierarchyCategory", new object[] {
                        sessionID,
                        hierarchyCategoryID});
            return ((HierarchyCategoryPermission[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPermissionsForHierarchyCategory(string sessionID, string hierarchyCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForHierarchyCategory", new object[] {
                        sessionID,
                        hierarchyCategoryID}, callback, asyncState);
        }
        
        public HierarchyCategoryPermission[] EndGetAllPermissionsForHierarchyCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((HierarchyCategoryPermission[])(results[0]));
        }
        
        public void GetAllPermissionsForHierarchyCategoryAsync(string sessionID, string hierarchyCategoryID) {
            this.GetAllPermissionsForHierarchyCategoryAsync(sessionID, hierarchyCategoryID, null);
        }
        
        public void GetAllPermissionsForHierarchyCategoryAsync(string sessionID, string hierarchyCategoryID, object userState) {
            if ((this.GetAllPermissionsForHierarchyCategoryOperationCompleted == null)) {
                this.GetAllPermissionsForHierarchyCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForHierarchyCategoryOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForHierarchyCategory", new object[] {
                        sessionID,
                        hierarchyCategoryID}, this.GetAllPermissionsForHierarchyCategoryOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForHierarchyCategoryOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForHierarchyCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForHierarchyCategoryCompleted(this, new GetAllPermissionsForHierarchyCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
