namespace JalteZa.Core.Ensemble.Applications {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ApplicationServiceSoap", Namespace="http://vendor.example/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private GetApplicationInvocationPointByIDCompletedEventHandler GetApplicationInvocationPointByIDCompletedEvent;

        private GetApplicationInvocationPointsByApplicationIDCompletedEventHandler GetApplicationInvocationPointsByApplicationIDCompletedEvent;

        private AddUserApplicationCompletedEventHandler AddUserApplicationCompletedEvent;

        private UpdateUserApplicationCompletedEventHandler UpdateUserApplicationCompletedEvent;

        private DeleteUserApplicationCompletedEventHandler DeleteUserApplicationCompletedEvent;

        private GetUserApplicationByIDCompletedEventHandler GetUserApplicationByIDCompletedEvent;

        private GetUserApplicationsCompletedEventHandler GetUserApplicationsCompletedEvent;

        private SearchUserApplicationsCompletedEventHandler SearchUserApplicationsCompletedEvent;

        private GetUserApplicationsByApplicationIDCompletedEventHandler GetUserApplicationsByApplicationIDCompletedEvent;

        private GetCurrentUserApplicationsCompletedEventHandler GetCurrentUserApplicationsCompletedEvent;

        private GetProfilesByPermissionCompletedEventHandler GetProfilesByPermissionCompletedEvent;

        private FixUserApplicationProfilesCompletedEventHandler FixUserApplicationProfilesCompletedEvent;

        private GetLatestLBStudioVersionCompletedEventHandler GetLatestLBStudioVersionCompletedEvent;

        private GetLatestLBStudioVersionDataCompletedEventHandler GetLatestLBStudioVersionDataCompletedEvent;

        private GetLatestLBLauncherVersionCompletedEventHandler GetLatestLBLauncherVersionCompletedEvent;

        private GetLatestLBLauncherVersionDataCompletedEventHandler GetLatestLBLauncherVersionDataCompletedEvent;

        private GetLatestUtilVersionDataCompletedEventHandler GetLatestUtilVersionDataCompletedEvent;

        private LockModelFileCompletedEventHandler LockModelFileCompletedEvent;

        private UnlockModelFileCompletedEventHandler UnlockModelFileCompletedEvent;

        private LockAllModelsCompletedEventHandler LockAllModelsCompletedEvent;

        private UnlockAllModelsCompletedEventHandler UnlockAllModelsCompletedEvent;

        private LockProjectCompletedEventHandler LockProjectCompletedEvent;

        private UnlockProjectCompletedEventHandler UnlockProjectCompletedEvent;

        private AddDirectoryCategoryCompletedEventHandler AddDirectoryCategoryCompletedEvent;

        private AddDirectoryCategoryPermissionsCompletedEventHandler AddDirectoryCategoryPermissionsCompletedEvent;

        private TestIfUserHasPermissionForDirectoryCategoryCompletedEventHandler TestIfUserHasPermissionForDirectoryCategoryCompletedEvent;

        private SearchDirectoryCategoryEntriesCompletedEventHandler SearchDirectoryCategoryEntriesCompletedEvent;

        private SearchDirectoryCategoryEntries1CompletedEventHandler SearchDirectoryCategoryEntries1CompletedEvent;

        private SearchDirectoryCategoryEntriesByNameOrDescriptionCompletedEventHandler SearchDirectoryCategoryEntriesByNameOrDescriptionCompletedEvent;

        private TestIfUserHasPermissionForDirectoryCategoryEntryCompletedEventHandler TestIfUserHasPermissionForDirectoryCategoryEntryCompletedEvent;

        private GetAllDirectoryCategoryEntryPermissionsCompletedEventHandler GetAllDirectoryCategoryEntryPermissionsCompletedEvent;

        private UpdateDirectoryCategoryCompletedEventHandler UpdateDirectoryCategoryCompletedEvent;

        private GetAllUserDirectoryCategoryCompletedEventHandler GetAllUserDirectoryCategoryCompletedEvent;

        private GetUsersDirectoryCategoryEntriesByUserIDCompletedEventHandler GetUsersDirectoryCategoryEntriesByUserIDCompletedEvent;

        private GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompletedEventHandler GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompletedEvent;

        private GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompletedEventHandler GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompletedEvent;

        private UpdateServiceProfileCompletedEventHandler UpdateServiceProfileCompletedEvent;

