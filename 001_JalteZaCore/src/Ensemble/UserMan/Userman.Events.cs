/*
 * Declares completion events on a SOAP web service client proxy whose HTTP transport and SOAP
 * message handling come from SoapHttpClientProtocol. Each event is a field-like event with its own
 * delegate type named after the event plus EventHandler. Outside code can only attach or detach
 * handlers with += and -=, while raising or clearing an event is limited to code inside Userman.
 * Names that differ only by a numeric suffix are separate events with separate delegate types, so
 * a handler on one is not called for the other.
 */
namespace JalteZa.Core.Ensemble.UserMan {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    
    
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
		#region Event Handler Definitions
        /// <summary>
        /// The backing delegate of a field-like event stays null until the first handler is added.
        /// Adding the same handler twice puts it in the invocation list twice, so it runs twice per
        /// raise. Removing a handler that was never added leaves the list unchanged.
        /// </summary>
        public event GetUniqueNotifyEmailsCompletedEventHandler GetUniqueNotifyEmailsCompleted;
        
        /// <summary>
        /// Compiler-generated add and remove accessors update the backing delegate with an atomic
        /// compare-and-exchange loop, so handlers may be attached from different threads without
        /// extra locking here.
        /// </summary>
        public event GetMinSecurityQuestionsCompletedEventHandler GetMinSecurityQuestionsCompleted;
        
        public event GetSecurityQuestionsCompletedEventHandler GetSecurityQuestionsCompleted;
        
        public event GetRequiredKeyValuePairsCompletedEventHandler GetRequiredKeyValuePairsCompleted;
        
        public event GetOptionalKeyValuePairsCompletedEventHandler GetOptionalKeyValuePairsCompleted;
        
        public event GetRequiredFieldsCompletedEventHandler GetRequiredFieldsCompleted;
        
        public event RegisterNewAccountCompletedEventHandler RegisterNewAccountCompleted;
        
        /// <summary>
        /// Distinct from RegisterNewAccountCompleted: a handler needs to be attached to whichever
        /// of the two events matches the call whose result it expects.
        /// </summary>
        public event RegisterNewAccount1CompletedEventHandler RegisterNewAccount1Completed;
        
        public event RegisterNewAccountWithConfirmationCompletedEventHandler RegisterNewAccountWithConfirmationCompleted;
        
        /// <summary>
        /// RegisterNewAccountWithConfirmation, its 1 variant and its 2 variant are three
        /// independent events, so listening for all of them takes three subscriptions.
        /// </summary>
        public event RegisterNewAccountWithConfirmation1CompletedEventHandler RegisterNewAccountWithConfirmation1Completed;
        
        public event RegisterNewAccountWithConfirmation2CompletedEventHandler RegisterNewAccountWithConfirmation2Completed;
        
        public event AddSecurityQuestionCompletedEventHandler AddSecurityQuestionCompleted;
        
        public event GetUserQuestionsForAnsweringCompletedEventHandler GetUserQuestionsForAnsweringCompleted;
        
        /// <summary>
        /// Separate from GetUserQuestionsForAnsweringCompleted, with its own handler type, so
        /// handlers cannot be shared unless the two delegate signatures match.
        /// </summary>
        public event GetUserQuestionsForAnswering1CompletedEventHandler GetUserQuestionsForAnswering1Completed;
        
        public event GetUserQuestionsCompletedEventHandler GetUserQuestionsCompleted;
        
        public event GetSecurityQuestionByIDCompletedEventHandler GetSecurityQuestionByIDCompleted;
        
        public event UpdateSecurityQuestionCompletedEventHandler UpdateSecurityQuestionCompleted;
        
        public event RemoveSecurityQuestionFromUserCompletedEventHandler RemoveSecurityQuestionFromUserCompleted;
        
        public event TestIfUserExistsCompletedEventHandler TestIfUserExistsCompleted;
        
        /// <summary>
        /// Separate from TestIfUserExistsCompleted; detaching from one leaves any handlers on the
        /// other in place.
        /// </summary>
        public event TestIfUserExists1CompletedEventHandler TestIfUserExists1Completed;
        
        public event PerformAnonymousLoginCompletedEventHandler PerformAnonymousLoginCompleted;
        
        /// <summary>
        /// Separate from PerformAnonymousLoginCompleted, with its own delegate type and invocation
        /// list.
        /// </summary>
        public event PerformAnonymousLogin1CompletedEventHandler PerformAnonymousLogin1Completed;
        
        public event GetReferenceNameCompletedEventHandler GetReferenceNameCompleted;
        
        public event LoadByADLoginNameCompletedEventHandler LoadByADLoginNameCompleted;
        
        public event AddRelationshipTypeCompletedEventHandler AddRelationshipTypeCompleted;
        
        public event GetRelationshipTypesByRelatesToCompletedEventHandler GetRelationshipTypesByRelatesToCompleted;
        
        public event GetRelationshipTypeByIDCompletedEventHandler GetRelationshipTypeByIDCompleted;
        
        public event GetRelationshipTypeByNameCompletedEventHandler GetRelationshipTypeByNameCompleted;
        
        public event GetAllRelationshipTypesCompletedEventHandler GetAllRelationshipTypesCompleted;
        
        public event CheckIfUserIsSuperAdminCompletedEventHandler CheckIfUserIsSuperAdminCompleted;
        
        public event ExecuteAddUserReferenceIDLookupCompletedEventHandler ExecuteAddUserReferenceIDLookupCompleted;
        
