namespace JalteZa.Core.Ensemble.Settings {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.1433")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class EnsembleSettings {
        
        private bool activeDirectoryAuthenticationField;
        
        private bool processADChangesUsingWorkflowField;
        
        private int aDSyncProcessIntervalField;
        
        private bool processReportingMessagesField;
        
        private string messageExchangeNameField;
        
        private int processReportingIntervalField;
        
        private string processPageField;
        
        private bool doNotRecordProcessTimeField;
        
        private bool showCountInProfileTreeField;
        
        private string profileTreeDateNotSetTextField;
        
        private string globalServiceLocationURLField;
        
        private bool getBaseURLToEnsembleFromRequestField;
        
        private string baseURLToEnsembleField;
        
        private string smtpServerField;
        
        private string adminEmailField;
        
        private bool forgotPasswordLinkField;
        
        private bool registerAccountLinkField;
        
        private string registerAccountURLField;
        
        private string homePageContentField;
        
        private string themeField;
        
        private string feedbackServiceLocationURLField;
        
        private bool editPageInHeaderField;
        
        private string logoUrlField;
        
        private bool showBreadcrumbsField;
        
        private bool displayLocalTimeField;
        
        private string notificationServerField;
        
        private string menuStyleField;
        
        private string menuRendererField;
        
        private string headerRendererField;
        
        private string footerRendererField;
        
        private bool showSecondaryMenuField;
        
        private string notLoggedInPasswordField;
        
        private bool allowNotLoggedInUsersField;
        
        private string notLoggedInUserIDField;
        
        private bool showLoginInHeaderField;
        
        private bool showLinkToLoginInHeaderField;
        
        private bool showRememberMeInHeaderField;
        
        private int cleanCacheTimeField;
        
        private int keepObjectsTimeField;
        
        private int fastCacheObjectsTimeField;
        
        private int fastCacheCleanTimeField;
        
        private string feedbackProjectIDField;
        
        private string loginAsUserField;
        
        private string loginAsPasswordField;
        
        private string feedbackPermissionField;
        
        private bool showAccountLinkInHeaderField;
        
        private bool showSupportLinkInFooterField;
        
        private bool resetPasswordDefaultField;
        
        private string defaultPermissionsField;
        
        private string defaultGroupsField;
        
        private string defaultOrganizationsField;
        
        private int passwordExpireMonthsField;
        
        private int passwordExpireDaysField;
        
        private bool requiredPhoneNumberField;
        
        private bool requiredFirstNameField;
        
        private bool requiredLastNameField;
        
        private bool requiredMiddleInitialField;
        
        private bool requiredSalutationField;
        
        private bool requiredAddressField;
        
        private bool requiredCityField;
        
        private bool requiredStateField;
        
        private bool requiredZipField;
        
        private bool requiredCountryField;
        
        private bool requiredPasswordHintField;
        
        private string requiredKeyValuePairsField;
        
        private string optionalKeyValuePairsField;
        
        private string registerFailEmailField;
        
        private string registerFailEmailLinkField;
        
        private string usersFirstPageField;
        
        private string usersFirstPageLinkField;
        
        private int minimumSecurityAnswersField;
        
        private string securityQuestion1Field;
        
        private string securityQuestion2Field;
        
        private string securityQuestion3Field;
        
        private string securityQuestion4Field;
        
        private string securityQuestion5Field;
        
        private bool createContactForNewUsersField;
        
        private string contactPermissionGroupField;
        
        private bool canManageOwnCreditCardsField;
        
        private string defaultPortalGroupsField;
        
        private int sessionTimeoutField;
        
        private string orphanCategoryIDField;
        
        private string recentDocsCategoryIDField;
        
        private string recentDocsCategoryNameField;
        
        private int recentDocsCountField;
        
        private string downloadDocumentNameMaskField;
        
        private int maxCategoriesToListField;
        
        private bool showBrowseCategoriesField;
        
        private bool showSearchCategoriesField;
        
        private bool silentDocumentTypeAddField;
        
        private bool defaultCompressForNewDocumentTypeField;
        
        private string projectsRootCategoryIDField;
        
        private string defaultDocumentAddPageField;
        
        private bool canCheckoutDocumentsField;
        
        private int checkoutLastsField;
        
        private bool hideRecentDocumentsField;
        
        private bool hideOrphanDocumentsField;
        
        private int numberOfLastEntriesToShowOnBlogListField;
        
        private string blogNoPrefixField;
        
        private string blogEntryNoPrefixField;
        
        private int bBEntryEndDateField;
        
        private string bBEntryPriorityLowColorField;
        
        private string bBEntryPriorityMediumColorField;
        
        private string bBEntryPriorityHighColorField;
        
        private string bBEntryPriorityEmergencyColorField;
        
        private bool enableFullTextSearchField;
        
        private bool hideRecentArticlesField;
        
        private string capturedImageCategoryField;
        
        private string defaultDeploymentServerField;
        
        private string defaultDirectoryServicePermissionField;
        
        private int fileLockDurationField;
        
        private string serviceLauncherDocIDField;
        
        private string lBStudioDocIDField;
        
        private string appDocsRootCategoryIDField;
        
        private string assignGroupToAppDocumentCategoryField;
        
        private string assignPermissionsToAppDocumentCategoryField;
        
        private string serviciesRootCategoryIDField;
        
