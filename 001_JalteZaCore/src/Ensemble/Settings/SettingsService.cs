using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace JalteZa.Core.Ensemble.Settings {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="SettingsServiceSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public class SettingsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback AddWebPartCatalogOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddWebPartCatalog1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateWebPartCatalogOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateWebPartCatalog1OperationCompleted;

        private System.Threading.SendOrPostCallback UpdatePageDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebPartCatalogByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteWebPartCatalogOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForWebPartCatalogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForWebPartCatalogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForWebPartCatalog1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebPartCatalogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserWebPartCatalogsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPartsClassNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ImportPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPageDefinitionByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPagePermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePagePermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPageDefinitionByMenuNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePageDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForPage1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNotificationMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPageDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersPageDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEnsembleSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateEnsembleSettingsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public SettingsService() {
            this.Url = global::JalteZa.Core.Properties.Settings.Default.JalteZa_Core_Ensemble_Settings_SettingsService;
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
        
        public event AddWebPartCatalogCompletedEventHandler AddWebPartCatalogCompleted;
        
        public event AddWebPartCatalog1CompletedEventHandler AddWebPartCatalog1Completed;
        
        public event UpdateWebPartCatalogCompletedEventHandler UpdateWebPartCatalogCompleted;
        
        public event UpdateWebPartCatalog1CompletedEventHandler UpdateWebPartCatalog1Completed;
        
        public event UpdatePageDefinitionCompletedEventHandler UpdatePageDefinitionCompleted;
        
        public event GetWebPartCatalogByIDCompletedEventHandler GetWebPartCatalogByIDCompleted;
        
        public event DeleteWebPartCatalogCompletedEventHandler DeleteWebPartCatalogCompleted;
        
        public event TestIfUserHasPermissionForWebPartCatalogCompletedEventHandler TestIfUserHasPermissionForWebPartCatalogCompleted;
        
        public event GetAllPermissionsForWebPartCatalogCompletedEventHandler GetAllPermissionsForWebPartCatalogCompleted;
        
        public event GetAllPermissionsForWebPartCatalog1CompletedEventHandler GetAllPermissionsForWebPartCatalog1Completed;
        
        public event GetWebPartCatalogsCompletedEventHandler GetWebPartCatalogsCompleted;
        
        public event GetUserWebPartCatalogsCompletedEventHandler GetUserWebPartCatalogsCompleted;
        
        public event GetPartsClassNamesCompletedEventHandler GetPartsClassNamesCompleted;
        
        public event ImportPageCompletedEventHandler ImportPageCompleted;
        
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        public event GetPageDefinitionByIdCompletedEventHandler GetPageDefinitionByIdCompleted;
        
        public event AddPagePermissionsCompletedEventHandler AddPagePermissionsCompleted;
        
        public event RemovePagePermissionsCompletedEventHandler RemovePagePermissionsCompleted;
        
        public event GetPageDefinitionByMenuNameCompletedEventHandler GetPageDefinitionByMenuNameCompleted;
        
        public event RemovePageDefinitionCompletedEventHandler RemovePageDefinitionCompleted;
        
        public event GetAllPermissionsForPageCompletedEventHandler GetAllPermissionsForPageCompleted;
        
        public event GetAllPermissionsForPage1CompletedEventHandler GetAllPermissionsForPage1Completed;
        
        public event GetNotificationMessageCompletedEventHandler GetNotificationMessageCompleted;
        
        public event GetAllPageDefinitionsCompletedEventHandler GetAllPageDefinitionsCompleted;
        
        public event GetUsersPageDefinitionsCompletedEventHandler GetUsersPageDefinitionsCompleted;
        
        public event GetEnsembleSettingsCompletedEventHandler GetEnsembleSettingsCompleted;
        
        public event UpdateEnsembleSettingsCompletedEventHandler UpdateEnsembleSettingsCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddWebPartCatalog", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddWebPartCatalog(string sessionID, WebPartCatalog webPartCatalog) {
            object[] results = this.Invoke("AddWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalog});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddWebPartCatalog(string sessionID, WebPartCatalog webPartCatalog, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalog}, callback, asyncState);
        }
        
        public string EndAddWebPartCatalog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddWebPartCatalogAsync(string sessionID, WebPartCatalog webPartCatalog) {
            this.AddWebPartCatalogAsync(sessionID, webPartCatalog, null);
        }
        
        public void AddWebPartCatalogAsync(string sessionID, WebPartCatalog webPartCatalog, object userState) {
            if ((this.AddWebPartCatalogOperationCompleted == null)) {
                this.AddWebPartCatalogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddWebPartCatalogOperationCompleted);
            }
            this.InvokeAsync("AddWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalog}, this.AddWebPartCatalogOperationCompleted, userState);
        }
        
        private void OnAddWebPartCatalogOperationCompleted(object arg) {
            if ((this.AddWebPartCatalogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddWebPartCatalogCompleted(this, new AddWebPartCatalogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddWebPartCatalogWithPermissions", RequestElementName="AddWebPartCatalogWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddWebPartCatalogWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddWebPartCatalogWithPermissionsResult")]
        [WebMethod(MessageName="AddWebPartCatalog1")]
        public string AddWebPartCatalog(string sessionID, WebPartCatalog webPartCatalog, WebPartCatalogPermission[] permissions) {
            object[] results = this.Invoke("AddWebPartCatalog1", new object[] {
                        sessionID,
                        webPartCatalog,
                        permissions});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddWebPartCatalog1(string sessionID, WebPartCatalog webPartCatalog, WebPartCatalogPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddWebPartCatalog1", new object[] {
                        sessionID,
                        webPartCatalog,
                        permissions}, callback, asyncState);
        }
        
        public string EndAddWebPartCatalog1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddWebPartCatalog1Async(string sessionID, WebPartCatalog webPartCatalog, WebPartCatalogPermission[] permissions) {
            this.AddWebPartCatalog1Async(sessionID, webPartCatalog, permissions, null);
        }
        
        public void AddWebPartCatalog1Async(string sessionID, WebPartCatalog webPartCatalog, WebPartCatalogPermission[] permissions, object userState) {
            if ((this.AddWebPartCatalog1OperationCompleted == null)) {
                this.AddWebPartCatalog1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddWebPartCatalog1OperationCompleted);
            }
            this.InvokeAsync("AddWebPartCatalog1", new object[] {
                        sessionID,
                        webPartCatalog,
                        permissions}, this.AddWebPartCatalog1OperationCompleted, userState);
        }
        
        private void OnAddWebPartCatalog1OperationCompleted(object arg) {
            if ((this.AddWebPartCatalog1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddWebPartCatalog1Completed(this, new AddWebPartCatalog1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateWebPartCatalog", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateWebPartCatalog(string sessionID, WebPartCatalog webPartCatalog) {
            this.Invoke("UpdateWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalog});
        }
        
        public System.IAsyncResult BeginUpdateWebPartCatalog(string sessionID, WebPartCatalog webPartCatalog, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalog}, callback, asyncState);
        }
        
        public void EndUpdateWebPartCatalog(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateWebPartCatalogAsync(string sessionID, WebPartCatalog webPartCatalog) {
            this.UpdateWebPartCatalogAsync(sessionID, webPartCatalog, null);
        }
        
        public void UpdateWebPartCatalogAsync(string sessionID, WebPartCatalog webPartCatalog, object userState) {
            if ((this.UpdateWebPartCatalogOperationCompleted == null)) {
                this.UpdateWebPartCatalogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateWebPartCatalogOperationCompleted);
            }
            this.InvokeAsync("UpdateWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalog}, this.UpdateWebPartCatalogOperationCompleted, userState);
        }
        
        private void OnUpdateWebPartCatalogOperationCompleted(object arg) {
            if ((this.UpdateWebPartCatalogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateWebPartCatalogCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateWebPartCatalogAndPermissions", RequestElementName="UpdateWebPartCatalogAndPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateWebPartCatalogAndPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [WebMethod(MessageName="UpdateWebPartCatalog1")]
        public void UpdateWebPartCatalog(string sessionID, WebPartCatalog webPartCatalog, WebPartCatalogPermission[] permissions) {
            this.Invoke("UpdateWebPartCatalog1", new object[] {
                        sessionID,
                        webPartCatalog,
                        permissions});
        }
        
        public System.IAsyncResult BeginUpdateWebPartCatalog1(string sessionID, WebPartCatalog webPartCatalog, WebPartCatalogPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateWebPartCatalog1", new object[] {
                        sessionID,
                        webPartCatalog,
                        permissions}, callback, asyncState);
        }
        
        public void EndUpdateWebPartCatalog1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateWebPartCatalog1Async(string sessionID, WebPartCatalog webPartCatalog, WebPartCatalogPermission[] permissions) {
            this.UpdateWebPartCatalog1Async(sessionID, webPartCatalog, permissions, null);
        }
        
        public void UpdateWebPartCatalog1Async(string sessionID, WebPartCatalog webPartCatalog, WebPartCatalogPermission[] permissions, object userState) {
            if ((this.UpdateWebPartCatalog1OperationCompleted == null)) {
                this.UpdateWebPartCatalog1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateWebPartCatalog1OperationCompleted);
            }
            this.InvokeAsync("UpdateWebPartCatalog1", new object[] {
                        sessionID,
                        webPartCatalog,
                        permissions}, this.UpdateWebPartCatalog1OperationCompleted, userState);
        }
        
        private void OnUpdateWebPartCatalog1OperationCompleted(object arg) {
            if ((this.UpdateWebPartCatalog1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateWebPartCatalog1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePageDefinition", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePageDefinition(string sessionID, PageDefinition pageDefinition) {
            this.Invoke("UpdatePageDefinition", new object[] {
                        sessionID,
                        pageDefinition});
        }
        
        public System.IAsyncResult BeginUpdatePageDefinition(string sessionID, PageDefinition pageDefinition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePageDefinition", new object[] {
                        sessionID,
                        pageDefinition}, callback, asyncState);
        }
        
        public void EndUpdatePageDefinition(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdatePageDefinitionAsync(string sessionID, PageDefinition pageDefinition) {
            this.UpdatePageDefinitionAsync(sessionID, pageDefinition, null);
        }
        
        public void UpdatePageDefinitionAsync(string sessionID, PageDefinition pageDefinition, object userState) {
            if ((this.UpdatePageDefinitionOperationCompleted == null)) {
                this.UpdatePageDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePageDefinitionOperationCompleted);
            }
            this.InvokeAsync("UpdatePageDefinition", new object[] {
                        sessionID,
                        pageDefinition}, this.UpdatePageDefinitionOperationCompleted, userState);
        }
        
        private void OnUpdatePageDefinitionOperationCompleted(object arg) {
            if ((this.UpdatePageDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePageDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetWebPartCatalogByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebPartCatalog GetWebPartCatalogByID(string sessionID, string webPartCatalogID) {
            object[] results = this.Invoke("GetWebPartCatalogByID", new object[] {
                        sessionID,
                        webPartCatalogID});
            return ((WebPartCatalog)(results[0]));
        }
        
        public System.IAsyncResult BeginGetWebPartCatalogByID(string sessionID, string webPartCatalogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWebPartCatalogByID", new object[] {
                        sessionID,
                        webPartCatalogID}, callback, asyncState);
        }
        
        public WebPartCatalog EndGetWebPartCatalogByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WebPartCatalog)(results[0]));
        }
        
        public void GetWebPartCatalogByIDAsync(string sessionID, string webPartCatalogID) {
            this.GetWebPartCatalogByIDAsync(sessionID, webPartCatalogID, null);
        }
        
        public void GetWebPartCatalogByIDAsync(string sessionID, string webPartCatalogID, object userState) {
            if ((this.GetWebPartCatalogByIDOperationCompleted == null)) {
                this.GetWebPartCatalogByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebPartCatalogByIDOperationCompleted);
            }
            this.InvokeAsync("GetWebPartCatalogByID", new object[] {
                        sessionID,
                        webPartCatalogID}, this.GetWebPartCatalogByIDOperationCompleted, userState);
        }
        
        private void OnGetWebPartCatalogByIDOperationCompleted(object arg) {
            if ((this.GetWebPartCatalogByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebPartCatalogByIDCompleted(this, new GetWebPartCatalogByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteWebPartCatalog", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteWebPartCatalog(string sessionID, string webPartCatalogID) {
            this.Invoke("DeleteWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalogID});
        }
        
        public System.IAsyncResult BeginDeleteWebPartCatalog(string sessionID, string webPartCatalogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalogID}, callback, asyncState);
        }
        
        public void EndDeleteWebPartCatalog(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteWebPartCatalogAsync(string sessionID, string webPartCatalogID) {
            this.DeleteWebPartCatalogAsync(sessionID, webPartCatalogID, null);
        }
        
        public void DeleteWebPartCatalogAsync(string sessionID, string webPartCatalogID, object userState) {
            if ((this.DeleteWebPartCatalogOperationCompleted == null)) {
                this.DeleteWebPartCatalogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteWebPartCatalogOperationCompleted);
            }
            this.InvokeAsync("DeleteWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalogID}, this.DeleteWebPartCatalogOperationCompleted, userState);
        }
        
        private void OnDeleteWebPartCatalogOperationCompleted(object arg) {
            if ((this.DeleteWebPartCatalogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteWebPartCatalogCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForWebPartCatalog", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForWebPartCatalog(string sessionID, string webPartCatalogID, WebPartCatalogPermissionType permissionType) {
            object[] results = this.Invoke("TestIfUserHasPermissionForWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalogID,
                        permissionType});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginTestIfUserHasPermissionForWebPartCatalog(string sessionID, string webPartCatalogID, WebPartCatalogPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalogID,
                        permissionType}, callback, asyncState);
        }
        
        public bool EndTestIfUserHasPermissionForWebPartCatalog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void TestIfUserHasPermissionForWebPartCatalogAsync(string sessionID, string webPartCatalogID, WebPartCatalogPermissionType permissionType) {
            this.TestIfUserHasPermissionForWebPartCatalogAsync(sessionID, webPartCatalogID, permissionType, null);
        }
        
        public void TestIfUserHasPermissionForWebPartCatalogAsync(string sessionID, string webPartCatalogID, WebPartCatalogPermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForWebPartCatalogOperationCompleted == null)) {
                this.TestIfUserHasPermissionForWebPartCatalogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForWebPartCatalogOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalogID,
                        permissionType}, this.TestIfUserHasPermissionForWebPartCatalogOperationCompleted, userState);
        }
        
        private void OnTestIfUserHasPermissionForWebPartCatalogOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForWebPartCatalogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForWebPartCatalogCompleted(this, new TestIfUserHasPermissionForWebPartCatalogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForWebPartCatalog", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebPartCatalogPermission[] GetAllPermissionsForWebPartCatalog(string sessionID, string webPartCatalogID) {
            object[] results = this.Invoke("GetAllPermissionsForWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalogID});
            return ((WebPartCatalogPermission[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPermissionsForWebPartCatalog(string sessionID, string webPartCatalogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalogID}, callback, asyncState);
        }
        
        public WebPartCatalogPermission[] EndGetAllPermissionsForWebPartCatalog(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WebPartCatalogPermission[])(results[0]));
        }
        
        public void GetAllPermissionsForWebPartCatalogAsync(string sessionID, string webPartCatalogID) {
            this.GetAllPermissionsForWebPartCatalogAsync(sessionID, webPartCatalogID, null);
        }
        
        public void GetAllPermissionsForWebPartCatalogAsync(string sessionID, string webPartCatalogID, object userState) {
            if ((this.GetAllPermissionsForWebPartCatalogOperationCompleted == null)) {
                this.GetAllPermissionsForWebPartCatalogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForWebPartCatalogOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForWebPartCatalog", new object[] {
                        sessionID,
                        webPartCatalogID}, this.GetAllPermissionsForWebPartCatalogOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForWebPartCatalogOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForWebPartCatalogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForWebPartCatalogCompleted(this, new GetAllPermissionsForWebPartCatalogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForWebPartCatalogFilter", RequestElementName="GetAllPermissionsForWebPartCatalogFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForWebPartCatalogFilterResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForWebPartCatalogFilterResult")]
        [WebMethod(MessageName="GetAllPermissionsForWebPartCatalog1")]
        public WebPartCatalogPermission[] GetAllPermissionsForWebPartCatalog(string sessionID, string webPartCatalogID, WebPartCatalogPermissionType permFilter) {
            object[] results = this.Invoke("GetAllPermissionsForWebPartCatalog1", new object[] {
                        sessionID,
                        webPartCatalogID,
                        permFilter});
            return ((WebPartCatalogPermission[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPermissionsForWebPartCatalog1(string sessionID, string webPartCatalogID, WebPartCatalogPermissionType permFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForWebPartCatalog1", new object[] {
                        sessionID,
                        webPartCatalogID,
                        permFilter}, callback, asyncState);
        }
        
        public WebPartCatalogPermission[] EndGetAllPermissionsForWebPartCatalog1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WebPartCatalogPermission[])(results[0]));
        }
        
        public void GetAllPermissionsForWebPartCatalog1Async(string sessionID, string webPartCatalogID, WebPartCatalogPermissionType permFilter) {
            this.GetAllPermissionsForWebPartCatalog1Async(sessionID, webPartCatalogID, permFilter, null);
        }
        
        public void GetAllPermissionsForWebPartCatalog1Async(string sessionID, string webPartCatalogID, WebPartCatalogPermissionType permFilter, object userState) {
            if ((this.GetAllPermissionsForWebPartCatalog1OperationCompleted == null)) {
                this.GetAllPermissionsForWebPartCatalog1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForWebPartCatalog1OperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForWebPartCatalog1", new object[] {
                        sessionID,
                        webPartCatalogID,
                        permFilter}, this.GetAllPermissionsForWebPartCatalog1OperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForWebPartCatalog1OperationCompleted(object arg) {
            if ((this.GetAllPermissionsForWebPartCatalog1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForWebPartCatalog1Completed(this, new GetAllPermissionsForWebPartCatalog1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetWebPartCatalogs", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebPartCatalog[] GetWebPartCatalogs(string sessionID) {
            object[] results = this.Invoke("GetWebPartCatalogs", new object[] {
                        sessionID});
            return ((WebPartCatalog[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetWebPartCatalogs(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetWebPartCatalogs", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public WebPartCatalog[] EndGetWebPartCatalogs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WebPartCatalog[])(results[0]));
        }
        
        public void GetWebPartCatalogsAsync(string sessionID) {
            this.GetWebPartCatalogsAsync(sessionID, null);
        }
        
        public void GetWebPartCatalogsAsync(string sessionID, object userState) {
            if ((this.GetWebPartCatalogsOperationCompleted == null)) {
                this.GetWebPartCatalogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebPartCatalogsOperationCompleted);
            }
            this.InvokeAsync("GetWebPartCatalogs", new object[] {
                        sessionID}, this.GetWebPartCatalogsOperationCompleted, userState);
        }
        
        private void OnGetWebPartCatalogsOperationCompleted(object arg) {
            if ((this.GetWebPartCatalogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebPartCatalogsCompleted(this, new GetWebPartCatalogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserWebPartCatalogs", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public WebPartCatalog[] GetUserWebPartCatalogs(string sessionID, string category) {
            object[] results = this.Invoke("GetUserWebPartCatalogs", new object[] {
                        sessionID,
                        category});
            return ((WebPartCatalog[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserWebPartCatalogs(string sessionID, string category, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserWebPartCatalogs", new object[] {
                        sessionID,
                        category}, callback, asyncState);
        }
        
        public WebPartCatalog[] EndGetUserWebPartCatalogs(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((WebPartCatalog[])(results[0]));
        }
        
        public void GetUserWebPartCatalogsAsync(string sessionID, string category) {
            this.GetUserWebPartCatalogsAsync(sessionID, category, null);
        }
        
        public void GetUserWebPartCatalogsAsync(string sessionID, string category, object userState) {
            if ((this.GetUserWebPartCatalogsOperationCompleted == null)) {
                this.GetUserWebPartCatalogsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserWebPartCatalogsOperationCompleted);
            }
            this.InvokeAsync("GetUserWebPartCatalogs", new object[] {
                        sessionID,
                        category}, this.GetUserWebPartCatalogsOperationCompleted, userState);
        }
        
        private void OnGetUserWebPartCatalogsOperationCompleted(object arg) {
            if ((this.GetUserWebPartCatalogsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserWebPartCatalogsCompleted(this, new GetUserWebPartCatalogsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPartsClassNames", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetPartsClassNames(string sessionID) {
            object[] results = this.Invoke("GetPartsClassNames", new object[] {
                        sessionID});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetPartsClassNames(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPartsClassNames", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public string[] EndGetPartsClassNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetPartsClassNamesAsync(string sessionID) {
            this.GetPartsClassNamesAsync(sessionID, null);
        }
        
        public void GetPartsClassNamesAsync(string sessionID, object userState) {
            if ((this.GetPartsClassNamesOperationCompleted == null)) {
                this.GetPartsClassNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPartsClassNamesOperationCompleted);
            }
            this.InvokeAsync("GetPartsClassNames", new object[] {
                        sessionID}, this.GetPartsClassNamesOperationCompleted, userState);
        }
        
        private void OnGetPartsClassNamesOperationCompleted(object arg) {
            if ((this.GetPartsClassNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPartsClassNamesCompleted(this, new GetPartsClassNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/ImportPage", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PageDefinition ImportPage(string sessionID, string xmlSerializedPage, bool overwrite) {
            object[] results = this.Invoke("ImportPage", new object[] {
                        sessionID,
                        xmlSerializedPage,
                        overwrite});
            return ((PageDefinition)(results[0]));
        }
        
        public System.IAsyncResult BeginImportPage(string sessionID, string xmlSerializedPage, bool overwrite, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("ImportPage", new object[] {
                        sessionID,
                        xmlSerializedPage,
                        overwrite}, callback, asyncState);
        }
        
        public PageDefinition EndImportPage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PageDefinition)(results[0]));
        }
        
        public void ImportPageAsync(string sessionID, string xmlSerializedPage, bool overwrite) {
            this.ImportPageAsync(sessionID, xmlSerializedPage, overwrite, null);
        }
        
        public void ImportPageAsync(string sessionID, string xmlSerializedPage, bool overwrite, object userState) {
            if ((this.ImportPageOperationCompleted == null)) {
                this.ImportPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnImportPageOperationCompleted);
            }
            this.InvokeAsync("ImportPage", new object[] {
                        sessionID,
                        xmlSerializedPage,
                        overwrite}, this.ImportPageOperationCompleted, userState);
        }
        
        private void OnImportPageOperationCompleted(object arg) {
            if ((this.ImportPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ImportPageCompleted(this, new ImportPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPageDefinitionById", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PageDefinition GetPageDefinitionById(string sessionid, string pageId) {
            object[] results = this.Invoke("GetPageDefinitionById", new object[] {
                        sessionid,
                        pageId});
            return ((PageDefinition)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPageDefinitionById(string sessionid, string pageId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPageDefinitionById", new object[] {
                        sessionid,
                        pageId}, callback, asyncState);
        }
        
        public PageDefinition EndGetPageDefinitionById(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PageDefinition)(results[0]));
        }
        
        public void GetPageDefinitionByIdAsync(string sessionid, string pageId) {
            this.GetPageDefinitionByIdAsync(sessionid, pageId, null);
        }
        
        public void GetPageDefinitionByIdAsync(string sessionid, string pageId, object userState) {
            if ((this.GetPageDefinitionByIdOperationCompleted == null)) {
                this.GetPageDefinitionByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPageDefinitionByIdOperationCompleted);
            }
            this.InvokeAsync("GetPageDefinitionById", new object[] {
                        sessionid,
                        pageId}, this.GetPageDefinitionByIdOperationCompleted, userState);
        }
        
        private void OnGetPageDefinitionByIdOperationCompleted(object arg) {
            if ((this.GetPageDefinitionByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPageDefinitionByIdCompleted(this, new GetPageDefinitionByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPagePermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPagePermissions(string sessionID, string pageID, PagePermission[] permissions) {
            this.Invoke("AddPagePermissions", new object[] {
                        sessionID,
                        pageID,
                        permissions});
        }
        
        public System.IAsyncResult BeginAddPagePermissions(string sessionID, string pageID, PagePermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPagePermissions", new object[] {
                        sessionID,
                        pageID,
                        permissions}, callback, asyncState);
        }
        
        public void EndAddPagePermissions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddPagePermissionsAsync(string sessionID, string pageID, PagePermission[] permissions) {
            this.AddPagePermissionsAsync(sessionID, pageID, permissions, null);
        }
        
        public void AddPagePermissionsAsync(string sessionID, string pageID, PagePermission[] permissions, object userState) {
            if ((this.AddPagePermissionsOperationCompleted == null)) {
                this.AddPagePermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPagePermissionsOperationCompleted);
            }
            this.InvokeAsync("AddPagePermissions", new object[] {
                        sessionID,
                        pageID,
                        permissions}, this.AddPagePermissionsOperationCompleted, userState);
        }
        
        private void OnAddPagePermissionsOperationCompleted(object arg) {
            if ((this.AddPagePermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPagePermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemovePagePermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePagePermissions(string sessionID, string pagePermissionID) {
            this.Invoke("RemovePagePermissions", new object[] {
                        sessionID,
                        pagePermissionID});
        }
        
        public System.IAsyncResult BeginRemovePagePermissions(string sessionID, string pagePermissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemovePagePermissions", new object[] {
                        sessionID,
                        pagePermissionID}, callback, asyncState);
        }
        
        public void EndRemovePagePermissions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemovePagePermissionsAsync(string sessionID, string pagePermissionID) {
            this.RemovePagePermissionsAsync(sessionID, pagePermissionID, null);
        }
        
        public void RemovePagePermissionsAsync(string sessionID, string pagePermissionID, object userState) {
            if ((this.RemovePagePermissionsOperationCompleted == null)) {
                this.RemovePagePermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePagePermissionsOperationCompleted);
            }
            this.InvokeAsync("RemovePagePermissions", new object[] {
                        sessionID,
                        pagePermissionID}, this.RemovePagePermissionsOperationCompleted, userState);
        }
        
        private void OnRemovePagePermissionsOperationCompleted(object arg) {
            if ((this.RemovePagePermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemovePagePermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetPageDefinitionByMenuName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PageDefinition GetPageDefinitionByMenuName(string sessionID, string menuName) {
            object[] results = this.Invoke("GetPageDefinitionByMenuName", new object[] {
                        sessionID,
                        menuName});
            return ((PageDefinition)(results[0]));
        }
        
        public System.IAsyncResult BeginGetPageDefinitionByMenuName(string sessionID, string menuName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPageDefinitionByMenuName", new object[] {
                        sessionID,
                        menuName}, callback, asyncState);
        }
        
        public PageDefinition EndGetPageDefinitionByMenuName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PageDefinition)(results[0]));
        }
        
        public void GetPageDefinitionByMenuNameAsync(string sessionID, string menuName) {
            this.GetPageDefinitionByMenuNameAsync(sessionID, menuName, null);
        }
        
        public void GetPageDefinitionByMenuNameAsync(string sessionID, string menuName, object userState) {
            if ((this.GetPageDefinitionByMenuNameOperationCompleted == null)) {
                this.GetPageDefinitionByMenuNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPageDefinitionByMenuNameOperationCompleted);
            }
            this.InvokeAsync("GetPageDefinitionByMenuName", new object[] {
                        sessionID,
                        menuName}, this.GetPageDefinitionByMenuNameOperationCompleted, userState);
        }
        
        private void OnGetPageDefinitionByMenuNameOperationCompleted(object arg) {
            if ((this.GetPageDefinitionByMenuNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPageDefinitionByMenuNameCompleted(this, new GetPageDefinitionByMenuNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemovePageDefinition", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemovePageDefinition(string sessionID, string pageID) {
            this.Invoke("RemovePageDefinition", new object[] {
                        sessionID,
                        pageID});
        }
        
        public System.IAsyncResult BeginRemovePageDefinition(string sessionID, string pageID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemovePageDefinition", new object[] {
                        sessionID,
                        pageID}, callback, asyncState);
        }
        
        public void EndRemovePageDefinition(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void RemovePageDefinitionAsync(string sessionID, string pageID) {
            this.RemovePageDefinitionAsync(sessionID, pageID, null);
        }
        
        public void RemovePageDefinitionAsync(string sessionID, string pageID, object userState) {
            if ((this.RemovePageDefinitionOperationCompleted == null)) {
                this.RemovePageDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemovePageDefinitionOperationCompleted);
            }
            this.InvokeAsync("RemovePageDefinition", new object[] {
                        sessionID,
                        pageID}, this.RemovePageDefinitionOperationCompleted, userState);
        }
        
        private void OnRemovePageDefinitionOperationCompleted(object arg) {
            if ((this.RemovePageDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemovePageDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForPage", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PagePermission[] GetAllPermissionsForPage(string sessionID, string pageID) {
            object[] results = this.Invoke("GetAllPermissionsForPage", new object[] {
                        sessionID,
                        pageID});
            return ((PagePermission[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPermissionsForPage(string sessionID, string pageID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForPage", new object[] {
                        sessionID,
                        pageID}, callback, asyncState);
        }
        
        public PagePermission[] EndGetAllPermissionsForPage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PagePermission[])(results[0]));
        }
        
        public void GetAllPermissionsForPageAsync(string sessionID, string pageID) {
            this.GetAllPermissionsForPageAsync(sessionID, pageID, null);
        }
        
        public void GetAllPermissionsForPageAsync(string sessionID, string pageID, object userState) {
            if ((this.GetAllPermissionsForPageOperationCompleted == null)) {
                this.GetAllPermissionsForPageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForPageOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForPage", new object[] {
                        sessionID,
                        pageID}, this.GetAllPermissionsForPageOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForPageOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForPageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForPageCompleted(this, new GetAllPermissionsForPageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForPageFilter", RequestElementName="GetAllPermissionsForPageFilter", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllPermissionsForPageFilterResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllPermissionsForPageFilterResult")]
        [WebMethod(MessageName="GetAllPermissionsForPage1")]
        public PagePermission[] GetAllPermissionsForPage(string sessionID, string pageID, PagePermissionType permFilter) {
            object[] results = this.Invoke("GetAllPermissionsForPage1", new object[] {
                        sessionID,
                        pageID,
                        permFilter});
            return ((PagePermission[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPermissionsForPage1(string sessionID, string pageID, PagePermissionType permFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForPage1", new object[] {
                        sessionID,
                        pageID,
                        permFilter}, callback, asyncState);
        }
        
        public PagePermission[] EndGetAllPermissionsForPage1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PagePermission[])(results[0]));
        }
        
        public void GetAllPermissionsForPage1Async(string sessionID, string pageID, PagePermissionType permFilter) {
            this.GetAllPermissionsForPage1Async(sessionID, pageID, permFilter, null);
        }
        
        public void GetAllPermissionsForPage1Async(string sessionID, string pageID, PagePermissionType permFilter, object userState) {
            if ((this.GetAllPermissionsForPage1OperationCompleted == null)) {
                this.GetAllPermissionsForPage1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForPage1OperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForPage1", new object[] {
                        sessionID,
                        pageID,
                        permFilter}, this.GetAllPermissionsForPage1OperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForPage1OperationCompleted(object arg) {
            if ((this.GetAllPermissionsForPage1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForPage1Completed(this, new GetAllPermissionsForPage1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetNotificationMessage", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetNotificationMessage() {
            object[] results = this.Invoke("GetNotificationMessage", new object[0]);
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetNotificationMessage(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNotificationMessage", new object[0], callback, asyncState);
        }
        
        public string[] EndGetNotificationMessage(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetNotificationMessageAsync() {
            this.GetNotificationMessageAsync(null);
        }
        
        public void GetNotificationMessageAsync(object userState) {
            if ((this.GetNotificationMessageOperationCompleted == null)) {
                this.GetNotificationMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNotificationMessageOperationCompleted);
            }
            this.InvokeAsync("GetNotificationMessage", new object[0], this.GetNotificationMessageOperationCompleted, userState);
        }
        
        private void OnGetNotificationMessageOperationCompleted(object arg) {
            if ((this.GetNotificationMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNotificationMessageCompleted(this, new GetNotificationMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPageDefinitions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PageDefinition[] GetAllPageDefinitions(string sessionID) {
            object[] results = this.Invoke("GetAllPageDefinitions", new object[] {
                        sessionID});
            return ((PageDefinition[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPageDefinitions(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPageDefinitions", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public PageDefinition[] EndGetAllPageDefinitions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PageDefinition[])(results[0]));
        }
        
        public void GetAllPageDefinitionsAsync(string sessionID) {
            this.GetAllPageDefinitionsAsync(sessionID, null);
        }
        
        public void GetAllPageDefinitionsAsync(string sessionID, object userState) {
            if ((this.GetAllPageDefinitionsOperationCompleted == null)) {
                this.GetAllPageDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPageDefinitionsOperationCompleted);
            }
            this.InvokeAsync("GetAllPageDefinitions", new object[] {
                        sessionID}, this.GetAllPageDefinitionsOperationCompleted, userState);
        }
        
        private void OnGetAllPageDefinitionsOperationCompleted(object arg) {
            if ((this.GetAllPageDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPageDefinitionsCompleted(this, new GetAllPageDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUsersPageDefinitions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PageDefinition[] GetUsersPageDefinitions(string sessionID) {
            object[] results = this.Invoke("GetUsersPageDefinitions", new object[] {
                        sessionID});
            return ((PageDefinition[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUsersPageDefinitions(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUsersPageDefinitions", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public PageDefinition[] EndGetUsersPageDefinitions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PageDefinition[])(results[0]));
        }
        
        public void GetUsersPageDefinitionsAsync(string sessionID) {
            this.GetUsersPageDefinitionsAsync(sessionID, null);
        }
        
        public void GetUsersPageDefinitionsAsync(string sessionID, object userState) {
            if ((this.GetUsersPageDefinitionsOperationCompleted == null)) {
                this.GetUsersPageDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersPageDefinitionsOperationCompleted);
            }
            this.InvokeAsync("GetUsersPageDefinitions", new object[] {
                        sessionID}, this.GetUsersPageDefinitionsOperationCompleted, userState);
        }
        
        private void OnGetUsersPageDefinitionsOperationCompleted(object arg) {
            if ((this.GetUsersPageDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersPageDefinitionsCompleted(this, new GetUsersPageDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetEnsembleSettings", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public EnsembleSettings GetEnsembleSettings(string sessionID) {
            object[] results = this.Invoke("GetEnsembleSettings", new object[] {
                        sessionID});
            return ((EnsembleSettings)(results[0]));
        }
        
        public System.IAsyncResult BeginGetEnsembleSettings(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEnsembleSettings", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public EnsembleSettings EndGetEnsembleSettings(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((EnsembleSettings)(results[0]));
        }
        
        public void GetEnsembleSettingsAsync(string sessionID) {
            this.GetEnsembleSettingsAsync(sessionID, null);
        }
        
        public void GetEnsembleSettingsAsync(string sessionID, object userState) {
            if ((this.GetEnsembleSettingsOperationCompleted == null)) {
                this.GetEnsembleSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEnsembleSettingsOperationCompleted);
            }
            this.InvokeAsync("GetEnsembleSettings", new object[] {
                        sessionID}, this.GetEnsembleSettingsOperationCompleted, userState);
        }
        
        private void OnGetEnsembleSettingsOperationCompleted(object arg) {
            if ((this.GetEnsembleSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEnsembleSettingsCompleted(this, new GetEnsembleSettingsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateEnsembleSettings", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateEnsembleSettings(string sessionID, EnsembleSettings settings) {
            this.Invoke("UpdateEnsembleSettings", new object[] {
                        sessionID,
                        settings});
        }
        
        public System.IAsyncResult BeginUpdateEnsembleSettings(string sessionID, EnsembleSettings settings, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateEnsembleSettings", new object[] {
                        sessionID,
                        settings}, callback, asyncState);
        }
        
        public void EndUpdateEnsembleSettings(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateEnsembleSettingsAsync(string sessionID, EnsembleSettings settings) {
            this.UpdateEnsembleSettingsAsync(sessionID, settings, null);
        }
        
        public void UpdateEnsembleSettingsAsync(string sessionID, EnsembleSettings settings, object userState) {
            if ((this.UpdateEnsembleSettingsOperationCompleted == null)) {
                this.UpdateEnsembleSettingsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateEnsembleSettingsOperationCompleted);
            }
            this.InvokeAsync("UpdateEnsembleSettings", new object[] {
                        sessionID,
                        settings}, this.UpdateEnsembleSettingsOperationCompleted, userState);
        }
        
        private void OnUpdateEnsembleSettingsOperationCompleted(object arg) {
            if ((this.UpdateEnsembleSettingsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateEnsembleSettingsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
