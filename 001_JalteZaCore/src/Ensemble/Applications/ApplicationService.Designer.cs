namespace JalteZa.Core.Ensemble.Applications {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    
    
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public UserDirectoryMethod EndGetUserDirectoryMethodByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserDirectoryMethod)(results[0]));
        }
        
        public void GetUserDirectoryMethodByIDAsync(string sessionID, string userDirectoryMethodID) {
            this.GetUserDirectoryMethodByIDAsync(sessionID, userDirectoryMethodID, null);
        }
        
        public void GetUserDirectoryMethodByIDAsync(string sessionID, string userDirectoryMethodID, object userState) {
            if ((this.GetUserDirectoryMethodByIDOperationCompleted == null)) {
                this.GetUserDirectoryMethodByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDirectoryMethodByIDOperationCompleted);
            }
            this.InvokeAsync("GetUserDirectoryMethodByID", new object[] {
                        sessionID,
                        userDirectoryMethodID}, this.GetUserDirectoryMethodByIDOperationCompleted, userState);
        }
        
        private void OnGetUserDirectoryMethodByIDOperationCompleted(object arg) {
            if ((this.GetUserDirectoryMethodByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDirectoryMethodByIDCompleted(this, new GetUserDirectoryMethodByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserDirectoryMethods", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserDirectoryMethod[] GetUserDirectoryMethods(string sessionID) {
            object[] results = this.Invoke("GetUserDirectoryMethods", new object[] {
                        sessionID});
            return ((UserDirectoryMethod[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserDirectoryMethods(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserDirectoryMethods", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public UserDirectoryMethod[] EndGetUserDirectoryMethods(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserDirectoryMethod[])(results[0]));
        }
        
        public void GetUserDirectoryMethodsAsync(string sessionID) {
            this.GetUserDirectoryMethodsAsync(sessionID, null);
        }
        
        public void GetUserDirectoryMethodsAsync(string sessionID, object userState) {
            if ((this.GetUserDirectoryMethodsOperationCompleted == null)) {
                this.GetUserDirectoryMethodsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDirectoryMethodsOperationCompleted);
            }
            this.InvokeAsync("GetUserDirectoryMethods", new object[] {
                        sessionID}, this.GetUserDirectoryMethodsOperationCompleted, userState);
        }
        
        private void OnGetUserDirectoryMethodsOperationCompleted(object arg) {
            if ((this.GetUserDirectoryMethodsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDirectoryMethodsCompleted(this, new GetUserDirectoryMethodsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserDirectoryMethodsByDirectoryMethodID" +
            "", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserDirectoryMethod[] GetUserDirectoryMethodsByDirectoryMethodID(string sessionID, string directoryMethodID) {
            object[] results = this.Invoke("GetUserDirectoryMethodsByDirectoryMethodID", new object[] {
                        sessionID,
                        directoryMethodID});
            return ((UserDirectoryMethod[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserDirectoryMethodsByDirectoryMethodID(string sessionID, string directoryMethodID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserDirectoryMethodsByDirectoryMethodID", new object[] {
                        sessionID,
                        directoryMethodID}, callback, asyncState);
        }
        
        public UserDirectoryMethod[] EndGetUserDirectoryMethodsByDirectoryMethodID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserDirectoryMethod[])(results[0]));
        }
        
        public void GetUserDirectoryMethodsByDirectoryMethodIDAsync(string sessionID, string directoryMethodID) {
            this.GetUserDirectoryMethodsByDirectoryMethodIDAsync(sessionID, directoryMethodID, null);
        }
        
        public void GetUserDirectoryMethodsByDirectoryMethodIDAsync(string sessionID, string directoryMethodID, object userState) {
            if ((this.GetUserDirectoryMethodsByDirectoryMethodIDOperationCompleted == null)) {
                this.GetUserDirectoryMethodsByDirectoryMethodIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserDirectoryMethodsByDirectoryMethodIDOperationCompleted);
            }
            this.InvokeAsync("GetUserDirectoryMethodsByDirectoryMethodID", new object[] {
                        sessionID,
                        directoryMethodID}, this.GetUserDirectoryMethodsByDirectoryMethodIDOperationCompleted, userState);
        }
        
        private void OnGetUserDirectoryMethodsByDirectoryMethodIDOperationCompleted(object arg) {
            if ((this.GetUserDirectoryMethodsByDirectoryMethodIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserDirectoryMethodsByDirectoryMethodIDCompleted(this, new GetUserDirectoryMethodsByDirectoryMethodIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteUserDirectoryMethod", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteUserDirectoryMethod(string sessionID, string userDirectoryMethodID) {
            this.Invoke("DeleteUserDirectoryMethod", new object[] {
                        sessionID,
                        userDirectoryMethodID});
        }
        
        public System.IAsyncResult BeginDeleteUserDirectoryMethod(string sessionID, string userDirectoryMethodID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteUserDirectoryMethod", new object[] {
                        sessionID,
                        userDirectoryMethodID}, callback, asyncState);
        }
        
        public void EndDeleteUserDirectoryMethod(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteUserDirectoryMethodAsync(string sessionID, string userDirectoryMethodID) {
            this.DeleteUserDirectoryMethodAsync(sessionID, userDirectoryMethodID, null);
        }
        
        public void DeleteUserDirectoryMethodAsync(string sessionID, string userDirectoryMethodID, object userState) {
            if ((this.DeleteUserDirectoryMethodOperationCompleted == null)) {
                this.DeleteUserDirectoryMethodOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteUserDirectoryMethodOperationCompleted);
            }
            this.InvokeAsync("DeleteUserDirectoryMethod", new object[] {
                        sessionID,
                        userDirectoryMethodID}, this.DeleteUserDirectoryMethodOperationCompleted, userState);
        }
        
        private void OnDeleteUserDirectoryMethodOperationCompleted(object arg) {
            if ((this.DeleteUserDirectoryMethodCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteUserDirectoryMethodCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddDirectoryServiceType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddDirectoryServiceType(string sessionID, DirectoryServiceType directoryServiceType) {
            this.Invoke("AddDirectoryServiceType", new object[] {
                        sessionID,
                        directoryServiceType});
        }
        
        public System.IAsyncResult BeginAddDirectoryServiceType(string sessionID, DirectoryServiceType directoryServiceType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddDirectoryServiceType", new object[] {
                        sessionID,
                        directoryServiceType}, callback, asyncState);
        }
        
        public void EndAddDirectoryServiceType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddDirectoryServiceTypeAsync(string sessionID, DirectoryServiceType directoryServiceType) {
            this.AddDirectoryServiceTypeAsync(sessionID, directoryServiceType, null);
        }
        
        public void AddDirectoryServiceTypeAsync(string sessionID, DirectoryServiceType directoryServiceType, object userState) {
            if ((this.AddDirectoryServiceTypeOperationCompleted == null)) {
                this.AddDirectoryServiceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddDirectoryServiceTypeOperationCompleted);
            }
            this.InvokeAsync("AddDirectoryServiceType", new object[] {
                        sessionID,
                        directoryServiceType}, this.AddDirectoryServiceTypeOperationCompleted, userState);
        }
        
        private void OnAddDirectoryServiceTypeOperationCompleted(object arg) {
            if ((this.AddDirectoryServiceTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddDirectoryServiceTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateDirectoryServiceType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateDirectoryServiceType(string sessionID, DirectoryServiceType directoryServiceType) {
            this.Invoke("UpdateDirectoryServiceType", new object[] {
                        sessionID,
                        directoryServiceType});
        }
        
        public System.IAsyncResult BeginUpdateDirectoryServiceType(string sessionID, DirectoryServiceType directoryServiceType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateDirectoryServiceType", new object[] {
                        sessionID,
                        directoryServiceType}, callback, asyncState);
        }
        
        public void EndUpdateDirectoryServiceType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateDirectoryServiceTypeAsync(string sessionID, DirectoryServiceType directoryServiceType) {
            this.UpdateDirectoryServiceTypeAsync(sessionID, directoryServiceType, null);
        }
        
        public void UpdateDirectoryServiceTypeAsync(string sessionID, DirectoryServiceType directoryServiceType, object userState) {
            if ((this.UpdateDirectoryServiceTypeOperationCompleted == null)) {
                this.UpdateDirectoryServiceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateDirectoryServiceTypeOperationCompleted);
            }
            this.InvokeAsync("UpdateDirectoryServiceType", new object[] {
                        sessionID,
                        directoryServiceType}, this.UpdateDirectoryServiceTypeOperationCompleted, userState);
        }
        
        private void OnUpdateDirectoryServiceTypeOperationCompleted(object arg) {
            if ((this.UpdateDirectoryServiceTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateDirectoryServiceTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryServiceTypeByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryServiceType GetDirectoryServiceTypeByID(string sessionID, string directoryServiceTypeID) {
            object[] results = this.Invoke("GetDirectoryServiceTypeByID", new object[] {
                        sessionID,
                        directoryServiceTypeID});
            return ((DirectoryServiceType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDirectoryServiceTypeByID(string sessionID, string directoryServiceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryServiceTypeByID", new object[] {
                        sessionID,
                        directoryServiceTypeID}, callback, asyncState);
        }
        
        public DirectoryServiceType EndGetDirectoryServiceTypeByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryServiceType)(results[0]));
        }
        
        public void GetDirectoryServiceTypeByIDAsync(string sessionID, string directoryServiceTypeID) {
            this.GetDirectoryServiceTypeByIDAsync(sessionID, directoryServiceTypeID, null);
        }
        
        public void GetDirectoryServiceTypeByIDAsync(string sessionID, string directoryServiceTypeID, object userState) {
            if ((this.GetDirectoryServiceTypeByIDOperationCompleted == null)) {
                this.GetDirectoryServiceTypeByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryServiceTypeByIDOperationCompleted);
            }
            this.InvokeAsync("GetDirectoryServiceTypeByID", new object[] {
                        sessionID,
                        directoryServiceTypeID}, this.GetDirectoryServiceTypeByIDOperationCompleted, userState);
        }
        
        private void OnGetDirectoryServiceTypeByIDOperationCompleted(object arg) {
            if ((this.GetDirectoryServiceTypeByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryServiceTypeByIDCompleted(this, new GetDirectoryServiceTypeByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryServiceTypes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryServiceType[] GetDirectoryServiceTypes(string sessionID) {
            object[] results = this.Invoke("GetDirectoryServiceTypes", new object[] {
                        sessionID});
            return ((DirectoryServiceType[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDirectoryServiceTypes(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryServiceTypes", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public DirectoryServiceType[] EndGetDirectoryServiceTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryServiceType[])(results[0]));
        }
        
        public void GetDirectoryServiceTypesAsync(string sessionID) {
            this.GetDirectoryServiceTypesAsync(sessionID, null);
        }
        
        public void GetDirectoryServiceTypesAsync(string sessionID, object userState) {
            if ((this.GetDirectoryServiceTypesOperationCompleted == null)) {
                this.GetDirectoryServiceTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryServiceTypesOperationCompleted);
            }
            this.InvokeAsync("GetDirectoryServiceTypes", new object[] {
                        sessionID}, this.GetDirectoryServiceTypesOperationCompleted, userState);
        }
        
        private void OnGetDirectoryServiceTypesOperationCompleted(object arg) {
            if ((this.GetDirectoryServiceTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryServiceTypesCompleted(this, new GetDirectoryServiceTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteDirectoryServiceType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteDirectoryServiceType(string sessionID, string directoryServiceTypeID) {
            this.Invoke("DeleteDirectoryServiceType", new object[] {
                        sessionID,
                        directoryServiceTypeID});
        }
        
        public System.IAsyncResult BeginDeleteDirectoryServiceType(string sessionID, string directoryServiceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteDirectoryServiceType", new object[] {
                        sessionID,
                        directoryServiceTypeID}, callback, asyncState);
        }
        
        public void EndDeleteDirectoryServiceType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteDirectoryServiceTypeAsync(string sessionID, string directoryServiceTypeID) {
            this.DeleteDirectoryServiceTypeAsync(sessionID, directoryServiceTypeID, null);
        }
        
        public void DeleteDirectoryServiceTypeAsync(string sessionID, string directoryServiceTypeID, object userState) {
            if ((this.DeleteDirectoryServiceTypeOperationCompleted == null)) {
                this.DeleteDirectoryServiceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteDirectoryServiceTypeOperationCompleted);
            }
            this.InvokeAsync("DeleteDirectoryServiceType", new object[] {
                        sessionID,
                        directoryServiceTypeID}, this.DeleteDirectoryServiceTypeOperationCompleted, userState);
        }
        
        private void OnDeleteDirectoryServiceTypeOperationCompleted(object arg) {
            if ((this.DeleteDirectoryServiceTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteDirectoryServiceTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllDirectoryCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategory[] GetAllDirectoryCategories(string sessionID) {
            object[] results = this.Invoke("GetAllDirectoryCategories", new object[] {
                        sessionID});
            return ((DirectoryCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllDirectoryCategories(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllDirectoryCategories", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public DirectoryCategory[] EndGetAllDirectoryCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategory[])(results[0]));
        }
        
        public void GetAllDirectoryCategoriesAsync(string sessionID) {
            this.GetAllDirectoryCategoriesAsync(sessionID, null);
        }
        
        public void GetAllDirectoryCategoriesAsync(string sessionID, object userState) {
            if ((this.GetAllDirectoryCategoriesOperationCompleted == null)) {
                this.GetAllDirectoryCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDirectoryCategoriesOperationCompleted);
            }
            this.InvokeAsync("GetAllDirectoryCategories", new object[] {
                        sessionID}, this.GetAllDirectoryCategoriesOperationCompleted, userState);
        }
        
        private void OnGetAllDirectoryCategoriesOperationCompleted(object arg) {
            if ((this.GetAllDirectoryCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllDirectoryCategoriesCompleted(this, new GetAllDirectoryCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryCategoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategory GetDirectoryCategoryByID(string sessionID, string directoryCategoryID) {
            object[] results = this.Invoke("GetDirectoryCategoryByID", new object[] {
                        sessionID,
                        directoryCategoryID});
            return ((DirectoryCategory)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDirectoryCategoryByID(string sessionID, string directoryCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryCategoryByID", new object[] {
                        sessionID,
                        directoryCategoryID}, callback, asyncState);
        }
        
        public DirectoryCategory EndGetDirectoryCategoryByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategory)(results[0]));
        }
        
        public void GetDirectoryCategoryByIDAsync(string sessionID, string directoryCategoryID) {
            this.GetDirectoryCategoryByIDAsync(sessionID, directoryCategoryID, null);
        }
        
        public void GetDirectoryCategoryByIDAsync(string sessionID, string directoryCategoryID, object userState) {
            if ((this.GetDirectoryCategoryByIDOperationCompleted == null)) {
                this.GetDirectoryCategoryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryCategoryByIDOperationCompleted);
            }
            this.InvokeAsync("GetDirectoryCategoryByID", new object[] {
                        sessionID,
                        directoryCategoryID}, this.GetDirectoryCategoryByIDOperationCompleted, userState);
        }
        
        private void OnGetDirectoryCategoryByIDOperationCompleted(object arg) {
            if ((this.GetDirectoryCategoryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryCategoryByIDCompleted(this, new GetDirectoryCategoryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadChildCategoriesByParentCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategory[] LoadChildCategoriesByParentCategoryID(string sessionID, string directoryCategoryID) {
            object[] results = this.Invoke("LoadChildCategoriesByParentCategoryID", new object[] {
                        sessionID,
                        directoryCategoryID});
            return ((DirectoryCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginLoadChildCategoriesByParentCategoryID(string sessionID, string directoryCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadChildCategoriesByParentCategoryID", new object[] {
                        sessionID,
                        directoryCategoryID}, callback, asyncState);
        }
        
        public DirectoryCategory[] EndLoadChildCategoriesByParentCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategory[])(results[0]));
        }
        
        public void LoadChildCategoriesByParentCategoryIDAsync(string sessionID, string directoryCategoryID) {
            this.LoadChildCategoriesByParentCategoryIDAsync(sessionID, directoryCategoryID, null);
        }
        
        public void LoadChildCategoriesByParentCategoryIDAsync(string sessionID, string directoryCategoryID, object userState) {
            if ((this.LoadChildCategoriesByParentCategoryIDOperationCompleted == null)) {
                this.LoadChildCategoriesByParentCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadChildCategoriesByParentCategoryIDOperationCompleted);
            }
            this.InvokeAsync("LoadChildCategoriesByParentCategoryID", new object[] {
                        sessionID,
                        directoryCategoryID}, this.LoadChildCategoriesByParentCategoryIDOperationCompleted, userState);
        }
        
        private void OnLoadChildCategoriesByParentCategoryIDOperationCompleted(object arg) {
            if ((this.LoadChildCategoriesByParentCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadChildCategoriesByParentCategoryIDCompleted(this, new LoadChildCategoriesByParentCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDirectoryCategoryEntriesByCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategoryEntries[] GetDirectoryCategoryEntriesByCategoryID(string sessionID, string directoryCategoryID) {
            object[] results = this.Invoke("GetDirectoryCategoryEntriesByCategoryID", new object[] {
                        sessionID,
                        directoryCategoryID});
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetDirectoryCategoryEntriesByCategoryID(string sessionID, string directoryCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDirectoryCategoryEntriesByCategoryID", new object[] {
                        sessionID,
                        directoryCategoryID}, callback, asyncState);
        }
        
        public DirectoryCategoryEntries[] EndGetDirectoryCategoryEntriesByCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        public void GetDirectoryCategoryEntriesByCategoryIDAsync(string sessionID, string directoryCategoryID) {
            this.GetDirectoryCategoryEntriesByCategoryIDAsync(sessionID, directoryCategoryID, null);
        }
        
        public void GetDirectoryCategoryEntriesByCategoryIDAsync(string sessionID, string directoryCategoryID, object userState) {
            if ((this.GetDirectoryCategoryEntriesByCategoryIDOperationCompleted == null)) {
                this.GetDirectoryCategoryEntriesByCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDirectoryCategoryEntriesByCategoryIDOperationCompleted);
            }
            this.InvokeAsync("GetDirectoryCategoryEntriesByCategoryID", new object[] {
                        sessionID,
                        directoryCategoryID}, this.GetDirectoryCategoryEntriesByCategoryIDOperationCompleted, userState);
        }
        
        private void OnGetDirectoryCategoryEntriesByCategoryIDOperationCompleted(object arg) {
            if ((this.GetDirectoryCategoryEntriesByCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDirectoryCategoryEntriesByCategoryIDCompleted(this, new GetDirectoryCategoryEntriesByCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllDirectoryCategoryEntries", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DirectoryCategoryEntries[] GetAllDirectoryCategoryEntries(string sessionID) {
            object[] results = this.Invoke("GetAllDirectoryCategoryEntries", new object[] {
                        sessionID});
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllDirectoryCategoryEntries(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllDirectoryCategoryEntries", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public DirectoryCategoryEntries[] EndGetAllDirectoryCategoryEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DirectoryCategoryEntries[])(results[0]));
        }
        
        public void GetAllDirectoryCategoryEntriesAsync(string sessionID) {
            this.GetAllDirectoryCategoryEntriesAsync(sessionID, null);
        }
        
        public void GetAllDirectoryCategoryEntriesAsync(string sessionID, object userState) {
            if ((this.GetAllDirectoryCategoryEntriesOperationCompleted == null)) {
                this.GetAllDirectoryCategoryEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllDirectoryCategoryEntriesOperationCompleted);
            }
            this.InvokeAsync("GetAllDirectoryCategoryEntries", new object[] {
                        sessionID}, this.GetAllDirectoryCategoryEntriesOperationCompleted, userState);
        }
        
        private void OnGetAllDirectoryCategoryEntriesOperationCompleted(object arg) {
            if ((this.GetAllDirectoryCategoryEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllDirectoryCategoryEntriesCompleted(this, new GetAllDirectoryCategoryEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}