        private string wFDefaultPageField;
        
        private int wFTaskLeaseTimeField;
        
        private int wFRefreshTimeField;
        
        private bool refreshWFPageField;
        
        private bool showLeasedWFTaskField;
        
        private bool leaseTasksField;
        
        private string wFLeasedErrorMessageField;
        
        private bool showTaskInNewWindowField;
        
        private bool showWFTaskInDiffColorField;
        
        private int wFTaskDueDateField;
        
        private int wFTaskLateDateField;
        
        private string wFTaskDueDateColorField;
        
        private string wFTaskLateDateColorField;
        
        private bool showProfilesOnTaskPageField;
        
        private bool showPagerOnTaskPageField;
        
        private bool showCountOnTaskPageField;
        
        private int wFTaskNoPadField;
        
        private string wFTaskNoPrefixField;
        
        private int messageRetentionDaysField;
        
        private int chatHeartBeatMessageRetentionTimeField;
        
        private bool showChatInVirtualWindowField;
        
        private bool processAccountsModuleEventsField;
        
        private bool processUserWelcomeEventField;
        
        private bool processUserResetPasswordEventField;
        
        private bool processUserSelfAddInitialEventField;
        
        private bool processUserSelfAddFinalEventField;
        
        private bool processProjectsModuleEventsField;
        
        private bool processProjectPermissionChangedEventField;
        
        private bool processUserAddedToProjectEventField;
        
        private bool processTaskCreatedEventField;
        
        private bool processTaskChangedEventField;
        
        private bool processTaskClosedEventField;
        
        private bool processTaskAssignedToMeEventField;
        
        private bool processTaskAssignedEventField;
        
        private bool processTaskReopenedEventField;
        
        private bool processTaskResolvedEventField;
        
        private bool processTaskHistoryChangedEventField;
        
        private bool processDocumentsModuleEventsField;
        
        private bool processDocumentAddedEventField;
        
        private bool processDocumentVersionAddedEventField;
        
        private bool processDocumentDeletedEventField;
        
        private bool processCategoryPermissionChangedEventField;
        
        private bool processDocumentPermissionChangedEventField;
        
        private bool processDiscussionsModuleEventsField;
        
        private bool processDiscussionNewThreadAddedEventField;
        
        private bool processDiscussionItemChangedEventField;
        
        private bool processDiscussionItemDeletedEventField;
        
        private bool processDiscussionThreadChangedEventField;
        
        private bool processDiscussionNewItemAddedEventField;
        
        private bool processDiscussionChangedEventField;
        
        private bool processCalendarModuleEventsField;
        
        private bool processCalendarEntryDeletedEventField;
        
        private bool processCalendarPermissionChangedEventField;
        
        private bool processCalendarEntryAddedEventField;
        
        private bool processCalendarEntryEditedEventField;
        
        private bool processArticlesModuleEventsField;
        
        private bool processBlogEntryCreatedEventField;
        
        private bool processBlogEntryDeletedEventField;
        
        private bool processBlogEntryUpdatedEventField;
        
        private bool processBlogBeingReadEventField;
        
        private bool processWorkflowModuleEventsField;
        
        private bool processWorkflowTaskAssignmentEventField;
        
        private bool processWorkflowTaskAssignmentChangedEventField;
        
        private bool processWorkflowTaskAssignmentRemovedEventField;
        
        private bool processWorkflowTaskAssignmentAddedEventField;
        
        private bool processWorkflowTaskUnassignedAddedEventField;
        
        private bool processWorkflowTaskCompletedEventField;
        
        private bool processChatModuleEventsField;
        
        private bool processChatInvitationEventField;
        
        public bool ActiveDirectoryAuthentication {
            get {
                return this.activeDirectoryAuthenticationField;
            }
            set {
                this.activeDirectoryAuthenticationField = value;
            }
        }
        
        public bool ProcessADChangesUsingWorkflow {
            get {
                return this.processADChangesUsingWorkflowField;
            }
            set {
                this.processADChangesUsingWorkflowField = value;
            }
        }
        
        public int ADSyncProcessInterval {
            get {
                return this.aDSyncProcessIntervalField;
            }
            set {
                this.aDSyncProcessIntervalField = value;
            }
        }
        
        public bool ProcessReportingMessages {
            get {
                return this.processReportingMessagesField;
            }
            set {
                this.processReportingMessagesField = value;
            }
        }
        
        public string MessageExchangeName {
            get {
                return this.messageExchangeNameField;
            }
            set {
                this.messageExchangeNameField = value;
            }
        }
        
        public int ProcessReportingInterval {
            get {
                return this.processReportingIntervalField;
            }
            set {
                this.processReportingIntervalField = value;
            }
        }
        
        public string ProcessPage {
            get {
                return this.processPageField;
            }
            set {
                this.processPageField = value;
            }
        }
        
        public bool DoNotRecordProcessTime {
            get {
                return this.doNotRecordProcessTimeField;
            }
            set {
                this.doNotRecordProcessTimeField = value;
            }
        }
        
        public bool ShowCountInProfileTree {
            get {
                return this.showCountInProfileTreeField;
            }
            set {
                this.showCountInProfileTreeField = value;
            }
        }
        
        public string ProfileTreeDateNotSetText {
            get {
                return this.profileTreeDateNotSetTextField;
            }
            set {
                this.profileTreeDateNotSetTextField = value;
            }
        }
        
