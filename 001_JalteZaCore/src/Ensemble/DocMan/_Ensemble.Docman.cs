namespace JalteZa.Core.Ensemble.DocMan {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using JalteZa.Core;
    
    
    /// <remarks/>
    public partial class Docman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        public event SearchUserDocumentsByProfileValueCompletedEventHandler SearchUserDocumentsByProfileValueCompleted;
        
        public event AddDocumentVersionWithCheckCompletedEventHandler AddDocumentVersionWithCheckCompleted;
        
        public event AddDocumentVersionCompletedEventHandler AddDocumentVersionCompleted;
        
        public event AddDocumentVersionAndCheckinCompletedEventHandler AddDocumentVersionAndCheckinCompleted;
        
        public event DeleteDocumentVersionCompletedEventHandler DeleteDocumentVersionCompleted;
        
        public event UpdateDocumentVersionCompletedEventHandler UpdateDocumentVersionCompleted;
        
        public event GetDocumentVersionCompletedEventHandler GetDocumentVersionCompleted;
        
        public event GetLatestDocumentVersionCompletedEventHandler GetLatestDocumentVersionCompleted;
        
        public event SetDocumentVersionExtractedTextCompletedEventHandler SetDocumentVersionExtractedTextCompleted;
        
        public event GetDocumentVersionsForExtractionCompletedEventHandler GetDocumentVersionsForExtractionCompleted;
        
        public event GetDocumentVersionDataCompletedEventHandler GetDocumentVersionDataCompleted;
        
        public event GetAllDocumentVersionsCompletedEventHandler GetAllDocumentVersionsCompleted;
        
        public event PromoteDocumentVersionCompletedEventHandler PromoteDocumentVersionCompleted;
        
        public event CheckoutDocumentCompletedEventHandler CheckoutDocumentCompleted;
        
        public event UndocheckoutDocumentCompletedEventHandler UndocheckoutDocumentCompleted;
        
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        public event GetDocumentTypeIDByExtCompletedEventHandler GetDocumentTypeIDByExtCompleted;
        
        public event AddDocumentTypeCompletedEventHandler AddDocumentTypeCompleted;
        
        public event UpdateDocumentTypeCompletedEventHandler UpdateDocumentTypeCompleted;
        
        public event DeleteDocumentTypeCompletedEventHandler DeleteDocumentTypeCompleted;
        
        public event GetAllDocumentTypesCompletedEventHandler GetAllDocumentTypesCompleted;
        
        public event GetAllDocumentTypes1CompletedEventHandler GetAllDocumentTypes1Completed;
        
        public event GetDocumentTypeByIDCompletedEventHandler GetDocumentTypeByIDCompleted;
        
        public event GetDocumentTypeByID1CompletedEventHandler GetDocumentTypeByID1Completed;
        
        public event AddDocumentKeyValuePairCompletedEventHandler AddDocumentKeyValuePairCompleted;
        
        public event AddDocumentKeyValuePairArrayCompletedEventHandler AddDocumentKeyValuePairArrayCompleted;
        
        public event UpdateDocumentKeyValuePairCompletedEventHandler UpdateDocumentKeyValuePairCompleted;
        
        public event DeleteDocumentKeyValuePairCompletedEventHandler DeleteDocumentKeyValuePairCompleted;
        
        public event GetDocumentKeyValuePairByIDCompletedEventHandler GetDocumentKeyValuePairByIDCompleted;
        
        public event GetDocumentKeyValuePairsByDocumentIDCompletedEventHandler GetDocumentKeyValuePairsByDocumentIDCompleted;
        
        public event AddDocumentProfilePropertyCompletedEventHandler AddDocumentProfilePropertyCompleted;
        
        public event UpdateDocumentProfilePropertyCompletedEventHandler UpdateDocumentProfilePropertyCompleted;
        
        public event DeleteDocumentProfilePropertyCompletedEventHandler DeleteDocumentProfilePropertyCompleted;
        
        public event GetDocumentPropertyByIDCompletedEventHandler GetDocumentPropertyByIDCompleted;
        
        public event GetDocumentPropertiesByProfileIDCompletedEventHandler GetDocumentPropertiesByProfileIDCompleted;
        
        public event AddDocumentProfileCompletedEventHandler AddDocumentProfileCompleted;
        
        public event AddDocumentProfile1CompletedEventHandler AddDocumentProfile1Completed;
        
        public event UpdateDocumentProfileCompletedEventHandler UpdateDocumentProfileCompleted;
        
        public event UpdateDocumentProfileWithPermissionsCompletedEventHandler UpdateDocumentProfileWithPermissionsCompleted;
        
        public event DeleteDocumentProfileCompletedEventHandler DeleteDocumentProfileCompleted;
        
        public event GetDocumentProfileByIDCompletedEventHandler GetDocumentProfileByIDCompleted;
        
        public event GetMyDocumentProfilesCompletedEventHandler GetMyDocumentProfilesCompleted;
        
        public event GetDocumentProfilesCompletedEventHandler GetDocumentProfilesCompleted;
        
        public event GetDocumentProfileValuesCompletedEventHandler GetDocumentProfileValuesCompleted;
        
        public event AddDocumentProfileToDocumentCompletedEventHandler AddDocumentProfileToDocumentCompleted;
        
        public event DeleteDocumentProfileFromDocumentCompletedEventHandler DeleteDocumentProfileFromDocumentCompleted;
        
        public event AddPermissionToDocumentProfileCompletedEventHandler AddPermissionToDocumentProfileCompleted;
        
        public event UpdatePermissionForDocumentProfileCompletedEventHandler UpdatePermissionForDocumentProfileCompleted;
        
        public event DeletePermissionFromDocumentProfileCompletedEventHandler DeletePermissionFromDocumentProfileCompleted;
        
        public event GetAllPermissionsForDocumentProfileCompletedEventHandler GetAllPermissionsForDocumentProfileCompleted;
        
        public event GetUserPermissionsForDocumentProfileCompletedEventHandler GetUserPermissionsForDocumentProfileCompleted;
        
        public event GetExpectedDocumentByIdCompletedEventHandler GetExpectedDocumentByIdCompleted;
        
        public event GetExpectedDocumentByNameCompletedEventHandler GetExpectedDocumentByNameCompleted;
        
        public event GetAllExpectedDocumentsCompletedEventHandler GetAllExpectedDocumentsCompleted;
        
        public event GetAllExpectedDocumentByCategoryIdCompletedEventHandler GetAllExpectedDocumentByCategoryIdCompleted;
        
        public event AddExpectedDocumentCompletedEventHandler AddExpectedDocumentCompleted;
        
        public event DeleteExpectedDocumentCompletedEventHandler DeleteExpectedDocumentCompleted;
        
        public event UpdateExpectedDocumentCompletedEventHandler UpdateExpectedDocumentCompleted;
        
        public event GetMissingCategoryDocumentsCompletedEventHandler GetMissingCategoryDocumentsCompleted;
        
        public event GetAllExpectedDocumentSourceByExpectedDocumentIDCompletedEventHandler GetAllExpectedDocumentSourceByExpectedDocumentIDCompleted;
        
        public event AddExpectedDocumentSourceCompletedEventHandler AddExpectedDocumentSourceCompleted;
        
        public event DeleteExpectedDocumentSourceByDocumentIdCompletedEventHandler DeleteExpectedDocumentSourceByDocumentIdCompleted;
        
        public event GetUserExpectedDocumentsByCategoryIdCompletedEventHandler GetUserExpectedDocumentsByCategoryIdCompleted;
        
        public event SearchCategoryCompletedEventHandler SearchCategoryCompleted;
        
        public event GetSearchDocumentResultCompletedEventHandler GetSearchDocumentResultCompleted;
        
        public event GetDocumentInfosByCategoryIDCompletedEventHandler GetDocumentInfosByCategoryIDCompleted;
        
        public event GetAdvanceSearchResultCompletedEventHandler GetAdvanceSearchResultCompleted;
        
        public event AddCategoryCompletedEventHandler AddCategoryCompleted;
        
        public event AddCategory1CompletedEventHandler AddCategory1Completed;
        
        public event AddCategory2CompletedEventHandler AddCategory2Completed;
    }
}