        private GetServiceProfileByIDCompletedEventHandler GetServiceProfileByIDCompletedEvent;

        private GetServiceProfileByCodeCompletedEventHandler GetServiceProfileByCodeCompletedEvent;

        private DeleteServiceProfileCompletedEventHandler DeleteServiceProfileCompletedEvent;

        private GetUserProfilePermissionsCompletedEventHandler GetUserProfilePermissionsCompletedEvent;

        private TestIfUserHasPermissionForProfileCompletedEventHandler TestIfUserHasPermissionForProfileCompletedEvent;

        private GetAllPermissionsForServiceProfileCompletedEventHandler GetAllPermissionsForServiceProfileCompletedEvent;

        private GetAllPermissionsForServiceProfile1CompletedEventHandler GetAllPermissionsForServiceProfile1CompletedEvent;

        private GetUserProfilesCompletedEventHandler GetUserProfilesCompletedEvent;

        private UpdateServiceProfileValueCompletedEventHandler UpdateServiceProfileValueCompletedEvent;

        private GetServiceProfileValueByIDCompletedEventHandler GetServiceProfileValueByIDCompletedEvent;

        private GetServiceProfileValuesCompletedEventHandler GetServiceProfileValuesCompletedEvent;

        private GetUserDefaultProfileValuesCompletedEventHandler GetUserDefaultProfileValuesCompletedEvent;

        private FixServiceProfileValuesCompletedEventHandler FixServiceProfileValuesCompletedEvent;

        private AddDependencyObjectCompletedEventHandler AddDependencyObjectCompletedEvent;

        private AddDependencyCompletedEventHandler AddDependencyCompletedEvent;

        private AddDependenciesCompletedEventHandler AddDependenciesCompletedEvent;

        private DeleteDependencyCompletedEventHandler DeleteDependencyCompletedEvent;

        private GetParentServicesCompletedEventHandler GetParentServicesCompletedEvent;

        private GetChildServicesCompletedEventHandler GetChildServicesCompletedEvent;

        private GetDocumentTypeIDCompletedEventHandler GetDocumentTypeIDCompletedEvent;

        private AddServiceCompletedEventHandler AddServiceCompletedEvent;

        private AddService1CompletedEventHandler AddService1CompletedEvent;

        private DeleteServiceCompletedEventHandler DeleteServiceCompletedEvent;

        private GetServiceInfoByIDCompletedEventHandler GetServiceInfoByIDCompletedEvent;

        private GetServiceByIDCompletedEventHandler GetServiceByIDCompletedEvent;

        private UpdateServiceCompletedEventHandler UpdateServiceCompletedEvent;

        private UpdateService1CompletedEventHandler UpdateService1CompletedEvent;

        private GetServiceDocumentInfoCompletedEventHandler GetServiceDocumentInfoCompletedEvent;

        private AddDocumentToServiceCompletedEventHandler AddDocumentToServiceCompletedEvent;

        private AddDocumentToService1CompletedEventHandler AddDocumentToService1CompletedEvent;

        private AddDocumentVersionToServiceCompletedEventHandler AddDocumentVersionToServiceCompletedEvent;

        private GetServiceDocumentLatestVersionCompletedEventHandler GetServiceDocumentLatestVersionCompletedEvent;

        private GetServiceDocumentVersionCompletedEventHandler GetServiceDocumentVersionCompletedEvent;

        private GetServiceDocumentVersionIDCompletedEventHandler GetServiceDocumentVersionIDCompletedEvent;