        public string GlobalServiceLocationURL {
            get {
                return this.globalServiceLocationURLField;
            }
            set {
                this.globalServiceLocationURLField = value;
            }
        }
        
        public bool GetBaseURLToEnsembleFromRequest {
            get {
                return this.getBaseURLToEnsembleFromRequestField;
            }
            set {
                this.getBaseURLToEnsembleFromRequestField = value;
            }
        }
        
        public string BaseURLToEnsemble {
            get {
                return this.baseURLToEnsembleField;
            }
            set {
                this.baseURLToEnsembleField = value;
            }
        }
        
        public string SmtpServer {
            get {
                return this.smtpServerField;
            }
            set {
                this.smtpServerField = value;
            }
        }
        
        public string AdminEmail {
            get {
                return this.adminEmailField;
            }
            set {
                this.adminEmailField = value;
            }
        }
        
        public bool ForgotPasswordLink {
            get {
                return this.forgotPasswordLinkField;
            }
            set {
                this.forgotPasswordLinkField = value;
            }
        }
        
        public bool RegisterAccountLink {
            get {
                return this.registerAccountLinkField;
            }
            set {
                this.registerAccountLinkField = value;
            }
        }
        
        public string RegisterAccountURL {
            get {
                return this.registerAccountURLField;
            }
            set {
                this.registerAccountURLField = value;
            }
        }
        
        public string HomePageContent {
            get {
                return this.homePageContentField;
            }
            set {
                this.homePageContentField = value;
            }
        }
        
        public string Theme {
            get {
                return this.themeField;
            }
            set {
                this.themeField = value;
            }
        }
        
        public string FeedbackServiceLocationURL {
            get {
                return this.feedbackServiceLocationURLField;
            }
            set {
                this.feedbackServiceLocationURLField = value;
            }
        }
        
        public bool EditPageInHeader {
            get {
                return this.editPageInHeaderField;
            }
            set {
                this.editPageInHeaderField = value;
            }
        }
        
        public string LogoUrl {
            get {
                return this.logoUrlField;
            }
            set {
                this.logoUrlField = value;
            }
        }
        
        public bool ShowBreadcrumbs {
            get {
                return this.showBreadcrumbsField;
            }
            set {
                this.showBreadcrumbsField = value;
            }
        }
        
        public bool DisplayLocalTime {
            get {
                return this.displayLocalTimeField;
            }
            set {
                this.displayLocalTimeField = value;
            }
        }
        
        public string NotificationServer {
            get {
                return this.notificationServerField;
            }
            set {
                this.notificationServerField = value;
            }
        }
        
        public string MenuStyle {
            get {
                return this.menuStyleField;
            }
            set {
                this.menuStyleField = value;
            }
        }
        
        public string MenuRenderer {
            get {
                return this.menuRendererField;
            }
            set {
                this.menuRendererField = value;
            }
        }
        
        public string HeaderRenderer {
            get {
                return this.headerRendererField;
            }
            set {
                this.headerRendererField = value;
            }
        }
        
        public string FooterRenderer {
            get {
                return this.footerRendererField;
            }
            set {
                this.footerRendererField = value;
            }
        }
        
        public bool ShowSecondaryMenu {
            get {
                return this.showSecondaryMenuField;
            }
            set {
                this.showSecondaryMenuField = value;
            }
        }
        
        public string NotLoggedInPassword {
            get {
                return this.notLoggedInPasswordField;
            }
            set {
                this.notLoggedInPasswordField = value;
            }
        }
        
        public bool AllowNotLoggedInUsers {
            get {
                return this.allowNotLoggedInUsersField;
            }
            set {
                this.allowNotLoggedInUsersField = value;
            }
        }
        
        public string NotLoggedInUserID {
            get {
                return this.notLoggedInUserIDField;
            }
            set {
                this.notLoggedInUserIDField = value;
            }
        }
        
        public bool ShowLoginInHeader {
            get {
                return this.showLoginInHeaderField;
            }
            set {
                this.showLoginInHeaderField = value;
            }
        }
        
        public bool ShowLinkToLoginInHeader {
            get {
                return this.showLinkToLoginInHeaderField;
            }
            set {
                this.showLinkToLoginInHeaderField = value;
            }
        }
        
        public bool ShowRememberMeInHeader {
            get {
                return this.showRememberMeInHeaderField;
            }
            set {
                this.showRememberMeInHeaderField = value;
            }
        }
        
        public int CleanCacheTime {
            get {
                return this.cleanCacheTimeField;
            }
            set {
                this.cleanCacheTimeField = value;
            }
        }
        
        public int KeepObjectsTime {
            get {
                return this.keepObjectsTimeField;
            }
            set {
                this.keepObjectsTimeField = value;
            }
        }
        
        public int FastCacheObjectsTime {
            get {
                return this.fastCacheObjectsTimeField;
            }
            set {
                this.fastCacheObjectsTimeField = value;
            }
        }
        
        public int FastCacheCleanTime {
            get {
                return this.fastCacheCleanTimeField;
            }
            set {
                this.fastCacheCleanTimeField = value;
            }
        }
        
        public string FeedbackProjectID {
            get {
                return this.feedbackProjectIDField;
            }
            set {
                this.feedbackProjectIDField = value;
            }
        }
        
