using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using JalteZa.Core;
using JalteZa.Core.Ensemble;
using JalteZa.Framework;

namespace JalteZa.Core.Ensemble.Applications {
    public partial class ApplicationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Points at the local default address. Default credentials are switched on only when
        /// IsLocalFileSystemWebService accepts that address, and then they are marked as not chosen
        /// by the caller.
        /// </summary>
        public ApplicationService() {
            this.Url = "http://localhost/ProcessManager/Applications/Applications.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                // Leaving the flag false lets the Url setter switch these credentials off again if
                // the proxy is later pointed at an address that is not local.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // Marking the choice as explicit means later Url changes never touch
                // UseDefaultCredentials, which keeps its inherited value.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// This hides the base property, so assigning Url through a SoapHttpClientProtocol
        /// reference skips the credential check below.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // The test reads base.Url before the assignment, so it compares the old address
                // with the new one. Moving the assignment above it would compare the new address
                // with itself.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes the base property directly, not the hiding setter, so the flag
                    // stays false. Credentials that the constructor switched on by itself are
                    // dropped when the proxy moves from a local to a non-local address.
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <summary>
        /// This hides the base property. Only assignments made through this type mark the
        /// credential choice as explicit. Assignments made through a base-typed reference leave the
        /// flag unset, so a later Url change can still override them.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Any caller assignment, including one to false, stops the Url setter from
                // changing credentials afterwards.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Each event belongs to the asynchronous call of the same name. Names ending in 1, such as
        /// GetLanguageTranslationMap1Completed, are separate events from the unsuffixed ones, so a
        /// handler on one never receives the other's completions.
        /// </summary>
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
    }
}
