namespace JalteZa.Core.Ensemble.ArticlesMan {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ArticlesSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public class Articles : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
                private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticle1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticle2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllArticlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateArticle1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateArticleCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteArticleCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCategoriesForArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticlePermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateArticlePermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionFromArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForArticleCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForArticleCategoryByArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForArticleCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEntriesInArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastEntriesInArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastEntriesInCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEntriesInArticleByCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleEntryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleEntryByTitleOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateArticleEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteArticleEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFAQCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleEntryCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFAQArticleEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleEntryHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleEntryCommentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleEntryCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleEntryCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateArticleEntryCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllArticleCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllUserArticleCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllUserArticleCategoriesByParentCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleCategoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleContentTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllArticlesByCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllArticleContentTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleContentTypeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateArticleContentTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteArticleContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleCategoriesByParentCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchArticlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchArticleEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchArticleEntryByNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchArticleByNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHotArticlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentlyAddedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentBulletinBoardEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentBulletinBoardEntriesByArticleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllBulletinBoardEntriesForScrollOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveArticleProfileAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentFilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllBlogCategoryPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUserPermissionForArticleOperationCompleted;
        private bool useDefaultCredentialsSetExplicitly;

        public Articles() {
            this.Url = global::JalteZa.Core.Properties.Settings.Default.JalteZa_Core_Ensemble_ArticlesMan_Articles;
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
        
        public event AddArticleCompletedEventHandler AddArticleCompleted;
        
        public event AddArticle1CompletedEventHandler AddArticle1Completed;
        
        public event AddArticle2CompletedEventHandler AddArticle2Completed;
        
        public event GetArticleByIDCompletedEventHandler GetArticleByIDCompleted;
        
        public event GetArticleByNameCompletedEventHandler GetArticleByNameCompleted;
        
        public event GetAllArticlesCompletedEventHandler GetAllArticlesCompleted;
        
        public event DeleteArticleCompletedEventHandler DeleteArticleCompleted;
        
        public event UpdateArticleCompletedEventHandler UpdateArticleCompleted;
        
        public event UpdateArticle1CompletedEventHandler UpdateArticle1Completed;
        
        public event AddArticleCategoryCompletedEventHandler AddArticleCategoryCompleted;
        
        public event AddArticleCategoriesCompletedEventHandler AddArticleCategoriesCompleted;
        
        public event UpdateArticleCategoryCompletedEventHandler UpdateArticleCategoryCompleted;
        
        public event DeleteArticleCategoryCompletedEventHandler DeleteArticleCategoryCompleted;
        
        public event GetAllCategoriesForArticleCompletedEventHandler GetAllCategoriesForArticleCompleted;
        
        public event GetAllPermissionsForArticleCompletedEventHandler GetAllPermissionsForArticleCompleted;
        
        public event TestIfUserHasPermissionForArticleCompletedEventHandler TestIfUserHasPermissionForArticleCompleted;
        
        public event AddArticlePermissionCompletedEventHandler AddArticlePermissionCompleted;
        
        public event UpdateArticlePermissionCompletedEventHandler UpdateArticlePermissionCompleted;
        
        public event DeletePermissionFromArticleCompletedEventHandler DeletePermissionFromArticleCompleted;
        
        public event TestIfUserHasPermissionForArticleCategoryCompletedEventHandler TestIfUserHasPermissionForArticleCategoryCompleted;
        
        public event TestIfUserHasPermissionForArticleCategoryByArticleCompletedEventHandler TestIfUserHasPermissionForArticleCategoryByArticleCompleted;
        
        public event GetAllPermissionsForArticleCategoryCompletedEventHandler GetAllPermissionsForArticleCategoryCompleted;
        
        public event GetEntriesInArticleCompletedEventHandler GetEntriesInArticleCompleted;
        
        public event GetLastEntriesInArticleCompletedEventHandler GetLastEntriesInArticleCompleted;
        
        public event GetLastEntriesInCategoryCompletedEventHandler GetLastEntriesInCategoryCompleted;
        
        public event GetLastEntriesCompletedEventHandler GetLastEntriesCompleted;
        
        public event GetEntriesInArticleByCategoriesCompletedEventHandler GetEntriesInArticleByCategoriesCompleted;
        
        public event GetArticleEntryByIDCompletedEventHandler GetArticleEntryByIDCompleted;
        
        public event GetArticleEntryByTitleCompletedEventHandler GetArticleEntryByTitleCompleted;
        
        public event AddArticleEntryCompletedEventHandler AddArticleEntryCompleted;
        
        public event UpdateArticleEntryCompletedEventHandler UpdateArticleEntryCompleted;
        
        public event DeleteArticleEntryCompletedEventHandler DeleteArticleEntryCompleted;
        
        public event GetFAQCategoriesCompletedEventHandler GetFAQCategoriesCompleted;
        
        public event GetArticleEntryCategoriesCompletedEventHandler GetArticleEntryCategoriesCompleted;
        
        public event GetFAQArticleEntriesCompletedEventHandler GetFAQArticleEntriesCompleted;
        
        public event GetArticleEntryHistoryCompletedEventHandler GetArticleEntryHistoryCompleted;
        
        public event GetArticleEntryCommentsCompletedEventHandler GetArticleEntryCommentsCompleted;
        
        public event GetArticleEntryCommentCompletedEventHandler GetArticleEntryCommentCompleted;
        
        public event AddArticleEntryCommentCompletedEventHandler AddArticleEntryCommentCompleted;
        
        public event UpdateArticleEntryCommentCompletedEventHandler UpdateArticleEntryCommentCompleted;
        
        public event DeleteCommentCompletedEventHandler DeleteCommentCompleted;
        
        public event SearchCompletedEventHandler SearchCompleted;
        
        public event GetUserPermissionsForArticleCompletedEventHandler GetUserPermissionsForArticleCompleted;
        
        public event GetAllArticleCategoriesCompletedEventHandler GetAllArticleCategoriesCompleted;
        
        public event GetAllUserArticleCategoriesCompletedEventHandler GetAllUserArticleCategoriesCompleted;
        
        public event GetAllUserArticleCategoriesByParentCategoryIDCompletedEventHandler GetAllUserArticleCategoriesByParentCategoryIDCompleted;
        
        public event GetArticleCategoryByIDCompletedEventHandler GetArticleCategoryByIDCompleted;
        
        public event AddArticleContentTypeCompletedEventHandler AddArticleContentTypeCompleted;
        
        public event GetAllArticlesByCategoryIDCompletedEventHandler GetAllArticlesByCategoryIDCompleted;
        
        public event GetAllArticleContentTypesCompletedEventHandler GetAllArticleContentTypesCompleted;
        
        public event GetArticleContentTypeByIDCompletedEventHandler GetArticleContentTypeByIDCompleted;
        
        public event UpdateArticleContentTypeCompletedEventHandler UpdateArticleContentTypeCompleted;        
        public event DeleteArticleContentCompletedEventHandler DeleteArticleContentCompleted;
        
        public event GetArticleCategoriesByParentCategoryIDCompletedEventHandler GetArticleCategoriesByParentCategoryIDCompleted;
        
        public event SearchArticlesCompletedEventHandler SearchArticlesCompleted;
        
        public event SearchArticleEntryCompletedEventHandler SearchArticleEntryCompleted;
        
        public event SearchArticleEntryByNumberCompletedEventHandler SearchArticleEntryByNumberCompleted;
        
        public event SearchArticleByNumberCompletedEventHandler SearchArticleByNumberCompleted;
        
        public event GetHotArticlesCompletedEventHandler GetHotArticlesCompleted;
        
        public event GetRecentlyAddedCompletedEventHandler GetRecentlyAddedCompleted;
        
        public event GetCurrentBulletinBoardEntriesCompletedEventHandler GetCurrentBulletinBoardEntriesCompleted;
        
        public event GetCurrentBulletinBoardEntriesByArticleIDCompletedEventHandler GetCurrentBulletinBoardEntriesByArticleIDCompleted;
        
        public event GetAllBulletinBoardEntriesForScrollCompletedEventHandler GetAllBulletinBoardEntriesForScrollCompleted;
        
        public event SaveArticleProfileAttributesCompletedEventHandler SaveArticleProfileAttributesCompleted;
        
        public event GetDocumentFilesCompletedEventHandler GetDocumentFilesCompleted;
        
        public event GetAllBlogCategoryPermissionCompletedEventHandler GetAllBlogCategoryPermissionCompleted;
        
        public event CheckUserPermissionForArticleCompletedEventHandler CheckUserPermissionForArticleCompleted;
        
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
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void AddArticle(string sessionID, string name, string description) {
            this.Invoke("AddArticle", new object[] {
                        sessionID,
                        name,
                        description});
        }
        
        public System.IAsyncResult BeginAddArticle(string sessionID, string name, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddArticle", new object[] {
                        sessionID,
                        name,
                        description}, callback, asyncState);
        }
        
        public void EndAddArticle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddArticleAsync(string sessionID, string name, string description) {
            this.AddArticleAsync(sessionID, name, description, null);
        }
        
        public void AddArticleAsync(string sessionID, string name, string description, object userState) {
            if ((this.AddArticleOperationCompleted == null)) {
                this.AddArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddArticleOperationCompleted);
            }
            this.InvokeAsync("AddArticle", new object[] {
                        sessionID,
                        name,
                        description}, this.AddArticleOperationCompleted, userState);
        }
        
        private void OnAddArticleOperationCompleted(object arg) {
            if ((this.AddArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddArticleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddArticleObject", RequestElementName="AddArticleObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddArticleObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddArticle1")]
        public void AddArticle(string sessionID, Blog blog) {
            this.Invoke("AddArticle1", new object[] {
                        sessionID,
                        blog});
        }
        
        public System.IAsyncResult BeginAddArticle1(string sessionID, Blog blog, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddArticle1", new object[] {
                        sessionID,
                        blog}, callback, asyncState);
        }
        
        public void EndAddArticle1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddArticle1Async(string sessionID, Blog blog) {
            this.AddArticle1Async(sessionID, blog, null);
        }
        
        public void AddArticle1Async(string sessionID, Blog blog, object userState) {
            if ((this.AddArticle1OperationCompleted == null)) {
                this.AddArticle1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddArticle1OperationCompleted);
            }
            this.InvokeAsync("AddArticle1", new object[] {
                        sessionID,
                        blog}, this.AddArticle1OperationCompleted, userState);
        }
        
        private void OnAddArticle1OperationCompleted(object arg) {
            if ((this.AddArticle1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddArticle1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddArticleWithPermissions", RequestElementName="AddArticleWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddArticleWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddArticle2")]
        public void AddArticle(string sessionID, Blog blog, BlogPermission[] permissions) {
            this.Invoke("AddArticle2", new object[] {
                        sessionID,
                        blog,
                        permissions});
        }
        
        public System.IAsyncResult BeginAddArticle2(string sessionID, Blog blog, BlogPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddArticle2", new object[] {
                        sessionID,
                        blog,
                        permissions}, callback, asyncState);
        }
        
        public void EndAddArticle2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddArticle2Async(string sessionID, Blog blog, BlogPermission[] permissions) {
            this.AddArticle2Async(sessionID, blog, permissions, null);
        }
        
        public void AddArticle2Async(string sessionID, Blog blog, BlogPermission[] permissions, object userState) {
            if ((this.AddArticle2OperationCompleted == null)) {
                this.AddArticle2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddArticle2OperationCompleted);
            }
            this.InvokeAsync("AddArticle2", new object[] {
                        sessionID,
                        blog,
                        permissions}, this.AddArticle2OperationCompleted, userState);
        }
        
        private void OnAddArticle2OperationCompleted(object arg) {
            if ((this.AddArticle2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddArticle2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public Blog GetArticleByID(string sessionID, string blogID) {
            object[] results = this.Invoke("GetArticleByID", new object[] {
                        sessionID,
                        blogID});
            return ((Blog)(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleByID(string sessionID, string blogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleByID", new object[] {
                        sessionID,
                        blogID}, callback, asyncState);
        }
        
        public Blog EndGetArticleByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog)(results[0]));
        }
        
        public void GetArticleByIDAsync(string sessionID, string blogID) {
            this.GetArticleByIDAsync(sessionID, blogID, null);
        }
        
        public void GetArticleByIDAsync(string sessionID, string blogID, object userState) {
            if ((this.GetArticleByIDOperationCompleted == null)) {
                this.GetArticleByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleByIDOperationCompleted);
            }
            this.InvokeAsync("GetArticleByID", new object[] {
                        sessionID,
                        blogID}, this.GetArticleByIDOperationCompleted, userState);
        }
        
        private void OnGetArticleByIDOperationCompleted(object arg) {
            if ((this.GetArticleByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleByIDCompleted(this, new GetArticleByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public Blog GetArticleByName(string sessionID, string name) {
            object[] results = this.Invoke("GetArticleByName", new object[] {
                        sessionID,
                        name});
            return ((Blog)(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleByName(string sessionID, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleByName", new object[] {
                        sessionID,
                        name}, callback, asyncState);
        }
        
        public Blog EndGetArticleByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog)(results[0]));
        }
        
        public void GetArticleByNameAsync(string sessionID, string name) {
            this.GetArticleByNameAsync(sessionID, name, null);
        }
        
        public void GetArticleByNameAsync(string sessionID, string name, object userState) {
            if ((this.GetArticleByNameOperationCompleted == null)) {
                this.GetArticleByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleByNameOperationCompleted);
            }
            this.InvokeAsync("GetArticleByName", new object[] {
                        sessionID,
                        name}, this.GetArticleByNameOperationCompleted, userState);
        }
        
        private void OnGetArticleByNameOperationCompleted(object arg) {
            if ((this.GetArticleByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleByNameCompleted(this, new GetArticleByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllArticles", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public Blog[] GetAllArticles(string sessionID, bool showHidden) {
            object[] results = this.Invoke("GetAllArticles", new object[] {
                        sessionID,
                        showHidden});
            return ((Blog[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllArticles(string sessionID, bool showHidden, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllArticles", new object[] {
                        sessionID,
                        showHidden}, callback, asyncState);
        }
        
        public Blog[] EndGetAllArticles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog[])(results[0]));
        }
        
        public void GetAllArticlesAsync(string sessionID, bool showHidden) {
            this.GetAllArticlesAsync(sessionID, showHidden, null);
        }
        
        public void GetAllArticlesAsync(string sessionID, bool showHidden, object userState) {
            if ((this.GetAllArticlesOperationCompleted == null)) {
                this.GetAllArticlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllArticlesOperationCompleted);
            }
            this.InvokeAsync("GetAllArticles", new object[] {
                        sessionID,
                        showHidden}, this.GetAllArticlesOperationCompleted, userState);
        }
        
        private void OnGetAllArticlesOperationCompleted(object arg) {
            if ((this.GetAllArticlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllArticlesCompleted(this, new GetAllArticlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void DeleteArticle(string sessionID, string blogID) {
            this.Invoke("DeleteArticle", new object[] {
                        sessionID,
                        blogID});
        }
        
        public System.IAsyncResult BeginDeleteArticle(string sessionID, string blogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteArticle", new object[] {
                        sessionID,
                        blogID}, callback, asyncState);
        }
        
        public void EndDeleteArticle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteArticleAsync(string sessionID, string blogID) {
            this.DeleteArticleAsync(sessionID, blogID, null);
        }
        
        public void DeleteArticleAsync(string sessionID, string blogID, object userState) {
            if ((this.DeleteArticleOperationCompleted == null)) {
                this.DeleteArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteArticleOperationCompleted);
            }
            this.InvokeAsync("DeleteArticle", new object[] {
                        sessionID,
                        blogID}, this.DeleteArticleOperationCompleted, userState);
        }
        
        private void OnDeleteArticleOperationCompleted(object arg) {
            if ((this.DeleteArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteArticleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void UpdateArticle(string sessionID, Blog blog) {
            this.Invoke("UpdateArticle", new object[] {
                        sessionID,
                        blog});
        }
        
        public System.IAsyncResult BeginUpdateArticle(string sessionID, Blog blog, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateArticle", new object[] {
                        sessionID,
                        blog}, callback, asyncState);
        }
        
        public void EndUpdateArticle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateArticleAsync(string sessionID, Blog blog) {
            this.UpdateArticleAsync(sessionID, blog, null);
        }
        
        public void UpdateArticleAsync(string sessionID, Blog blog, object userState) {
            if ((this.UpdateArticleOperationCompleted == null)) {
                this.UpdateArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateArticleOperationCompleted);
            }
            this.InvokeAsync("UpdateArticle", new object[] {
                        sessionID,
                        blog}, this.UpdateArticleOperationCompleted, userState);
        }
        
        private void OnUpdateArticleOperationCompleted(object arg) {
            if ((this.UpdateArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateArticleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateArticleWithPermissions", RequestElementName="UpdateArticleWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateArticleWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateArticle1")]
        public void UpdateArticle(string sessionID, Blog blog, BlogPermission[] perms) {
            this.Invoke("UpdateArticle1", new object[] {
                        sessionID,
                        blog,
                        perms});
        }
        
        public System.IAsyncResult BeginUpdateArticle1(string sessionID, Blog blog, BlogPermission[] perms, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateArticle1", new object[] {
                        sessionID,
                        blog,
                        perms}, callback, asyncState);
        }
        
        public void EndUpdateArticle1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateArticle1Async(string sessionID, Blog blog, BlogPermission[] perms) {
            this.UpdateArticle1Async(sessionID, blog, perms, null);
        }
        
        public void UpdateArticle1Async(string sessionID, Blog blog, BlogPermission[] perms, object userState) {
            if ((this.UpdateArticle1OperationCompleted == null)) {
                this.UpdateArticle1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateArticle1OperationCompleted);
            }
            this.InvokeAsync("UpdateArticle1", new object[] {
                        sessionID,
                        blog,
                        perms}, this.UpdateArticle1OperationCompleted, userState);
        }
        
        private void OnUpdateArticle1OperationCompleted(object arg) {
            if ((this.UpdateArticle1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateArticle1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddArticleCategoryWithPermissions", RequestElementName="AddArticleCategoryWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddArticleCategoryWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                [return: System.Xml.Serialization.XmlElementAttribute("AddArticleCategoryWithPermissionsResult")]
        public string AddArticleCategory(string sessionID, BlogCategory category, BlogCategoryPermission[] permissions) {
            object[] results = this.Invoke("AddArticleCategory", new object[] {
                        sessionID,
                        category,
                        permissions});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddArticleCategory(string sessionID, BlogCategory category, BlogCategoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddArticleCategory", new object[] {
                        sessionID,
                        category,
                        permissions}, callback, asyncState);
        }
        
        public string EndAddArticleCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddArticleCategoryAsync(string sessionID, BlogCategory category, BlogCategoryPermission[] permissions) {
            this.AddArticleCategoryAsync(sessionID, category, permissions, null);
        }
        
        public void AddArticleCategoryAsync(string sessionID, BlogCategory category, BlogCategoryPermission[] permissions, object userState) {
            if ((this.AddArticleCategoryOperationCompleted == null)) {
                this.AddArticleCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddArticleCategoryOperationCompleted);
            }
            this.InvokeAsync("AddArticleCategory", new object[] {
                        sessionID,
                        category,
                        permissions}, this.AddArticleCategoryOperationCompleted, userState);
        }
        
        private void OnAddArticleCategoryOperationCompleted(object arg) {
            if ((this.AddArticleCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddArticleCategoryCompleted(this, new AddArticleCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddArticleCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void AddArticleCategories(string sessionID, string blogID, BlogCategory[] categories) {
            this.Invoke("AddArticleCategories", new object[] {
                        sessionID,
                        blogID,
                        categories});
        }
        
        public System.IAsyncResult BeginAddArticleCategories(string sessionID, string blogID, BlogCategory[] categories, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddArticleCategories", new object[] {
                        sessionID,
                        blogID,
                        categories}, callback, asyncState);
        }
        
        public void EndAddArticleCategories(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddArticleCategoriesAsync(string sessionID, string blogID, BlogCategory[] categories) {
            this.AddArticleCategoriesAsync(sessionID, blogID, categories, null);
        }
        
        public void AddArticleCategoriesAsync(string sessionID, string blogID, BlogCategory[] categories, object userState) {
            if ((this.AddArticleCategoriesOperationCompleted == null)) {
                this.AddArticleCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddArticleCategoriesOperationCompleted);
            }
            this.InvokeAsync("AddArticleCategories", new object[] {
                        sessionID,
                        blogID,
                        categories}, this.AddArticleCategoriesOperationCompleted, userState);
        }
        
        private void OnAddArticleCategoriesOperationCompleted(object arg) {
            if ((this.AddArticleCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddArticleCategoriesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateArticleCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void UpdateArticleCategory(string sessionID, BlogCategory category, BlogCategoryPermission[] permissions) {
            this.Invoke("UpdateArticleCategory", new object[] {
                        sessionID,
                        category,
                        permissions});
        }
        
        public System.IAsyncResult BeginUpdateArticleCategory(string sessionID, BlogCategory category, BlogCategoryPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateArticleCategory", new object[] {
                        sessionID,
                        category,
                        permissions}, callback, asyncState);
        }
        
        public void EndUpdateArticleCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateArticleCategoryAsync(string sessionID, BlogCategory category, BlogCategoryPermission[] permissions) {
            this.UpdateArticleCategoryAsync(sessionID, category, permissions, null);
        }
        
        public void UpdateArticleCategoryAsync(string sessionID, BlogCategory category, BlogCategoryPermission[] permissions, object userState) {
            if ((this.UpdateArticleCategoryOperationCompleted == null)) {
                this.UpdateArticleCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateArticleCategoryOperationCompleted);
            }
            this.InvokeAsync("UpdateArticleCategory", new object[] {
                        sessionID,
                        category,
                        permissions}, this.UpdateArticleCategoryOperationCompleted, userState);
        }
        
        private void OnUpdateArticleCategoryOperationCompleted(object arg) {
            if ((this.UpdateArticleCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateArticleCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteArticleCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void DeleteArticleCategory(string sessionID, string blogCategoryId) {
            this.Invoke("DeleteArticleCategory", new object[] {
                        sessionID,
                        blogCategoryId});
        }
        
        public System.IAsyncResult BeginDeleteArticleCategory(string sessionID, string blogCategoryId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteArticleCategory", new object[] {
                        sessionID,
                        blogCategoryId}, callback, asyncState);
        }
        
        public void EndDeleteArticleCategory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteArticleCategoryAsync(string sessionID, string blogCategoryId) {
            this.DeleteArticleCategoryAsync(sessionID, blogCategoryId, null);
        }
        
        public void DeleteArticleCategoryAsync(string sessionID, string blogCategoryId, object userState) {
            if ((this.DeleteArticleCategoryOperationCompleted == null)) {
                this.DeleteArticleCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteArticleCategoryOperationCompleted);
            }
            this.InvokeAsync("DeleteArticleCategory", new object[] {
                        sessionID,
                        blogCategoryId}, this.DeleteArticleCategoryOperationCompleted, userState);
        }
        
        private void OnDeleteArticleCategoryOperationCompleted(object arg) {
            if ((this.DeleteArticleCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteArticleCategoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllCategoriesForArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogCategory[] GetAllCategoriesForArticle(string sessionID, string blogID) {
            object[] results = this.Invoke("GetAllCategoriesForArticle", new object[] {
                        sessionID,
                        blogID});
            return ((BlogCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllCategoriesForArticle(string sessionID, string blogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllCategoriesForArticle", new object[] {
                        sessionID,
                        blogID}, callback, asyncState);
        }
        
        public BlogCategory[] EndGetAllCategoriesForArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogCategory[])(results[0]));
        }
        
        public void GetAllCategoriesForArticleAsync(string sessionID, string blogID) {
            this.GetAllCategoriesForArticleAsync(sessionID, blogID, null);
        }
        
        public void GetAllCategoriesForArticleAsync(string sessionID, string blogID, object userState) {
            if ((this.GetAllCategoriesForArticleOperationCompleted == null)) {
                this.GetAllCategoriesForArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCategoriesForArticleOperationCompleted);
            }
            this.InvokeAsync("GetAllCategoriesForArticle", new object[] {
                        sessionID,
                        blogID}, this.GetAllCategoriesForArticleOperationCompleted, userState);
        }
        
        private void OnGetAllCategoriesForArticleOperationCompleted(object arg) {
            if ((this.GetAllCategoriesForArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCategoriesForArticleCompleted(this, new GetAllCategoriesForArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogPermission[] GetAllPermissionsForArticle(string sessionID, string blogID) {
            object[] results = this.Invoke("GetAllPermissionsForArticle", new object[] {
                        sessionID,
                        blogID});
            return ((BlogPermission[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPermissionsForArticle(string sessionID, string blogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForArticle", new object[] {
                        sessionID,
                        blogID}, callback, asyncState);
        }
        
        public BlogPermission[] EndGetAllPermissionsForArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogPermission[])(results[0]));
        }
        
        public void GetAllPermissionsForArticleAsync(string sessionID, string blogID) {
            this.GetAllPermissionsForArticleAsync(sessionID, blogID, null);
        }
        
        public void GetAllPermissionsForArticleAsync(string sessionID, string blogID, object userState) {
            if ((this.GetAllPermissionsForArticleOperationCompleted == null)) {
                this.GetAllPermissionsForArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForArticleOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForArticle", new object[] {
                        sessionID,
                        blogID}, this.GetAllPermissionsForArticleOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForArticleOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForArticleCompleted(this, new GetAllPermissionsForArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public bool TestIfUserHasPermissionForArticle(string sessionID, string blogID, BlogPermissionType permissionType) {
            object[] results = this.Invoke("TestIfUserHasPermissionForArticle", new object[] {
                        sessionID,
                        blogID,
                        permissionType});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginTestIfUserHasPermissionForArticle(string sessionID, string blogID, BlogPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForArticle", new object[] {
                        sessionID,
                        blogID,
                        permissionType}, callback, asyncState);
        }
        
        public bool EndTestIfUserHasPermissionForArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void TestIfUserHasPermissionForArticleAsync(string sessionID, string blogID, BlogPermissionType permissionType) {
            this.TestIfUserHasPermissionForArticleAsync(sessionID, blogID, permissionType, null);
        }
        
        public void TestIfUserHasPermissionForArticleAsync(string sessionID, string blogID, BlogPermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForArticleOperationCompleted == null)) {
                this.TestIfUserHasPermissionForArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForArticleOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForArticle", new object[] {
                        sessionID,
                        blogID,
                        permissionType}, this.TestIfUserHasPermissionForArticleOperationCompleted, userState);
        }
        
        private void OnTestIfUserHasPermissionForArticleOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForArticleCompleted(this, new TestIfUserHasPermissionForArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddArticlePermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void AddArticlePermission(string sessionID, string blogID, BlogPermission bPerm) {
            this.Invoke("AddArticlePermission", new object[] {
                        sessionID,
                        blogID,
                        bPerm});
        }
        
        public System.IAsyncResult BeginAddArticlePermission(string sessionID, string blogID, BlogPermission bPerm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddArticlePermission", new object[] {
                        sessionID,
                        blogID,
                        bPerm}, callback, asyncState);
        }
        
        public void EndAddArticlePermission(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddArticlePermissionAsync(string sessionID, string blogID, BlogPermission bPerm) {
            this.AddArticlePermissionAsync(sessionID, blogID, bPerm, null);
        }
        
        public void AddArticlePermissionAsync(string sessionID, string blogID, BlogPermission bPerm, object userState) {
            if ((this.AddArticlePermissionOperationCompleted == null)) {
                this.AddArticlePermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddArticlePermissionOperationCompleted);
            }
            this.InvokeAsync("AddArticlePermission", new object[] {
                        sessionID,
                        blogID,
                        bPerm}, this.AddArticlePermissionOperationCompleted, userState);
        }
        
        private void OnAddArticlePermissionOperationCompleted(object arg) {
            if ((this.AddArticlePermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddArticlePermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateArticlePermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void UpdateArticlePermission(string sessionID, string blogID, BlogPermission bPerm) {
            this.Invoke("UpdateArticlePermission", new object[] {
                        sessionID,
                        blogID,
                        bPerm});
        }
        
        public System.IAsyncResult BeginUpdateArticlePermission(string sessionID, string blogID, BlogPermission bPerm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateArticlePermission", new object[] {
                        sessionID,
                        blogID,
                        bPerm}, callback, asyncState);
        }
        
        public void EndUpdateArticlePermission(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateArticlePermissionAsync(string sessionID, string blogID, BlogPermission bPerm) {
            this.UpdateArticlePermissionAsync(sessionID, blogID, bPerm, null);
        }
        
        public void UpdateArticlePermissionAsync(string sessionID, string blogID, BlogPermission bPerm, object userState) {
            if ((this.UpdateArticlePermissionOperationCompleted == null)) {
                this.UpdateArticlePermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateArticlePermissionOperationCompleted);
            }
            this.InvokeAsync("UpdateArticlePermission", new object[] {
                        sessionID,
                        blogID,
                        bPerm}, this.UpdateArticlePermissionOperationCompleted, userState);
        }
        
        private void OnUpdateArticlePermissionOperationCompleted(object arg) {
            if ((this.UpdateArticlePermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateArticlePermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionFromArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void DeletePermissionFromArticle(string sessionID, string permissionID) {
            this.Invoke("DeletePermissionFromArticle", new object[] {
                        sessionID,
                        permissionID});
        }
        
        public System.IAsyncResult BeginDeletePermissionFromArticle(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionFromArticle", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        public void EndDeletePermissionFromArticle(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeletePermissionFromArticleAsync(string sessionID, string permissionID) {
            this.DeletePermissionFromArticleAsync(sessionID, permissionID, null);
        }
        
        public void DeletePermissionFromArticleAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeletePermissionFromArticleOperationCompleted == null)) {
                this.DeletePermissionFromArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionFromArticleOperationCompleted);
            }
            this.InvokeAsync("DeletePermissionFromArticle", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionFromArticleOperationCompleted, userState);
        }
        
        private void OnDeletePermissionFromArticleOperationCompleted(object arg) {
            if ((this.DeletePermissionFromArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionFromArticleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForArticleCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public bool TestIfUserHasPermissionForArticleCategory(string sessionID, string BlogCategoryID, BlogCategoryPermissionType permissionType) {
            object[] results = this.Invoke("TestIfUserHasPermissionForArticleCategory", new object[] {
                        sessionID,
                        BlogCategoryID,
                        permissionType});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginTestIfUserHasPermissionForArticleCategory(string sessionID, string BlogCategoryID, BlogCategoryPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForArticleCategory", new object[] {
                        sessionID,
                        BlogCategoryID,
                        permissionType}, callback, asyncState);
        }
        
        public bool EndTestIfUserHasPermissionForArticleCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void TestIfUserHasPermissionForArticleCategoryAsync(string sessionID, string BlogCategoryID, BlogCategoryPermissionType permissionType) {
            this.TestIfUserHasPermissionForArticleCategoryAsync(sessionID, BlogCategoryID, permissionType, null);
        }
        
        public void TestIfUserHasPermissionForArticleCategoryAsync(string sessionID, string BlogCategoryID, BlogCategoryPermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForArticleCategoryOperationCompleted == null)) {
                this.TestIfUserHasPermissionForArticleCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForArticleCategoryOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForArticleCategory", new object[] {
                        sessionID,
                        BlogCategoryID,
                        permissionType}, this.TestIfUserHasPermissionForArticleCategoryOperationCompleted, userState);
        }
        
        private void OnTestIfUserHasPermissionForArticleCategoryOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForArticleCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForArticleCategoryCompleted(this, new TestIfUserHasPermissionForArticleCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForArticleCategoryByArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public bool TestIfUserHasPermissionForArticleCategoryByArticle(string sessionID, string blogID, BlogCategoryPermissionType permissionType) {
            object[] results = this.Invoke("TestIfUserHasPermissionForArticleCategoryByArticle", new object[] {
                        sessionID,
                        blogID,
                        permissionType});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginTestIfUserHasPermissionForArticleCategoryByArticle(string sessionID, string blogID, BlogCategoryPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForArticleCategoryByArticle", new object[] {
                        sessionID,
                        blogID,
                        permissionType}, callback, asyncState);
        }
        
        public bool EndTestIfUserHasPermissionForArticleCategoryByArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void TestIfUserHasPermissionForArticleCategoryByArticleAsync(string sessionID, string blogID, BlogCategoryPermissionType permissionType) {
            this.TestIfUserHasPermissionForArticleCategoryByArticleAsync(sessionID, blogID, permissionType, null);
        }
        
        public void TestIfUserHasPermissionForArticleCategoryByArticleAsync(string sessionID, string blogID, BlogCategoryPermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForArticleCategoryByArticleOperationCompleted == null)) {
                this.TestIfUserHasPermissionForArticleCategoryByArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForArticleCategoryByArticleOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForArticleCategoryByArticle", new object[] {
                        sessionID,
                        blogID,
                        permissionType}, this.TestIfUserHasPermissionForArticleCategoryByArticleOperationCompleted, userState);
        }
        
        private void OnTestIfUserHasPermissionForArticleCategoryByArticleOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForArticleCategoryByArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForArticleCategoryByArticleCompleted(this, new TestIfUserHasPermissionForArticleCategoryByArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForArticleCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogCategoryPermission[] GetAllPermissionsForArticleCategory(string sessionID, string BlogCategoryID) {
            object[] results = this.Invoke("GetAllPermissionsForArticleCategory", new object[] {
                        sessionID,
                        BlogCategoryID});
            return ((BlogCategoryPermission[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllPermissionsForArticleCategory(string sessionID, string BlogCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForArticleCategory", new object[] {
                        sessionID,
                        BlogCategoryID}, callback, asyncState);
        }
        
        public BlogCategoryPermission[] EndGetAllPermissionsForArticleCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogCategoryPermission[])(results[0]));
        }
        
        public void GetAllPermissionsForArticleCategoryAsync(string sessionID, string BlogCategoryID) {
            this.GetAllPermissionsForArticleCategoryAsync(sessionID, BlogCategoryID, null);
        }
        
        public void GetAllPermissionsForArticleCategoryAsync(string sessionID, string BlogCategoryID, object userState) {
            if ((this.GetAllPermissionsForArticleCategoryOperationCompleted == null)) {
                this.GetAllPermissionsForArticleCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForArticleCategoryOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForArticleCategory", new object[] {
                        sessionID,
                        BlogCategoryID}, this.GetAllPermissionsForArticleCategoryOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForArticleCategoryOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForArticleCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForArticleCategoryCompleted(this, new GetAllPermissionsForArticleCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetEntriesInArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry[] GetEntriesInArticle(string sessionID, string blogID) {
            object[] results = this.Invoke("GetEntriesInArticle", new object[] {
                        sessionID,
                        blogID});
            return ((BlogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetEntriesInArticle(string sessionID, string blogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEntriesInArticle", new object[] {
                        sessionID,
                        blogID}, callback, asyncState);
        }
        
        public BlogEntry[] EndGetEntriesInArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        public void GetEntriesInArticleAsync(string sessionID, string blogID) {
            this.GetEntriesInArticleAsync(sessionID, blogID, null);
        }
        
        public void GetEntriesInArticleAsync(string sessionID, string blogID, object userState) {
            if ((this.GetEntriesInArticleOperationCompleted == null)) {
                this.GetEntriesInArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntriesInArticleOperationCompleted);
            }
            this.InvokeAsync("GetEntriesInArticle", new object[] {
                        sessionID,
                        blogID}, this.GetEntriesInArticleOperationCompleted, userState);
        }
        
        private void OnGetEntriesInArticleOperationCompleted(object arg) {
            if ((this.GetEntriesInArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEntriesInArticleCompleted(this, new GetEntriesInArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLastEntriesInArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry[] GetLastEntriesInArticle(string sessionID, string blogID, int numberOfEntries) {
            object[] results = this.Invoke("GetLastEntriesInArticle", new object[] {
                        sessionID,
                        blogID,
                        numberOfEntries});
            return ((BlogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLastEntriesInArticle(string sessionID, string blogID, int numberOfEntries, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLastEntriesInArticle", new object[] {
                        sessionID,
                        blogID,
                        numberOfEntries}, callback, asyncState);
        }
        
        public BlogEntry[] EndGetLastEntriesInArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        public void GetLastEntriesInArticleAsync(string sessionID, string blogID, int numberOfEntries) {
            this.GetLastEntriesInArticleAsync(sessionID, blogID, numberOfEntries, null);
        }
        
        public void GetLastEntriesInArticleAsync(string sessionID, string blogID, int numberOfEntries, object userState) {
            if ((this.GetLastEntriesInArticleOperationCompleted == null)) {
                this.GetLastEntriesInArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastEntriesInArticleOperationCompleted);
            }
            this.InvokeAsync("GetLastEntriesInArticle", new object[] {
                        sessionID,
                        blogID,
                        numberOfEntries}, this.GetLastEntriesInArticleOperationCompleted, userState);
        }
        
        private void OnGetLastEntriesInArticleOperationCompleted(object arg) {
            if ((this.GetLastEntriesInArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastEntriesInArticleCompleted(this, new GetLastEntriesInArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLastEntriesInCategory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry[] GetLastEntriesInCategory(string sessionID, string categoryID, int numberOfEntries) {
            object[] results = this.Invoke("GetLastEntriesInCategory", new object[] {
                        sessionID,
                        categoryID,
                        numberOfEntries});
            return ((BlogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLastEntriesInCategory(string sessionID, string categoryID, int numberOfEntries, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLastEntriesInCategory", new object[] {
                        sessionID,
                        categoryID,
                        numberOfEntries}, callback, asyncState);
        }
        
        public BlogEntry[] EndGetLastEntriesInCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        public void GetLastEntriesInCategoryAsync(string sessionID, string categoryID, int numberOfEntries) {
            this.GetLastEntriesInCategoryAsync(sessionID, categoryID, numberOfEntries, null);
        }
        
        public void GetLastEntriesInCategoryAsync(string sessionID, string categoryID, int numberOfEntries, object userState) {
            if ((this.GetLastEntriesInCategoryOperationCompleted == null)) {
                this.GetLastEntriesInCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastEntriesInCategoryOperationCompleted);
            }
            this.InvokeAsync("GetLastEntriesInCategory", new object[] {
                        sessionID,
                        categoryID,
                        numberOfEntries}, this.GetLastEntriesInCategoryOperationCompleted, userState);
        }
        
        private void OnGetLastEntriesInCategoryOperationCompleted(object arg) {
            if ((this.GetLastEntriesInCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastEntriesInCategoryCompleted(this, new GetLastEntriesInCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLastEntries", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry[] GetLastEntries(string sessionID, int numberOfEntries, KBType type) {
            object[] results = this.Invoke("GetLastEntries", new object[] {
                        sessionID,
                        numberOfEntries,
                        type});
            return ((BlogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetLastEntries(string sessionID, int numberOfEntries, KBType type, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLastEntries", new object[] {
                        sessionID,
                        numberOfEntries,
                        type}, callback, asyncState);
        }
        
        public BlogEntry[] EndGetLastEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        public void GetLastEntriesAsync(string sessionID, int numberOfEntries, KBType type) {
            this.GetLastEntriesAsync(sessionID, numberOfEntries, type, null);
        }
        
        public void GetLastEntriesAsync(string sessionID, int numberOfEntries, KBType type, object userState) {
            if ((this.GetLastEntriesOperationCompleted == null)) {
                this.GetLastEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastEntriesOperationCompleted);
            }
            this.InvokeAsync("GetLastEntries", new object[] {
                        sessionID,
                        numberOfEntries,
                        type}, this.GetLastEntriesOperationCompleted, userState);
        }
        
        private void OnGetLastEntriesOperationCompleted(object arg) {
            if ((this.GetLastEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastEntriesCompleted(this, new GetLastEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetEntriesInArticleByCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry[] GetEntriesInArticleByCategories(string sessionID, string blogID, string[] categoryIds) {
            object[] results = this.Invoke("GetEntriesInArticleByCategories", new object[] {
                        sessionID,
                        blogID,
                        categoryIds});
            return ((BlogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetEntriesInArticleByCategories(string sessionID, string blogID, string[] categoryIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEntriesInArticleByCategories", new object[] {
                        sessionID,
                        blogID,
                        categoryIds}, callback, asyncState);
        }
        
        public BlogEntry[] EndGetEntriesInArticleByCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        public void GetEntriesInArticleByCategoriesAsync(string sessionID, string blogID, string[] categoryIds) {
            this.GetEntriesInArticleByCategoriesAsync(sessionID, blogID, categoryIds, null);
        }
        
        public void GetEntriesInArticleByCategoriesAsync(string sessionID, string blogID, string[] categoryIds, object userState) {
            if ((this.GetEntriesInArticleByCategoriesOperationCompleted == null)) {
                this.GetEntriesInArticleByCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntriesInArticleByCategoriesOperationCompleted);
            }
            this.InvokeAsync("GetEntriesInArticleByCategories", new object[] {
                        sessionID,
                        blogID,
                        categoryIds}, this.GetEntriesInArticleByCategoriesOperationCompleted, userState);
        }
        
        private void OnGetEntriesInArticleByCategoriesOperationCompleted(object arg) {
            if ((this.GetEntriesInArticleByCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEntriesInArticleByCategoriesCompleted(this, new GetEntriesInArticleByCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleEntryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry GetArticleEntryByID(string sessionID, string blogEntryID) {
            object[] results = this.Invoke("GetArticleEntryByID", new object[] {
                        sessionID,
                        blogEntryID});
            return ((BlogEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleEntryByID(string sessionID, string blogEntryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleEntryByID", new object[] {
                        sessionID,
                        blogEntryID}, callback, asyncState);
        }
        
        public BlogEntry EndGetArticleEntryByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry)(results[0]));
        }
        
        public void GetArticleEntryByIDAsync(string sessionID, string blogEntryID) {
            this.GetArticleEntryByIDAsync(sessionID, blogEntryID, null);
        }
        
        public void GetArticleEntryByIDAsync(string sessionID, string blogEntryID, object userState) {
            if ((this.GetArticleEntryByIDOperationCompleted == null)) {
                this.GetArticleEntryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleEntryByIDOperationCompleted);
            }
            this.InvokeAsync("GetArticleEntryByID", new object[] {
                        sessionID,
                        blogEntryID}, this.GetArticleEntryByIDOperationCompleted, userState);
        }
        
        private void OnGetArticleEntryByIDOperationCompleted(object arg) {
            if ((this.GetArticleEntryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleEntryByIDCompleted(this, new GetArticleEntryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleEntryByTitle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry GetArticleEntryByTitle(string sessionID, string blogID, string blogEntryTitle) {
            object[] results = this.Invoke("GetArticleEntryByTitle", new object[] {
                        sessionID,
                        blogID,
                        blogEntryTitle});
            return ((BlogEntry)(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleEntryByTitle(string sessionID, string blogID, string blogEntryTitle, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleEntryByTitle", new object[] {
                        sessionID,
                        blogID,
                        blogEntryTitle}, callback, asyncState);
        }
        
        public BlogEntry EndGetArticleEntryByTitle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry)(results[0]));
        }
        
        public void GetArticleEntryByTitleAsync(string sessionID, string blogID, string blogEntryTitle) {
            this.GetArticleEntryByTitleAsync(sessionID, blogID, blogEntryTitle, null);
        }
        
        public void GetArticleEntryByTitleAsync(string sessionID, string blogID, string blogEntryTitle, object userState) {
            if ((this.GetArticleEntryByTitleOperationCompleted == null)) {
                this.GetArticleEntryByTitleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleEntryByTitleOperationCompleted);
            }
            this.InvokeAsync("GetArticleEntryByTitle", new object[] {
                        sessionID,
                        blogID,
                        blogEntryTitle}, this.GetArticleEntryByTitleOperationCompleted, userState);
        }
        
        private void OnGetArticleEntryByTitleOperationCompleted(object arg) {
            if ((this.GetArticleEntryByTitleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleEntryByTitleCompleted(this, new GetArticleEntryByTitleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddArticleEntry", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public string AddArticleEntry(string sessionID, BlogEntry entry, string[] categoryIds) {
            object[] results = this.Invoke("AddArticleEntry", new object[] {
                        sessionID,
                        entry,
                        categoryIds});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddArticleEntry(string sessionID, BlogEntry entry, string[] categoryIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddArticleEntry", new object[] {
                        sessionID,
                        entry,
                        categoryIds}, callback, asyncState);
        }
        
        public string EndAddArticleEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddArticleEntryAsync(string sessionID, BlogEntry entry, string[] categoryIds) {
            this.AddArticleEntryAsync(sessionID, entry, categoryIds, null);
        }
        
        public void AddArticleEntryAsync(string sessionID, BlogEntry entry, string[] categoryIds, object userState) {
            if ((this.AddArticleEntryOperationCompleted == null)) {
                this.AddArticleEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddArticleEntryOperationCompleted);
            }
            this.InvokeAsync("AddArticleEntry", new object[] {
                        sessionID,
                        entry,
                        categoryIds}, this.AddArticleEntryOperationCompleted, userState);
        }
        
        private void OnAddArticleEntryOperationCompleted(object arg) {
            if ((this.AddArticleEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddArticleEntryCompleted(this, new AddArticleEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateArticleEntry", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void UpdateArticleEntry(string sessionID, BlogEntry blogEntry, string[] categoryIds) {
            this.Invoke("UpdateArticleEntry", new object[] {
                        sessionID,
                        blogEntry,
                        categoryIds});
        }
        
        public System.IAsyncResult BeginUpdateArticleEntry(string sessionID, BlogEntry blogEntry, string[] categoryIds, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateArticleEntry", new object[] {
                        sessionID,
                        blogEntry,
                        categoryIds}, callback, asyncState);
        }
        
        public void EndUpdateArticleEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateArticleEntryAsync(string sessionID, BlogEntry blogEntry, string[] categoryIds) {
            this.UpdateArticleEntryAsync(sessionID, blogEntry, categoryIds, null);
        }
        
        public void UpdateArticleEntryAsync(string sessionID, BlogEntry blogEntry, string[] categoryIds, object userState) {
            if ((this.UpdateArticleEntryOperationCompleted == null)) {
                this.UpdateArticleEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateArticleEntryOperationCompleted);
            }
            this.InvokeAsync("UpdateArticleEntry", new object[] {
                        sessionID,
                        blogEntry,
                        categoryIds}, this.UpdateArticleEntryOperationCompleted, userState);
        }
        
        private void OnUpdateArticleEntryOperationCompleted(object arg) {
            if ((this.UpdateArticleEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateArticleEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteArticleEntry", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void DeleteArticleEntry(string sessionID, string blogEntryID) {
            this.Invoke("DeleteArticleEntry", new object[] {
                        sessionID,
                        blogEntryID});
        }
        
        public System.IAsyncResult BeginDeleteArticleEntry(string sessionID, string blogEntryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteArticleEntry", new object[] {
                        sessionID,
                        blogEntryID}, callback, asyncState);
        }
        
        public void EndDeleteArticleEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteArticleEntryAsync(string sessionID, string blogEntryID) {
            this.DeleteArticleEntryAsync(sessionID, blogEntryID, null);
        }
        
        public void DeleteArticleEntryAsync(string sessionID, string blogEntryID, object userState) {
            if ((this.DeleteArticleEntryOperationCompleted == null)) {
                this.DeleteArticleEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteArticleEntryOperationCompleted);
            }
            this.InvokeAsync("DeleteArticleEntry", new object[] {
                        sessionID,
                        blogEntryID}, this.DeleteArticleEntryOperationCompleted, userState);
        }
        
        private void OnDeleteArticleEntryOperationCompleted(object arg) {
            if ((this.DeleteArticleEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteArticleEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetFAQCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetFAQCategories(string sessionID, string blogID) {
            object[] results = this.Invoke("GetFAQCategories", new object[] {
                        sessionID,
                        blogID});
            return ((string[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetFAQCategories(string sessionID, string blogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFAQCategories", new object[] {
                        sessionID,
                        blogID}, callback, asyncState);
        }
        
        public string[] EndGetFAQCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        public void GetFAQCategoriesAsync(string sessionID, string blogID) {
            this.GetFAQCategoriesAsync(sessionID, blogID, null);
        }
        
        public void GetFAQCategoriesAsync(string sessionID, string blogID, object userState) {
            if ((this.GetFAQCategoriesOperationCompleted == null)) {
                this.GetFAQCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFAQCategoriesOperationCompleted);
            }
            this.InvokeAsync("GetFAQCategories", new object[] {
                        sessionID,
                        blogID}, this.GetFAQCategoriesOperationCompleted, userState);
        }
        
        private void OnGetFAQCategoriesOperationCompleted(object arg) {
            if ((this.GetFAQCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFAQCategoriesCompleted(this, new GetFAQCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleEntryCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogCategory[] GetArticleEntryCategories(string sessionID, string blogEntryID) {
            object[] results = this.Invoke("GetArticleEntryCategories", new object[] {
                        sessionID,
                        blogEntryID});
            return ((BlogCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleEntryCategories(string sessionID, string blogEntryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleEntryCategories", new object[] {
                        sessionID,
                        blogEntryID}, callback, asyncState);
        }
        
        public BlogCategory[] EndGetArticleEntryCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogCategory[])(results[0]));
        }
        
        public void GetArticleEntryCategoriesAsync(string sessionID, string blogEntryID) {
            this.GetArticleEntryCategoriesAsync(sessionID, blogEntryID, null);
        }
        
        public void GetArticleEntryCategoriesAsync(string sessionID, string blogEntryID, object userState) {
            if ((this.GetArticleEntryCategoriesOperationCompleted == null)) {
                this.GetArticleEntryCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleEntryCategoriesOperationCompleted);
            }
            this.InvokeAsync("GetArticleEntryCategories", new object[] {
                        sessionID,
                        blogEntryID}, this.GetArticleEntryCategoriesOperationCompleted, userState);
        }
        
        private void OnGetArticleEntryCategoriesOperationCompleted(object arg) {
            if ((this.GetArticleEntryCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleEntryCategoriesCompleted(this, new GetArticleEntryCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetFAQArticleEntries", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry[] GetFAQArticleEntries(string sessioID, string blogID) {
            object[] results = this.Invoke("GetFAQArticleEntries", new object[] {
                        sessioID,
                        blogID});
            return ((BlogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetFAQArticleEntries(string sessioID, string blogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFAQArticleEntries", new object[] {
                        sessioID,
                        blogID}, callback, asyncState);
        }
        
        public BlogEntry[] EndGetFAQArticleEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        public void GetFAQArticleEntriesAsync(string sessioID, string blogID) {
            this.GetFAQArticleEntriesAsync(sessioID, blogID, null);
        }
        
        public void GetFAQArticleEntriesAsync(string sessioID, string blogID, object userState) {
            if ((this.GetFAQArticleEntriesOperationCompleted == null)) {
                this.GetFAQArticleEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFAQArticleEntriesOperationCompleted);
            }
            this.InvokeAsync("GetFAQArticleEntries", new object[] {
                        sessioID,
                        blogID}, this.GetFAQArticleEntriesOperationCompleted, userState);
        }
        
        private void OnGetFAQArticleEntriesOperationCompleted(object arg) {
            if ((this.GetFAQArticleEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFAQArticleEntriesCompleted(this, new GetFAQArticleEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleEntryHistory", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntryHistory[] GetArticleEntryHistory(string sessionID, string blogEntryID) {
            object[] results = this.Invoke("GetArticleEntryHistory", new object[] {
                        sessionID,
                        blogEntryID});
            return ((BlogEntryHistory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleEntryHistory(string sessionID, string blogEntryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleEntryHistory", new object[] {
                        sessionID,
                        blogEntryID}, callback, asyncState);
        }
        
        public BlogEntryHistory[] EndGetArticleEntryHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntryHistory[])(results[0]));
        }
        
        public void GetArticleEntryHistoryAsync(string sessionID, string blogEntryID) {
            this.GetArticleEntryHistoryAsync(sessionID, blogEntryID, null);
        }
        
        public void GetArticleEntryHistoryAsync(string sessionID, string blogEntryID, object userState) {
            if ((this.GetArticleEntryHistoryOperationCompleted == null)) {
                this.GetArticleEntryHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleEntryHistoryOperationCompleted);
            }
            this.InvokeAsync("GetArticleEntryHistory", new object[] {
                        sessionID,
                        blogEntryID}, this.GetArticleEntryHistoryOperationCompleted, userState);
        }
        
        private void OnGetArticleEntryHistoryOperationCompleted(object arg) {
            if ((this.GetArticleEntryHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleEntryHistoryCompleted(this, new GetArticleEntryHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleEntryComments", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntryComment[] GetArticleEntryComments(string sessionID, string blogEntryID) {
            object[] results = this.Invoke("GetArticleEntryComments", new object[] {
                        sessionID,
                        blogEntryID});
            return ((BlogEntryComment[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleEntryComments(string sessionID, string blogEntryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleEntryComments", new object[] {
                        sessionID,
                        blogEntryID}, callback, asyncState);
        }
        
        public BlogEntryComment[] EndGetArticleEntryComments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntryComment[])(results[0]));
        }
        
        public void GetArticleEntryCommentsAsync(string sessionID, string blogEntryID) {
            this.GetArticleEntryCommentsAsync(sessionID, blogEntryID, null);
        }
        
        public void GetArticleEntryCommentsAsync(string sessionID, string blogEntryID, object userState) {
            if ((this.GetArticleEntryCommentsOperationCompleted == null)) {
                this.GetArticleEntryCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleEntryCommentsOperationCompleted);
            }
            this.InvokeAsync("GetArticleEntryComments", new object[] {
                        sessionID,
                        blogEntryID}, this.GetArticleEntryCommentsOperationCompleted, userState);
        }
        
        private void OnGetArticleEntryCommentsOperationCompleted(object arg) {
            if ((this.GetArticleEntryCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleEntryCommentsCompleted(this, new GetArticleEntryCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleEntryComment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntryComment GetArticleEntryComment(string sessionID, string blogEntryCommentID) {
            object[] results = this.Invoke("GetArticleEntryComment", new object[] {
                        sessionID,
                        blogEntryCommentID});
            return ((BlogEntryComment)(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleEntryComment(string sessionID, string blogEntryCommentID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleEntryComment", new object[] {
                        sessionID,
                        blogEntryCommentID}, callback, asyncState);
        }
        
        public BlogEntryComment EndGetArticleEntryComment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntryComment)(results[0]));
        }
        
        public void GetArticleEntryCommentAsync(string sessionID, string blogEntryCommentID) {
            this.GetArticleEntryCommentAsync(sessionID, blogEntryCommentID, null);
        }
        
        public void GetArticleEntryCommentAsync(string sessionID, string blogEntryCommentID, object userState) {
            if ((this.GetArticleEntryCommentOperationCompleted == null)) {
                this.GetArticleEntryCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleEntryCommentOperationCompleted);
            }
            this.InvokeAsync("GetArticleEntryComment", new object[] {
                        sessionID,
                        blogEntryCommentID}, this.GetArticleEntryCommentOperationCompleted, userState);
        }
        
        private void OnGetArticleEntryCommentOperationCompleted(object arg) {
            if ((this.GetArticleEntryCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleEntryCommentCompleted(this, new GetArticleEntryCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddArticleEntryComment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public string AddArticleEntryComment(string sessionID, string blogEntryId, string commentText) {
            object[] results = this.Invoke("AddArticleEntryComment", new object[] {
                        sessionID,
                        blogEntryId,
                        commentText});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginAddArticleEntryComment(string sessionID, string blogEntryId, string commentText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddArticleEntryComment", new object[] {
                        sessionID,
                        blogEntryId,
                        commentText}, callback, asyncState);
        }
        
        public string EndAddArticleEntryComment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void AddArticleEntryCommentAsync(string sessionID, string blogEntryId, string commentText) {
            this.AddArticleEntryCommentAsync(sessionID, blogEntryId, commentText, null);
        }
        
        public void AddArticleEntryCommentAsync(string sessionID, string blogEntryId, string commentText, object userState) {
            if ((this.AddArticleEntryCommentOperationCompleted == null)) {
                this.AddArticleEntryCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddArticleEntryCommentOperationCompleted);
            }
            this.InvokeAsync("AddArticleEntryComment", new object[] {
                        sessionID,
                        blogEntryId,
                        commentText}, this.AddArticleEntryCommentOperationCompleted, userState);
        }
        
        private void OnAddArticleEntryCommentOperationCompleted(object arg) {
            if ((this.AddArticleEntryCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddArticleEntryCommentCompleted(this, new AddArticleEntryCommentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateArticleEntryComment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void UpdateArticleEntryComment(string sessionID, BlogEntryComment comment) {
            this.Invoke("UpdateArticleEntryComment", new object[] {
                        sessionID,
                        comment});
        }
        
        public System.IAsyncResult BeginUpdateArticleEntryComment(string sessionID, BlogEntryComment comment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateArticleEntryComment", new object[] {
                        sessionID,
                        comment}, callback, asyncState);
        }
        
        public void EndUpdateArticleEntryComment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateArticleEntryCommentAsync(string sessionID, BlogEntryComment comment) {
            this.UpdateArticleEntryCommentAsync(sessionID, comment, null);
        }
        
        public void UpdateArticleEntryCommentAsync(string sessionID, BlogEntryComment comment, object userState) {
            if ((this.UpdateArticleEntryCommentOperationCompleted == null)) {
                this.UpdateArticleEntryCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateArticleEntryCommentOperationCompleted);
            }
            this.InvokeAsync("UpdateArticleEntryComment", new object[] {
                        sessionID,
                        comment}, this.UpdateArticleEntryCommentOperationCompleted, userState);
        }
        
        private void OnUpdateArticleEntryCommentOperationCompleted(object arg) {
            if ((this.UpdateArticleEntryCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateArticleEntryCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteComment", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void DeleteComment(string sessionID, string blogEntryCommentId) {
            this.Invoke("DeleteComment", new object[] {
                        sessionID,
                        blogEntryCommentId});
        }
        
        public System.IAsyncResult BeginDeleteComment(string sessionID, string blogEntryCommentId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteComment", new object[] {
                        sessionID,
                        blogEntryCommentId}, callback, asyncState);
        }
        
        public void EndDeleteComment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteCommentAsync(string sessionID, string blogEntryCommentId) {
            this.DeleteCommentAsync(sessionID, blogEntryCommentId, null);
        }
        
        public void DeleteCommentAsync(string sessionID, string blogEntryCommentId, object userState) {
            if ((this.DeleteCommentOperationCompleted == null)) {
                this.DeleteCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCommentOperationCompleted);
            }
            this.InvokeAsync("DeleteComment", new object[] {
                        sessionID,
                        blogEntryCommentId}, this.DeleteCommentOperationCompleted, userState);
        }
        
        private void OnDeleteCommentOperationCompleted(object arg) {
            if ((this.DeleteCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/Search", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public SearchResult[] Search(string sessionId, string searchString, SearchCondition condition) {
            object[] results = this.Invoke("Search", new object[] {
                        sessionId,
                        searchString,
                        condition});
            return ((SearchResult[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearch(string sessionId, string searchString, SearchCondition condition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Search", new object[] {
                        sessionId,
                        searchString,
                        condition}, callback, asyncState);
        }
        
        public SearchResult[] EndSearch(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SearchResult[])(results[0]));
        }
        
        public void SearchAsync(string sessionId, string searchString, SearchCondition condition) {
            this.SearchAsync(sessionId, searchString, condition, null);
        }
        
        public void SearchAsync(string sessionId, string searchString, SearchCondition condition, object userState) {
            if ((this.SearchOperationCompleted == null)) {
                this.SearchOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchOperationCompleted);
            }
            this.InvokeAsync("Search", new object[] {
                        sessionId,
                        searchString,
                        condition}, this.SearchOperationCompleted, userState);
        }
        
        private void OnSearchOperationCompleted(object arg) {
            if ((this.SearchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchCompleted(this, new SearchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogPermissionType GetUserPermissionsForArticle(string sessionID, string blogID) {
            object[] results = this.Invoke("GetUserPermissionsForArticle", new object[] {
                        sessionID,
                        blogID});
            return ((BlogPermissionType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetUserPermissionsForArticle(string sessionID, string blogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForArticle", new object[] {
                        sessionID,
                        blogID}, callback, asyncState);
        }
        
        public BlogPermissionType EndGetUserPermissionsForArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogPermissionType)(results[0]));
        }
        
        public void GetUserPermissionsForArticleAsync(string sessionID, string blogID) {
            this.GetUserPermissionsForArticleAsync(sessionID, blogID, null);
        }
        
        public void GetUserPermissionsForArticleAsync(string sessionID, string blogID, object userState) {
            if ((this.GetUserPermissionsForArticleOperationCompleted == null)) {
                this.GetUserPermissionsForArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForArticleOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissionsForArticle", new object[] {
                        sessionID,
                        blogID}, this.GetUserPermissionsForArticleOperationCompleted, userState);
        }
        
        private void OnGetUserPermissionsForArticleOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForArticleCompleted(this, new GetUserPermissionsForArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllArticleCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogCategory[] GetAllArticleCategories(string sessionID) {
            object[] results = this.Invoke("GetAllArticleCategories", new object[] {
                        sessionID});
            return ((BlogCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllArticleCategories(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllArticleCategories", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public BlogCategory[] EndGetAllArticleCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogCategory[])(results[0]));
        }
        
        public void GetAllArticleCategoriesAsync(string sessionID) {
            this.GetAllArticleCategoriesAsync(sessionID, null);
        }
        
        public void GetAllArticleCategoriesAsync(string sessionID, object userState) {
            if ((this.GetAllArticleCategoriesOperationCompleted == null)) {
                this.GetAllArticleCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllArticleCategoriesOperationCompleted);
            }
            this.InvokeAsync("GetAllArticleCategories", new object[] {
                        sessionID}, this.GetAllArticleCategoriesOperationCompleted, userState);
        }
        
        private void OnGetAllArticleCategoriesOperationCompleted(object arg) {
            if ((this.GetAllArticleCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllArticleCategoriesCompleted(this, new GetAllArticleCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllUserArticleCategories", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogCategory[] GetAllUserArticleCategories(string sessionID) {
            object[] results = this.Invoke("GetAllUserArticleCategories", new object[] {
                        sessionID});
            return ((BlogCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllUserArticleCategories(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllUserArticleCategories", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public BlogCategory[] EndGetAllUserArticleCategories(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogCategory[])(results[0]));
        }
        
        public void GetAllUserArticleCategoriesAsync(string sessionID) {
            this.GetAllUserArticleCategoriesAsync(sessionID, null);
        }
        
        public void GetAllUserArticleCategoriesAsync(string sessionID, object userState) {
            if ((this.GetAllUserArticleCategoriesOperationCompleted == null)) {
                this.GetAllUserArticleCategoriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllUserArticleCategoriesOperationCompleted);
            }
            this.InvokeAsync("GetAllUserArticleCategories", new object[] {
                        sessionID}, this.GetAllUserArticleCategoriesOperationCompleted, userState);
        }
        
        private void OnGetAllUserArticleCategoriesOperationCompleted(object arg) {
            if ((this.GetAllUserArticleCategoriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllUserArticleCategoriesCompleted(this, new GetAllUserArticleCategoriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllUserArticleCategoriesByParentCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogCategory[] GetAllUserArticleCategoriesByParentCategoryID(string sessionID, string parentCategoryID) {
            object[] results = this.Invoke("GetAllUserArticleCategoriesByParentCategoryID", new object[] {
                        sessionID,
                        parentCategoryID});
            return ((BlogCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllUserArticleCategoriesByParentCategoryID(string sessionID, string parentCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllUserArticleCategoriesByParentCategoryID", new object[] {
                        sessionID,
                        parentCategoryID}, callback, asyncState);
        }
        
        public BlogCategory[] EndGetAllUserArticleCategoriesByParentCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogCategory[])(results[0]));
        }
        
        public void GetAllUserArticleCategoriesByParentCategoryIDAsync(string sessionID, string parentCategoryID) {
            this.GetAllUserArticleCategoriesByParentCategoryIDAsync(sessionID, parentCategoryID, null);
        }
        
        public void GetAllUserArticleCategoriesByParentCategoryIDAsync(string sessionID, string parentCategoryID, object userState) {
            if ((this.GetAllUserArticleCategoriesByParentCategoryIDOperationCompleted == null)) {
                this.GetAllUserArticleCategoriesByParentCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllUserArticleCategoriesByParentCategoryIDOperationCompleted);
            }
            this.InvokeAsync("GetAllUserArticleCategoriesByParentCategoryID", new object[] {
                        sessionID,
                        parentCategoryID}, this.GetAllUserArticleCategoriesByParentCategoryIDOperationCompleted, userState);
        }
        
        private void OnGetAllUserArticleCategoriesByParentCategoryIDOperationCompleted(object arg) {
            if ((this.GetAllUserArticleCategoriesByParentCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllUserArticleCategoriesByParentCategoryIDCompleted(this, new GetAllUserArticleCategoriesByParentCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleCategoryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogCategory GetArticleCategoryByID(string sessionID, string blogCategoryID) {
            object[] results = this.Invoke("GetArticleCategoryByID", new object[] {
                        sessionID,
                        blogCategoryID});
            return ((BlogCategory)(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleCategoryByID(string sessionID, string blogCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleCategoryByID", new object[] {
                        sessionID,
                        blogCategoryID}, callback, asyncState);
        }
        
        public BlogCategory EndGetArticleCategoryByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogCategory)(results[0]));
        }
        
        public void GetArticleCategoryByIDAsync(string sessionID, string blogCategoryID) {
            this.GetArticleCategoryByIDAsync(sessionID, blogCategoryID, null);
        }
        
        public void GetArticleCategoryByIDAsync(string sessionID, string blogCategoryID, object userState) {
            if ((this.GetArticleCategoryByIDOperationCompleted == null)) {
                this.GetArticleCategoryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleCategoryByIDOperationCompleted);
            }
            this.InvokeAsync("GetArticleCategoryByID", new object[] {
                        sessionID,
                        blogCategoryID}, this.GetArticleCategoryByIDOperationCompleted, userState);
        }
        
        private void OnGetArticleCategoryByIDOperationCompleted(object arg) {
            if ((this.GetArticleCategoryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleCategoryByIDCompleted(this, new GetArticleCategoryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddArticleContentTypeObject", RequestElementName="AddArticleContentTypeObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddArticleContentTypeObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void AddArticleContentType(string sessionID, BlogContentType blog) {
            this.Invoke("AddArticleContentType", new object[] {
                        sessionID,
                        blog});
        }
        
        public System.IAsyncResult BeginAddArticleContentType(string sessionID, BlogContentType blog, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddArticleContentType", new object[] {
                        sessionID,
                        blog}, callback, asyncState);
        }
        
        public void EndAddArticleContentType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void AddArticleContentTypeAsync(string sessionID, BlogContentType blog) {
            this.AddArticleContentTypeAsync(sessionID, blog, null);
        }
        
        public void AddArticleContentTypeAsync(string sessionID, BlogContentType blog, object userState) {
            if ((this.AddArticleContentTypeOperationCompleted == null)) {
                this.AddArticleContentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddArticleContentTypeOperationCompleted);
            }
            this.InvokeAsync("AddArticleContentType", new object[] {
                        sessionID,
                        blog}, this.AddArticleContentTypeOperationCompleted, userState);
        }
        
        private void OnAddArticleContentTypeOperationCompleted(object arg) {
            if ((this.AddArticleContentTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddArticleContentTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllArticlesByCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Blog[] GetAllArticlesByCategoryID(string sessionID, string blogCategoryID) {
            object[] results = this.Invoke("GetAllArticlesByCategoryID", new object[] {
                        sessionID,
                        blogCategoryID});
            return ((Blog[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllArticlesByCategoryID(string sessionID, string blogCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllArticlesByCategoryID", new object[] {
                        sessionID,
                        blogCategoryID}, callback, asyncState);
        }
        
        public Blog[] EndGetAllArticlesByCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog[])(results[0]));
        }
        
        public void GetAllArticlesByCategoryIDAsync(string sessionID, string blogCategoryID) {
            this.GetAllArticlesByCategoryIDAsync(sessionID, blogCategoryID, null);
        }
        
        public void GetAllArticlesByCategoryIDAsync(string sessionID, string blogCategoryID, object userState) {
            if ((this.GetAllArticlesByCategoryIDOperationCompleted == null)) {
                this.GetAllArticlesByCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllArticlesByCategoryIDOperationCompleted);
            }
            this.InvokeAsync("GetAllArticlesByCategoryID", new object[] {
                        sessionID,
                        blogCategoryID}, this.GetAllArticlesByCategoryIDOperationCompleted, userState);
        }
        
        private void OnGetAllArticlesByCategoryIDOperationCompleted(object arg) {
            if ((this.GetAllArticlesByCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllArticlesByCategoryIDCompleted(this, new GetAllArticlesByCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllArticleContentTypes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogContentType[] GetAllArticleContentTypes(string sessionID) {
            object[] results = this.Invoke("GetAllArticleContentTypes", new object[] {
                        sessionID});
            return ((BlogContentType[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllArticleContentTypes(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllArticleContentTypes", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public BlogContentType[] EndGetAllArticleContentTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogContentType[])(results[0]));
        }
        
        public void GetAllArticleContentTypesAsync(string sessionID) {
            this.GetAllArticleContentTypesAsync(sessionID, null);
        }
        
        public void GetAllArticleContentTypesAsync(string sessionID, object userState) {
            if ((this.GetAllArticleContentTypesOperationCompleted == null)) {
                this.GetAllArticleContentTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllArticleContentTypesOperationCompleted);
            }
            this.InvokeAsync("GetAllArticleContentTypes", new object[] {
                        sessionID}, this.GetAllArticleContentTypesOperationCompleted, userState);
        }
        
        private void OnGetAllArticleContentTypesOperationCompleted(object arg) {
            if ((this.GetAllArticleContentTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllArticleContentTypesCompleted(this, new GetAllArticleContentTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleContentTypeByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogContentType GetArticleContentTypeByID(string sessionID, string blogContentTypeID) {
            object[] results = this.Invoke("GetArticleContentTypeByID", new object[] {
                        sessionID,
                        blogContentTypeID});
            return ((BlogContentType)(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleContentTypeByID(string sessionID, string blogContentTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleContentTypeByID", new object[] {
                        sessionID,
                        blogContentTypeID}, callback, asyncState);
        }
        
        public BlogContentType EndGetArticleContentTypeByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogContentType)(results[0]));
        }
        
        public void GetArticleContentTypeByIDAsync(string sessionID, string blogContentTypeID) {
            this.GetArticleContentTypeByIDAsync(sessionID, blogContentTypeID, null);
        }
        
        public void GetArticleContentTypeByIDAsync(string sessionID, string blogContentTypeID, object userState) {
            if ((this.GetArticleContentTypeByIDOperationCompleted == null)) {
                this.GetArticleContentTypeByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleContentTypeByIDOperationCompleted);
            }
            this.InvokeAsync("GetArticleContentTypeByID", new object[] {
                        sessionID,
                        blogContentTypeID}, this.GetArticleContentTypeByIDOperationCompleted, userState);
        }
        
        private void OnGetArticleContentTypeByIDOperationCompleted(object arg) {
            if ((this.GetArticleContentTypeByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleContentTypeByIDCompleted(this, new GetArticleContentTypeByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateArticleContentType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void UpdateArticleContentType(string sessionID, BlogContentType blogContentType) {
            this.Invoke("UpdateArticleContentType", new object[] {
                        sessionID,
                        blogContentType});
        }
        
        public System.IAsyncResult BeginUpdateArticleContentType(string sessionID, BlogContentType blogContentType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateArticleContentType", new object[] {
                        sessionID,
                        blogContentType}, callback, asyncState);
        }
        
        public void EndUpdateArticleContentType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void UpdateArticleContentTypeAsync(string sessionID, BlogContentType blogContentType) {
            this.UpdateArticleContentTypeAsync(sessionID, blogContentType, null);
        }
        
        public void UpdateArticleContentTypeAsync(string sessionID, BlogContentType blogContentType, object userState) {
            if ((this.UpdateArticleContentTypeOperationCompleted == null)) {
                this.UpdateArticleContentTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateArticleContentTypeOperationCompleted);
            }
            this.InvokeAsync("UpdateArticleContentType", new object[] {
                        sessionID,
                        blogContentType}, this.UpdateArticleContentTypeOperationCompleted, userState);
        }
        
        private void OnUpdateArticleContentTypeOperationCompleted(object arg) {
            if ((this.UpdateArticleContentTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateArticleContentTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteArticleContent", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void DeleteArticleContent(string sessionID, string blogContentTypeID) {
            this.Invoke("DeleteArticleContent", new object[] {
                        sessionID,
                        blogContentTypeID});
        }
        
        public System.IAsyncResult BeginDeleteArticleContent(string sessionID, string blogContentTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteArticleContent", new object[] {
                        sessionID,
                        blogContentTypeID}, callback, asyncState);
        }
        
        public void EndDeleteArticleContent(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void DeleteArticleContentAsync(string sessionID, string blogContentTypeID) {
            this.DeleteArticleContentAsync(sessionID, blogContentTypeID, null);
        }
        
        public void DeleteArticleContentAsync(string sessionID, string blogContentTypeID, object userState) {
            if ((this.DeleteArticleContentOperationCompleted == null)) {
                this.DeleteArticleContentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteArticleContentOperationCompleted);
            }
            this.InvokeAsync("DeleteArticleContent", new object[] {
                        sessionID,
                        blogContentTypeID}, this.DeleteArticleContentOperationCompleted, userState);
        }
        
        private void OnDeleteArticleContentOperationCompleted(object arg) {
            if ((this.DeleteArticleContentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteArticleContentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleCategoriesByParentCategoryID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogCategory[] GetArticleCategoriesByParentCategoryID(string sessionID, string parentCAtegoryID) {
            object[] results = this.Invoke("GetArticleCategoriesByParentCategoryID", new object[] {
                        sessionID,
                        parentCAtegoryID});
            return ((BlogCategory[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetArticleCategoriesByParentCategoryID(string sessionID, string parentCAtegoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetArticleCategoriesByParentCategoryID", new object[] {
                        sessionID,
                        parentCAtegoryID}, callback, asyncState);
        }
        
        public BlogCategory[] EndGetArticleCategoriesByParentCategoryID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogCategory[])(results[0]));
        }
        
        public void GetArticleCategoriesByParentCategoryIDAsync(string sessionID, string parentCAtegoryID) {
            this.GetArticleCategoriesByParentCategoryIDAsync(sessionID, parentCAtegoryID, null);
        }
        
        public void GetArticleCategoriesByParentCategoryIDAsync(string sessionID, string parentCAtegoryID, object userState) {
            if ((this.GetArticleCategoriesByParentCategoryIDOperationCompleted == null)) {
                this.GetArticleCategoriesByParentCategoryIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetArticleCategoriesByParentCategoryIDOperationCompleted);
            }
            this.InvokeAsync("GetArticleCategoriesByParentCategoryID", new object[] {
                        sessionID,
                        parentCAtegoryID}, this.GetArticleCategoriesByParentCategoryIDOperationCompleted, userState);
        }
        
        private void OnGetArticleCategoriesByParentCategoryIDOperationCompleted(object arg) {
            if ((this.GetArticleCategoriesByParentCategoryIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetArticleCategoriesByParentCategoryIDCompleted(this, new GetArticleCategoriesByParentCategoryIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchArticlesWithOptions", RequestElementName="SearchArticlesWithOptions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="SearchArticlesWithOptionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("SearchArticlesWithOptionsResult")]
        public Blog[] SearchArticles(string sessionID, string blogCategoryID, string searchText) {
            object[] results = this.Invoke("SearchArticles", new object[] {
                        sessionID,
                        blogCategoryID,
                        searchText});
            return ((Blog[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchArticles(string sessionID, string blogCategoryID, string searchText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchArticles", new object[] {
                        sessionID,
                        blogCategoryID,
                        searchText}, callback, asyncState);
        }
        
        public Blog[] EndSearchArticles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog[])(results[0]));
        }
        
        public void SearchArticlesAsync(string sessionID, string blogCategoryID, string searchText) {
            this.SearchArticlesAsync(sessionID, blogCategoryID, searchText, null);
        }
        
        public void SearchArticlesAsync(string sessionID, string blogCategoryID, string searchText, object userState) {
            if ((this.SearchArticlesOperationCompleted == null)) {
                this.SearchArticlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchArticlesOperationCompleted);
            }
            this.InvokeAsync("SearchArticles", new object[] {
                        sessionID,
                        blogCategoryID,
                        searchText}, this.SearchArticlesOperationCompleted, userState);
        }
        
        private void OnSearchArticlesOperationCompleted(object arg) {
            if ((this.SearchArticlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchArticlesCompleted(this, new SearchArticlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchArticleEntry", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry[] SearchArticleEntry(string sessionID, string searchText) {
            object[] results = this.Invoke("SearchArticleEntry", new object[] {
                        sessionID,
                        searchText});
            return ((BlogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchArticleEntry(string sessionID, string searchText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchArticleEntry", new object[] {
                        sessionID,
                        searchText}, callback, asyncState);
        }
        
        public BlogEntry[] EndSearchArticleEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        public void SearchArticleEntryAsync(string sessionID, string searchText) {
            this.SearchArticleEntryAsync(sessionID, searchText, null);
        }
        
        public void SearchArticleEntryAsync(string sessionID, string searchText, object userState) {
            if ((this.SearchArticleEntryOperationCompleted == null)) {
                this.SearchArticleEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchArticleEntryOperationCompleted);
            }
            this.InvokeAsync("SearchArticleEntry", new object[] {
                        sessionID,
                        searchText}, this.SearchArticleEntryOperationCompleted, userState);
        }
        
        private void OnSearchArticleEntryOperationCompleted(object arg) {
            if ((this.SearchArticleEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchArticleEntryCompleted(this, new SearchArticleEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticleEntryByNumber", RequestElementName="GetArticleEntryByNumber", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetArticleEntryByNumberResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                [return: System.Xml.Serialization.XmlArrayAttribute("GetArticleEntryByNumberResult")]
        public BlogEntry[] SearchArticleEntryByNumber(string sessionID, string searchText) {
            object[] results = this.Invoke("SearchArticleEntryByNumber", new object[] {
                        sessionID,
                        searchText});
            return ((BlogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchArticleEntryByNumber(string sessionID, string searchText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchArticleEntryByNumber", new object[] {
                        sessionID,
                        searchText}, callback, asyncState);
        }
        
        public BlogEntry[] EndSearchArticleEntryByNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        public void SearchArticleEntryByNumberAsync(string sessionID, string searchText) {
            this.SearchArticleEntryByNumberAsync(sessionID, searchText, null);
        }
        
        public void SearchArticleEntryByNumberAsync(string sessionID, string searchText, object userState) {
            if ((this.SearchArticleEntryByNumberOperationCompleted == null)) {
                this.SearchArticleEntryByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchArticleEntryByNumberOperationCompleted);
            }
            this.InvokeAsync("SearchArticleEntryByNumber", new object[] {
                        sessionID,
                        searchText}, this.SearchArticleEntryByNumberOperationCompleted, userState);
        }
        
        private void OnSearchArticleEntryByNumberOperationCompleted(object arg) {
            if ((this.SearchArticleEntryByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchArticleEntryByNumberCompleted(this, new SearchArticleEntryByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetArticlesByNumber", RequestElementName="GetArticlesByNumber", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetArticlesByNumberResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                [return: System.Xml.Serialization.XmlArrayAttribute("GetArticlesByNumberResult")]
        public Blog[] SearchArticleByNumber(string sessionID, string searchText) {
            object[] results = this.Invoke("SearchArticleByNumber", new object[] {
                        sessionID,
                        searchText});
            return ((Blog[])(results[0]));
        }
        
        public System.IAsyncResult BeginSearchArticleByNumber(string sessionID, string searchText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchArticleByNumber", new object[] {
                        sessionID,
                        searchText}, callback, asyncState);
        }
        
        public Blog[] EndSearchArticleByNumber(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog[])(results[0]));
        }
        
        public void SearchArticleByNumberAsync(string sessionID, string searchText) {
            this.SearchArticleByNumberAsync(sessionID, searchText, null);
        }
        
        public void SearchArticleByNumberAsync(string sessionID, string searchText, object userState) {
            if ((this.SearchArticleByNumberOperationCompleted == null)) {
                this.SearchArticleByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchArticleByNumberOperationCompleted);
            }
            this.InvokeAsync("SearchArticleByNumber", new object[] {
                        sessionID,
                        searchText}, this.SearchArticleByNumberOperationCompleted, userState);
        }
        
        private void OnSearchArticleByNumberOperationCompleted(object arg) {
            if ((this.SearchArticleByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchArticleByNumberCompleted(this, new SearchArticleByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetHotArticles", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Blog[] GetHotArticles(string sessionID, int count, string categoryID) {
            object[] results = this.Invoke("GetHotArticles", new object[] {
                        sessionID,
                        count,
                        categoryID});
            return ((Blog[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetHotArticles(string sessionID, int count, string categoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetHotArticles", new object[] {
                        sessionID,
                        count,
                        categoryID}, callback, asyncState);
        }
        
        public Blog[] EndGetHotArticles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog[])(results[0]));
        }
        
        public void GetHotArticlesAsync(string sessionID, int count, string categoryID) {
            this.GetHotArticlesAsync(sessionID, count, categoryID, null);
        }
        
        public void GetHotArticlesAsync(string sessionID, int count, string categoryID, object userState) {
            if ((this.GetHotArticlesOperationCompleted == null)) {
                this.GetHotArticlesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHotArticlesOperationCompleted);
            }
            this.InvokeAsync("GetHotArticles", new object[] {
                        sessionID,
                        count,
                        categoryID}, this.GetHotArticlesOperationCompleted, userState);
        }
        
        private void OnGetHotArticlesOperationCompleted(object arg) {
            if ((this.GetHotArticlesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHotArticlesCompleted(this, new GetHotArticlesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetRecentlyAddedArticles", RequestElementName="GetRecentlyAddedArticles", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetRecentlyAddedArticlesResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                [return: System.Xml.Serialization.XmlArrayAttribute("GetRecentlyAddedArticlesResult")]
        public Blog[] GetRecentlyAdded(string sessionID, int count) {
            object[] results = this.Invoke("GetRecentlyAdded", new object[] {
                        sessionID,
                        count});
            return ((Blog[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetRecentlyAdded(string sessionID, int count, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetRecentlyAdded", new object[] {
                        sessionID,
                        count}, callback, asyncState);
        }
        
        public Blog[] EndGetRecentlyAdded(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Blog[])(results[0]));
        }
        
        public void GetRecentlyAddedAsync(string sessionID, int count) {
            this.GetRecentlyAddedAsync(sessionID, count, null);
        }
        
        public void GetRecentlyAddedAsync(string sessionID, int count, object userState) {
            if ((this.GetRecentlyAddedOperationCompleted == null)) {
                this.GetRecentlyAddedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetRecentlyAddedOperationCompleted);
            }
            this.InvokeAsync("GetRecentlyAdded", new object[] {
                        sessionID,
                        count}, this.GetRecentlyAddedOperationCompleted, userState);
        }
        
        private void OnGetRecentlyAddedOperationCompleted(object arg) {
            if ((this.GetRecentlyAddedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetRecentlyAddedCompleted(this, new GetRecentlyAddedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCurrentBulletinBoardEntries", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry[] GetCurrentBulletinBoardEntries(string sessionID) {
            object[] results = this.Invoke("GetCurrentBulletinBoardEntries", new object[] {
                        sessionID});
            return ((BlogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurrentBulletinBoardEntries(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentBulletinBoardEntries", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public BlogEntry[] EndGetCurrentBulletinBoardEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        public void GetCurrentBulletinBoardEntriesAsync(string sessionID) {
            this.GetCurrentBulletinBoardEntriesAsync(sessionID, null);
        }
        
        public void GetCurrentBulletinBoardEntriesAsync(string sessionID, object userState) {
            if ((this.GetCurrentBulletinBoardEntriesOperationCompleted == null)) {
                this.GetCurrentBulletinBoardEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentBulletinBoardEntriesOperationCompleted);
            }
            this.InvokeAsync("GetCurrentBulletinBoardEntries", new object[] {
                        sessionID}, this.GetCurrentBulletinBoardEntriesOperationCompleted, userState);
        }
        
        private void OnGetCurrentBulletinBoardEntriesOperationCompleted(object arg) {
            if ((this.GetCurrentBulletinBoardEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentBulletinBoardEntriesCompleted(this, new GetCurrentBulletinBoardEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCurrentBulletinBoardEntriesByArticleID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntry[] GetCurrentBulletinBoardEntriesByArticleID(string sessionID, string blogID) {
            object[] results = this.Invoke("GetCurrentBulletinBoardEntriesByArticleID", new object[] {
                        sessionID,
                        blogID});
            return ((BlogEntry[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetCurrentBulletinBoardEntriesByArticleID(string sessionID, string blogID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCurrentBulletinBoardEntriesByArticleID", new object[] {
                        sessionID,
                        blogID}, callback, asyncState);
        }
        
        public BlogEntry[] EndGetCurrentBulletinBoardEntriesByArticleID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntry[])(results[0]));
        }
        
        public void GetCurrentBulletinBoardEntriesByArticleIDAsync(string sessionID, string blogID) {
            this.GetCurrentBulletinBoardEntriesByArticleIDAsync(sessionID, blogID, null);
        }
        
        public void GetCurrentBulletinBoardEntriesByArticleIDAsync(string sessionID, string blogID, object userState) {
            if ((this.GetCurrentBulletinBoardEntriesByArticleIDOperationCompleted == null)) {
                this.GetCurrentBulletinBoardEntriesByArticleIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCurrentBulletinBoardEntriesByArticleIDOperationCompleted);
            }
            this.InvokeAsync("GetCurrentBulletinBoardEntriesByArticleID", new object[] {
                        sessionID,
                        blogID}, this.GetCurrentBulletinBoardEntriesByArticleIDOperationCompleted, userState);
        }
        
        private void OnGetCurrentBulletinBoardEntriesByArticleIDOperationCompleted(object arg) {
            if ((this.GetCurrentBulletinBoardEntriesByArticleIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCurrentBulletinBoardEntriesByArticleIDCompleted(this, new GetCurrentBulletinBoardEntriesByArticleIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllBulletinBoardEntriesForScroll", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogEntryInfo[] GetAllBulletinBoardEntriesForScroll(string sessionID) {
            object[] results = this.Invoke("GetAllBulletinBoardEntriesForScroll", new object[] {
                        sessionID});
            return ((BlogEntryInfo[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllBulletinBoardEntriesForScroll(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllBulletinBoardEntriesForScroll", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public BlogEntryInfo[] EndGetAllBulletinBoardEntriesForScroll(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogEntryInfo[])(results[0]));
        }
        
        public void GetAllBulletinBoardEntriesForScrollAsync(string sessionID) {
            this.GetAllBulletinBoardEntriesForScrollAsync(sessionID, null);
        }
        
        public void GetAllBulletinBoardEntriesForScrollAsync(string sessionID, object userState) {
            if ((this.GetAllBulletinBoardEntriesForScrollOperationCompleted == null)) {
                this.GetAllBulletinBoardEntriesForScrollOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBulletinBoardEntriesForScrollOperationCompleted);
            }
            this.InvokeAsync("GetAllBulletinBoardEntriesForScroll", new object[] {
                        sessionID}, this.GetAllBulletinBoardEntriesForScrollOperationCompleted, userState);
        }
        
        private void OnGetAllBulletinBoardEntriesForScrollOperationCompleted(object arg) {
            if ((this.GetAllBulletinBoardEntriesForScrollCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllBulletinBoardEntriesForScrollCompleted(this, new GetAllBulletinBoardEntriesForScrollCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveArticleProfileAttributes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public void SaveArticleProfileAttributes(Blog blog, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attributeValues) {
            this.Invoke("SaveArticleProfileAttributes", new object[] {
                        blog,
                        attributeValues});
        }
        
        public System.IAsyncResult BeginSaveArticleProfileAttributes(Blog blog, byte[] attributeValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveArticleProfileAttributes", new object[] {
                        blog,
                        attributeValues}, callback, asyncState);
        }
        
        public void EndSaveArticleProfileAttributes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        public void SaveArticleProfileAttributesAsync(Blog blog, byte[] attributeValues) {
            this.SaveArticleProfileAttributesAsync(blog, attributeValues, null);
        }
        
        public void SaveArticleProfileAttributesAsync(Blog blog, byte[] attributeValues, object userState) {
            if ((this.SaveArticleProfileAttributesOperationCompleted == null)) {
                this.SaveArticleProfileAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveArticleProfileAttributesOperationCompleted);
            }
            this.InvokeAsync("SaveArticleProfileAttributes", new object[] {
                        blog,
                        attributeValues}, this.SaveArticleProfileAttributesOperationCompleted, userState);
        }
        
        private void OnSaveArticleProfileAttributesOperationCompleted(object arg) {
            if ((this.SaveArticleProfileAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveArticleProfileAttributesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDocumentFiles", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public string GetDocumentFiles(string sessionID, string categoryID, string msgID) {
            object[] results = this.Invoke("GetDocumentFiles", new object[] {
                        sessionID,
                        categoryID,
                        msgID});
            return ((string)(results[0]));
        }
        
        public System.IAsyncResult BeginGetDocumentFiles(string sessionID, string categoryID, string msgID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDocumentFiles", new object[] {
                        sessionID,
                        categoryID,
                        msgID}, callback, asyncState);
        }
        
        public string EndGetDocumentFiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        public void GetDocumentFilesAsync(string sessionID, string categoryID, string msgID) {
            this.GetDocumentFilesAsync(sessionID, categoryID, msgID, null);
        }
        
        public void GetDocumentFilesAsync(string sessionID, string categoryID, string msgID, object userState) {
            if ((this.GetDocumentFilesOperationCompleted == null)) {
                this.GetDocumentFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentFilesOperationCompleted);
            }
            this.InvokeAsync("GetDocumentFiles", new object[] {
                        sessionID,
                        categoryID,
                        msgID}, this.GetDocumentFilesOperationCompleted, userState);
        }
        
        private void OnGetDocumentFilesOperationCompleted(object arg) {
            if ((this.GetDocumentFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentFilesCompleted(this, new GetDocumentFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllBlogCategoryPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public BlogCategoryPermission GetAllBlogCategoryPermission(string sessionID, string BlogCategoryID) {
            object[] results = this.Invoke("GetAllBlogCategoryPermission", new object[] {
                        sessionID,
                        BlogCategoryID});
            return ((BlogCategoryPermission)(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllBlogCategoryPermission(string sessionID, string BlogCategoryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllBlogCategoryPermission", new object[] {
                        sessionID,
                        BlogCategoryID}, callback, asyncState);
        }
        
        public BlogCategoryPermission EndGetAllBlogCategoryPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BlogCategoryPermission)(results[0]));
        }
        
        public void GetAllBlogCategoryPermissionAsync(string sessionID, string BlogCategoryID) {
            this.GetAllBlogCategoryPermissionAsync(sessionID, BlogCategoryID, null);
        }
        
        public void GetAllBlogCategoryPermissionAsync(string sessionID, string BlogCategoryID, object userState) {
            if ((this.GetAllBlogCategoryPermissionOperationCompleted == null)) {
                this.GetAllBlogCategoryPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllBlogCategoryPermissionOperationCompleted);
            }
            this.InvokeAsync("GetAllBlogCategoryPermission", new object[] {
                        sessionID,
                        BlogCategoryID}, this.GetAllBlogCategoryPermissionOperationCompleted, userState);
        }
        
        private void OnGetAllBlogCategoryPermissionOperationCompleted(object arg) {
            if ((this.GetAllBlogCategoryPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllBlogCategoryPermissionCompleted(this, new GetAllBlogCategoryPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
                [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CheckUserPermissionForArticle", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
                public bool CheckUserPermissionForArticle(string sessionID, string blogID, BlogPermissionType permissionType, BlogPermissionType allPerms) {
            object[] results = this.Invoke("CheckUserPermissionForArticle", new object[] {
                        sessionID,
                        blogID,
                        permissionType,
                        allPerms});
            return ((bool)(results[0]));
        }
        
        public System.IAsyncResult BeginCheckUserPermissionForArticle(string sessionID, string blogID, BlogPermissionType permissionType, BlogPermissionType allPerms, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckUserPermissionForArticle", new object[] {
                        sessionID,
                        blogID,
                        permissionType,
                        allPerms}, callback, asyncState);
        }
        
        public bool EndCheckUserPermissionForArticle(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        public void CheckUserPermissionForArticleAsync(string sessionID, string blogID, BlogPermissionType permissionType, BlogPermissionType allPerms) {
            this.CheckUserPermissionForArticleAsync(sessionID, blogID, permissionType, allPerms, null);
        }
        
        public void CheckUserPermissionForArticleAsync(string sessionID, string blogID, BlogPermissionType permissionType, BlogPermissionType allPerms, object userState) {
            if ((this.CheckUserPermissionForArticleOperationCompleted == null)) {
                this.CheckUserPermissionForArticleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckUserPermissionForArticleOperationCompleted);
            }
            this.InvokeAsync("CheckUserPermissionForArticle", new object[] {
                        sessionID,
                        blogID,
                        permissionType,
                        allPerms}, this.CheckUserPermissionForArticleOperationCompleted, userState);
        }
        
        private void OnCheckUserPermissionForArticleOperationCompleted(object arg) {
            if ((this.CheckUserPermissionForArticleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckUserPermissionForArticleCompleted(this, new CheckUserPermissionForArticleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

#pragma warning restore 1591
