namespace JalteZa.Core.Ensemble.Reports {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ReportsServiceSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractValidationObject))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public class ReportsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCategoriesByParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCategoriesViewableInTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllOrphanReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllOrphanReportsByTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToReportCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToReportCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermissionForReportCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermissionForReportCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionFromReportCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionFromReportCategoryRecursiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddReportToCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveReportFromCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateReportWithPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllReportsInCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportsInCategoryByTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportsForSelectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReportHaveChildsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportDataByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateReportDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDBFilterViewDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForReport1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermissionForReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionFromReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReportDefinitionByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteReportWithRuntimeValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMostUsedFiltersOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportReports1OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ReportsService() {
            this.Url = global::JalteZa.Core.Properties.Settings.Default.JalteZa_Core_Ensemble_Reports_ReportsService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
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
        public event AddCategoryCompletedEventHandler AddCategoryCompleted;
        
        /// <remarks/>
        public event AddCategory1CompletedEventHandler AddCategory1Completed;
        
        /// <remarks/>
        public event UpdateCategoryCompletedEventHandler UpdateCategoryCompleted;
        
        /// <remarks/>
        public event DeleteCategoryCompletedEventHandler DeleteCategoryCompleted;
        
        /// <remarks/>
        public event DeleteCategory1CompletedEventHandler DeleteCategory1Completed;
        
        /// <remarks/>
        public event GetCategoryByIDCompletedEventHandler GetCategoryByIDCompleted;
        
        /// <remarks/>
        public event GetAllCategoriesByParentCompletedEventHandler GetAllCategoriesByParentCompleted;
        
        /// <remarks/>
        public event GetAllCategoriesViewableInTreeCompletedEventHandler GetAllCategoriesViewableInTreeCompleted;
        
        /// <remarks/>
        public event GetAllOrphanReportsCompletedEventHandler GetAllOrphanReportsCompleted;
        
        /// <remarks/>
        public event GetAllOrphanReportsByTableCompletedEventHandler GetAllOrphanReportsByTableCompleted;
        
        /// <remarks/>
        public event AddPermissionToReportCategoryCompletedEventHandler AddPermissionToReportCategoryCompleted;
        
        /// <remarks/>
        public event AddPermissionToReportCategory1CompletedEventHandler AddPermissionToReportCategory1Completed;
        
        /// <remarks/>
        public event UpdatePermissionForReportCategoryCompletedEventHandler UpdatePermissionForReportCategoryCompleted;
        
        /// <remarks/>
        public event UpdatePermissionForReportCategory1CompletedEventHandler UpdatePermissionForReportCategory1Completed;
        
        /// <remarks/>
        public event DeletePermissionFromReportCategoryCompletedEventHandler DeletePermissionFromReportCategoryCompleted;
        
        /// <remarks/>
        public event DeletePermissionFromReportCategoryRecursiveCompletedEventHandler DeletePermissionFromReportCategoryRecursiveCompleted;
        
        /// <remarks/>
        public event GetAllPermissionsForCategoryCompletedEventHandler GetAllPermissionsForCategoryCompleted;
        
        /// <remarks/>
        public event GetAllPermissionsForCategory1CompletedEventHandler GetAllPermissionsForCategory1Completed;
        
        /// <remarks/>
        public event GetUserPermissionsForCategoryCompletedEventHandler GetUserPermissionsForCategoryCompleted;
        
        /// <remarks/>
        public event AddReportCompletedEventHandler AddReportCompleted;
        
        /// <remarks/>
        public event AddReportToCategoryCompletedEventHandler AddReportToCategoryCompleted;
        
        /// <remarks/>
        public event RemoveReportFromCategoryCompletedEventHandler RemoveReportFromCategoryCompleted;
        
        /// <remarks/>
        public event UpdateReportCompletedEventHandler UpdateReportCompleted;
        
        /// <remarks/>
        public event UpdateReportWithPermissionsCompletedEventHandler UpdateReportWithPermissionsCompleted;
        
        /// <remarks/>
        public event DeleteReportCompletedEventHandler DeleteReportCompleted;
        
        /// <remarks/>
        public event GetReportByIDCompletedEventHandler GetReportByIDCompleted;
        
        /// <remarks/>
        public event GetAllReportsInCategoryCompletedEventHandler GetAllReportsInCategoryCompleted;
        
        /// <remarks/>
        public event GetReportsInCategoryByTableCompletedEventHandler GetReportsInCategoryByTableCompleted;
        
        /// <remarks/>
        public event GetReportsForSelectionCompletedEventHandler GetReportsForSelectionCompleted;
        
        /// <remarks/>
        public event ReportHaveChildsCompletedEventHandler ReportHaveChildsCompleted;
        
        /// <remarks/>
        public event GetReportDataByIDCompletedEventHandler GetReportDataByIDCompleted;
        
        /// <remarks/>
        public event UpdateReportDataCompletedEventHandler UpdateReportDataCompleted;
        
        /// <remarks/>
        public event GetDBFilterViewDataCompletedEventHandler GetDBFilterViewDataCompleted;
        
        /// <remarks/>
        public event GetUserPermissionsForReportCompletedEventHandler GetUserPermissionsForReportCompleted;
        
        /// <remarks/>
        public event GetAllPermissionsForReportCompletedEventHandler GetAllPermissionsForReportCompleted;
        
        /// <remarks/>
        public event GetAllPermissionsForReport1CompletedEventHandler GetAllPermissionsForReport1Completed;
        
        /// <remarks/>
        public event AddPermissionToReportCompletedEventHandler AddPermissionToReportCompleted;
        
        /// <remarks/>
        public event UpdatePermissionForReportCompletedEventHandler UpdatePermissionForReportCompleted;
        
        /// <remarks/>
        public event DeletePermissionFromReportCompletedEventHandler DeletePermissionFromReportCompleted;
        
        /// <remarks/>
        public event GetReportDefinitionByIDCompletedEventHandler GetReportDefinitionByIDCompleted;
        
        /// <remarks/>
        public event SearchReportsCompletedEventHandler SearchReportsCompleted;
        
        /// <remarks/>
        public event ExecuteReportCompletedEventHandler ExecuteReportCompleted;
        
        /// <remarks/>
        public event ExecuteReportWithRuntimeValuesCompletedEventHandler ExecuteReportWithRuntimeValuesCompleted;
        
        /// <remarks/>
        public event GenerateServiceCompletedEventHandler GenerateServiceCompleted;
        
        /// <remarks/>
        public event GetMostUsedFiltersCompletedEventHandler GetMostUsedFiltersCompleted;
        
        /// <remarks/>
        public event ImportReportsCompletedEventHandler ImportReportsCompleted;
        
        /// <remarks/>
        public event ImportReports1CompletedEventHandler ImportReports1Completed;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/Login", RequestElementName="Login", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="LoginResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginResult")]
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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddCategory(string sessionID, ReportCategory category) {
            object[] results = this.Invoke("AddCategory", new object[] {
                        sessionID,
                        category});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCategory(string sessionID, ReportCategory category, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCategory", new object[] {
                        sessionID,
                        category}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddCategoryAsync(string sessionID, ReportCategory category) {
            this.AddCategoryAsync(sessionID, category, null);
        }
        
        /// <remarks/>
        public void AddCategoryAsync(string sessionID, ReportCategory category, object userState) {
            if ((this.AddCategoryOperationCompleted == null)) {
                this.AddCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCategoryOperationCompleted);
            }
            this.InvokeAsync("AddCategory", new object[] {
                        sessionID,
                        category}, this.AddCategoryOperationCompleted, userState);
        }
        
