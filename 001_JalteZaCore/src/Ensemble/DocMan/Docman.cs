#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.DocMan {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="DocmanSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetDocumentInfoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermissionForDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionFromDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForDocument1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForDocumentArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUserDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUserDocumentsByProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUserDocumentsByProfileValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentVersionWithCheckOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentVersionAndCheckinOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestDocumentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetDocumentVersionExtractedTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentVersionsForExtractionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentVersionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDocumentVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback PromoteDocumentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckoutDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UndocheckoutDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentTypeIDByExtOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDocumentTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDocumentTypes1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentTypeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentTypeByID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentKeyValuePairOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentKeyValuePairArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentKeyValuePairOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentKeyValuePairOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentKeyValuePairByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentKeyValuePairsByDocumentIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentProfilePropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentProfilePropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentProfilePropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentPropertyByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentPropertiesByProfileIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentProfile1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentProfileWithPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentProfileByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyDocumentProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentProfileValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentProfileToDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentProfileFromDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToDocumentProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermissionForDocumentProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionFromDocumentProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForDocumentProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForDocumentProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExpectedDocumentByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetExpectedDocumentByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllExpectedDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllExpectedDocumentByCategoryIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddExpectedDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteExpectedDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateExpectedDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMissingCategoryDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllExpectedDocumentSourceByExpectedDocumentIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddExpectedDocumentSourceOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteExpectedDocumentSourceByDocumentIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserExpectedDocumentsByCategoryIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchDocumentResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentInfosByCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdvanceSearchResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCategory2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCategoryWithPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCategoryWithPermissionsRecursiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryByID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoriesByAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryByParentAndNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryByParentAndName1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCategoriesByParentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToDocumentCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToDocumentCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermissionForDocumentCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermissionForDocumentCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionFromDocumentCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionFromDocumentCategoryRecursiveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForCategory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUserCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentCategoryProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentProfileToCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentProfileFromCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCategoryKeyValuePairOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCategoryKeyValuePairArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCategoryKeyValuePairOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCategoryKeyValuePairOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryKeyValuePairByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryKeyValuePairsByCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryProfileValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentCategoryTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentCategoryTypeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentCategoryTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentCategoryTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentCategoryTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryServicesByCategoryTypeIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryServicesByCategoryTypeID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDirectoryServiceCategoryTypeLinkByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryServiceCategoryTypeLinkByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryLinksByCategoryTypeIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDirectoryServiceCategoryTypeLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDirectoryServiceCategoryTypeLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteCategoryActionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentProfileToCategoryTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentProfileFromCategoryTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentCategoryTypeProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentToCategoryTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentFromCategoryTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentCategoryTypeDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDocumentsInCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDocumentInfosInCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllOrphanDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllOrphanDocumentInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRecentDocumentInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCategoriesInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCategories1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCategoriesViewableInTreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentToCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveDocumentFromCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentWithHistoryMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDocumentWithPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentByNameOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Docman() {
            this.Url = global::JalteZa.Core.Properties.Settings.Default.JalteZa_Core_Ensemble_DocMan_Docman;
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
        public event GetDocumentInfoByIDCompletedEventHandler GetDocumentInfoByIDCompleted;
        
        /// <remarks/>
        public event GetDocumentHistoryCompletedEventHandler GetDocumentHistoryCompleted;
        
        /// <remarks/>
        public event AddPermissionToDocumentCompletedEventHandler AddPermissionToDocumentCompleted;
        
        /// <remarks/>
        public event UpdatePermissionForDocumentCompletedEventHandler UpdatePermissionForDocumentCompleted;
        
        /// <remarks/>
        public event DeletePermissionFromDocumentCompletedEventHandler DeletePermissionFromDocumentCompleted;
        
        /// <remarks/>
        public event GetAllPermissionsForDocumentCompletedEventHandler GetAllPermissionsForDocumentCompleted;
        
        /// <remarks/>
        public event GetAllPermissionsForDocument1CompletedEventHandler GetAllPermissionsForDocument1Completed;
        
        /// <remarks/>
        public event GetUserPermissionsForDocumentCompletedEventHandler GetUserPermissionsForDocumentCompleted;
        
        /// <remarks/>
        public event GetUserPermissionsForDocumentArrayCompletedEventHandler GetUserPermissionsForDocumentArrayCompleted;
        
        /// <remarks/>
        public event SearchUserDocumentsCompletedEventHandler SearchUserDocumentsCompleted;
        
        /// <remarks/>
        public event SearchUserDocumentsByProfileCompletedEventHandler SearchUserDocumentsByProfileCompleted;
    }
}

#pragma warning restore 1591