        public string LoginAsUser {
            get {
                return this.loginAsUserField;
            }
            set {
                this.loginAsUserField = value;
            }
        }
        
        public string LoginAsPassword {
            get {
                return this.loginAsPasswordField;
            }
            set {
                this.loginAsPasswordField = value;
            }
        }
        
        public string FeedbackPermission {
            get {
                return this.feedbackPermissionField;
            }
            set {
                this.feedbackPermissionField = value;
            }
        }
        
        public bool ShowAccountLinkInHeader {
            get {
                return this.showAccountLinkInHeaderField;
            }
            set {
                this.showAccountLinkInHeaderField = value;
            }
        }
        
        public bool ShowSupportLinkInFooter {
            get {
                return this.showSupportLinkInFooterField;
            }
            set {
                this.showSupportLinkInFooterField = value;
            }
        }
        
        public bool ResetPasswordDefault {
            get {
                return this.resetPasswordDefaultField;
            }
            set {
                this.resetPasswordDefaultField = value;
            }
        }
        
        public string DefaultPermissions {
            get {
                return this.defaultPermissionsField;
            }
            set {
                this.defaultPermissionsField = value;
            }
        }
        
        public string DefaultGroups {
            get {
                return this.defaultGroupsField;
            }
            set {
                this.defaultGroupsField = value;
            }
        }
        
        public string DefaultOrganizations {
            get {
                return this.defaultOrganizationsField;
            }
            set {
                this.defaultOrganizationsField = value;
            }
        }
        
        public int PasswordExpireMonths {
            get {
                return this.passwordExpireMonthsField;
            }
            set {
                this.passwordExpireMonthsField = value;
            }
        }
        
        public int PasswordExpireDays {
            get {
                return this.passwordExpireDaysField;
            }
            set {
                this.passwordExpireDaysField = value;
            }
        }
        
        public bool RequiredPhoneNumber {
            get {
                return this.requiredPhoneNumberField;
            }
            set {
                this.requiredPhoneNumberField = value;
            }
        }
        
        public bool RequiredFirstName {
            get {
                return this.requiredFirstNameField;
            }
            set {
                this.requiredFirstNameField = value;
            }
        }
        
        public bool RequiredLastName {
            get {
                return this.requiredLastNameField;
            }
            set {
                this.requiredLastNameField = value;
            }
        }
        
        public bool RequiredMiddleInitial {
            get {
                return this.requiredMiddleInitialField;
            }
            set {
                this.requiredMiddleInitialField = value;
            }
        }
        
        public bool RequiredSalutation {
            get {
                return this.requiredSalutationField;
            }
            set {
                this.requiredSalutationField = value;
            }
        }
        
        public bool RequiredAddress {
            get {
                return this.requiredAddressField;
            }
            set {
                this.requiredAddressField = value;
            }
        }
        
        public bool RequiredCity {
            get {
                return this.requiredCityField;
            }
            set {
                this.requiredCityField = value;
            }
        }
        
        public bool RequiredState {
            get {
                return this.requiredStateField;
            }
            set {
                this.requiredStateField = value;
            }
        }
        
        public bool RequiredZip {
            get {
                return this.requiredZipField;
            }
            set {
                this.requiredZipField = value;
            }
        }
        
        public bool RequiredCountry {
            get {
                return this.requiredCountryField;
            }
            set {
                this.requiredCountryField = value;
            }
        }
        
        public bool RequiredPasswordHint {
            get {
                return this.requiredPasswordHintField;
            }
            set {
                this.requiredPasswordHintField = value;
            }
        }
        
        public string RequiredKeyValuePairs {
            get {
                return this.requiredKeyValuePairsField;
            }
            set {
                this.requiredKeyValuePairsField = value;
            }
        }
        
        public string OptionalKeyValuePairs {
            get {
                return this.optionalKeyValuePairsField;
            }
            set {
                this.optionalKeyValuePairsField = value;
            }
        }
        
        public string RegisterFailEmail {
            get {
                return this.registerFailEmailField;
            }
            set {
                this.registerFailEmailField = value;
            }
        }
        
        public string RegisterFailEmailLink {
            get {
                return this.registerFailEmailLinkField;
            }
            set {
                this.registerFailEmailLinkField = value;
            }
        }
        
        public string UsersFirstPage {
            get {
                return this.usersFirstPageField;
            }
            set {
                this.usersFirstPageField = value;
            }
        }
        
        public string UsersFirstPageLink {
            get {
                return this.usersFirstPageLinkField;
            }
            set {
                this.usersFirstPageLinkField = value;
            }
        }
        
        public int MinimumSecurityAnswers {
            get {
                return this.minimumSecurityAnswersField;
            }
            set {
                this.minimumSecurityAnswersField = value;
            }
        }
        
        public string SecurityQuestion1 {
            get {
                return this.securityQuestion1Field;
            }
            set {
                this.securityQuestion1Field = value;
            }
        }
        
        public string SecurityQuestion2 {
            get {
                return this.securityQuestion2Field;
            }
            set {
                this.securityQuestion2Field = value;
            }
        }
        
        public string SecurityQuestion3 {
            get {
                return this.securityQuestion3Field;
            }
            set {
                this.securityQuestion3Field = value;
            }
        }
        
        public string SecurityQuestion4 {
            get {
                return this.securityQuestion4Field;
            }
            set {
                this.securityQuestion4Field = value;
            }
        }
        
