namespace JalteZa.Core.Ensemble.Forms {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FormServiceSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public class FormService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        private System.Threading.SendOrPostCallback AddFormsCategoryOperationCompleted;
        private System.Threading.SendOrPostCallback AddFormsCategory1OperationCompleted;
        private System.Threading.SendOrPostCallback UpdateFormsCategoryOperationCompleted;
        private System.Threading.SendOrPostCallback GetFormsCategoryByIDOperationCompleted;
        private System.Threading.SendOrPostCallback GetFormsCategoriesOperationCompleted;
        private System.Threading.SendOrPostCallback GetUsersFormsCategoriesOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteFormsCategoryOperationCompleted;
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForFormsCategoryOperationCompleted;
        private System.Threading.SendOrPostCallback GetAllPermissionsForFormsCategoryOperationCompleted;
        private System.Threading.SendOrPostCallback AddFormWithPermissionsOperationCompleted;
        private System.Threading.SendOrPostCallback AddFormsCategoryPermissionOperationCompleted;
        private System.Threading.SendOrPostCallback SearchFormCatalogOperationCompleted;
        private System.Threading.SendOrPostCallback SearchFormCatalogByNameOrDescriptionOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateFormsCategoryPermissionOperationCompleted;
        private System.Threading.SendOrPostCallback AddFormOperationCompleted;
        private System.Threading.SendOrPostCallback UpdateFormOperationCompleted;
        private System.Threading.SendOrPostCallback GetFormByIDOperationCompleted;
        private System.Threading.SendOrPostCallback GetFormsOperationCompleted;
        private System.Threading.SendOrPostCallback GetFormsByFormsCategoryIDOperationCompleted;
        private System.Threading.SendOrPostCallback DeleteFormOperationCompleted;
        private System.Threading.SendOrPostCallback GetDeployedPropertiesOperationCompleted;
        private System.Threading.SendOrPostCallback PublishWebFormOperationCompleted;
        private System.Threading.SendOrPostCallback GetWebPartsByCategoryNameOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;
                
