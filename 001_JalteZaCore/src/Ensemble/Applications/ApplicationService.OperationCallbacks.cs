namespace JalteZa.Core.Ensemble.Applications {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ApplicationServiceSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetLanguageByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteLanguageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllLanguagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhraseByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPhraseOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePhraseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePhraseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPhrasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPhrasesBySearchAndCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhraseTranslationByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTranslationByLanguagePhraseIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetTranslationbyPhraseIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPhraseTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePhraseTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePhraseTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPhraseTranslationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPhrasesCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLanguageTranslationMapOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLanguageTranslationMap1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLanguageTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLanguageTranslationByLanguageIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLanguageTranslationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadPluginOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileAttributeValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUntranslatedPhrasesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTagForServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTagNameByVersionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTagByTagIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeployReportsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifySessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDeploymentServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDeploymentServer1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDeploymentServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDeploymentServer1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeploymentServerByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDeploymentServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForDeploymentServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForDeploymentServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForDeploymentServer1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeploymentServersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDefaultDeploymentServerOperationCompleted;

        private System.Threading.SendOrPostCallback GetUserDeploymentServersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeploymentServersGroupsOperationCompleted;

        private System.Threading.SendOrPostCallback IsFileLockedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLockOwnerOperationCompleted;
        
        private System.Threading.SendOrPostCallback LockFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlockFileOperationCompleted;

        private System.Threading.SendOrPostCallback GetApplicationDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentToApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateApplication1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetApplicationByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetApplicationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddServicesToApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback FixApplicationProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDefaultDirectoryServicePermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddApplicationBillingPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBillingPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBillingPlanOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillingPlanByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillingPlansByApplicationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddApplicationInvocationPointOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateApplicationInvocationPointOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteApplicationInvocationPointOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetApplicationInvocationPointByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetApplicationInvocationPointsByApplicationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserApplicationByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserApplicationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUserApplicationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserApplicationsByApplicationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCurrentUserApplicationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfilesByPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback FixUserApplicationProfilesOperationCompleted;

        private System.Threading.SendOrPostCallback GetLatestLBStudioVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestLBStudioVersionDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetLatestLBLauncherVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestLBLauncherVersionDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetLatestUtilVersionDataOperationCompleted;

        private System.Threading.SendOrPostCallback LockModelFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlockModelFileOperationCompleted;
        
        private System.Threading.SendOrPostCallback LockAllModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlockAllModelsOperationCompleted;
        
        private System.Threading.SendOrPostCallback LockProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback UnlockProjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDirectoryCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDirectoryCategoryPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForDirectoryCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDirectoryCategoryEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDirectoryCategoryEntries1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchDirectoryCategoryEntriesByNameOrDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForDirectoryCategoryEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDirectoryCategoryEntryPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDirectoryCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllUserDirectoryCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersDirectoryCategoryEntriesByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateServiceProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceProfileByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceProfileByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteServiceProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserProfilePermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForServiceProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForServiceProfile1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateServiceProfileValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceProfileValueByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceProfileValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDefaultProfileValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback FixServiceProfileValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDependencyObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDependencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDependenciesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDependencyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParentServicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChildServicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentTypeIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddService1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceInfoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateService1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceDocumentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentToServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentToService1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDocumentVersionToServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceDocumentLatestVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceDocumentVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceDocumentVersionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionDocumentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionDocumentsFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteServiceDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceAuditOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForService1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForServiceArrayOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateVersionDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteVersionDocumentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceVersionByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestServiceVersionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestServiceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVersionsByServiceIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateServiceAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceAttributeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPredefinedAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttributeDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback FixServiceAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeployServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableVirtualFolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback FindServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback CopyService1OperationCompleted;
        
        private System.Threading.SendOrPostCallback IsServiceCurrentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddClassificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddClassification1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateClassificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateClassification1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteClassificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClassificationByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForClassificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForClassification1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForClassificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForClassificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServicesByClassificationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServicesByApplicationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserServicesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserClassificationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDirectory1OperationCompleted;

        private System.Threading.SendOrPostCallback AddDirectoryWithPermissionsOperationCompleted;

        private System.Threading.SendOrPostCallback AddDirectoryWithPermissions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDirectory1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoriesByCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDirectoryOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteDirectoryCategoryEntryOperationCompleted;

        private System.Threading.SendOrPostCallback GetDeployedPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomLibInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback InstallCustomLibOperationCompleted;
        
        private System.Threading.SendOrPostCallback PublishWebDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForDirectoryCategoryEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDirectoryMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDirectoryMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryMethodByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryMethodsByDirectoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDirectoryMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDirectoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDirectoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDirectoriesByDirectoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserDirectoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserDirectoryMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserDirectoryMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDirectoryMethodByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDirectoryMethodsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserDirectoryMethodsByDirectoryMethodIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserDirectoryMethodOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddDirectoryServiceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateDirectoryServiceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryServiceTypeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryServiceTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteDirectoryServiceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDirectoryCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryCategoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadChildCategoriesByParentCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryCategoryEntriesByCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllDirectoryCategoryEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryCategoryEntriesByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDirectoryCategoryEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProfileStructureOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProfileStructure1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProfileStructureOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProfileStructure1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProfileStructureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileStructureByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceProfileStructuresOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForServiceProfileStructureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForServiceProfileStructure1OperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForProfileStructureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserProfileStructurePermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileStructureValueByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileStructureValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProfileStructureValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateProfileStructureValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProfileStructureValueOperationCompleted;

        private System.Threading.SendOrPostCallback AddServiceProfileOperationCompleted;

        private System.Threading.SendOrPostCallback AddServiceProfile1OperationCompleted;

        private System.Threading.SendOrPostCallback UpdateServiceProfile1OperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public event GetLanguageByIDCompletedEventHandler GetLanguageByIDCompleted;
        
        public event AddLanguageCompletedEventHandler AddLanguageCompleted;
        
        public event UpdateLanguageCompletedEventHandler UpdateLanguageCompleted;
        
        public event DeleteLanguageCompletedEventHandler DeleteLanguageCompleted;
        
        public event GetAllLanguagesCompletedEventHandler GetAllLanguagesCompleted;
        
        public event GetPhraseByIDCompletedEventHandler GetPhraseByIDCompleted;
        
        public event AddPhraseCompletedEventHandler AddPhraseCompleted;
        
        public event UpdatePhraseCompletedEventHandler UpdatePhraseCompleted;
        
        public event DeletePhraseCompletedEventHandler DeletePhraseCompleted;
        
        public event GetAllPhrasesCompletedEventHandler GetAllPhrasesCompleted;
        
        public event GetAllPhrasesBySearchAndCountCompletedEventHandler GetAllPhrasesBySearchAndCountCompleted;
        
        public event GetPhraseTranslationByIDCompletedEventHandler GetPhraseTranslationByIDCompleted;
        
        public event GetTranslationByLanguagePhraseIDCompletedEventHandler GetTranslationByLanguagePhraseIDCompleted;

        public event GetTranslationbyPhraseIDCompletedEventHandler GetTranslationbyPhraseIDCompleted;
        
        public event AddPhraseTranslationCompletedEventHandler AddPhraseTranslationCompleted;
        
        public event UpdatePhraseTranslationCompletedEventHandler UpdatePhraseTranslationCompleted;
        
        public event DeletePhraseTranslationCompletedEventHandler DeletePhraseTranslationCompleted;
        
        public event GetAllPhraseTranslationsCompletedEventHandler GetAllPhraseTranslationsCompleted;
        
        public event GetAllPhrasesCountCompletedEventHandler GetAllPhrasesCountCompleted;
        
        public event GetLanguageTranslationMapCompletedEventHandler GetLanguageTranslationMapCompleted;
        
        public event GetLanguageTranslationMap1CompletedEventHandler GetLanguageTranslationMap1Completed;
        
        public event GetLanguageTranslationCompletedEventHandler GetLanguageTranslationCompleted;
        
        public event GetLanguageTranslationByLanguageIDCompletedEventHandler GetLanguageTranslationByLanguageIDCompleted;
        
        public event GetLanguageTranslationsCompletedEventHandler GetLanguageTranslationsCompleted;
        
        public event UploadPluginCompletedEventHandler UploadPluginCompleted;
        
        public event SaveProfileAttributeValuesCompletedEventHandler SaveProfileAttributeValuesCompleted;
        
        public event GetUntranslatedPhrasesCompletedEventHandler GetUntranslatedPhrasesCompleted;
        
        public event AddTagForServiceVersionCompletedEventHandler AddTagForServiceVersionCompleted;
        
        public event GetTagNameByVersionIdCompletedEventHandler GetTagNameByVersionIdCompleted;
        
        public event DeleteTagByTagIdCompletedEventHandler DeleteTagByTagIdCompleted;
        
        public event GetVersionDataCompletedEventHandler GetVersionDataCompleted;
        
        public event DeployReportsCompletedEventHandler DeployReportsCompleted;
        
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        public event VerifySessionCompletedEventHandler VerifySessionCompleted;
        
        public event AddDeploymentServerCompletedEventHandler AddDeploymentServerCompleted;
        
        public event AddDeploymentServer1CompletedEventHandler AddDeploymentServer1Completed;
        
        public event UpdateDeploymentServerCompletedEventHandler UpdateDeploymentServerCompleted;
        
        public event UpdateDeploymentServer1CompletedEventHandler UpdateDeploymentServer1Completed;
        
        public event GetDeploymentServerByIDCompletedEventHandler GetDeploymentServerByIDCompleted;
        
        public event DeleteDeploymentServerCompletedEventHandler DeleteDeploymentServerCompleted;
        
        public event TestIfUserHasPermissionForDeploymentServerCompletedEventHandler TestIfUserHasPermissionForDeploymentServerCompleted;
        
        public event GetAllPermissionsForDeploymentServerCompletedEventHandler GetAllPermissionsForDeploymentServerCompleted;
        
        public event GetAllPermissionsForDeploymentServer1CompletedEventHandler GetAllPermissionsForDeploymentServer1Completed;
        
        public event GetDeploymentServersCompletedEventHandler GetDeploymentServersCompleted;
        
        public event GetDefaultDeploymentServerCompletedEventHandler GetDefaultDeploymentServerCompleted;
        
        public event GetUserDeploymentServersCompletedEventHandler GetUserDeploymentServersCompleted;
        
        public event GetDeploymentServersGroupsCompletedEventHandler GetDeploymentServersGroupsCompleted;
        
        public event IsFileLockedCompletedEventHandler IsFileLockedCompleted;
        
        public event GetLockOwnerCompletedEventHandler GetLockOwnerCompleted;
        
        public event LockFileCompletedEventHandler LockFileCompleted;
        
        public event UnlockFileCompletedEventHandler UnlockFileCompleted;
        
        public event GetApplicationDocumentsCompletedEventHandler GetApplicationDocumentsCompleted;
        
        public event AddDocumentToApplicationCompletedEventHandler AddDocumentToApplicationCompleted;
        
        public event AddApplicationCompletedEventHandler AddApplicationCompleted;
        
        public event UpdateApplicationCompletedEventHandler UpdateApplicationCompleted;
        
        public event UpdateApplication1CompletedEventHandler UpdateApplication1Completed;
        
        public event DeleteApplicationCompletedEventHandler DeleteApplicationCompleted;
        
        public event GetApplicationByIDCompletedEventHandler GetApplicationByIDCompleted;
        
        public event GetApplicationsCompletedEventHandler GetApplicationsCompleted;
        
        public event AddServicesToApplicationCompletedEventHandler AddServicesToApplicationCompleted;
        
        public event FixApplicationProfilesCompletedEventHandler FixApplicationProfilesCompleted;
        
        public event GetDefaultDirectoryServicePermissionCompletedEventHandler GetDefaultDirectoryServicePermissionCompleted;
        
        public event AddApplicationBillingPlanCompletedEventHandler AddApplicationBillingPlanCompleted;
        
        public event UpdateBillingPlanCompletedEventHandler UpdateBillingPlanCompleted;
        
        public event DeleteBillingPlanCompletedEventHandler DeleteBillingPlanCompleted;
        
        public event GetBillingPlanByIDCompletedEventHandler GetBillingPlanByIDCompleted;
        
        public event GetBillingPlansByApplicationIDCompletedEventHandler GetBillingPlansByApplicationIDCompleted;
        
        public event AddApplicationInvocationPointCompletedEventHandler AddApplicationInvocationPointCompleted;
        
        public event UpdateApplicationInvocationPointCompletedEventHandler UpdateApplicationInvocationPointCompleted;
        
        public event DeleteApplicationInvocationPointCompletedEventHandler DeleteApplicationInvocationPointCompleted;
        
        public event GetVersionDocumentsCompletedEventHandler GetVersionDocumentsCompleted;
        
        public event GetVersionDocumentsFilterCompletedEventHandler GetVersionDocumentsFilterCompleted;
        
        public event GetVersionDocumentCompletedEventHandler GetVersionDocumentCompleted;
        
        public event DeleteServiceDocumentCompletedEventHandler DeleteServiceDocumentCompleted;
        
        public event GetServiceAuditCompletedEventHandler GetServiceAuditCompleted;
        
        public event GetAllPermissionsForServiceCompletedEventHandler GetAllPermissionsForServiceCompleted;
        
        public event GetAllPermissionsForService1CompletedEventHandler GetAllPermissionsForService1Completed;
        
        public event GetUserPermissionsForServiceCompletedEventHandler GetUserPermissionsForServiceCompleted;
        
        public event TestIfUserHasPermissionForServiceCompletedEventHandler TestIfUserHasPermissionForServiceCompleted;
        
        public event GetUserPermissionsForServiceArrayCompletedEventHandler GetUserPermissionsForServiceArrayCompleted;
        
        public event AddServiceVersionCompletedEventHandler AddServiceVersionCompleted;
        
        public event UpdateServiceVersionCompletedEventHandler UpdateServiceVersionCompleted;
        
        public event UpdateVersionDocumentCompletedEventHandler UpdateVersionDocumentCompleted;
        
        public event DeleteServiceVersionCompletedEventHandler DeleteServiceVersionCompleted;
        
        public event DeleteVersionDocumentCompletedEventHandler DeleteVersionDocumentCompleted;
        
        public event GetServiceVersionByIDCompletedEventHandler GetServiceVersionByIDCompleted;
        
        public event GetLatestServiceVersionIDCompletedEventHandler GetLatestServiceVersionIDCompleted;
        
        public event GetLatestServiceVersionCompletedEventHandler GetLatestServiceVersionCompleted;
        
        public event GetVersionsByServiceIDCompletedEventHandler GetVersionsByServiceIDCompleted;
        
        public event AddAttributeCompletedEventHandler AddAttributeCompleted;
        
        public event UpdateServiceAttributeCompletedEventHandler UpdateServiceAttributeCompleted;
        
        public event GetServiceAttributeByIDCompletedEventHandler GetServiceAttributeByIDCompleted;
        
        public event GetServiceAttributesCompletedEventHandler GetServiceAttributesCompleted;
        
        public event DeleteAttributeCompletedEventHandler DeleteAttributeCompleted;
        
        public event GetPredefinedAttributesCompletedEventHandler GetPredefinedAttributesCompleted;
        
        public event GetAttributeDescriptionCompletedEventHandler GetAttributeDescriptionCompleted;
        
        public event FixServiceAttributesCompletedEventHandler FixServiceAttributesCompleted;
        
        public event DeployServiceCompletedEventHandler DeployServiceCompleted;
        
        public event GetAvailableVirtualFolderCompletedEventHandler GetAvailableVirtualFolderCompleted;
        
        public event FindServiceCompletedEventHandler FindServiceCompleted;
        
        public event CopyServiceCompletedEventHandler CopyServiceCompleted;
        
        public event CopyService1CompletedEventHandler CopyService1Completed;
        
        public event IsServiceCurrentCompletedEventHandler IsServiceCurrentCompleted;
        
        public event AddClassificationCompletedEventHandler AddClassificationCompleted;
        
        public event AddClassification1CompletedEventHandler AddClassification1Completed;
        
        public event UpdateClassificationCompletedEventHandler UpdateClassificationCompleted;
        
        public event UpdateClassification1CompletedEventHandler UpdateClassification1Completed;
        
        public event DeleteClassificationCompletedEventHandler DeleteClassificationCompleted;
        
        public event GetClassificationByIDCompletedEventHandler GetClassificationByIDCompleted;
        
        public event GetAllPermissionsForClassificationCompletedEventHandler GetAllPermissionsForClassificationCompleted;
        
        public event GetAllPermissionsForClassification1CompletedEventHandler GetAllPermissionsForClassification1Completed;
        
        public event GetUserPermissionsForClassificationCompletedEventHandler GetUserPermissionsForClassificationCompleted;
        
        public event TestIfUserHasPermissionForClassificationCompletedEventHandler TestIfUserHasPermissionForClassificationCompleted;
        
        public event GetServicesByClassificationIDCompletedEventHandler GetServicesByClassificationIDCompleted;
        
        public event GetServicesByApplicationIDCompletedEventHandler GetServicesByApplicationIDCompleted;
        
        public event GetUserServicesCompletedEventHandler GetUserServicesCompleted;
        
        public event GetUserClassificationsCompletedEventHandler GetUserClassificationsCompleted;
        
        public event AddDirectoryCompletedEventHandler AddDirectoryCompleted;
        
        public event AddDirectory1CompletedEventHandler AddDirectory1Completed;

        public event AddDirectoryWithPermissionsCompletedEventHandler AddDirectoryWithPermissionsCompleted;

        public event AddDirectoryWithPermissions1CompletedEventHandler AddDirectoryWithPermissions1Completed;

        public event UpdateDirectoryCompletedEventHandler UpdateDirectoryCompleted;
        
        public event UpdateDirectory1CompletedEventHandler UpdateDirectory1Completed;
        
        public event GetDirectoryByIDCompletedEventHandler GetDirectoryByIDCompleted;
        
        public event GetDirectoriesCompletedEventHandler GetDirectoriesCompleted;
        
        public event GetDirectoryEntriesCompletedEventHandler GetDirectoryEntriesCompleted;
        
        public event GetDirectoriesByCategoryIDCompletedEventHandler GetDirectoriesByCategoryIDCompleted;
        
        public event DeleteDirectoryCompletedEventHandler DeleteDirectoryCompleted;

        public event DeleteDirectoryCategoryEntryCompletedEventHandler DeleteDirectoryCategoryEntryCompleted;

        public event GetDeployedPropertiesCompletedEventHandler GetDeployedPropertiesCompleted;
        
        public event GetCustomLibInfoCompletedEventHandler GetCustomLibInfoCompleted;
        
        public event InstallCustomLibCompletedEventHandler InstallCustomLibCompleted;
        
        public event PublishWebDirectoryCompletedEventHandler PublishWebDirectoryCompleted;
        
        public event TestIfUserHasPermissionForDirectoryCompletedEventHandler TestIfUserHasPermissionForDirectoryCompleted;
        
        public event GetAllPermissionsForDirectoryCompletedEventHandler GetAllPermissionsForDirectoryCompleted;
        
        public event GetAllPermissionsForDirectoryCategoryEntryCompletedEventHandler GetAllPermissionsForDirectoryCategoryEntryCompleted;
        
        public event AddDirectoryMethodCompletedEventHandler AddDirectoryMethodCompleted;
        
        public event UpdateDirectoryMethodCompletedEventHandler UpdateDirectoryMethodCompleted;
        
        public event GetDirectoryMethodByIDCompletedEventHandler GetDirectoryMethodByIDCompleted;
        
        public event GetDirectoryMethodsCompletedEventHandler GetDirectoryMethodsCompleted;
        
        public event GetDirectoryMethodsByDirectoryIDCompletedEventHandler GetDirectoryMethodsByDirectoryIDCompleted;
        
        public event DeleteDirectoryMethodCompletedEventHandler DeleteDirectoryMethodCompleted;
        
        public event AddUserDirectoryCompletedEventHandler AddUserDirectoryCompleted;
        
        public event UpdateUserDirectoryCompletedEventHandler UpdateUserDirectoryCompleted;
        
        public event GetUserDirectoryByIDCompletedEventHandler GetUserDirectoryByIDCompleted;
        
        public event GetUserDirectoriesCompletedEventHandler GetUserDirectoriesCompleted;
        
        public event GetUserDirectoriesByDirectoryIDCompletedEventHandler GetUserDirectoriesByDirectoryIDCompleted;
        
        public event DeleteUserDirectoryCompletedEventHandler DeleteUserDirectoryCompleted;
        
        public event AddUserDirectoryMethodCompletedEventHandler AddUserDirectoryMethodCompleted;
        
        public event UpdateUserDirectoryMethodCompletedEventHandler UpdateUserDirectoryMethodCompleted;
        
        public event GetUserDirectoryMethodByIDCompletedEventHandler GetUserDirectoryMethodByIDCompleted;
        
        public event GetUserDirectoryMethodsCompletedEventHandler GetUserDirectoryMethodsCompleted;
        
        public event GetUserDirectoryMethodsByDirectoryMethodIDCompletedEventHandler GetUserDirectoryMethodsByDirectoryMethodIDCompleted;
        
        public event DeleteUserDirectoryMethodCompletedEventHandler DeleteUserDirectoryMethodCompleted;
        
        public event AddDirectoryServiceTypeCompletedEventHandler AddDirectoryServiceTypeCompleted;
        
        public event UpdateDirectoryServiceTypeCompletedEventHandler UpdateDirectoryServiceTypeCompleted;
        
        public event GetDirectoryServiceTypeByIDCompletedEventHandler GetDirectoryServiceTypeByIDCompleted;
        
        public event GetDirectoryServiceTypesCompletedEventHandler GetDirectoryServiceTypesCompleted;
        
        public event DeleteDirectoryServiceTypeCompletedEventHandler DeleteDirectoryServiceTypeCompleted;
        
        public event GetAllDirectoryCategoriesCompletedEventHandler GetAllDirectoryCategoriesCompleted;
        
        public event GetDirectoryCategoryByIDCompletedEventHandler GetDirectoryCategoryByIDCompleted;
        
        public event LoadChildCategoriesByParentCategoryIDCompletedEventHandler LoadChildCategoriesByParentCategoryIDCompleted;
        
        public event GetDirectoryCategoryEntriesByCategoryIDCompletedEventHandler GetDirectoryCategoryEntriesByCategoryIDCompleted;
        
        public event GetAllDirectoryCategoryEntriesCompletedEventHandler GetAllDirectoryCategoryEntriesCompleted;
        
        public event GetDirectoryCategoryEntriesByIDCompletedEventHandler GetDirectoryCategoryEntriesByIDCompleted;
        
        public event GetDirectoryCategoryEntriesCompletedEventHandler GetDirectoryCategoryEntriesCompleted;
        
        public event AddProfileStructureCompletedEventHandler AddProfileStructureCompleted;
        
        public event AddProfileStructure1CompletedEventHandler AddProfileStructure1Completed;
        
        public event UpdateProfileStructureCompletedEventHandler UpdateProfileStructureCompleted;
        
        public event UpdateProfileStructure1CompletedEventHandler UpdateProfileStructure1Completed;
        
        public event DeleteProfileStructureCompletedEventHandler DeleteProfileStructureCompleted;
        
        public event GetProfileStructureByIDCompletedEventHandler GetProfileStructureByIDCompleted;
        
        public event GetServiceProfileStructuresCompletedEventHandler GetServiceProfileStructuresCompleted;
        
        public event GetAllPermissionsForServiceProfileStructureCompletedEventHandler GetAllPermissionsForServiceProfileStructureCompleted;
        
        public event GetAllPermissionsForServiceProfileStructure1CompletedEventHandler GetAllPermissionsForServiceProfileStructure1Completed;
        
        public event TestIfUserHasPermissionForProfileStructureCompletedEventHandler TestIfUserHasPermissionForProfileStructureCompleted;
        
        public event GetUserProfileStructurePermissionsCompletedEventHandler GetUserProfileStructurePermissionsCompleted;
        
        public event GetProfileStructureValueByIDCompletedEventHandler GetProfileStructureValueByIDCompleted;
        
        public event GetProfileStructureValuesCompletedEventHandler GetProfileStructureValuesCompleted;
        
        public event AddProfileStructureValueCompletedEventHandler AddProfileStructureValueCompleted;
        
        public event UpdateProfileStructureValueCompletedEventHandler UpdateProfileStructureValueCompleted;
        
        public event DeleteProfileStructureValueCompletedEventHandler DeleteProfileStructureValueCompleted;
        
        public event AddServiceProfileCompletedEventHandler AddServiceProfileCompleted;
        
        public event AddServiceProfile1CompletedEventHandler AddServiceProfile1Completed;
        
        public event UpdateServiceProfile1CompletedEventHandler UpdateServiceProfile1Completed;
    }
}