        public string SecurityQuestion5 {
            get {
                return this.securityQuestion5Field;
            }
            set {
                this.securityQuestion5Field = value;
            }
        }
        
        public bool CreateContactForNewUsers {
            get {
                return this.createContactForNewUsersField;
            }
            set {
                this.createContactForNewUsersField = value;
            }
        }
        
        public string ContactPermissionGroup {
            get {
                return this.contactPermissionGroupField;
            }
            set {
                this.contactPermissionGroupField = value;
            }
        }
        
        public bool CanManageOwnCreditCards {
            get {
                return this.canManageOwnCreditCardsField;
            }
            set {
                this.canManageOwnCreditCardsField = value;
            }
        }
        
        public string DefaultPortalGroups {
            get {
                return this.defaultPortalGroupsField;
            }
            set {
                this.defaultPortalGroupsField = value;
            }
        }
        
        public int SessionTimeout {
            get {
                return this.sessionTimeoutField;
            }
            set {
                this.sessionTimeoutField = value;
            }
        }
        
        public string OrphanCategoryID {
            get {
                return this.orphanCategoryIDField;
            }
            set {
                this.orphanCategoryIDField = value;
            }
        }
        
        public string RecentDocsCategoryID {
            get {
                return this.recentDocsCategoryIDField;
            }
            set {
                this.recentDocsCategoryIDField = value;
            }
        }
        
        public string RecentDocsCategoryName {
            get {
                return this.recentDocsCategoryNameField;
            }
            set {
                this.recentDocsCategoryNameField = value;
            }
        }
        
        public int RecentDocsCount {
            get {
                return this.recentDocsCountField;
            }
            set {
                this.recentDocsCountField = value;
            }
        }
        
        public string DownloadDocumentNameMask {
            get {
                return this.downloadDocumentNameMaskField;
            }
            set {
                this.downloadDocumentNameMaskField = value;
            }
        }
        
        public int MaxCategoriesToList {
            get {
                return this.maxCategoriesToListField;
            }
            set {
                this.maxCategoriesToListField = value;
            }
        }
        
        public bool ShowBrowseCategories {
            get {
                return this.showBrowseCategoriesField;
            }
            set {
                this.showBrowseCategoriesField = value;
            }
        }
        
        public bool ShowSearchCategories {
            get {
                return this.showSearchCategoriesField;
            }
            set {
                this.showSearchCategoriesField = value;
            }
        }
        
        public bool SilentDocumentTypeAdd {
            get {
                return this.silentDocumentTypeAddField;
            }
            set {
                this.silentDocumentTypeAddField = value;
            }
        }
        
        public bool DefaultCompressForNewDocumentType {
            get {
                return this.defaultCompressForNewDocumentTypeField;
            }
            set {
                this.defaultCompressForNewDocumentTypeField = value;
            }
        }
        
        public string ProjectsRootCategoryID {
            get {
                return this.projectsRootCategoryIDField;
            }
            set {
                this.projectsRootCategoryIDField = value;
            }
        }
        
        public string DefaultDocumentAddPage {
            get {
                return this.defaultDocumentAddPageField;
            }
            set {
                this.defaultDocumentAddPageField = value;
            }
        }
        
        public bool CanCheckoutDocuments {
            get {
                return this.canCheckoutDocumentsField;
            }
            set {
                this.canCheckoutDocumentsField = value;
            }
        }
        
        public int CheckoutLasts {
            get {
                return this.checkoutLastsField;
            }
            set {
                this.checkoutLastsField = value;
            }
        }
        
        public bool HideRecentDocuments {
            get {
                return this.hideRecentDocumentsField;
            }
            set {
                this.hideRecentDocumentsField = value;
            }
        }
        
        public bool HideOrphanDocuments {
            get {
                return this.hideOrphanDocumentsField;
            }
            set {
                this.hideOrphanDocumentsField = value;
            }
        }
        
        public int NumberOfLastEntriesToShowOnBlogList {
            get {
                return this.numberOfLastEntriesToShowOnBlogListField;
            }
            set {
                this.numberOfLastEntriesToShowOnBlogListField = value;
            }
        }
        
        public string BlogNoPrefix {
            get {
                return this.blogNoPrefixField;
            }
            set {
                this.blogNoPrefixField = value;
            }
        }
        
        public string BlogEntryNoPrefix {
            get {
                return this.blogEntryNoPrefixField;
            }
            set {
                this.blogEntryNoPrefixField = value;
            }
        }
        
        public int BBEntryEndDate {
            get {
                return this.bBEntryEndDateField;
            }
            set {
                this.bBEntryEndDateField = value;
            }
        }
        
        public string BBEntryPriorityLowColor {
            get {
                return this.bBEntryPriorityLowColorField;
            }
            set {
                this.bBEntryPriorityLowColorField = value;
            }
        }
        
        public string BBEntryPriorityMediumColor {
            get {
                return this.bBEntryPriorityMediumColorField;
            }
            set {
                this.bBEntryPriorityMediumColorField = value;
            }
        }
        
        public string BBEntryPriorityHighColor {
            get {
                return this.bBEntryPriorityHighColorField;
            }
            set {
                this.bBEntryPriorityHighColorField = value;
            }
        }
        