        public event GetApplicationInvocationPointByIDCompletedEventHandler GetApplicationInvocationPointByIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetApplicationInvocationPointByIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetApplicationInvocationPointByIDCompletedEvent -= value;
            }
        }

        public event GetApplicationInvocationPointsByApplicationIDCompletedEventHandler GetApplicationInvocationPointsByApplicationIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetApplicationInvocationPointsByApplicationIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetApplicationInvocationPointsByApplicationIDCompletedEvent -= value;
            }
        }

        public event AddUserApplicationCompletedEventHandler AddUserApplicationCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddUserApplicationCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddUserApplicationCompletedEvent -= value;
            }
        }

        public event UpdateUserApplicationCompletedEventHandler UpdateUserApplicationCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.UpdateUserApplicationCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.UpdateUserApplicationCompletedEvent -= value;
            }
        }

        public event DeleteUserApplicationCompletedEventHandler DeleteUserApplicationCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.DeleteUserApplicationCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.DeleteUserApplicationCompletedEvent -= value;
            }
        }

        public event GetUserApplicationByIDCompletedEventHandler GetUserApplicationByIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetUserApplicationByIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetUserApplicationByIDCompletedEvent -= value;
            }
        }

        public event GetUserApplicationsCompletedEventHandler GetUserApplicationsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetUserApplicationsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetUserApplicationsCompletedEvent -= value;
            }
        }

        public event SearchUserApplicationsCompletedEventHandler SearchUserApplicationsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SearchUserApplicationsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SearchUserApplicationsCompletedEvent -= value;
            }
        }

        public event GetUserApplicationsByApplicationIDCompletedEventHandler GetUserApplicationsByApplicationIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetUserApplicationsByApplicationIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetUserApplicationsByApplicationIDCompletedEvent -= value;
            }
        }

        public event GetCurrentUserApplicationsCompletedEventHandler GetCurrentUserApplicationsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetCurrentUserApplicationsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetCurrentUserApplicationsCompletedEvent -= value;
            }
        }

        public event GetProfilesByPermissionCompletedEventHandler GetProfilesByPermissionCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetProfilesByPermissionCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetProfilesByPermissionCompletedEvent -= value;
            }
        }

        public event FixUserApplicationProfilesCompletedEventHandler FixUserApplicationProfilesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.FixUserApplicationProfilesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.FixUserApplicationProfilesCompletedEvent -= value;
            }
        }

        public event GetLatestLBStudioVersionCompletedEventHandler GetLatestLBStudioVersionCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetLatestLBStudioVersionCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetLatestLBStudioVersionCompletedEvent -= value;
            }
        }

        public event GetLatestLBStudioVersionDataCompletedEventHandler GetLatestLBStudioVersionDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetLatestLBStudioVersionDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetLatestLBStudioVersionDataCompletedEvent -= value;
            }
        }

        public event GetLatestLBLauncherVersionCompletedEventHandler GetLatestLBLauncherVersionCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetLatestLBLauncherVersionCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetLatestLBLauncherVersionCompletedEvent -= value;
            }
        }

        public event GetLatestLBLauncherVersionDataCompletedEventHandler GetLatestLBLauncherVersionDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetLatestLBLauncherVersionDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetLatestLBLauncherVersionDataCompletedEvent -= value;
            }
        }

        public event GetLatestUtilVersionDataCompletedEventHandler GetLatestUtilVersionDataCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetLatestUtilVersionDataCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetLatestUtilVersionDataCompletedEvent -= value;
            }
        }

        public event LockModelFileCompletedEventHandler LockModelFileCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.LockModelFileCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.LockModelFileCompletedEvent -= value;
            }
        }

        public event UnlockModelFileCompletedEventHandler UnlockModelFileCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.UnlockModelFileCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.UnlockModelFileCompletedEvent -= value;
            }
        }

        public event LockAllModelsCompletedEventHandler LockAllModelsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.LockAllModelsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.LockAllModelsCompletedEvent -= value;
            }
        }

        public event UnlockAllModelsCompletedEventHandler UnlockAllModelsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.UnlockAllModelsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.UnlockAllModelsCompletedEvent -= value;
            }
        }

        public event LockProjectCompletedEventHandler LockProjectCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.LockProjectCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.LockProjectCompletedEvent -= value;
            }
        }

        public event UnlockProjectCompletedEventHandler UnlockProjectCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.UnlockProjectCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.UnlockProjectCompletedEvent -= value;
            }
        }

        public event AddDirectoryCategoryCompletedEventHandler AddDirectoryCategoryCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddDirectoryCategoryCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddDirectoryCategoryCompletedEvent -= value;
            }
        }

        public event AddDirectoryCategoryPermissionsCompletedEventHandler AddDirectoryCategoryPermissionsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddDirectoryCategoryPermissionsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddDirectoryCategoryPermissionsCompletedEvent -= value;
            }
        }

        public event TestIfUserHasPermissionForDirectoryCategoryCompletedEventHandler TestIfUserHasPermissionForDirectoryCategoryCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TestIfUserHasPermissionForDirectoryCategoryCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TestIfUserHasPermissionForDirectoryCategoryCompletedEvent -= value;
            }
        }

        public event SearchDirectoryCategoryEntriesCompletedEventHandler SearchDirectoryCategoryEntriesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SearchDirectoryCategoryEntriesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SearchDirectoryCategoryEntriesCompletedEvent -= value;
            }
        }

        public event SearchDirectoryCategoryEntries1CompletedEventHandler SearchDirectoryCategoryEntries1Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SearchDirectoryCategoryEntries1CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SearchDirectoryCategoryEntries1CompletedEvent -= value;
            }
        }

        public event SearchDirectoryCategoryEntriesByNameOrDescriptionCompletedEventHandler SearchDirectoryCategoryEntriesByNameOrDescriptionCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.SearchDirectoryCategoryEntriesByNameOrDescriptionCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.SearchDirectoryCategoryEntriesByNameOrDescriptionCompletedEvent -= value;
            }
        }

        public event TestIfUserHasPermissionForDirectoryCategoryEntryCompletedEventHandler TestIfUserHasPermissionForDirectoryCategoryEntryCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TestIfUserHasPermissionForDirectoryCategoryEntryCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TestIfUserHasPermissionForDirectoryCategoryEntryCompletedEvent -= value;
            }
        }

        public event GetAllDirectoryCategoryEntryPermissionsCompletedEventHandler GetAllDirectoryCategoryEntryPermissionsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetAllDirectoryCategoryEntryPermissionsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetAllDirectoryCategoryEntryPermissionsCompletedEvent -= value;
            }
        }

        public event UpdateDirectoryCategoryCompletedEventHandler UpdateDirectoryCategoryCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.UpdateDirectoryCategoryCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.UpdateDirectoryCategoryCompletedEvent -= value;
            }
        }

        public event GetAllUserDirectoryCategoryCompletedEventHandler GetAllUserDirectoryCategoryCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetAllUserDirectoryCategoryCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetAllUserDirectoryCategoryCompletedEvent -= value;
            }
        }

        public event GetUsersDirectoryCategoryEntriesByUserIDCompletedEventHandler GetUsersDirectoryCategoryEntriesByUserIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetUsersDirectoryCategoryEntriesByUserIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetUsersDirectoryCategoryEntriesByUserIDCompletedEvent -= value;
            }
        }

        public event GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompletedEventHandler GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetUsersDirectoryCategoryEntriesByUserIDAndDirectoryCategoryIDCompletedEvent -= value;
            }
        }

        public event GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompletedEventHandler GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetUsersDirectoryCategoryEntriesByDirectoryCategoryIDCompletedEvent -= value;
            }
        }

        public event UpdateServiceProfileCompletedEventHandler UpdateServiceProfileCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.UpdateServiceProfileCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.UpdateServiceProfileCompletedEvent -= value;
            }
        }

        public event GetServiceProfileByIDCompletedEventHandler GetServiceProfileByIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetServiceProfileByIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetServiceProfileByIDCompletedEvent -= value;
            }
        }

        public event GetServiceProfileByCodeCompletedEventHandler GetServiceProfileByCodeCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetServiceProfileByCodeCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetServiceProfileByCodeCompletedEvent -= value;
            }
        }

        public event DeleteServiceProfileCompletedEventHandler DeleteServiceProfileCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.DeleteServiceProfileCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.DeleteServiceProfileCompletedEvent -= value;
            }
        }

        public event GetUserProfilePermissionsCompletedEventHandler GetUserProfilePermissionsCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetUserProfilePermissionsCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetUserProfilePermissionsCompletedEvent -= value;
            }
        }

        public event TestIfUserHasPermissionForProfileCompletedEventHandler TestIfUserHasPermissionForProfileCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.TestIfUserHasPermissionForProfileCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.TestIfUserHasPermissionForProfileCompletedEvent -= value;
            }
        }

        public event GetAllPermissionsForServiceProfileCompletedEventHandler GetAllPermissionsForServiceProfileCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetAllPermissionsForServiceProfileCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetAllPermissionsForServiceProfileCompletedEvent -= value;
            }
        }

        public event GetAllPermissionsForServiceProfile1CompletedEventHandler GetAllPermissionsForServiceProfile1Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetAllPermissionsForServiceProfile1CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetAllPermissionsForServiceProfile1CompletedEvent -= value;
            }
        }

        public event GetUserProfilesCompletedEventHandler GetUserProfilesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetUserProfilesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetUserProfilesCompletedEvent -= value;
            }
        }

        public event UpdateServiceProfileValueCompletedEventHandler UpdateServiceProfileValueCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.UpdateServiceProfileValueCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.UpdateServiceProfileValueCompletedEvent -= value;
            }
        }

        public event GetServiceProfileValueByIDCompletedEventHandler GetServiceProfileValueByIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetServiceProfileValueByIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetServiceProfileValueByIDCompletedEvent -= value;
            }
        }

        public event GetServiceProfileValuesCompletedEventHandler GetServiceProfileValuesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetServiceProfileValuesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetServiceProfileValuesCompletedEvent -= value;
            }
        }

        public event GetUserDefaultProfileValuesCompletedEventHandler GetUserDefaultProfileValuesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetUserDefaultProfileValuesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetUserDefaultProfileValuesCompletedEvent -= value;
            }
        }

        public event FixServiceProfileValuesCompletedEventHandler FixServiceProfileValuesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.FixServiceProfileValuesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.FixServiceProfileValuesCompletedEvent -= value;
            }
        }

        public event AddDependencyObjectCompletedEventHandler AddDependencyObjectCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddDependencyObjectCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddDependencyObjectCompletedEvent -= value;
            }
        }

        public event AddDependencyCompletedEventHandler AddDependencyCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddDependencyCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddDependencyCompletedEvent -= value;
            }
        }

        public event AddDependenciesCompletedEventHandler AddDependenciesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddDependenciesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddDependenciesCompletedEvent -= value;
            }
        }

        public event DeleteDependencyCompletedEventHandler DeleteDependencyCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.DeleteDependencyCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.DeleteDependencyCompletedEvent -= value;
            }
        }

        public event GetParentServicesCompletedEventHandler GetParentServicesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetParentServicesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetParentServicesCompletedEvent -= value;
            }
        }

        public event GetChildServicesCompletedEventHandler GetChildServicesCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetChildServicesCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetChildServicesCompletedEvent -= value;
            }
        }

        public event GetDocumentTypeIDCompletedEventHandler GetDocumentTypeIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetDocumentTypeIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetDocumentTypeIDCompletedEvent -= value;
            }
        }

        public event AddServiceCompletedEventHandler AddServiceCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddServiceCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddServiceCompletedEvent -= value;
            }
        }

        public event AddService1CompletedEventHandler AddService1Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddService1CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddService1CompletedEvent -= value;
            }
        }

        public event DeleteServiceCompletedEventHandler DeleteServiceCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.DeleteServiceCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.DeleteServiceCompletedEvent -= value;
            }
        }

        public event GetServiceInfoByIDCompletedEventHandler GetServiceInfoByIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetServiceInfoByIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetServiceInfoByIDCompletedEvent -= value;
            }
        }

        public event GetServiceByIDCompletedEventHandler GetServiceByIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetServiceByIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetServiceByIDCompletedEvent -= value;
            }
        }

        public event UpdateServiceCompletedEventHandler UpdateServiceCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.UpdateServiceCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.UpdateServiceCompletedEvent -= value;
            }
        }

        public event UpdateService1CompletedEventHandler UpdateService1Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.UpdateService1CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.UpdateService1CompletedEvent -= value;
            }
        }

        public event GetServiceDocumentInfoCompletedEventHandler GetServiceDocumentInfoCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetServiceDocumentInfoCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetServiceDocumentInfoCompletedEvent -= value;
            }
        }

        public event AddDocumentToServiceCompletedEventHandler AddDocumentToServiceCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddDocumentToServiceCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddDocumentToServiceCompletedEvent -= value;
            }
        }

        public event AddDocumentToService1CompletedEventHandler AddDocumentToService1Completed {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddDocumentToService1CompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddDocumentToService1CompletedEvent -= value;
            }
        }

        public event AddDocumentVersionToServiceCompletedEventHandler AddDocumentVersionToServiceCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.AddDocumentVersionToServiceCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.AddDocumentVersionToServiceCompletedEvent -= value;
            }
        }

        public event GetServiceDocumentLatestVersionCompletedEventHandler GetServiceDocumentLatestVersionCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetServiceDocumentLatestVersionCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetServiceDocumentLatestVersionCompletedEvent -= value;
            }
        }

        public event GetServiceDocumentVersionCompletedEventHandler GetServiceDocumentVersionCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetServiceDocumentVersionCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetServiceDocumentVersionCompletedEvent -= value;
            }
        }

        public event GetServiceDocumentVersionIDCompletedEventHandler GetServiceDocumentVersionIDCompleted {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add {
                this.GetServiceDocumentVersionIDCompletedEvent += value;
            }
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove {
                this.GetServiceDocumentVersionIDCompletedEvent -= value;
            }
        }
    }
}
