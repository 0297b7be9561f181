namespace JalteZa.Core.Ensemble.DocMan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event UpdateCategoryCompletedEventHandler UpdateCategoryCompleted;

        /// <remarks/>
        public event UpdateCategoryWithPermissionsCompletedEventHandler UpdateCategoryWithPermissionsCompleted;

        /// <remarks/>
        public event UpdateCategoryWithPermissionsRecursiveCompletedEventHandler UpdateCategoryWithPermissionsRecursiveCompleted;

        /// <remarks/>
        public event DeleteCategoryCompletedEventHandler DeleteCategoryCompleted;

        /// <remarks/>
        public event DeleteCategory1CompletedEventHandler DeleteCategory1Completed;

        /// <remarks/>
        public event GetCategoryByIDCompletedEventHandler GetCategoryByIDCompleted;

        /// <remarks/>
        public event GetCategoryByID1CompletedEventHandler GetCategoryByID1Completed;

        /// <remarks/>
        public event GetCategoryByNameCompletedEventHandler GetCategoryByNameCompleted;

        /// <remarks/>
        public event GetCategoriesByAttributesCompletedEventHandler GetCategoriesByAttributesCompleted;

        /// <remarks/>
        public event GetCategoryByParentAndNameCompletedEventHandler GetCategoryByParentAndNameCompleted;

        /// <remarks/>
        public event GetCategoryByParentAndName1CompletedEventHandler GetCategoryByParentAndName1Completed;

        /// <remarks/>
        public event GetAllCategoriesByParentCompletedEventHandler GetAllCategoriesByParentCompleted;

        /// <remarks/>
        public event GetCategoryHistoryCompletedEventHandler GetCategoryHistoryCompleted;

        /// <remarks/>
        public event AddPermissionToDocumentCategoryCompletedEventHandler AddPermissionToDocumentCategoryCompleted;

        /// <remarks/>
        public event AddPermissionToDocumentCategory1CompletedEventHandler AddPermissionToDocumentCategory1Completed;

        /// <remarks/>
        public event UpdatePermissionForDocumentCategoryCompletedEventHandler UpdatePermissionForDocumentCategoryCompleted;

        /// <remarks/>
        public event UpdatePermissionForDocumentCategory1CompletedEventHandler UpdatePermissionForDocumentCategory1Completed;

        /// <remarks/>
        public event DeletePermissionFromDocumentCategoryCompletedEventHandler DeletePermissionFromDocumentCategoryCompleted;

        /// <remarks/>
        public event DeletePermissionFromDocumentCategoryRecursiveCompletedEventHandler DeletePermissionFromDocumentCategoryRecursiveCompleted;

        /// <remarks/>
        public event GetAllPermissionsForCategoryCompletedEventHandler GetAllPermissionsForCategoryCompleted;

        /// <remarks/>
        public event GetAllPermissionsForCategory1CompletedEventHandler GetAllPermissionsForCategory1Completed;

        /// <remarks/>
        public event GetUserPermissionsForCategoryCompletedEventHandler GetUserPermissionsForCategoryCompleted;

        /// <remarks/>
        public event SearchUserCategoriesCompletedEventHandler SearchUserCategoriesCompleted;

        /// <remarks/>
        public event GetDocumentCategoryProfilesCompletedEventHandler GetDocumentCategoryProfilesCompleted;

        /// <remarks/>
        public event AddDocumentProfileToCategoryCompletedEventHandler AddDocumentProfileToCategoryCompleted;

        /// <remarks/>
        public event DeleteDocumentProfileFromCategoryCompletedEventHandler DeleteDocumentProfileFromCategoryCompleted;

        /// <remarks/>
        public event AddCategoryKeyValuePairCompletedEventHandler AddCategoryKeyValuePairCompleted;

        /// <remarks/>
        public event AddCategoryKeyValuePairArrayCompletedEventHandler AddCategoryKeyValuePairArrayCompleted;

        /// <remarks/>
        public event UpdateCategoryKeyValuePairCompletedEventHandler UpdateCategoryKeyValuePairCompleted;

        /// <remarks/>
        public event DeleteCategoryKeyValuePairCompletedEventHandler DeleteCategoryKeyValuePairCompleted;

        /// <remarks/>
        public event GetCategoryKeyValuePairByIDCompletedEventHandler GetCategoryKeyValuePairByIDCompleted;

        /// <remarks/>
        public event GetCategoryKeyValuePairsByCategoryIDCompletedEventHandler GetCategoryKeyValuePairsByCategoryIDCompleted;

        /// <remarks/>
        public event GetCategoryProfileValuesCompletedEventHandler GetCategoryProfileValuesCompleted;

        /// <remarks/>
        public event GetDocumentCategoryTypesCompletedEventHandler GetDocumentCategoryTypesCompleted;

        /// <remarks/>
        public event GetDocumentCategoryTypeByIDCompletedEventHandler GetDocumentCategoryTypeByIDCompleted;

        /// <remarks/>
        public event AddDocumentCategoryTypeCompletedEventHandler AddDocumentCategoryTypeCompleted;

        /// <remarks/>
        public event UpdateDocumentCategoryTypeCompletedEventHandler UpdateDocumentCategoryTypeCompleted;

        /// <remarks/>
        public event DeleteDocumentCategoryTypeCompletedEventHandler DeleteDocumentCategoryTypeCompleted;

        /// <remarks/>
        public event GetDirectoryServicesByCategoryTypeIDCompletedEventHandler GetDirectoryServicesByCategoryTypeIDCompleted;

        /// <remarks/>
        public event GetDirectoryServicesByCategoryTypeID1CompletedEventHandler GetDirectoryServicesByCategoryTypeID1Completed;

        /// <remarks/>
        public event DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDCompletedEventHandler DeleteDirectoryServiceCategoryTypeLinkByDirectoryServiceIDAndCategoryTypeIDCompleted;

        /// <remarks/>
        public event DeleteDirectoryServiceCategoryTypeLinkByIDCompletedEventHandler DeleteDirectoryServiceCategoryTypeLinkByIDCompleted;

        /// <remarks/>
        public event GetDirectoryServiceCategoryTypeLinkByIDCompletedEventHandler GetDirectoryServiceCategoryTypeLinkByIDCompleted;

        /// <remarks/>
        public event GetDirectoryLinksByCategoryTypeIDCompletedEventHandler GetDirectoryLinksByCategoryTypeIDCompleted;

        /// <remarks/>
        public event AddDirectoryServiceCategoryTypeLinkCompletedEventHandler AddDirectoryServiceCategoryTypeLinkCompleted;

        /// <remarks/>
        public event UpdateDirectoryServiceCategoryTypeLinkCompletedEventHandler UpdateDirectoryServiceCategoryTypeLinkCompleted;

        /// <remarks/>
        public event ExecuteCategoryActionCompletedEventHandler ExecuteCategoryActionCompleted;

        /// <remarks/>
        public event AddDocumentProfileToCategoryTypeCompletedEventHandler AddDocumentProfileToCategoryTypeCompleted;

        /// <remarks/>
        public event DeleteDocumentProfileFromCategoryTypeCompletedEventHandler DeleteDocumentProfileFromCategoryTypeCompleted;

        /// <remarks/>
        public event GetDocumentCategoryTypeProfilesCompletedEventHandler GetDocumentCategoryTypeProfilesCompleted;

        /// <remarks/>
        public event AddDocumentToCategoryTypeCompletedEventHandler AddDocumentToCategoryTypeCompleted;

        /// <remarks/>
        public event DeleteDocumentFromCategoryTypeCompletedEventHandler DeleteDocumentFromCategoryTypeCompleted;

        /// <remarks/>
        public event GetDocumentCategoryTypeDocumentsCompletedEventHandler GetDocumentCategoryTypeDocumentsCompleted;

        /// <remarks/>
        public event GetAllDocumentsInCategoryCompletedEventHandler GetAllDocumentsInCategoryCompleted;

        /// <remarks/>
        public event GetAllDocumentInfosInCategoryCompletedEventHandler GetAllDocumentInfosInCategoryCompleted;

        /// <remarks/>
        public event GetAllOrphanDocumentsCompletedEventHandler GetAllOrphanDocumentsCompleted;

        /// <remarks/>
        public event GetAllOrphanDocumentInfosCompletedEventHandler GetAllOrphanDocumentInfosCompleted;

        /// <remarks/>
        public event GetRecentDocumentsCompletedEventHandler GetRecentDocumentsCompleted;

        /// <remarks/>
        public event GetRecentDocumentInfosCompletedEventHandler GetRecentDocumentInfosCompleted;

        /// <remarks/>
        public event GetAllCategoriesInfoCompletedEventHandler GetAllCategoriesInfoCompleted;

        /// <remarks/>
        public event GetAllCategoriesCompletedEventHandler GetAllCategoriesCompleted;

        /// <remarks/>
        public event GetAllCategories1CompletedEventHandler GetAllCategories1Completed;

        /// <remarks/>
        public event GetAllCategoriesViewableInTreeCompletedEventHandler GetAllCategoriesViewableInTreeCompleted;

        /// <remarks/>
        public event AddDocumentCompletedEventHandler AddDocumentCompleted;
        
        /// <remarks/>
        public event AddDocumentToCategoryCompletedEventHandler AddDocumentToCategoryCompleted;
        
        /// <remarks/>
        public event RemoveDocumentFromCategoryCompletedEventHandler RemoveDocumentFromCategoryCompleted;
        
        /// <remarks/>
        public event UpdateDocumentCompletedEventHandler UpdateDocumentCompleted;
        
        
        /// <remarks/>
        public event UpdateDocumentWithHistoryMessageCompletedEventHandler UpdateDocumentWithHistoryMessageCompleted;
        
        /// <remarks/>
        public event UpdateDocumentWithPermissionsCompletedEventHandler UpdateDocumentWithPermissionsCompleted;
    }
}