        public string BBEntryPriorityEmergencyColor {
            get {
                return this.bBEntryPriorityEmergencyColorField;
            }
            set {
                this.bBEntryPriorityEmergencyColorField = value;
            }
        }
        
        public bool EnableFullTextSearch {
            get {
                return this.enableFullTextSearchField;
            }
            set {
                this.enableFullTextSearchField = value;
            }
        }
        
        public bool HideRecentArticles {
            get {
                return this.hideRecentArticlesField;
            }
            set {
                this.hideRecentArticlesField = value;
            }
        }
        
        public string CapturedImageCategory {
            get {
                return this.capturedImageCategoryField;
            }
            set {
                this.capturedImageCategoryField = value;
            }
        }
        
        public string DefaultDeploymentServer {
            get {
                return this.defaultDeploymentServerField;
            }
            set {
                this.defaultDeploymentServerField = value;
            }
        }
        
        public string DefaultDirectoryServicePermission {
            get {
                return this.defaultDirectoryServicePermissionField;
            }
            set {
                this.defaultDirectoryServicePermissionField = value;
            }
        }
        
        public int FileLockDuration {
            get {
                return this.fileLockDurationField;
            }
            set {
                this.fileLockDurationField = value;
            }
        }
        
        public string ServiceLauncherDocID {
            get {
                return this.serviceLauncherDocIDField;
            }
            set {
                this.serviceLauncherDocIDField = value;
            }
        }
        
        public string LBStudioDocID {
            get {
                return this.lBStudioDocIDField;
            }
            set {
                this.lBStudioDocIDField = value;
            }
        }
        
        public string AppDocsRootCategoryID {
            get {
                return this.appDocsRootCategoryIDField;
            }
            set {
                this.appDocsRootCategoryIDField = value;
            }
        }
        
        public string AssignGroupToAppDocumentCategory {
            get {
                return this.assignGroupToAppDocumentCategoryField;
            }
            set {
                this.assignGroupToAppDocumentCategoryField = value;
            }
        }
        
        public string AssignPermissionsToAppDocumentCategory {
            get {
                return this.assignPermissionsToAppDocumentCategoryField;
            }
            set {
                this.assignPermissionsToAppDocumentCategoryField = value;
            }
        }
        
        public string ServiciesRootCategoryID {
            get {
                return this.serviciesRootCategoryIDField;
            }
            set {
                this.serviciesRootCategoryIDField = value;
            }
        }
        
        public string WFDefaultPage {
            get {
                return this.wFDefaultPageField;
            }
            set {
                this.wFDefaultPageField = value;
            }
        }
        
        public int WFTaskLeaseTime {
            get {
                return this.wFTaskLeaseTimeField;
            }
            set {
                this.wFTaskLeaseTimeField = value;
            }
        }
        
        public int WFRefreshTime {
            get {
                return this.wFRefreshTimeField;
            }
            set {
                this.wFRefreshTimeField = value;
            }
        }
        
        public bool RefreshWFPage {
            get {
                return this.refreshWFPageField;
            }
            set {
                this.refreshWFPageField = value;
            }
        }
        
        public bool ShowLeasedWFTask {
            get {
                return this.showLeasedWFTaskField;
            }
            set {
                this.showLeasedWFTaskField = value;
            }
        }
        
        public bool LeaseTasks {
            get {
                return this.leaseTasksField;
            }
            set {
                this.leaseTasksField = value;
            }
        }
        
        public string WFLeasedErrorMessage {
            get {
                return this.wFLeasedErrorMessageField;
            }
            set {
                this.wFLeasedErrorMessageField = value;
            }
        }
        
        public bool ShowTaskInNewWindow {
            get {
                return this.showTaskInNewWindowField;
            }
            set {
                this.showTaskInNewWindowField = value;
            }
        }
        
        public bool ShowWFTaskInDiffColor {
            get {
                return this.showWFTaskInDiffColorField;
            }
            set {
                this.showWFTaskInDiffColorField = value;
            }
        }
        
        public int WFTaskDueDate {
            get {
                return this.wFTaskDueDateField;
            }
            set {
                this.wFTaskDueDateField = value;
            }
        }
        
        public int WFTaskLateDate {
            get {
                return this.wFTaskLateDateField;
            }
            set {
                this.wFTaskLateDateField = value;
            }
        }
        
        public string WFTaskDueDateColor {
            get {
                return this.wFTaskDueDateColorField;
            }
            set {
                this.wFTaskDueDateColorField = value;
            }
        }
        
        public string WFTaskLateDateColor {
            get {
                return this.wFTaskLateDateColorField;
            }
            set {
                this.wFTaskLateDateColorField = value;
            }
        }
        
        public bool ShowProfilesOnTaskPage {
            get {
                return this.showProfilesOnTaskPageField;
            }
            set {
                this.showProfilesOnTaskPageField = value;
            }
        }
        
        public bool ShowPagerOnTaskPage {
            get {
                return this.showPagerOnTaskPageField;
            }
            set {
                this.showPagerOnTaskPageField = value;
            }
        }
        
        public bool ShowCountOnTaskPage {
            get {
                return this.showCountOnTaskPageField;
            }
            set {
                this.showCountOnTaskPageField = value;
            }
        }
        
        public int WFTaskNoPad {
            get {
                return this.wFTaskNoPadField;
            }
            set {
                this.wFTaskNoPadField = value;
            }
        }
        