        public event ExecuteAddUserReferenceIDLookupForRefereneceCompletedEventHandler ExecuteAddUserReferenceIDLookupForRefereneceCompleted;
        
        public event MergeUserCompletedEventHandler MergeUserCompleted;
        
        public event UpdateGroupHomepageCompletedEventHandler UpdateGroupHomepageCompleted;
        
        public event GetAllLanguagesCompletedEventHandler GetAllLanguagesCompleted;
        
        public event LoadAllADUsersCompletedEventHandler LoadAllADUsersCompleted;
        
        public event GetADUsersInGroupCompletedEventHandler GetADUsersInGroupCompleted;
        
        public event RemoveADUsersFromGroupCompletedEventHandler RemoveADUsersFromGroupCompleted;
        
        public event LoadAllADServersCompletedEventHandler LoadAllADServersCompleted;
        
        public event LoadADUserCompletedEventHandler LoadADUserCompleted;
        
        public event SearchADMembersCompletedEventHandler SearchADMembersCompleted;
        
        public event GetADMemberCompletedEventHandler GetADMemberCompleted;
        
        public event GetADDepartmentCompletedEventHandler GetADDepartmentCompleted;
        
        public event RemoveAllOrganizationFromUserCompletedEventHandler RemoveAllOrganizationFromUserCompleted;
        
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        /// <summary>
        /// Separate from LoginUserCompleted; code that tracks login results needs a subscription on
        /// each event it cares about.
        /// </summary>
        public event LoginUser1CompletedEventHandler LoginUser1Completed;
        
        public event VerifySessionCompletedEventHandler VerifySessionCompleted;
        
        public event VerifySession1CompletedEventHandler VerifySession1Completed;
        
        /// <summary>
        /// VerifySession, VerifySession1 and VerifySession2 keep three separate invocation lists,
        /// so one handler attached to all three runs once for each event raised.
        /// </summary>
        public event VerifySession2CompletedEventHandler VerifySession2Completed;
        
        public event GetPermissionByNameCompletedEventHandler GetPermissionByNameCompleted;
        
        public event GetPermissionByIDCompletedEventHandler GetPermissionByIDCompleted;
        
        /// <summary>
        /// Separate from GetPermissionByIDCompleted, with its own delegate type.
        /// </summary>
        public event GetPermissionByID1CompletedEventHandler GetPermissionByID1Completed;
        
        public event GetAllPermissionsCompletedEventHandler GetAllPermissionsCompleted;
        
        /// <summary>
        /// Separate from GetAllPermissionsCompleted; the numeric suffix is part of the member name
        /// a subscriber has to use.
        /// </summary>
        public event GetAllPermissions1CompletedEventHandler GetAllPermissions1Completed;
        
        public event AddPermissionCompletedEventHandler AddPermissionCompleted;
        
        /// <summary>
        /// AddPermissionCompleted and this event are independent; attaching to one does not attach
        /// to the other.
        /// </summary>
        public event AddPermission1CompletedEventHandler AddPermission1Completed;
        
        public event UpdatePermissionCompletedEventHandler UpdatePermissionCompleted;
        
        /// <summary>
        /// Separate from UpdatePermissionCompleted, with its own handler type.
        /// </summary>
        public event UpdatePermission1CompletedEventHandler UpdatePermission1Completed;
        
        public event DeletePermissionByNameCompletedEventHandler DeletePermissionByNameCompleted;
        
        /// <summary>
        /// DeletePermissionByName and DeletePermissionByID are different events, not one event
        /// covering both lookups.
        /// </summary>
        public event DeletePermissionByIDCompletedEventHandler DeletePermissionByIDCompleted;
        
        public event GetGroupByNameCompletedEventHandler GetGroupByNameCompleted;
        
        public event GetGroupByIDCompletedEventHandler GetGroupByIDCompleted;
        
        /// <summary>
        /// Separate from GetGroupByIDCompleted, with its own delegate type.
        /// </summary>
        public event GetGroupByID1CompletedEventHandler GetGroupByID1Completed;
        
        public event GetGroupsByPermissionNameCompletedEventHandler GetGroupsByPermissionNameCompleted;
        
        public event GetAllGroupsCompletedEventHandler GetAllGroupsCompleted;
        
        /// <summary>
        /// Separate from GetAllGroupsCompleted; each keeps its own handlers.
        /// </summary>
        public event GetAllGroups1CompletedEventHandler GetAllGroups1Completed;
        
        public event AddGroupCompletedEventHandler AddGroupCompleted;
        
        /// <summary>
        /// Separate from AddGroupCompleted, with its own invocation list.
        /// </summary>
        public event AddGroup1CompletedEventHandler AddGroup1Completed;
        
        public event UpdateGroupCompletedEventHandler UpdateGroupCompleted;
        
        /// <summary>
        /// Separate from UpdateGroupCompleted, with its own delegate type.
        /// </summary>
        public event UpdateGroup1CompletedEventHandler UpdateGroup1Completed;
        
        public event DeleteGroupCompletedEventHandler DeleteGroupCompleted;
        
        /// <summary>
        /// DeleteGroupCompleted and this event are declared separately, so a handler for group
        /// deletion by ID is attached here and not on DeleteGroupCompleted.
        /// </summary>
        public event DeleteGroupByIDCompletedEventHandler DeleteGroupByIDCompleted;
		#endregion
    }
}