        private void OnAddCategoryOperationCompleted(object arg) {
            if ((this.AddCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCategoryCompleted(this, new AddCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCategoryWithPermissions", RequestElementName="AddCategoryWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddCategoryWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddCategory1")]
        [return: System.Xml.Serialization.XmlElementAttribute("AddCategoryWithPermissionsResult")]
        public string AddCategory(string sessionID, ReportCategory category, ReportCategoryPermission[] permissions) {
            object[] results = this.Invoke("AddCategory1", new object[] {
                        sessionID,
                        category,
                        permissions});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCategory1(string sessionID, ReportCategory category, ReportCategoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCategory1", new object[] {
                        sessionID,
                        category,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddCategory1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddCategory1Async(string sessionID, ReportCategory category, ReportCategoryPermission[] permissions) {
            this.AddCategory1Async(sessionID, category, permissions, null);
        }
        
        /// <remarks/>
        public void AddCategory1Async(string sessionID, ReportCategory category, ReportCategoryPermission[] permissions, object userState) {
            if ((this.AddCategory1OperationCompleted == null)) {
                this.AddCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCategory1OperationCompleted);
            }
            this.InvokeAsync("AddCategory1", new object[] {
                        sessionID,
                        category,
                        permissions}, this.AddCategory1OperationCompleted, userState);
        }
        
        private void OnAddCategory1OperationCompleted(object arg) {
            if ((this.AddCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCategory1Completed(this, new AddCategory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCategory(string sessionID, ReportCategory category) {
            this.Invoke("UpdateCategory", new object[] {
                        sessionID,
                        category});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCategory(string sessionID, ReportCategory category, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCategory", new object[] {
                        sessionID,
                        category}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateCategoryAsync(string sessionID, ReportCategory category) {
            this.UpdateCategoryAsync(sessionID, category, null);
        }
        
        /// <remarks/>
        public void UpdateCategoryAsync(string sessionID, ReportCategory category, object userState) {
            if ((this.UpdateCategoryOperationCompleted == null)) {
                this.UpdateCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCategoryOperationCompleted);
            }
            this.InvokeAsync("UpdateCategory", new object[] {
                        sessionID,
                        category}, this.UpdateCategoryOperationCompleted, userState);
        }
        
        private void OnUpdateCategoryOperationCompleted(object arg) {
            if ((this.UpdateCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCategory(string sessionID, string categoryID) {
            this.Invoke("DeleteCategory", new object[] {
                        sessionID,
                        categoryID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCategory(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCategory", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteCategoryAsync(string sessionID, string categoryID) {
            this.DeleteCategoryAsync(sessionID, categoryID, null);
        }
        
        /// <remarks/>
        public void DeleteCategoryAsync(string sessionID, string categoryID, object userState) {
            if ((this.DeleteCategoryOperationCompleted == null)) {
                this.DeleteCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCategoryOperationCompleted);
            }
            this.InvokeAsync("DeleteCategory", new object[] {
                        sessionID,
                        categoryID}, this.DeleteCategoryOperationCompleted, userState);
        }
        
        private void OnDeleteCategoryOperationCompleted(object arg) {
            if ((this.DeleteCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteCategoryWithOptions", RequestElementName="DeleteCategoryWithOptions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="DeleteCategoryWithOptionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteCategory1")]
        public void DeleteCategory(string sessionID, string categoryID, ReportCategoryDeleteReportsOption reportOption, ReportCategoryDeleteSubCategoriesOption subOption) {
            this.Invoke("DeleteCategory1", new object[] {
                        sessionID,
                        categoryID,
                        reportOption,
                        subOption});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCategory1(string sessionID, string categoryID, ReportCategoryDeleteReportsOption reportOption, ReportCategoryDeleteSubCategoriesOption subOption, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCategory1", new object[] {
                        sessionID,
                        categoryID,
                        reportOption,
                        subOption}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteCategory1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteCategory1Async(string sessionID, string categoryID, ReportCategoryDeleteReportsOption reportOption, ReportCategoryDeleteSubCategoriesOption subOption) {
            this.DeleteCategory1Async(sessionID, categoryID, reportOption, subOption, null);
        }
        
        /// <remarks/>
        public void DeleteCategory1Async(string sessionID, string categoryID, ReportCategoryDeleteReportsOption reportOption, ReportCategoryDeleteSubCategoriesOption subOption, object userState) {
            if ((this.DeleteCategory1OperationCompleted == null)) {
                this.DeleteCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCategory1OperationCompleted);
            }
            this.InvokeAsync("DeleteCategory1", new object[] {
                        sessionID,
                        categoryID,
                        reportOption,
                        subOption}, this.DeleteCategory1OperationCompleted, userState);
        }
        
        private void OnDeleteCategory1OperationCompleted(object arg) {
            if ((this.DeleteCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCategory1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCategoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportCategory GetCategoryByID(string sessionID, string categoryID) {
            object[] results = this.Invoke("GetCategoryByID", new object[] {
                        sessionID,
                        categoryID});
            return ((ReportCategory)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCategoryByID(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCategoryByID", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportCategory EndGetCategoryByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportCategory)(results[0]));
        }
        
        /// <remarks/>
        public void GetCategoryByIDAsync(string sessionID, string categoryID) {
            this.GetCategoryByIDAsync(sessionID, categoryID, null);
        }
        
        /// <remarks/>
        public void GetCategoryByIDAsync(string sessionID, string categoryID, object userState) {
            if ((this.GetCategoryByIDOperationCompleted == null)) {
                this.GetCategoryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCategoryByIDOperationCompleted);
            }
            this.InvokeAsync("GetCategoryByID", new object[] {
                        sessionID,
                        categoryID}, this.GetCategoryByIDOperationCompleted, userState);
        }
        
        private void OnGetCategoryByIDOperationCompleted(object arg) {
            if ((this.GetCategoryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCategoryByIDCompleted(this, new GetCategoryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllCategoriesByParent", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportCategory[] GetAllCategoriesByParent(string sessionID, string parentCategoryID) {
            object[] results = this.Invoke("GetAllCategoriesByParent", new object[] {
                        sessionID,
                        parentCategoryID});
            return ((ReportCategory[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllCategoriesByParent(string sessionID, string parentCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllCategoriesByParent", new object[] {
                        sessionID,
                        parentCategoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportCategory[] EndGetAllCategoriesByParent(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllCategoriesByParentAsync(string sessionID, string parentCategoryID) {
            this.GetAllCategoriesByParentAsync(sessionID, parentCategoryID, null);
        }
        
        /// <remarks/>
        public void GetAllCategoriesByParentAsync(string sessionID, string parentCategoryID, object userState) {
            if ((this.GetAllCategoriesByParentOperationCompleted == null)) {
                this.GetAllCategoriesByParentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCategoriesByParentOperationCompleted);
            }
            this.InvokeAsync("GetAllCategoriesByParent", new object[] {
                        sessionID,
                        parentCategoryID}, this.GetAllCategoriesByParentOperationCompleted, userState);
        }
        
        private void OnGetAllCategoriesByParentOperationCompleted(object arg) {
            if ((this.GetAllCategoriesByParentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCategoriesByParentCompleted(this, new GetAllCategoriesByParentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllCategoriesViewableInTree", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportCategory[] GetAllCategoriesViewableInTree(string sessionID) {
            object[] results = this.Invoke("GetAllCategoriesViewableInTree", new object[] {
                        sessionID});
            return ((ReportCategory[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllCategoriesViewableInTree(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllCategoriesViewableInTree", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportCategory[] EndGetAllCategoriesViewableInTree(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllCategoriesViewableInTreeAsync(string sessionID) {
            this.GetAllCategoriesViewableInTreeAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllCategoriesViewableInTreeAsync(string sessionID, object userState) {
            if ((this.GetAllCategoriesViewableInTreeOperationCompleted == null)) {
                this.GetAllCategoriesViewableInTreeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCategoriesViewableInTreeOperationCompleted);
            }
            this.InvokeAsync("GetAllCategoriesViewableInTree", new object[] {
                        sessionID}, this.GetAllCategoriesViewableInTreeOperationCompleted, userState);
        }
        
        private void OnGetAllCategoriesViewableInTreeOperationCompleted(object arg) {
            if ((this.GetAllCategoriesViewableInTreeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCategoriesViewableInTreeCompleted(this, new GetAllCategoriesViewableInTreeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllOrphanReports", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Report[] GetAllOrphanReports(string sessionID) {
            object[] results = this.Invoke("GetAllOrphanReports", new object[] {
                        sessionID});
            return ((Report[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllOrphanReports(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllOrphanReports", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Report[] EndGetAllOrphanReports(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Report[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllOrphanReportsAsync(string sessionID) {
            this.GetAllOrphanReportsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllOrphanReportsAsync(string sessionID, object userState) {
            if ((this.GetAllOrphanReportsOperationCompleted == null)) {
                this.GetAllOrphanReportsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllOrphanReportsOperationCompleted);
            }
            this.InvokeAsync("GetAllOrphanReports", new object[] {
                        sessionID}, this.GetAllOrphanReportsOperationCompleted, userState);
        }
        
        private void OnGetAllOrphanReportsOperationCompleted(object arg) {
            if ((this.GetAllOrphanReportsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllOrphanReportsCompleted(this, new GetAllOrphanReportsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllOrphanReportsByTable", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Report[] GetAllOrphanReportsByTable(string sessionID, ViewTable viewTable) {
            object[] results = this.Invoke("GetAllOrphanReportsByTable", new object[] {
                        sessionID,
                        viewTable});
            return ((Report[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllOrphanReportsByTable(string sessionID, ViewTable viewTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllOrphanReportsByTable", new object[] {
                        sessionID,
                        viewTable}, callback, asyncState);
        }
        
        /// <remarks/>
        public Report[] EndGetAllOrphanReportsByTable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Report[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllOrphanReportsByTableAsync(string sessionID, ViewTable viewTable) {
            this.GetAllOrphanReportsByTableAsync(sessionID, viewTable, null);
        }
        
        /// <remarks/>
        public void GetAllOrphanReportsByTableAsync(string sessionID, ViewTable viewTable, object userState) {
            if ((this.GetAllOrphanReportsByTableOperationCompleted == null)) {
                this.GetAllOrphanReportsByTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllOrphanReportsByTableOperationCompleted);
            }
            this.InvokeAsync("GetAllOrphanReportsByTable", new object[] {
                        sessionID,
                        viewTable}, this.GetAllOrphanReportsByTableOperationCompleted, userState);
        }
        
        private void OnGetAllOrphanReportsByTableOperationCompleted(object arg) {
            if ((this.GetAllOrphanReportsByTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllOrphanReportsByTableCompleted(this, new GetAllOrphanReportsByTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToReportCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionToReportCategory(string sessionID, ReportCategoryPermission permission) {
            this.Invoke("AddPermissionToReportCategory", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionToReportCategory(string sessionID, ReportCategoryPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToReportCategory", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionToReportCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionToReportCategoryAsync(string sessionID, ReportCategoryPermission permission) {
            this.AddPermissionToReportCategoryAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void AddPermissionToReportCategoryAsync(string sessionID, ReportCategoryPermission permission, object userState) {
            if ((this.AddPermissionToReportCategoryOperationCompleted == null)) {
                this.AddPermissionToReportCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToReportCategoryOperationCompleted);
            }
            this.InvokeAsync("AddPermissionToReportCategory", new object[] {
                        sessionID,
                        permission}, this.AddPermissionToReportCategoryOperationCompleted, userState);
        }
        
        private void OnAddPermissionToReportCategoryOperationCompleted(object arg) {
            if ((this.AddPermissionToReportCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermissionToReportCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToReportCategoryRecursive", RequestElementName="AddPermissionToReportCategoryRecursive", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddPermissionToReportCategoryRecursiveResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddPermissionToReportCategory1")]
        public void AddPermissionToReportCategory(string sessionID, ReportCategoryPermission permission, bool recursive) {
            this.Invoke("AddPermissionToReportCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionToReportCategory1(string sessionID, ReportCategoryPermission permission, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToReportCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionToReportCategory1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionToReportCategory1Async(string sessionID, ReportCategoryPermission permission, bool recursive) {
            this.AddPermissionToReportCategory1Async(sessionID, permission, recursive, null);
        }
        
        /// <remarks/>
        public void AddPermissionToReportCategory1Async(string sessionID, ReportCategoryPermission permission, bool recursive, object userState) {
            if ((this.AddPermissionToReportCategory1OperationCompleted == null)) {
                this.AddPermissionToReportCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToReportCategory1OperationCompleted);
            }
            this.InvokeAsync("AddPermissionToReportCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive}, this.AddPermissionToReportCategory1OperationCompleted, userState);
        }
        
        private void OnAddPermissionToReportCategory1OperationCompleted(object arg) {
            if ((this.AddPermissionToReportCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermissionToReportCategory1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermissionForReportCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePermissionForReportCategory(string sessionID, ReportCategoryPermission permission) {
            this.Invoke("UpdatePermissionForReportCategory", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePermissionForReportCategory(string sessionID, ReportCategoryPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePermissionForReportCategory", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePermissionForReportCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePermissionForReportCategoryAsync(string sessionID, ReportCategoryPermission permission) {
            this.UpdatePermissionForReportCategoryAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void UpdatePermissionForReportCategoryAsync(string sessionID, ReportCategoryPermission permission, object userState) {
            if ((this.UpdatePermissionForReportCategoryOperationCompleted == null)) {
                this.UpdatePermissionForReportCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermissionForReportCategoryOperationCompleted);
            }
            this.InvokeAsync("UpdatePermissionForReportCategory", new object[] {
                        sessionID,
                        permission}, this.UpdatePermissionForReportCategoryOperationCompleted, userState);
        }
        
        private void OnUpdatePermissionForReportCategoryOperationCompleted(object arg) {
            if ((this.UpdatePermissionForReportCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePermissionForReportCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermissionForReportCategoryRecursive", RequestElementName="UpdatePermissionForReportCategoryRecursive", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdatePermissionForReportCategoryRecursiveResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="UpdatePermissionForReportCategory1")]
        public void UpdatePermissionForReportCategory(string sessionID, ReportCategoryPermission permission, bool recursive) {
            this.Invoke("UpdatePermissionForReportCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePermissionForReportCategory1(string sessionID, ReportCategoryPermission permission, bool recursive, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePermissionForReportCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePermissionForReportCategory1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePermissionForReportCategory1Async(string sessionID, ReportCategoryPermission permission, bool recursive) {
            this.UpdatePermissionForReportCategory1Async(sessionID, permission, recursive, null);
        }
        
        /// <remarks/>
        public void UpdatePermissionForReportCategory1Async(string sessionID, ReportCategoryPermission permission, bool recursive, object userState) {
            if ((this.UpdatePermissionForReportCategory1OperationCompleted == null)) {
                this.UpdatePermissionForReportCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermissionForReportCategory1OperationCompleted);
            }
            this.InvokeAsync("UpdatePermissionForReportCategory1", new object[] {
                        sessionID,
                        permission,
                        recursive}, this.UpdatePermissionForReportCategory1OperationCompleted, userState);
        }
        
        private void OnUpdatePermissionForReportCategory1OperationCompleted(object arg) {
            if ((this.UpdatePermissionForReportCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePermissionForReportCategory1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionFromReportCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionFromReportCategory(string sessionID, string permissionID) {
            this.Invoke("DeletePermissionFromReportCategory", new object[] {
                        sessionID,
                        permissionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePermissionFromReportCategory(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionFromReportCategory", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePermissionFromReportCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePermissionFromReportCategoryAsync(string sessionID, string permissionID) {
            this.DeletePermissionFromReportCategoryAsync(sessionID, permissionID, null);
        }
        
        /// <remarks/>
        public void DeletePermissionFromReportCategoryAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeletePermissionFromReportCategoryOperationCompleted == null)) {
                this.DeletePermissionFromReportCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionFromReportCategoryOperationCompleted);
            }
            this.InvokeAsync("DeletePermissionFromReportCategory", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionFromReportCategoryOperationCompleted, userState);
        }
        
        private void OnDeletePermissionFromReportCategoryOperationCompleted(object arg) {
            if ((this.DeletePermissionFromReportCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionFromReportCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionFromReportCategoryRecursive", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionFromReportCategoryRecursive(string sessionID, string permissionID) {
            this.Invoke("DeletePermissionFromReportCategoryRecursive", new object[] {
                        sessionID,
                        permissionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePermissionFromReportCategoryRecursive(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionFromReportCategoryRecursive", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePermissionFromReportCategoryRecursive(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePermissionFromReportCategoryRecursiveAsync(string sessionID, string permissionID) {
            this.DeletePermissionFromReportCategoryRecursiveAsync(sessionID, permissionID, null);
        }
        
        /// <remarks/>
        public void DeletePermissionFromReportCategoryRecursiveAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeletePermissionFromReportCategoryRecursiveOperationCompleted == null)) {
                this.DeletePermissionFromReportCategoryRecursiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionFromReportCategoryRecursiveOperationCompleted);
            }
            this.InvokeAsync("DeletePermissionFromReportCategoryRecursive", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionFromReportCategoryRecursiveOperationCompleted, userState);
        }
        
        private void OnDeletePermissionFromReportCategoryRecursiveOperationCompleted(object arg) {
            if ((this.DeletePermissionFromReportCategoryRecursiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionFromReportCategoryRecursiveCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForCategoryByID", RequestElementName="GetAllPermissionsForCategoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForCategoryByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForCategoryByIDResult")]
        public ReportCategoryPermission[] GetAllPermissionsForCategory(string sessionID, string categoryID) {
            object[] results = this.Invoke("GetAllPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID});
            return ((ReportCategoryPermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForCategory(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportCategoryPermission[] EndGetAllPermissionsForCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportCategoryPermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForCategoryAsync(string sessionID, string categoryID) {
            this.GetAllPermissionsForCategoryAsync(sessionID, categoryID, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForCategoryAsync(string sessionID, string categoryID, object userState) {
            if ((this.GetAllPermissionsForCategoryOperationCompleted == null)) {
                this.GetAllPermissionsForCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForCategoryOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID}, this.GetAllPermissionsForCategoryOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForCategoryOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForCategoryCompleted(this, new GetAllPermissionsForCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForCategoryFilter", RequestElementName="GetAllPermissionsForCategoryFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForCategoryFilterResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllPermissionsForCategory1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForCategoryFilterResult")]
        public ReportCategoryPermission[] GetAllPermissionsForCategory(string sessionID, string categoryID, ReportCategoryPermissionType permFilter) {
            object[] results = this.Invoke("GetAllPermissionsForCategory1", new object[] {
                        sessionID,
                        categoryID,
                        permFilter});
            return ((ReportCategoryPermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForCategory1(string sessionID, string categoryID, ReportCategoryPermissionType permFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForCategory1", new object[] {
                        sessionID,
                        categoryID,
                        permFilter}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportCategoryPermission[] EndGetAllPermissionsForCategory1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportCategoryPermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForCategory1Async(string sessionID, string categoryID, ReportCategoryPermissionType permFilter) {
            this.GetAllPermissionsForCategory1Async(sessionID, categoryID, permFilter, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForCategory1Async(string sessionID, string categoryID, ReportCategoryPermissionType permFilter, object userState) {
            if ((this.GetAllPermissionsForCategory1OperationCompleted == null)) {
                this.GetAllPermissionsForCategory1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForCategory1OperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForCategory1", new object[] {
                        sessionID,
                        categoryID,
                        permFilter}, this.GetAllPermissionsForCategory1OperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForCategory1OperationCompleted(object arg) {
            if ((this.GetAllPermissionsForCategory1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForCategory1Completed(this, new GetAllPermissionsForCategory1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportCategoryPermissionType GetUserPermissionsForCategory(string sessionID, string categoryID) {
            object[] results = this.Invoke("GetUserPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID});
            return ((ReportCategoryPermissionType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserPermissionsForCategory(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportCategoryPermissionType EndGetUserPermissionsForCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportCategoryPermissionType)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPermissionsForCategoryAsync(string sessionID, string categoryID) {
            this.GetUserPermissionsForCategoryAsync(sessionID, categoryID, null);
        }
        
        /// <remarks/>
        public void GetUserPermissionsForCategoryAsync(string sessionID, string categoryID, object userState) {
            if ((this.GetUserPermissionsForCategoryOperationCompleted == null)) {
                this.GetUserPermissionsForCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForCategoryOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissionsForCategory", new object[] {
                        sessionID,
                        categoryID}, this.GetUserPermissionsForCategoryOperationCompleted, userState);
        }
        
        private void OnGetUserPermissionsForCategoryOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForCategoryCompleted(this, new GetUserPermissionsForCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddReport", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddReport(string sessionID, Report report, string[] categoryIDs, ReportPermission[] permissions) {
            object[] results = this.Invoke("AddReport", new object[] {
                        sessionID,
                        report,
                        categoryIDs,
                        permissions});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddReport(string sessionID, Report report, string[] categoryIDs, ReportPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddReport", new object[] {
                        sessionID,
                        report,
                        categoryIDs,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddReportAsync(string sessionID, Report report, string[] categoryIDs, ReportPermission[] permissions) {
            this.AddReportAsync(sessionID, report, categoryIDs, permissions, null);
        }
        
        /// <remarks/>
        public void AddReportAsync(string sessionID, Report report, string[] categoryIDs, ReportPermission[] permissions, object userState) {
            if ((this.AddReportOperationCompleted == null)) {
                this.AddReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddReportOperationCompleted);
            }
            this.InvokeAsync("AddReport", new object[] {
                        sessionID,
                        report,
                        categoryIDs,
                        permissions}, this.AddReportOperationCompleted, userState);
        }
        
        private void OnAddReportOperationCompleted(object arg) {
            if ((this.AddReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddReportCompleted(this, new AddReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddReportToCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddReportToCategory(string sessionID, string reportID, string categoryID) {
            this.Invoke("AddReportToCategory", new object[] {
                        sessionID,
                        reportID,
                        categoryID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddReportToCategory(string sessionID, string reportID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddReportToCategory", new object[] {
                        sessionID,
                        reportID,
                        categoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddReportToCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddReportToCategoryAsync(string sessionID, string reportID, string categoryID) {
            this.AddReportToCategoryAsync(sessionID, reportID, categoryID, null);
        }
        
        /// <remarks/>
        public void AddReportToCategoryAsync(string sessionID, string reportID, string categoryID, object userState) {
            if ((this.AddReportToCategoryOperationCompleted == null)) {
                this.AddReportToCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddReportToCategoryOperationCompleted);
            }
            this.InvokeAsync("AddReportToCategory", new object[] {
                        sessionID,
                        reportID,
                        categoryID}, this.AddReportToCategoryOperationCompleted, userState);
        }
        
        private void OnAddReportToCategoryOperationCompleted(object arg) {
            if ((this.AddReportToCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddReportToCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveReportFromCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveReportFromCategory(string sessionID, string reportID, string categoryID) {
            this.Invoke("RemoveReportFromCategory", new object[] {
                        sessionID,
                        reportID,
                        categoryID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveReportFromCategory(string sessionID, string reportID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveReportFromCategory", new object[] {
                        sessionID,
                        reportID,
                        categoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveReportFromCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveReportFromCategoryAsync(string sessionID, string reportID, string categoryID) {
            this.RemoveReportFromCategoryAsync(sessionID, reportID, categoryID, null);
        }
        
        /// <remarks/>
        public void RemoveReportFromCategoryAsync(string sessionID, string reportID, string categoryID, object userState) {
            if ((this.RemoveReportFromCategoryOperationCompleted == null)) {
                this.RemoveReportFromCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveReportFromCategoryOperationCompleted);
            }
            this.InvokeAsync("RemoveReportFromCategory", new object[] {
                        sessionID,
                        reportID,
                        categoryID}, this.RemoveReportFromCategoryOperationCompleted, userState);
        }
        
        private void OnRemoveReportFromCategoryOperationCompleted(object arg) {
            if ((this.RemoveReportFromCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveReportFromCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateReport", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateReport(string sessionID, Report report) {
            this.Invoke("UpdateReport", new object[] {
                        sessionID,
                        report});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateReport(string sessionID, Report report, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateReport", new object[] {
                        sessionID,
                        report}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateReport(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateReportAsync(string sessionID, Report report) {
            this.UpdateReportAsync(sessionID, report, null);
        }
        
        /// <remarks/>
        public void UpdateReportAsync(string sessionID, Report report, object userState) {
            if ((this.UpdateReportOperationCompleted == null)) {
                this.UpdateReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReportOperationCompleted);
            }
            this.InvokeAsync("UpdateReport", new object[] {
                        sessionID,
                        report}, this.UpdateReportOperationCompleted, userState);
        }
        
        private void OnUpdateReportOperationCompleted(object arg) {
            if ((this.UpdateReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateReportWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateReportWithPermissions(string sessionID, Report report, ReportPermission[] permissions) {
            this.Invoke("UpdateReportWithPermissions", new object[] {
                        sessionID,
                        report,
                        permissions});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateReportWithPermissions(string sessionID, Report report, ReportPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateReportWithPermissions", new object[] {
                        sessionID,
                        report,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateReportWithPermissions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateReportWithPermissionsAsync(string sessionID, Report report, ReportPermission[] permissions) {
            this.UpdateReportWithPermissionsAsync(sessionID, report, permissions, null);
        }
        
        /// <remarks/>
        public void UpdateReportWithPermissionsAsync(string sessionID, Report report, ReportPermission[] permissions, object userState) {
            if ((this.UpdateReportWithPermissionsOperationCompleted == null)) {
                this.UpdateReportWithPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReportWithPermissionsOperationCompleted);
            }
            this.InvokeAsync("UpdateReportWithPermissions", new object[] {
                        sessionID,
                        report,
                        permissions}, this.UpdateReportWithPermissionsOperationCompleted, userState);
        }
        
        private void OnUpdateReportWithPermissionsOperationCompleted(object arg) {
            if ((this.UpdateReportWithPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateReportWithPermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteReport", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteReport(string sessionID, string reportID) {
            this.Invoke("DeleteReport", new object[] {
                        sessionID,
                        reportID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteReport(string sessionID, string reportID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteReport", new object[] {
                        sessionID,
                        reportID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteReport(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteReportAsync(string sessionID, string reportID) {
            this.DeleteReportAsync(sessionID, reportID, null);
        }
        
        /// <remarks/>
        public void DeleteReportAsync(string sessionID, string reportID, object userState) {
            if ((this.DeleteReportOperationCompleted == null)) {
                this.DeleteReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteReportOperationCompleted);
            }
            this.InvokeAsync("DeleteReport", new object[] {
                        sessionID,
                        reportID}, this.DeleteReportOperationCompleted, userState);
        }
        
        private void OnDeleteReportOperationCompleted(object arg) {
            if ((this.DeleteReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReportByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Report GetReportByID(string sessionID, string reportID) {
            object[] results = this.Invoke("GetReportByID", new object[] {
                        sessionID,
                        reportID});
            return ((Report)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetReportByID(string sessionID, string reportID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReportByID", new object[] {
                        sessionID,
                        reportID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Report EndGetReportByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Report)(results[0]));
        }
        
        /// <remarks/>
        public void GetReportByIDAsync(string sessionID, string reportID) {
            this.GetReportByIDAsync(sessionID, reportID, null);
        }
        
        /// <remarks/>
        public void GetReportByIDAsync(string sessionID, string reportID, object userState) {
            if ((this.GetReportByIDOperationCompleted == null)) {
                this.GetReportByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportByIDOperationCompleted);
            }
            this.InvokeAsync("GetReportByID", new object[] {
                        sessionID,
                        reportID}, this.GetReportByIDOperationCompleted, userState);
        }
        
        private void OnGetReportByIDOperationCompleted(object arg) {
            if ((this.GetReportByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportByIDCompleted(this, new GetReportByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllReportsInCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Report[] GetAllReportsInCategory(string sessionID, string categoryID) {
            object[] results = this.Invoke("GetAllReportsInCategory", new object[] {
                        sessionID,
                        categoryID});
            return ((Report[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllReportsInCategory(string sessionID, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllReportsInCategory", new object[] {
                        sessionID,
                        categoryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Report[] EndGetAllReportsInCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Report[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllReportsInCategoryAsync(string sessionID, string categoryID) {
            this.GetAllReportsInCategoryAsync(sessionID, categoryID, null);
        }
        
        /// <remarks/>
        public void GetAllReportsInCategoryAsync(string sessionID, string categoryID, object userState) {
            if ((this.GetAllReportsInCategoryOperationCompleted == null)) {
                this.GetAllReportsInCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllReportsInCategoryOperationCompleted);
            }
            this.InvokeAsync("GetAllReportsInCategory", new object[] {
                        sessionID,
                        categoryID}, this.GetAllReportsInCategoryOperationCompleted, userState);
        }
        
        private void OnGetAllReportsInCategoryOperationCompleted(object arg) {
            if ((this.GetAllReportsInCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllReportsInCategoryCompleted(this, new GetAllReportsInCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReportsInCategoryByTable", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Report[] GetReportsInCategoryByTable(string sessionID, string categoryID, ViewTable viewType) {
            object[] results = this.Invoke("GetReportsInCategoryByTable", new object[] {
                        sessionID,
                        categoryID,
                        viewType});
            return ((Report[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetReportsInCategoryByTable(string sessionID, string categoryID, ViewTable viewType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReportsInCategoryByTable", new object[] {
                        sessionID,
                        categoryID,
                        viewType}, callback, asyncState);
        }
        
        /// <remarks/>
        public Report[] EndGetReportsInCategoryByTable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Report[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReportsInCategoryByTableAsync(string sessionID, string categoryID, ViewTable viewType) {
            this.GetReportsInCategoryByTableAsync(sessionID, categoryID, viewType, null);
        }
        
        /// <remarks/>
        public void GetReportsInCategoryByTableAsync(string sessionID, string categoryID, ViewTable viewType, object userState) {
            if ((this.GetReportsInCategoryByTableOperationCompleted == null)) {
                this.GetReportsInCategoryByTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportsInCategoryByTableOperationCompleted);
            }
            this.InvokeAsync("GetReportsInCategoryByTable", new object[] {
                        sessionID,
                        categoryID,
                        viewType}, this.GetReportsInCategoryByTableOperationCompleted, userState);
        }
        
        private void OnGetReportsInCategoryByTableOperationCompleted(object arg) {
            if ((this.GetReportsInCategoryByTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportsInCategoryByTableCompleted(this, new GetReportsInCategoryByTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReportsForSelection", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportSelectionInfo[] GetReportsForSelection(string sessionID, ReportViewType viewType, bool filterByTable, ViewTable filterTable) {
            object[] results = this.Invoke("GetReportsForSelection", new object[] {
                        sessionID,
                        viewType,
                        filterByTable,
                        filterTable});
            return ((ReportSelectionInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetReportsForSelection(string sessionID, ReportViewType viewType, bool filterByTable, ViewTable filterTable, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReportsForSelection", new object[] {
                        sessionID,
                        viewType,
                        filterByTable,
                        filterTable}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportSelectionInfo[] EndGetReportsForSelection(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportSelectionInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReportsForSelectionAsync(string sessionID, ReportViewType viewType, bool filterByTable, ViewTable filterTable) {
            this.GetReportsForSelectionAsync(sessionID, viewType, filterByTable, filterTable, null);
        }
        
        /// <remarks/>
        public void GetReportsForSelectionAsync(string sessionID, ReportViewType viewType, bool filterByTable, ViewTable filterTable, object userState) {
            if ((this.GetReportsForSelectionOperationCompleted == null)) {
                this.GetReportsForSelectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportsForSelectionOperationCompleted);
            }
            this.InvokeAsync("GetReportsForSelection", new object[] {
                        sessionID,
                        viewType,
                        filterByTable,
                        filterTable}, this.GetReportsForSelectionOperationCompleted, userState);
        }
        
        private void OnGetReportsForSelectionOperationCompleted(object arg) {
            if ((this.GetReportsForSelectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportsForSelectionCompleted(this, new GetReportsForSelectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ReportHaveChilds", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ReportHaveChilds(string sessionID, string reportID) {
            object[] results = this.Invoke("ReportHaveChilds", new object[] {
                        sessionID,
                        reportID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginReportHaveChilds(string sessionID, string reportID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ReportHaveChilds", new object[] {
                        sessionID,
                        reportID}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndReportHaveChilds(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ReportHaveChildsAsync(string sessionID, string reportID) {
            this.ReportHaveChildsAsync(sessionID, reportID, null);
        }
        
        /// <remarks/>
        public void ReportHaveChildsAsync(string sessionID, string reportID, object userState) {
            if ((this.ReportHaveChildsOperationCompleted == null)) {
                this.ReportHaveChildsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReportHaveChildsOperationCompleted);
            }
            this.InvokeAsync("ReportHaveChilds", new object[] {
                        sessionID,
                        reportID}, this.ReportHaveChildsOperationCompleted, userState);
        }
        
        private void OnReportHaveChildsOperationCompleted(object arg) {
            if ((this.ReportHaveChildsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReportHaveChildsCompleted(this, new ReportHaveChildsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReportDataByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportData GetReportDataByID(string sessionID, string reportID) {
            object[] results = this.Invoke("GetReportDataByID", new object[] {
                        sessionID,
                        reportID});
            return ((ReportData)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetReportDataByID(string sessionID, string reportID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReportDataByID", new object[] {
                        sessionID,
                        reportID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportData EndGetReportDataByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportData)(results[0]));
        }
        
        /// <remarks/>
        public void GetReportDataByIDAsync(string sessionID, string reportID) {
            this.GetReportDataByIDAsync(sessionID, reportID, null);
        }
        
        /// <remarks/>
        public void GetReportDataByIDAsync(string sessionID, string reportID, object userState) {
            if ((this.GetReportDataByIDOperationCompleted == null)) {
                this.GetReportDataByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportDataByIDOperationCompleted);
            }
            this.InvokeAsync("GetReportDataByID", new object[] {
                        sessionID,
                        reportID}, this.GetReportDataByIDOperationCompleted, userState);
        }
        
        private void OnGetReportDataByIDOperationCompleted(object arg) {
            if ((this.GetReportDataByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportDataByIDCompleted(this, new GetReportDataByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateReportData", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateReportData(string sessionID, ReportData reportData) {
            this.Invoke("UpdateReportData", new object[] {
                        sessionID,
                        reportData});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateReportData(string sessionID, ReportData reportData, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateReportData", new object[] {
                        sessionID,
                        reportData}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateReportData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateReportDataAsync(string sessionID, ReportData reportData) {
            this.UpdateReportDataAsync(sessionID, reportData, null);
        }
        
        /// <remarks/>
        public void UpdateReportDataAsync(string sessionID, ReportData reportData, object userState) {
            if ((this.UpdateReportDataOperationCompleted == null)) {
                this.UpdateReportDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateReportDataOperationCompleted);
            }
            this.InvokeAsync("UpdateReportData", new object[] {
                        sessionID,
                        reportData}, this.UpdateReportDataOperationCompleted, userState);
        }
        
        private void OnUpdateReportDataOperationCompleted(object arg) {
            if ((this.UpdateReportDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateReportDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDBFilterViewData", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] GetDBFilterViewData(string sessionID, string reportID) {
            object[] results = this.Invoke("GetDBFilterViewData", new object[] {
                        sessionID,
                        reportID});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDBFilterViewData(string sessionID, string reportID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDBFilterViewData", new object[] {
                        sessionID,
                        reportID}, callback, asyncState);
        }
        
        /// <remarks/>
        public byte[] EndGetDBFilterViewData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDBFilterViewDataAsync(string sessionID, string reportID) {
            this.GetDBFilterViewDataAsync(sessionID, reportID, null);
        }
        
        /// <remarks/>
        public void GetDBFilterViewDataAsync(string sessionID, string reportID, object userState) {
            if ((this.GetDBFilterViewDataOperationCompleted == null)) {
                this.GetDBFilterViewDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDBFilterViewDataOperationCompleted);
            }
            this.InvokeAsync("GetDBFilterViewData", new object[] {
                        sessionID,
                        reportID}, this.GetDBFilterViewDataOperationCompleted, userState);
        }
        
        private void OnGetDBFilterViewDataOperationCompleted(object arg) {
            if ((this.GetDBFilterViewDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDBFilterViewDataCompleted(this, new GetDBFilterViewDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForReport", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportPermissionType GetUserPermissionsForReport(string sessionID, string reportID) {
            object[] results = this.Invoke("GetUserPermissionsForReport", new object[] {
                        sessionID,
                        reportID});
            return ((ReportPermissionType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserPermissionsForReport(string sessionID, string reportID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForReport", new object[] {
                        sessionID,
                        reportID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportPermissionType EndGetUserPermissionsForReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportPermissionType)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPermissionsForReportAsync(string sessionID, string reportID) {
            this.GetUserPermissionsForReportAsync(sessionID, reportID, null);
        }
        
        /// <remarks/>
        public void GetUserPermissionsForReportAsync(string sessionID, string reportID, object userState) {
            if ((this.GetUserPermissionsForReportOperationCompleted == null)) {
                this.GetUserPermissionsForReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForReportOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissionsForReport", new object[] {
                        sessionID,
                        reportID}, this.GetUserPermissionsForReportOperationCompleted, userState);
        }
        
        private void OnGetUserPermissionsForReportOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForReportCompleted(this, new GetUserPermissionsForReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForReportByID", RequestElementName="GetAllPermissionsForReportByID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForReportByIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForReportByIDResult")]
        public ReportPermission[] GetAllPermissionsForReport(string sessionID, string reportID) {
            object[] results = this.Invoke("GetAllPermissionsForReport", new object[] {
                        sessionID,
                        reportID});
            return ((ReportPermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForReport(string sessionID, string reportID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForReport", new object[] {
                        sessionID,
                        reportID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportPermission[] EndGetAllPermissionsForReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportPermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForReportAsync(string sessionID, string reportID) {
            this.GetAllPermissionsForReportAsync(sessionID, reportID, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForReportAsync(string sessionID, string reportID, object userState) {
            if ((this.GetAllPermissionsForReportOperationCompleted == null)) {
                this.GetAllPermissionsForReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForReportOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForReport", new object[] {
                        sessionID,
                        reportID}, this.GetAllPermissionsForReportOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForReportOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForReportCompleted(this, new GetAllPermissionsForReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForReportFilter", RequestElementName="GetAllPermissionsForReportFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForReportFilterResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetAllPermissionsForReport1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForReportFilterResult")]
        public ReportPermission[] GetAllPermissionsForReport(string sessionID, string reportID, ReportPermissionType permFilter) {
            object[] results = this.Invoke("GetAllPermissionsForReport1", new object[] {
                        sessionID,
                        reportID,
                        permFilter});
            return ((ReportPermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForReport1(string sessionID, string reportID, ReportPermissionType permFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForReport1", new object[] {
                        sessionID,
                        reportID,
                        permFilter}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportPermission[] EndGetAllPermissionsForReport1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportPermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForReport1Async(string sessionID, string reportID, ReportPermissionType permFilter) {
            this.GetAllPermissionsForReport1Async(sessionID, reportID, permFilter, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForReport1Async(string sessionID, string reportID, ReportPermissionType permFilter, object userState) {
            if ((this.GetAllPermissionsForReport1OperationCompleted == null)) {
                this.GetAllPermissionsForReport1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForReport1OperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForReport1", new object[] {
                        sessionID,
                        reportID,
                        permFilter}, this.GetAllPermissionsForReport1OperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForReport1OperationCompleted(object arg) {
            if ((this.GetAllPermissionsForReport1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForReport1Completed(this, new GetAllPermissionsForReport1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToReport", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionToReport(string sessionID, ReportPermission permission) {
            this.Invoke("AddPermissionToReport", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionToReport(string sessionID, ReportPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToReport", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionToReport(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionToReportAsync(string sessionID, ReportPermission permission) {
            this.AddPermissionToReportAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void AddPermissionToReportAsync(string sessionID, ReportPermission permission, object userState) {
            if ((this.AddPermissionToReportOperationCompleted == null)) {
                this.AddPermissionToReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToReportOperationCompleted);
            }
            this.InvokeAsync("AddPermissionToReport", new object[] {
                        sessionID,
                        permission}, this.AddPermissionToReportOperationCompleted, userState);
        }
        
        private void OnAddPermissionToReportOperationCompleted(object arg) {
            if ((this.AddPermissionToReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermissionToReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermissionForReport", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePermissionForReport(string sessionID, ReportPermission permission) {
            this.Invoke("UpdatePermissionForReport", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePermissionForReport(string sessionID, ReportPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePermissionForReport", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePermissionForReport(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePermissionForReportAsync(string sessionID, ReportPermission permission) {
            this.UpdatePermissionForReportAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void UpdatePermissionForReportAsync(string sessionID, ReportPermission permission, object userState) {
            if ((this.UpdatePermissionForReportOperationCompleted == null)) {
                this.UpdatePermissionForReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermissionForReportOperationCompleted);
            }
            this.InvokeAsync("UpdatePermissionForReport", new object[] {
                        sessionID,
                        permission}, this.UpdatePermissionForReportOperationCompleted, userState);
        }
        
        private void OnUpdatePermissionForReportOperationCompleted(object arg) {
            if ((this.UpdatePermissionForReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePermissionForReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionFromReport", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionFromReport(string sessionID, string permissionID) {
            this.Invoke("DeletePermissionFromReport", new object[] {
                        sessionID,
                        permissionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePermissionFromReport(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionFromReport", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePermissionFromReport(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePermissionFromReportAsync(string sessionID, string permissionID) {
            this.DeletePermissionFromReportAsync(sessionID, permissionID, null);
        }
        
        /// <remarks/>
        public void DeletePermissionFromReportAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeletePermissionFromReportOperationCompleted == null)) {
                this.DeletePermissionFromReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionFromReportOperationCompleted);
            }
            this.InvokeAsync("DeletePermissionFromReport", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionFromReportOperationCompleted, userState);
        }
        
        private void OnDeletePermissionFromReportOperationCompleted(object arg) {
            if ((this.DeletePermissionFromReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionFromReportCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReportDefinitionByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportDefinition GetReportDefinitionByID(string sessionID, string reportID) {
            object[] results = this.Invoke("GetReportDefinitionByID", new object[] {
                        sessionID,
                        reportID});
            return ((ReportDefinition)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetReportDefinitionByID(string sessionID, string reportID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReportDefinitionByID", new object[] {
                        sessionID,
                        reportID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportDefinition EndGetReportDefinitionByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportDefinition)(results[0]));
        }
        
        /// <remarks/>
        public void GetReportDefinitionByIDAsync(string sessionID, string reportID) {
            this.GetReportDefinitionByIDAsync(sessionID, reportID, null);
        }
        
        /// <remarks/>
        public void GetReportDefinitionByIDAsync(string sessionID, string reportID, object userState) {
            if ((this.GetReportDefinitionByIDOperationCompleted == null)) {
                this.GetReportDefinitionByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportDefinitionByIDOperationCompleted);
            }
            this.InvokeAsync("GetReportDefinitionByID", new object[] {
                        sessionID,
                        reportID}, this.GetReportDefinitionByIDOperationCompleted, userState);
        }
        
        private void OnGetReportDefinitionByIDOperationCompleted(object arg) {
            if ((this.GetReportDefinitionByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReportDefinitionByIDCompleted(this, new GetReportDefinitionByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchReports", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportDefinition[] SearchReports(string sessionID, string TextToSearch) {
            object[] results = this.Invoke("SearchReports", new object[] {
                        sessionID,
                        TextToSearch});
            return ((ReportDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchReports(string sessionID, string TextToSearch, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchReports", new object[] {
                        sessionID,
                        TextToSearch}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReportDefinition[] EndSearchReports(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchReportsAsync(string sessionID, string TextToSearch) {
            this.SearchReportsAsync(sessionID, TextToSearch, null);
        }
        
        /// <remarks/>
        public void SearchReportsAsync(string sessionID, string TextToSearch, object userState) {
            if ((this.SearchReportsOperationCompleted == null)) {
                this.SearchReportsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchReportsOperationCompleted);
            }
            this.InvokeAsync("SearchReports", new object[] {
                        sessionID,
                        TextToSearch}, this.SearchReportsOperationCompleted, userState);
        }
        
        private void OnSearchReportsOperationCompleted(object arg) {
            if ((this.SearchReportsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchReportsCompleted(this, new SearchReportsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ExecuteReport", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExecuteReport(string sessionID, string reportID) {
            object[] results = this.Invoke("ExecuteReport", new object[] {
                        sessionID,
                        reportID});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteReport(string sessionID, string reportID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteReport", new object[] {
                        sessionID,
                        reportID}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndExecuteReport(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteReportAsync(string sessionID, string reportID) {
            this.ExecuteReportAsync(sessionID, reportID, null);
        }
        
        /// <remarks/>
        public void ExecuteReportAsync(string sessionID, string reportID, object userState) {
            if ((this.ExecuteReportOperationCompleted == null)) {
                this.ExecuteReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteReportOperationCompleted);
            }
            this.InvokeAsync("ExecuteReport", new object[] {
                        sessionID,
                        reportID}, this.ExecuteReportOperationCompleted, userState);
        }
        
        private void OnExecuteReportOperationCompleted(object arg) {
            if ((this.ExecuteReportCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteReportCompleted(this, new ExecuteReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ExecuteReportWithRuntimeValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataSet ExecuteReportWithRuntimeValues(string sessionID, string reportID, [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)] KeyValuePairOfStringObject[] runtimeValues) {
            object[] results = this.Invoke("ExecuteReportWithRuntimeValues", new object[] {
                        sessionID,
                        reportID,
                        runtimeValues});
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginExecuteReportWithRuntimeValues(string sessionID, string reportID, KeyValuePairOfStringObject[] runtimeValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ExecuteReportWithRuntimeValues", new object[] {
                        sessionID,
                        reportID,
                        runtimeValues}, callback, asyncState);
        }
        
        /// <remarks/>
        public System.Data.DataSet EndExecuteReportWithRuntimeValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataSet)(results[0]));
        }
        
        /// <remarks/>
        public void ExecuteReportWithRuntimeValuesAsync(string sessionID, string reportID, KeyValuePairOfStringObject[] runtimeValues) {
            this.ExecuteReportWithRuntimeValuesAsync(sessionID, reportID, runtimeValues, null);
        }
        
        /// <remarks/>
        public void ExecuteReportWithRuntimeValuesAsync(string sessionID, string reportID, KeyValuePairOfStringObject[] runtimeValues, object userState) {
            if ((this.ExecuteReportWithRuntimeValuesOperationCompleted == null)) {
                this.ExecuteReportWithRuntimeValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExecuteReportWithRuntimeValuesOperationCompleted);
            }
            this.InvokeAsync("ExecuteReportWithRuntimeValues", new object[] {
                        sessionID,
                        reportID,
                        runtimeValues}, this.ExecuteReportWithRuntimeValuesOperationCompleted, userState);
        }
        
        private void OnExecuteReportWithRuntimeValuesOperationCompleted(object arg) {
            if ((this.ExecuteReportWithRuntimeValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExecuteReportWithRuntimeValuesCompleted(this, new ExecuteReportWithRuntimeValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GenerateService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GenerateService(string sessionID, ReportData reportData, string namespaceName, string webserviceName, string className) {
            object[] results = this.Invoke("GenerateService", new object[] {
                        sessionID,
                        reportData,
                        namespaceName,
                        webserviceName,
                        className});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGenerateService(string sessionID, ReportData reportData, string namespaceName, string webserviceName, string className, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenerateService", new object[] {
                        sessionID,
                        reportData,
                        namespaceName,
                        webserviceName,
                        className}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGenerateService(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GenerateServiceAsync(string sessionID, ReportData reportData, string namespaceName, string webserviceName, string className) {
            this.GenerateServiceAsync(sessionID, reportData, namespaceName, webserviceName, className, null);
        }
        
        /// <remarks/>
        public void GenerateServiceAsync(string sessionID, ReportData reportData, string namespaceName, string webserviceName, string className, object userState) {
            if ((this.GenerateServiceOperationCompleted == null)) {
                this.GenerateServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateServiceOperationCompleted);
            }
            this.InvokeAsync("GenerateService", new object[] {
                        sessionID,
                        reportData,
                        namespaceName,
                        webserviceName,
                        className}, this.GenerateServiceOperationCompleted, userState);
        }
        
        private void OnGenerateServiceOperationCompleted(object arg) {
            if ((this.GenerateServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateServiceCompleted(this, new GenerateServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMostUsedFilters", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetMostUsedFilters(string sessionID) {
            object[] results = this.Invoke("GetMostUsedFilters", new object[] {
                        sessionID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetMostUsedFilters(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMostUsedFilters", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetMostUsedFilters(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetMostUsedFiltersAsync(string sessionID) {
            this.GetMostUsedFiltersAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetMostUsedFiltersAsync(string sessionID, object userState) {
            if ((this.GetMostUsedFiltersOperationCompleted == null)) {
                this.GetMostUsedFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMostUsedFiltersOperationCompleted);
            }
            this.InvokeAsync("GetMostUsedFilters", new object[] {
                        sessionID}, this.GetMostUsedFiltersOperationCompleted, userState);
        }
        
        private void OnGetMostUsedFiltersOperationCompleted(object arg) {
            if ((this.GetMostUsedFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMostUsedFiltersCompleted(this, new GetMostUsedFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ImportReports", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ImportReports(string sessionID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buffer, out string[] messages) {
            object[] results = this.Invoke("ImportReports", new object[] {
                        sessionID,
                        buffer});
            messages = ((string[])(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginImportReports(string sessionID, byte[] buffer, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportReports", new object[] {
                        sessionID,
                        buffer}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndImportReports(System.IAsyncResult asyncResult, out string[] messages) {
            object[] results = this.EndInvoke(asyncResult);
            messages = ((string[])(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ImportReportsAsync(string sessionID, byte[] buffer) {
            this.ImportReportsAsync(sessionID, buffer, null);
        }
        
        /// <remarks/>
        public void ImportReportsAsync(string sessionID, byte[] buffer, object userState) {
            if ((this.ImportReportsOperationCompleted == null)) {
                this.ImportReportsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportReportsOperationCompleted);
            }
            this.InvokeAsync("ImportReports", new object[] {
                        sessionID,
                        buffer}, this.ImportReportsOperationCompleted, userState);
        }
        
        private void OnImportReportsOperationCompleted(object arg) {
            if ((this.ImportReportsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportReportsCompleted(this, new ImportReportsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ImportReportsWithOverwrite", RequestElementName="ImportReportsWithOverwrite", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="ImportReportsWithOverwriteResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="ImportReports1")]
        [return: System.Xml.Serialization.XmlElementAttribute("ImportReportsWithOverwriteResult")]
        public bool ImportReports(string sessionID, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] buffer, bool overwrite, out string[] messages) {
            object[] results = this.Invoke("ImportReports1", new object[] {
                        sessionID,
                        buffer,
                        overwrite});
            messages = ((string[])(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginImportReports1(string sessionID, byte[] buffer, bool overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportReports1", new object[] {
                        sessionID,
                        buffer,
                        overwrite}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndImportReports1(System.IAsyncResult asyncResult, out string[] messages) {
            object[] results = this.EndInvoke(asyncResult);
            messages = ((string[])(results[1]));
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ImportReports1Async(string sessionID, byte[] buffer, bool overwrite) {
            this.ImportReports1Async(sessionID, buffer, overwrite, null);
        }
        
        /// <remarks/>
        public void ImportReports1Async(string sessionID, byte[] buffer, bool overwrite, object userState) {
            if ((this.ImportReports1OperationCompleted == null)) {
                this.ImportReports1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportReports1OperationCompleted);
            }
            this.InvokeAsync("ImportReports1", new object[] {
                        sessionID,
                        buffer,
                        overwrite}, this.ImportReports1OperationCompleted, userState);
        }
        
        private void OnImportReports1OperationCompleted(object arg) {
            if ((this.ImportReports1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportReports1Completed(this, new ImportReports1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