        public string WFTaskNoPrefix {
            get {
                return this.wFTaskNoPrefixField;
            }
            set {
                this.wFTaskNoPrefixField = value;
            }
        }
        
        public int MessageRetentionDays {
            get {
                return this.messageRetentionDaysField;
            }
            set {
                this.messageRetentionDaysField = value;
            }
        }
        
        public int ChatHeartBeatMessageRetentionTime {
            get {
                return this.chatHeartBeatMessageRetentionTimeField;
            }
            set {
                this.chatHeartBeatMessageRetentionTimeField = value;
            }
        }
        
        public bool ShowChatInVirtualWindow {
            get {
                return this.showChatInVirtualWindowField;
            }
            set {
                this.showChatInVirtualWindowField = value;
            }
        }
        
        public bool ProcessAccountsModuleEvents {
            get {
                return this.processAccountsModuleEventsField;
            }
            set {
                this.processAccountsModuleEventsField = value;
            }
        }
        
        public bool ProcessUserWelcomeEvent {
            get {
                return this.processUserWelcomeEventField;
            }
            set {
                this.processUserWelcomeEventField = value;
            }
        }
        
        public bool ProcessUserResetPasswordEvent {
            get {
                return this.processUserResetPasswordEventField;
            }
            set {
                this.processUserResetPasswordEventField = value;
            }
        }
        
        public bool ProcessUserSelfAddInitialEvent {
            get {
                return this.processUserSelfAddInitialEventField;
            }
            set {
                this.processUserSelfAddInitialEventField = value;
            }
        }
        
        public bool ProcessUserSelfAddFinalEvent {
            get {
                return this.processUserSelfAddFinalEventField;
            }
            set {
                this.processUserSelfAddFinalEventField = value;
            }
        }
        
        public bool ProcessProjectsModuleEvents {
            get {
                return this.processProjectsModuleEventsField;
            }
            set {
                this.processProjectsModuleEventsField = value;
            }
        }
        
        public bool ProcessProjectPermissionChangedEvent {
            get {
                return this.processProjectPermissionChangedEventField;
            }
            set {
                this.processProjectPermissionChangedEventField = value;
            }
        }
        
        public bool ProcessUserAddedToProjectEvent {
            get {
                return this.processUserAddedToProjectEventField;
            }
            set {
                this.processUserAddedToProjectEventField = value;
            }
        }
        
        public bool ProcessTaskCreatedEvent {
            get {
                return this.processTaskCreatedEventField;
            }
            set {
                this.processTaskCreatedEventField = value;
            }
        }
        
        public bool ProcessTaskChangedEvent {
            get {
                return this.processTaskChangedEventField;
            }
            set {
                this.processTaskChangedEventField = value;
            }
        }
        
        public bool ProcessTaskClosedEvent {
            get {
                return this.processTaskClosedEventField;
            }
            set {
                this.processTaskClosedEventField = value;
            }
        }
        
        public bool ProcessTaskAssignedToMeEvent {
            get {
                return this.processTaskAssignedToMeEventField;
            }
            set {
                this.processTaskAssignedToMeEventField = value;
            }
        }
        
        public bool ProcessTaskAssignedEvent {
            get {
                return this.processTaskAssignedEventField;
            }
            set {
                this.processTaskAssignedEventField = value;
            }
        }
        
        public bool ProcessTaskReopenedEvent {
            get {
                return this.processTaskReopenedEventField;
            }
            set {
                this.processTaskReopenedEventField = value;
            }
        }
        
        public bool ProcessTaskResolvedEvent {
            get {
                return this.processTaskResolvedEventField;
            }
            set {
                this.processTaskResolvedEventField = value;
            }
        }
        
        public bool ProcessTaskHistoryChangedEvent {
            get {
                return this.processTaskHistoryChangedEventField;
            }
            set {
                this.processTaskHistoryChangedEventField = value;
            }
        }
        
        public bool ProcessDocumentsModuleEvents {
            get {
                return this.processDocumentsModuleEventsField;
            }
            set {
                this.processDocumentsModuleEventsField = value;
            }
        }
        
        public bool ProcessDocumentAddedEvent {
            get {
                return this.processDocumentAddedEventField;
            }
            set {
                this.processDocumentAddedEventField = value;
            }
        }
        
        public bool ProcessDocumentVersionAddedEvent {
            get {
                return this.processDocumentVersionAddedEventField;
            }
            set {
                this.processDocumentVersionAddedEventField = value;
            }
        }
        
        public bool ProcessDocumentDeletedEvent {
            get {
                return this.processDocumentDeletedEventField;
            }
            set {
                this.processDocumentDeletedEventField = value;
            }
        }
        
        public bool ProcessCategoryPermissionChangedEvent {
            get {
                return this.processCategoryPermissionChangedEventField;
            }
            set {
                this.processCategoryPermissionChangedEventField = value;
            }
        }
        
        public bool ProcessDocumentPermissionChangedEvent {
            get {
                return this.processDocumentPermissionChangedEventField;
            }
            set {
                this.processDocumentPermissionChangedEventField = value;
            }
        }
        
        public bool ProcessDiscussionsModuleEvents {
            get {
                return this.processDiscussionsModuleEventsField;
            }
            set {
                this.processDiscussionsModuleEventsField = value;
            }
        }
        
