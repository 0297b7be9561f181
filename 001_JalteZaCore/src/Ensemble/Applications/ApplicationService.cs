namespace JalteZa.Core.Ensemble.Applications {
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        public event GetApplicationInvocationPointByIDCompletedEventHandler GetApplicationInvocationPointByIDCompleted;

        public event GetApplicationInvocationPointsByApplicationIDCompletedEventHandler GetApplicationInvocationPointsByApplicationIDCompleted;

        public event AddUserApplicationCompletedEventHandler AddUserApplicationCompleted;

        public event UpdateUserApplicationCompletedEventHandler UpdateUserApplicationCompleted;

        public event DeleteUserApplicationCompletedEventHandler DeleteUserApplicationCompleted;

        public event GetUserApplicationByIDCompletedEventHandler GetUserApplicationByIDCompleted;

        public event GetUserApplicationsCompletedEventHandler GetUserApplicationsCompleted;

        public event SearchUserApplicationsCompletedEventHandler SearchUserApplicationsCompleted;

        public event GetUserApplicationsByApplicationIDCompletedEventHandler GetUserApplicationsByApplicationIDCompleted;

        public event GetCurrentUserApplicationsCompletedEventHandler GetCurrentUserApplicationsCompleted;

        public event GetProfilesByPermissionCompletedEventHandler GetProfilesByPermissionCompleted;

        public event FixUserApplicationProfilesCompletedEventHandler FixUserApplicationProfilesCompleted;

        public event GetLatestLBStudioVersionCompletedEventHandler GetLatestLBStudioVersionCompleted;

        public event GetLatestLBStudioVersionDataCompletedEventHandler GetLatestLBStudioVersionDataCompleted;

        public event GetLatestLBLauncherVersionCompletedEventHandler GetLatestLBLauncherVersionCompleted;

        public event GetLatestLBLauncherVersionDataCompletedEventHandler GetLatestLBLauncherVersionDataCompleted;

        public event GetLatestUtilVersionDataCompletedEventHandler GetLatestUtilVersionDataCompleted;

        public event LockModelFileCompletedEventHandler LockModelFileCompleted;

        public event UnlockModelFileCompletedEventHandler UnlockModelFileCompleted;

        public event LockAllModelsCompletedEventHandler LockAllModelsCompleted;

        public event UnlockAllModelsCompletedEventHandler UnlockAllModelsCompleted;

        public event LockProjectCompletedEventHandler LockProjectCompleted;

        public event UnlockProjectCompletedEventHandler UnlockProjectCompleted;

        public event AddDirectoryCategoryCompletedEventHandler AddDirectoryCategoryCompleted;

        public event AddDirectoryCategoryPermissionsCompletedEventHandler AddDirectoryCategoryPermissionsCompleted;

        public event TestIfUserHasPermissionForDirectoryCategoryCompletedEventHandler TestIfUserHasPermissionForDirectoryCategoryCompleted;

        public event SearchDirectoryCategoryEntriesCompletedEventHandler SearchDirectoryCategoryEntriesCompleted;

        public event SearchDirectoryCategoryEntries1CompletedEventHandler SearchDirectoryCategoryEntries1Completed;

        public event SearchDirectoryCategoryEntriesByNameOrDescriptionCompletedEventHandler SearchDirectoryCategoryEntriesByNameOrDescriptionCompleted;

        public event TestIfUserHasPermissionForDirectoryCategoryEntryCompletedEventHandler TestIfUserHasPermissionForDirectoryCategoryEntryCompleted;

        public event GetAllDirectoryCategoryEntryPermissionsCompletedEventHandler GetAllDirectoryCategoryEntryPermissionsCompleted;

        public event UpdateDirectoryCategoryCompletedEventHandler UpdateDirectoryCategoryCompleted;

        public event GetAllUserDirectoryCategoryCompletedEventHandler GetAllUserDirectoryCategoryCompleted;

        public event GetUsersDirectoryCategoryEntriesByUserIDCompletedEventHandler GetUsersDirectoryCategoryEntriesByUserIDCompleted;

        public event GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompletedEventHandler GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompleted;

        public event GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompletedEventHandler GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompleted;

        public event UpdateServiceProfileCompletedEventHandler UpdateServiceProfileCompleted;

        public event GetServiceProfileByIDCompletedEventHandler GetServiceProfileByIDCompleted;

        public event GetServiceProfileByCodeCompletedEventHandler GetServiceProfileByCodeCompleted;

        public event DeleteServiceProfileCompletedEventHandler DeleteServiceProfileCompleted;

        public event GetUserProfilePermissionsCompletedEventHandler GetUserProfilePermissionsCompleted;

        public event TestIfUserHasPermissionForProfileCompletedEventHandler TestIfUserHasPermissionForProfileCompleted;

        public event GetAllPermissionsForServiceProfileCompletedEventHandler GetAllPermissionsForServiceProfileCompleted;

        public event GetAllPermissionsForServiceProfile1CompletedEventHandler GetAllPermissionsForServiceProfile1Completed;

        public event GetUserProfilesCompletedEventHandler GetUserProfilesCompleted;

        public event UpdateServiceProfileValueCompletedEventHandler UpdateServiceProfileValueCompleted;

        public event GetServiceProfileValueByIDCompletedEventHandler GetServiceProfileValueByIDCompleted;

        public event GetServiceProfileValuesCompletedEventHandler GetServiceProfileValuesCompleted;

        public event GetUserDefaultProfileValuesCompletedEventHandler GetUserDefaultProfileValuesCompleted;

        public event FixServiceProfileValuesCompletedEventHandler FixServiceProfileValuesCompleted;

        public event AddDependencyObjectCompletedEventHandler AddDependencyObjectCompleted;

        public event AddDependencyCompletedEventHandler AddDependencyCompleted;

        public event AddDependenciesCompletedEventHandler AddDependenciesCompleted;

        public event DeleteDependencyCompletedEventHandler DeleteDependencyCompleted;

        public event GetParentServicesCompletedEventHandler GetParentServicesCompleted;

        public event GetChildServicesCompletedEventHandler GetChildServicesCompleted;

        public event GetDocumentTypeIDCompletedEventHandler GetDocumentTypeIDCompleted;

        public event AddServiceCompletedEventHandler AddServiceCompleted;

        public event AddService1CompletedEventHandler AddService1Completed;

        public event DeleteServiceCompletedEventHandler DeleteServiceCompleted;

        public event GetServiceInfoByIDCompletedEventHandler GetServiceInfoByIDCompleted;

        public event GetServiceByIDCompletedEventHandler GetServiceByIDCompleted;

        public event UpdateServiceCompletedEventHandler UpdateServiceCompleted;

        public event UpdateService1CompletedEventHandler UpdateService1Completed;

        public event GetServiceDocumentInfoCompletedEventHandler GetServiceDocumentInfoCompleted;

        public event AddDocumentToServiceCompletedEventHandler AddDocumentToServiceCompleted;

        public event AddDocumentToService1CompletedEventHandler AddDocumentToService1Completed;

        public event AddDocumentVersionToServiceCompletedEventHandler AddDocumentVersionToServiceCompleted;

        public event GetServiceDocumentLatestVersionCompletedEventHandler GetServiceDocumentLatestVersionCompleted;

        public event GetServiceDocumentVersionCompletedEventHandler GetServiceDocumentVersionCompleted;

        public event GetServiceDocumentVersionIDCompletedEventHandler GetServiceDocumentVersionIDCompleted;
    }
}