        /// <remarks/>
        public FormService() {
            this.Url = "http://localhost/EnsembleTest/Forms/FormService.asmx";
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
        
        /// <remarks/>
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        /// <remarks/>
        public event AddFormsCategoryCompletedEventHandler AddFormsCategoryCompleted;
        
        /// <remarks/>
        public event AddFormsCategory1CompletedEventHandler AddFormsCategory1Completed;
        
        /// <remarks/>
        public event UpdateFormsCategoryCompletedEventHandler UpdateFormsCategoryCompleted;
        
        /// <remarks/>
        public event GetFormsCategoryByIDCompletedEventHandler GetFormsCategoryByIDCompleted;
        
        /// <remarks/>
        public event GetFormsCategoriesCompletedEventHandler GetFormsCategoriesCompleted;
        
        /// <remarks/>
        public event GetUsersFormsCategoriesCompletedEventHandler GetUsersFormsCategoriesCompleted;
        
        /// <remarks/>
        public event DeleteFormsCategoryCompletedEventHandler DeleteFormsCategoryCompleted;
        
        /// <remarks/>
        public event TestIfUserHasPermissionForFormsCategoryCompletedEventHandler TestIfUserHasPermissionForFormsCategoryCompleted;
        
        /// <remarks/>
        public event GetAllPermissionsForFormsCategoryCompletedEventHandler GetAllPermissionsForFormsCategoryCompleted;
        
        /// <remarks/>
        public event AddFormWithPermissionsCompletedEventHandler AddFormWithPermissionsCompleted;
        
        /// <remarks/>
        public event AddFormsCategoryPermissionCompletedEventHandler AddFormsCategoryPermissionCompleted;
        
        /// <remarks/>
        public event SearchFormCatalogCompletedEventHandler SearchFormCatalogCompleted;
        
        /// <remarks/>
        public event SearchFormCatalogByNameOrDescriptionCompletedEventHandler SearchFormCatalogByNameOrDescriptionCompleted;
        
        /// <remarks/>
        public event UpdateFormsCategoryPermissionCompletedEventHandler UpdateFormsCategoryPermissionCompleted;
        
        /// <remarks/>
        public event AddFormCompletedEventHandler AddFormCompleted;
        
        /// <remarks/>
        public event UpdateFormCompletedEventHandler UpdateFormCompleted;
        
        /// <remarks/>
        public event GetFormByIDCompletedEventHandler GetFormByIDCompleted;
        
        /// <remarks/>
        public event GetFormsCompletedEventHandler GetFormsCompleted;
        
        /// <remarks/>
        public event GetFormsByFormsCategoryIDCompletedEventHandler GetFormsByFormsCategoryIDCompleted;
        
        /// <remarks/>
        public event DeleteFormCompletedEventHandler DeleteFormCompleted;
        
        /// <remarks/>
        public event GetDeployedPropertiesCompletedEventHandler GetDeployedPropertiesCompleted;
        
        /// <remarks/>
        public event PublishWebFormCompletedEventHandler PublishWebFormCompleted;
        
        /// <remarks/>
        public event GetWebPartsByCategoryNameCompletedEventHandler GetWebPartsByCategoryNameCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoginUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LoginUser(string userEmail, string password) {
            object[] results = this.Invoke("LoginUser", new object[] {
                        userEmail,
                        password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoginUser(string userEmail, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginUser", new object[] {
                        userEmail,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLoginUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LoginUserAsync(string userEmail, string password) {
            this.LoginUserAsync(userEmail, password, null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddFormsCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddFormsCategory(string sessionID, FormsCategory category) {
            object[] results = this.Invoke("AddFormsCategory", new object[] {
                        sessionID,
                        category});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddFormsCategory(string sessionID, FormsCategory category, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddFormsCategory", new object[] {
                        sessionID,
                        category}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddFormsCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddFormsCategoryAsync(string sessionID, FormsCategory category) {
            this.AddFormsCategoryAsync(sessionID, category, null);
        }
        
        /// <remarks/>
        public void AddFormsCategoryAsync(string sessionID, FormsCategory category, object userState) {
            if ((this.AddFormsCategoryOperationCompleted == null)) {
                this.AddFormsCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFormsCategoryOperationCompleted);
            }
            this.InvokeAsync("AddFormsCategory", new object[] {
                        sessionID,
                        category}, this.AddFormsCategoryOperationCompleted, userState);
        }
        
        private void OnAddFormsCategoryOperationCompleted(object arg) {
            if ((this.AddFormsCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFormsCategoryCompleted(this, new AddFormsCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="AddFormsCategory1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddFormsCategoryWithPermissions", RequestElementName="AddFormsCategoryWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddFormsCategoryWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddFormsCategoryWithPermissionsResult")]
        public string AddFormsCategory(string sessionID, FormsCategory category, FormsCategoryPermission[] permissions) {
            object[] results = this.Invoke("AddFormsCategory1", new object[] {
                        sessionID,
                        category,
                        permissions});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddFormsCategory1(string sessionID, FormsCategory category, FormsCategoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddFormsCategory1", new object[] {
                        sessionID,
                        category,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddFormsCategory1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddFormsCategory1Async(string sessionID, FormsCategory category, FormsCategoryPermission[] permissions) {
            this.AddFormsCategory1Async(sessionID, category, permissions, null);
        }
        
        /// <remarks/>
        public void AddFormsCategory1Async(string sessionID, FormsCategory category, FormsCategoryPermission[] permissions, object userState) {
            if ((this.AddFormsCategory1OperationCompleted == null)) {
                this.AddFormsCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFormsCategory1OperationCompleted);
            }
            this.InvokeAsync("AddFormsCategory1", new object[] {
                        sessionID,
                        category,
                        permissions}, this.AddFormsCategory1OperationCompleted, userState);
        }
        
        private void OnAddFormsCategory1OperationCompleted(object arg) {
            if ((this.AddFormsCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFormsCategory1Completed(this, new AddFormsCategory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateFormsCategoryObject", RequestElementName="UpdateFormsCategoryObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateFormsCategoryObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateFormsCategory(string sessionID, FormsCategory category, FormsCategoryPermission[] permissions) {
            this.Invoke("UpdateFormsCategory", new object[] {
                        sessionID,
                        category,
                        permissions});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateFormsCategory(string sessionID, FormsCategory category, FormsCategoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateFormsCategory", new object[] {
                        sessionID,
                        category,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateFormsCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateFormsCategoryAsync(string sessionID, FormsCategory category, FormsCategoryPermission[] permissions) {
            this.UpdateFormsCategoryAsync(sessionID, category, permissions, null);
        }
        
        /// <remarks/>
        public void UpdateFormsCategoryAsync(string sessionID, FormsCategory category, FormsCategoryPermission[] permissions, object userState) {
            if ((this.UpdateFormsCategoryOperationCompleted == null)) {
                this.UpdateFormsCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFormsCategoryOperationCompleted);
            }
            this.InvokeAsync("UpdateFormsCategory", new object[] {
                        sessionID,
                        category,
                        permissions}, this.UpdateFormsCategoryOperationCompleted, userState);
        }
        
        private void OnUpdateFormsCategoryOperationCompleted(object arg) {
            if ((this.UpdateFormsCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFormsCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetFormsCategoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormsCategory GetFormsCategoryByID(string sessionID, string formsCategoryID) {
            object[] results = this.Invoke("GetFormsCategoryByID", new object[] {
                        sessionID,
                        formsCategoryID});
            return ((FormsCategory)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFormsCategoryByID(string sessionID, string formsCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormsCategoryByID", new object[] {
                        sessionID,
                        formsCategoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public FormsCategory EndGetFormsCategoryByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FormsCategory)(results[0]));
        }
        
        /// <remarks/>
        public void GetFormsCategoryByIDAsync(string sessionID, string formsCategoryID) {
            this.GetFormsCategoryByIDAsync(sessionID, formsCategoryID, null);
        }
        
        /// <remarks/>
        public void GetFormsCategoryByIDAsync(string sessionID, string formsCategoryID, object userState) {
            if ((this.GetFormsCategoryByIDOperationCompleted == null)) {
                this.GetFormsCategoryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormsCategoryByIDOperationCompleted);
            }
            this.InvokeAsync("GetFormsCategoryByID", new object[] {
                        sessionID,
                        formsCategoryID}, this.GetFormsCategoryByIDOperationCompleted, userState);
        }
        
        private void OnGetFormsCategoryByIDOperationCompleted(object arg) {
            if ((this.GetFormsCategoryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormsCategoryByIDCompleted(this, new GetFormsCategoryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetFormsCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormsCategory[] GetFormsCategories(string sessionID) {
            object[] results = this.Invoke("GetFormsCategories", new object[] {
                        sessionID});
            return ((FormsCategory[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFormsCategories(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormsCategories", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public FormsCategory[] EndGetFormsCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FormsCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFormsCategoriesAsync(string sessionID) {
            this.GetFormsCategoriesAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetFormsCategoriesAsync(string sessionID, object userState) {
            if ((this.GetFormsCategoriesOperationCompleted == null)) {
                this.GetFormsCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormsCategoriesOperationCompleted);
            }
            this.InvokeAsync("GetFormsCategories", new object[] {
                        sessionID}, this.GetFormsCategoriesOperationCompleted, userState);
        }
        
        private void OnGetFormsCategoriesOperationCompleted(object arg) {
            if ((this.GetFormsCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormsCategoriesCompleted(this, new GetFormsCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersFormsCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormsCategory[] GetUsersFormsCategories(string sessionID) {
            object[] results = this.Invoke("GetUsersFormsCategories", new object[] {
                        sessionID});
            return ((FormsCategory[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUsersFormsCategories(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersFormsCategories", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public FormsCategory[] EndGetUsersFormsCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FormsCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUsersFormsCategoriesAsync(string sessionID) {
            this.GetUsersFormsCategoriesAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetUsersFormsCategoriesAsync(string sessionID, object userState) {
            if ((this.GetUsersFormsCategoriesOperationCompleted == null)) {
                this.GetUsersFormsCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersFormsCategoriesOperationCompleted);
            }
            this.InvokeAsync("GetUsersFormsCategories", new object[] {
                        sessionID}, this.GetUsersFormsCategoriesOperationCompleted, userState);
        }
        
        private void OnGetUsersFormsCategoriesOperationCompleted(object arg) {
            if ((this.GetUsersFormsCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersFormsCategoriesCompleted(this, new GetUsersFormsCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteFormsCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteFormsCategory(string sessionID, string formsCategoryID) {
            this.Invoke("DeleteFormsCategory", new object[] {
                        sessionID,
                        formsCategoryID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteFormsCategory(string sessionID, string formsCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteFormsCategory", new object[] {
                        sessionID,
                        formsCategoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteFormsCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteFormsCategoryAsync(string sessionID, string formsCategoryID) {
            this.DeleteFormsCategoryAsync(sessionID, formsCategoryID, null);
        }
        
        /// <remarks/>
        public void DeleteFormsCategoryAsync(string sessionID, string formsCategoryID, object userState) {
            if ((this.DeleteFormsCategoryOperationCompleted == null)) {
                this.DeleteFormsCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFormsCategoryOperationCompleted);
            }
            this.InvokeAsync("DeleteFormsCategory", new object[] {
                        sessionID,
                        formsCategoryID}, this.DeleteFormsCategoryOperationCompleted, userState);
        }
        
        private void OnDeleteFormsCategoryOperationCompleted(object arg) {
            if ((this.DeleteFormsCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFormsCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForFormsCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForFormsCategory(string sessionID, string formsCategoryID, FormsCategoryPermissionType permissionType) {
            object[] results = this.Invoke("TestIfUserHasPermissionForFormsCategory", new object[] {
                        sessionID,
                        formsCategoryID,
                        permissionType});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTestIfUserHasPermissionForFormsCategory(string sessionID, string formsCategoryID, FormsCategoryPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForFormsCategory", new object[] {
                        sessionID,
                        formsCategoryID,
                        permissionType}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndTestIfUserHasPermissionForFormsCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TestIfUserHasPermissionForFormsCategoryAsync(string sessionID, string formsCategoryID, FormsCategoryPermissionType permissionType) {
            this.TestIfUserHasPermissionForFormsCategoryAsync(sessionID, formsCategoryID, permissionType, null);
        }
        
        /// <remarks/>
        public void TestIfUserHasPermissionForFormsCategoryAsync(string sessionID, string formsCategoryID, FormsCategoryPermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForFormsCategoryOperationCompleted == null)) {
                this.TestIfUserHasPermissionForFormsCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForFormsCategoryOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForFormsCategory", new object[] {
                        sessionID,
                        formsCategoryID,
                        permissionType}, this.TestIfUserHasPermissionForFormsCategoryOperationCompleted, userState);
        }
        
        private void OnTestIfUserHasPermissionForFormsCategoryOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForFormsCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForFormsCategoryCompleted(this, new TestIfUserHasPermissionForFormsCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForFormsCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public FormsCategoryPermission[] GetAllPermissionsForFormsCategory(string sessionID, string formsCategoryID) {
            object[] results = this.Invoke("GetAllPermissionsForFormsCategory", new object[] {
                        sessionID,
                        formsCategoryID});
            return ((FormsCategoryPermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForFormsCategory(string sessionID, string formsCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForFormsCategory", new object[] {
                        sessionID,
                        formsCategoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public FormsCategoryPermission[] EndGetAllPermissionsForFormsCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((FormsCategoryPermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForFormsCategoryAsync(string sessionID, string formsCategoryID) {
            this.GetAllPermissionsForFormsCategoryAsync(sessionID, formsCategoryID, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForFormsCategoryAsync(string sessionID, string formsCategoryID, object userState) {
            if ((this.GetAllPermissionsForFormsCategoryOperationCompleted == null)) {
                this.GetAllPermissionsForFormsCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForFormsCategoryOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForFormsCategory", new object[] {
                        sessionID,
                        formsCategoryID}, this.GetAllPermissionsForFormsCategoryOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForFormsCategoryOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForFormsCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForFormsCategoryCompleted(this, new GetAllPermissionsForFormsCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForForms", RequestElementName="GetAllPermissionsForForms", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForFormsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetAllPermissionsForFormsResult")]
        public string AddFormWithPermissions(string sessionID, Form form, DirectoryCategoryEntryPermissions[] permissions) {
            object[] results = this.Invoke("AddFormWithPermissions", new object[] {
                        sessionID,
                        form,
                        permissions});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddFormWithPermissions(string sessionID, Form form, DirectoryCategoryEntryPermissions[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddFormWithPermissions", new object[] {
                        sessionID,
                        form,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddFormWithPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddFormWithPermissionsAsync(string sessionID, Form form, DirectoryCategoryEntryPermissions[] permissions) {
            this.AddFormWithPermissionsAsync(sessionID, form, permissions, null);
        }
        
        /// <remarks/>
        public void AddFormWithPermissionsAsync(string sessionID, Form form, DirectoryCategoryEntryPermissions[] permissions, object userState) {
            if ((this.AddFormWithPermissionsOperationCompleted == null)) {
                this.AddFormWithPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFormWithPermissionsOperationCompleted);
            }
            this.InvokeAsync("AddFormWithPermissions", new object[] {
                        sessionID,
                        form,
                        permissions}, this.AddFormWithPermissionsOperationCompleted, userState);
        }
        
        private void OnAddFormWithPermissionsOperationCompleted(object arg) {
            if ((this.AddFormWithPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFormWithPermissionsCompleted(this, new AddFormWithPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddFormsCategoryPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddFormsCategoryPermission(string sessionID, FormsCategoryPermission permission) {
            object[] results = this.Invoke("AddFormsCategoryPermission", new object[] {
                        sessionID,
                        permission});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddFormsCategoryPermission(string sessionID, FormsCategoryPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddFormsCategoryPermission", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddFormsCategoryPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddFormsCategoryPermissionAsync(string sessionID, FormsCategoryPermission permission) {
            this.AddFormsCategoryPermissionAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void AddFormsCategoryPermissionAsync(string sessionID, FormsCategoryPermission permission, object userState) {
            if ((this.AddFormsCategoryPermissionOperationCompleted == null)) {
                this.AddFormsCategoryPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFormsCategoryPermissionOperationCompleted);
            }
            this.InvokeAsync("AddFormsCategoryPermission", new object[] {
                        sessionID,
                        permission}, this.AddFormsCategoryPermissionOperationCompleted, userState);
        }
        
        private void OnAddFormsCategoryPermissionOperationCompleted(object arg) {
            if ((this.AddFormsCategoryPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFormsCategoryPermissionCompleted(this, new AddFormsCategoryPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchFormCatalog", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Form[] SearchFormCatalog(string sessionID, string searchText) {
            object[] results = this.Invoke("SearchFormCatalog", new object[] {
                        sessionID,
                        searchText});
            return ((Form[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchFormCatalog(string sessionID, string searchText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchFormCatalog", new object[] {
                        sessionID,
                        searchText}, callback, asyncState);
        }
        
        /// <remarks/>
        public Form[] EndSearchFormCatalog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Form[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchFormCatalogAsync(string sessionID, string searchText) {
            this.SearchFormCatalogAsync(sessionID, searchText, null);
        }
        
        /// <remarks/>
        public void SearchFormCatalogAsync(string sessionID, string searchText, object userState) {
            if ((this.SearchFormCatalogOperationCompleted == null)) {
                this.SearchFormCatalogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchFormCatalogOperationCompleted);
            }
            this.InvokeAsync("SearchFormCatalog", new object[] {
                        sessionID,
                        searchText}, this.SearchFormCatalogOperationCompleted, userState);
        }
        
        private void OnSearchFormCatalogOperationCompleted(object arg) {
            if ((this.SearchFormCatalogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchFormCatalogCompleted(this, new SearchFormCatalogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchFormCatalogByNameOrDescription", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Form[] SearchFormCatalogByNameOrDescription(string sessionID, string searchText, bool searchByName, bool searchByDescription) {
            object[] results = this.Invoke("SearchFormCatalogByNameOrDescription", new object[] {
                        sessionID,
                        searchText,
                        searchByName,
                        searchByDescription});
            return ((Form[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchFormCatalogByNameOrDescription(string sessionID, string searchText, bool searchByName, bool searchByDescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchFormCatalogByNameOrDescription", new object[] {
                        sessionID,
                        searchText,
                        searchByName,
                        searchByDescription}, callback, asyncState);
        }
        
        /// <remarks/>
        public Form[] EndSearchFormCatalogByNameOrDescription(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Form[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchFormCatalogByNameOrDescriptionAsync(string sessionID, string searchText, bool searchByName, bool searchByDescription) {
            this.SearchFormCatalogByNameOrDescriptionAsync(sessionID, searchText, searchByName, searchByDescription, null);
        }
        
        /// <remarks/>
        public void SearchFormCatalogByNameOrDescriptionAsync(string sessionID, string searchText, bool searchByName, bool searchByDescription, object userState) {
            if ((this.SearchFormCatalogByNameOrDescriptionOperationCompleted == null)) {
                this.SearchFormCatalogByNameOrDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchFormCatalogByNameOrDescriptionOperationCompleted);
            }
            this.InvokeAsync("SearchFormCatalogByNameOrDescription", new object[] {
                        sessionID,
                        searchText,
                        searchByName,
                        searchByDescription}, this.SearchFormCatalogByNameOrDescriptionOperationCompleted, userState);
        }
        
        private void OnSearchFormCatalogByNameOrDescriptionOperationCompleted(object arg) {
            if ((this.SearchFormCatalogByNameOrDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchFormCatalogByNameOrDescriptionCompleted(this, new SearchFormCatalogByNameOrDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateFormsCategoryPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateFormsCategoryPermission(string sessionID, FormsCategoryPermission permission) {
            this.Invoke("UpdateFormsCategoryPermission", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateFormsCategoryPermission(string sessionID, FormsCategoryPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateFormsCategoryPermission", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateFormsCategoryPermission(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateFormsCategoryPermissionAsync(string sessionID, FormsCategoryPermission permission) {
            this.UpdateFormsCategoryPermissionAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void UpdateFormsCategoryPermissionAsync(string sessionID, FormsCategoryPermission permission, object userState) {
            if ((this.UpdateFormsCategoryPermissionOperationCompleted == null)) {
                this.UpdateFormsCategoryPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFormsCategoryPermissionOperationCompleted);
            }
            this.InvokeAsync("UpdateFormsCategoryPermission", new object[] {
                        sessionID,
                        permission}, this.UpdateFormsCategoryPermissionOperationCompleted, userState);
        }
        
        private void OnUpdateFormsCategoryPermissionOperationCompleted(object arg) {
            if ((this.UpdateFormsCategoryPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFormsCategoryPermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddFormObject", RequestElementName="AddFormObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddFormObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddFormObjectResult")]
        public string AddForm(string sessionID, Form form) {
            object[] results = this.Invoke("AddForm", new object[] {
                        sessionID,
                        form});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddForm(string sessionID, Form form, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddForm", new object[] {
                        sessionID,
                        form}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddForm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddFormAsync(string sessionID, Form form) {
            this.AddFormAsync(sessionID, form, null);
        }
        
        /// <remarks/>
        public void AddFormAsync(string sessionID, Form form, object userState) {
            if ((this.AddFormOperationCompleted == null)) {
                this.AddFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddFormOperationCompleted);
            }
            this.InvokeAsync("AddForm", new object[] {
                        sessionID,
                        form}, this.AddFormOperationCompleted, userState);
        }
        
        private void OnAddFormOperationCompleted(object arg) {
            if ((this.AddFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddFormCompleted(this, new AddFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateFormObject", RequestElementName="UpdateFormObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateFormObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateForm(string sessionID, Form form) {
            this.Invoke("UpdateForm", new object[] {
                        sessionID,
                        form});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateForm(string sessionID, Form form, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateForm", new object[] {
                        sessionID,
                        form}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateForm(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateFormAsync(string sessionID, Form form) {
            this.UpdateFormAsync(sessionID, form, null);
        }
        
        /// <remarks/>
        public void UpdateFormAsync(string sessionID, Form form, object userState) {
            if ((this.UpdateFormOperationCompleted == null)) {
                this.UpdateFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateFormOperationCompleted);
            }
            this.InvokeAsync("UpdateForm", new object[] {
                        sessionID,
                        form}, this.UpdateFormOperationCompleted, userState);
        }
        
        private void OnUpdateFormOperationCompleted(object arg) {
            if ((this.UpdateFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateFormCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetFormByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Form GetFormByID(string sessionID, string formID) {
            object[] results = this.Invoke("GetFormByID", new object[] {
                        sessionID,
                        formID});
            return ((Form)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFormByID(string sessionID, string formID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormByID", new object[] {
                        sessionID,
                        formID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Form EndGetFormByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Form)(results[0]));
        }
        
        /// <remarks/>
        public void GetFormByIDAsync(string sessionID, string formID) {
            this.GetFormByIDAsync(sessionID, formID, null);
        }
        
        /// <remarks/>
        public void GetFormByIDAsync(string sessionID, string formID, object userState) {
            if ((this.GetFormByIDOperationCompleted == null)) {
                this.GetFormByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormByIDOperationCompleted);
            }
            this.InvokeAsync("GetFormByID", new object[] {
                        sessionID,
                        formID}, this.GetFormByIDOperationCompleted, userState);
        }
        
        private void OnGetFormByIDOperationCompleted(object arg) {
            if ((this.GetFormByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormByIDCompleted(this, new GetFormByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllForms", RequestElementName="GetAllForms", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllFormsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllFormsResult")]
        public Form[] GetForms(string sessionID) {
            object[] results = this.Invoke("GetForms", new object[] {
                        sessionID});
            return ((Form[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetForms(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetForms", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Form[] EndGetForms(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Form[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFormsAsync(string sessionID) {
            this.GetFormsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetFormsAsync(string sessionID, object userState) {
            if ((this.GetFormsOperationCompleted == null)) {
                this.GetFormsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormsOperationCompleted);
            }
            this.InvokeAsync("GetForms", new object[] {
                        sessionID}, this.GetFormsOperationCompleted, userState);
        }
        
        private void OnGetFormsOperationCompleted(object arg) {
            if ((this.GetFormsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormsCompleted(this, new GetFormsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetFormsByFormsCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Form[] GetFormsByFormsCategoryID(string sessionID, string formsCategoryID) {
            object[] results = this.Invoke("GetFormsByFormsCategoryID", new object[] {
                        sessionID,
                        formsCategoryID});
            return ((Form[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetFormsByFormsCategoryID(string sessionID, string formsCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFormsByFormsCategoryID", new object[] {
                        sessionID,
                        formsCategoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Form[] EndGetFormsByFormsCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Form[])(results[0]));
        }
        
        /// <remarks/>
        public void GetFormsByFormsCategoryIDAsync(string sessionID, string formsCategoryID) {
            this.GetFormsByFormsCategoryIDAsync(sessionID, formsCategoryID, null);
        }
        
        /// <remarks/>
        public void GetFormsByFormsCategoryIDAsync(string sessionID, string formsCategoryID, object userState) {
            if ((this.GetFormsByFormsCategoryIDOperationCompleted == null)) {
                this.GetFormsByFormsCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFormsByFormsCategoryIDOperationCompleted);
            }
            this.InvokeAsync("GetFormsByFormsCategoryID", new object[] {
                        sessionID,
                        formsCategoryID}, this.GetFormsByFormsCategoryIDOperationCompleted, userState);
        }
        
        private void OnGetFormsByFormsCategoryIDOperationCompleted(object arg) {
            if ((this.GetFormsByFormsCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFormsByFormsCategoryIDCompleted(this, new GetFormsByFormsCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteFormObject", RequestElementName="DeleteFormObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="DeleteFormObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteForm(string sessionID, string formID) {
            this.Invoke("DeleteForm", new object[] {
                        sessionID,
                        formID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteForm(string sessionID, string formID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteForm", new object[] {
                        sessionID,
                        formID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteForm(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteFormAsync(string sessionID, string formID) {
            this.DeleteFormAsync(sessionID, formID, null);
        }
        
        /// <remarks/>
        public void DeleteFormAsync(string sessionID, string formID, object userState) {
            if ((this.DeleteFormOperationCompleted == null)) {
                this.DeleteFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteFormOperationCompleted);
            }
            this.InvokeAsync("DeleteForm", new object[] {
                        sessionID,
                        formID}, this.DeleteFormOperationCompleted, userState);
        }
        
        private void OnDeleteFormOperationCompleted(object arg) {
            if ((this.DeleteFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteFormCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDeployedProperties", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ApplicationProperty[] GetDeployedProperties(string sessionID, string directory) {
            object[] results = this.Invoke("GetDeployedProperties", new object[] {
                        sessionID,
                        directory});
            return ((ApplicationProperty[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDeployedProperties(string sessionID, string directory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDeployedProperties", new object[] {
                        sessionID,
                        directory}, callback, asyncState);
        }
        
        /// <remarks/>
        public ApplicationProperty[] EndGetDeployedProperties(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ApplicationProperty[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDeployedPropertiesAsync(string sessionID, string directory) {
            this.GetDeployedPropertiesAsync(sessionID, directory, null);
        }
        
        /// <remarks/>
        public void GetDeployedPropertiesAsync(string sessionID, string directory, object userState) {
            if ((this.GetDeployedPropertiesOperationCompleted == null)) {
                this.GetDeployedPropertiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeployedPropertiesOperationCompleted);
            }
            this.InvokeAsync("GetDeployedProperties", new object[] {
                        sessionID,
                        directory}, this.GetDeployedPropertiesOperationCompleted, userState);
        }
        
        private void OnGetDeployedPropertiesOperationCompleted(object arg) {
            if ((this.GetDeployedPropertiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeployedPropertiesCompleted(this, new GetDeployedPropertiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/PublishWebForm", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PublishWebForm(string sessionID, Form form, string projectName, string startParams, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] contents, DirectoryCategoryEntryPermissions[] permissions) {
            object[] results = this.Invoke("PublishWebForm", new object[] {
                        sessionID,
                        form,
                        projectName,
                        startParams,
                        contents,
                        permissions});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginPublishWebForm(string sessionID, Form form, string projectName, string startParams, byte[] contents, DirectoryCategoryEntryPermissions[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PublishWebForm", new object[] {
                        sessionID,
                        form,
                        projectName,
                        startParams,
                        contents,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndPublishWebForm(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void PublishWebFormAsync(string sessionID, Form form, string projectName, string startParams, byte[] contents, DirectoryCategoryEntryPermissions[] permissions) {
            this.PublishWebFormAsync(sessionID, form, projectName, startParams, contents, permissions, null);
        }
        
        /// <remarks/>
        public void PublishWebFormAsync(string sessionID, Form form, string projectName, string startParams, byte[] contents, DirectoryCategoryEntryPermissions[] permissions, object userState) {
            if ((this.PublishWebFormOperationCompleted == null)) {
                this.PublishWebFormOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPublishWebFormOperationCompleted);
            }
            this.InvokeAsync("PublishWebForm", new object[] {
                        sessionID,
                        form,
                        projectName,
                        startParams,
                        contents,
                        permissions}, this.PublishWebFormOperationCompleted, userState);
        }
        
        private void OnPublishWebFormOperationCompleted(object arg) {
            if ((this.PublishWebFormCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.PublishWebFormCompleted(this, new PublishWebFormCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetWebPartsByCategoryName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategoryEntries[] GetWebPartsByCategoryName(string sessionID, string categoryName) {
            object[] results = this.Invoke("GetWebPartsByCategoryName", new object[] {
                        sessionID,
                        categoryName});
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetWebPartsByCategoryName(string sessionID, string categoryName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWebPartsByCategoryName", new object[] {
                        sessionID,
                        categoryName}, callback, asyncState);
        }
        
        /// <remarks/>
        public DirectoryCategoryEntries[] EndGetWebPartsByCategoryName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        /// <remarks/>
        public void GetWebPartsByCategoryNameAsync(string sessionID, string categoryName) {
            this.GetWebPartsByCategoryNameAsync(sessionID, categoryName, null);
        }
        
        /// <remarks/>
        public void GetWebPartsByCategoryNameAsync(string sessionID, string categoryName, object userState) {
            if ((this.GetWebPartsByCategoryNameOperationCompleted == null)) {
                this.GetWebPartsByCategoryNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebPartsByCategoryNameOperationCompleted);
            }
            this.InvokeAsync("GetWebPartsByCategoryName", new object[] {
                        sessionID,
                        categoryName}, this.GetWebPartsByCategoryNameOperationCompleted, userState);
        }
        
        private void OnGetWebPartsByCategoryNameOperationCompleted(object arg) {
            if ((this.GetWebPartsByCategoryNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebPartsByCategoryNameCompleted(this, new GetWebPartsByCategoryNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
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