        public bool ProcessDiscussionNewThreadAddedEvent {
            get {
                return this.processDiscussionNewThreadAddedEventField;
            }
            set {
                this.processDiscussionNewThreadAddedEventField = value;
            }
        }
        
        public bool ProcessDiscussionItemChangedEvent {
            get {
                return this.processDiscussionItemChangedEventField;
            }
            set {
                this.processDiscussionItemChangedEventField = value;
            }
        }
        
        public bool ProcessDiscussionItemDeletedEvent {
            get {
                return this.processDiscussionItemDeletedEventField;
            }
            set {
                this.processDiscussionItemDeletedEventField = value;
            }
        }
        
        public bool ProcessDiscussionThreadChangedEvent {
            get {
                return this.processDiscussionThreadChangedEventField;
            }
            set {
                this.processDiscussionThreadChangedEventField = value;
            }
        }
        
        public bool ProcessDiscussionNewItemAddedEvent {
            get {
                return this.processDiscussionNewItemAddedEventField;
            }
            set {
                this.processDiscussionNewItemAddedEventField = value;
            }
        }
        
        public bool ProcessDiscussionChangedEvent {
            get {
                return this.processDiscussionChangedEventField;
            }
            set {
                this.processDiscussionChangedEventField = value;
            }
        }
        
        public bool ProcessCalendarModuleEvents {
            get {
                return this.processCalendarModuleEventsField;
            }
            set {
                this.processCalendarModuleEventsField = value;
            }
        }
        
        public bool ProcessCalendarEntryDeletedEvent {
            get {
                return this.processCalendarEntryDeletedEventField;
            }
            set {
                this.processCalendarEntryDeletedEventField = value;
            }
        }
        
        public bool ProcessCalendarPermissionChangedEvent {
            get {
                return this.processCalendarPermissionChangedEventField;
            }
            set {
                this.processCalendarPermissionChangedEventField = value;
            }
        }
        
        public bool ProcessCalendarEntryAddedEvent {
            get {
                return this.processCalendarEntryAddedEventField;
            }
            set {
                this.processCalendarEntryAddedEventField = value;
            }
        }
        
        public bool ProcessCalendarEntryEditedEvent {
            get {
                return this.processCalendarEntryEditedEventField;
            }
            set {
                this.processCalendarEntryEditedEventField = value;
            }
        }
        
        public bool ProcessArticlesModuleEvents {
            get {
                return this.processArticlesModuleEventsField;
            }
            set {
                this.processArticlesModuleEventsField = value;
            }
        }
        
        public bool ProcessBlogEntryCreatedEvent {
            get {
                return this.processBlogEntryCreatedEventField;
            }
            set {
                this.processBlogEntryCreatedEventField = value;
            }
        }
        
        public bool ProcessBlogEntryDeletedEvent {
            get {
                return this.processBlogEntryDeletedEventField;
            }
            set {
                this.processBlogEntryDeletedEventField = value;
            }
        }
        
        public bool ProcessBlogEntryUpdatedEvent {
            get {
                return this.processBlogEntryUpdatedEventField;
            }
            set {
                this.processBlogEntryUpdatedEventField = value;
            }
        }
        
        public bool ProcessBlogBeingReadEvent {
            get {
                return this.processBlogBeingReadEventField;
            }
            set {
                this.processBlogBeingReadEventField = value;
            }
        }
        
        public bool ProcessWorkflowModuleEvents {
            get {
                return this.processWorkflowModuleEventsField;
            }
            set {
                this.processWorkflowModuleEventsField = value;
            }
        }
        
        public bool ProcessWorkflowTaskAssignmentEvent {
            get {
                return this.processWorkflowTaskAssignmentEventField;
            }
            set {
                this.processWorkflowTaskAssignmentEventField = value;
            }
        }
        
        public bool ProcessWorkflowTaskAssignmentChangedEvent {
            get {
                return this.processWorkflowTaskAssignmentChangedEventField;
            }
            set {
                this.processWorkflowTaskAssignmentChangedEventField = value;
            }
        }
        
        public bool ProcessWorkflowTaskAssignmentRemovedEvent {
            get {
                return this.processWorkflowTaskAssignmentRemovedEventField;
            }
            set {
                this.processWorkflowTaskAssignmentRemovedEventField = value;
            }
        }
        
        public bool ProcessWorkflowTaskAssignmentAddedEvent {
            get {
                return this.processWorkflowTaskAssignmentAddedEventField;
            }
            set {
                this.processWorkflowTaskAssignmentAddedEventField = value;
            }
        }
        
        public bool ProcessWorkflowTaskUnassignedAddedEvent {
            get {
                return this.processWorkflowTaskUnassignedAddedEventField;
            }
            set {
                this.processWorkflowTaskUnassignedAddedEventField = value;
            }
        }
        
        public bool ProcessWorkflowTaskCompletedEvent {
            get {
                return this.processWorkflowTaskCompletedEventField;
            }
            set {
                this.processWorkflowTaskCompletedEventField = value;
            }
        }
        
        public bool ProcessChatModuleEvents {
            get {
                return this.processChatModuleEventsField;
            }
            set {
                this.processChatModuleEventsField = value;
            }
        }
        
        public bool ProcessChatInvitationEvent {
            get {
                return this.processChatInvitationEventField;
            }
            set {
                this.processChatInvitationEventField = value;
            }
        }
    }
}
