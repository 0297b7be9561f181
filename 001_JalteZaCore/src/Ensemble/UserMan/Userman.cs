namespace JalteZa.Core.Ensemble.UserMan {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.4927")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="UsermanSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AbstractEventDataType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback SendWelComeNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckUserExistWithoutCallingDALOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserGroupObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserGroupsByUserEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserGroupsByGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserGroupsByGroupName1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToOrganizationUnitByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToOrganizationUnitByID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToOrganizationUnitByID2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserOrganizationUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToOrganizationUnitByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFromOrganizationUnitByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFromOrganizationUnitByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOrganizationUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOrganizationUnitObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToUserByID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFromUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserRelatedUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserRelatedUsers1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserKeyValuePairOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserKeyValuePairOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserKeyValuePairOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserKeyValuePairOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserPhoneNumberByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserPhoneNumberByID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserPhoneNumberByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserPhoneNumberByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserPhoneNumberByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserPhoneNumberByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserPhoneNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPhoneNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPhoneNumbersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPhoneNumbers1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserMessengerIDByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserMessengerIDByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserMessengerIDByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserMessengerIDByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserMessengerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserMessengerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserMessengerIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserCreditCardIDByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserCreditCardIDByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserCreditCardIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserCreditCardIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserCreditCardIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserCreditCardIDs1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserFinancialTransactionIDByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFinancialTransactionIDByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserFinancialTransactionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserFinancialTransactionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserFinancialTransactionIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserFinancialTransactionIDs1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountBalanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserAddressByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserAddressByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserAddressesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserAddresses1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUsers1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUsersInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUsers2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchUsers3OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUniqueUserEmailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUniqueNotifyEmailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMinSecurityQuestionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecurityQuestionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequiredKeyValuePairsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOptionalKeyValuePairsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRequiredFieldsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterNewAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterNewAccount1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterNewAccountWithConfirmationOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterNewAccountWithConfirmation1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RegisterNewAccountWithConfirmation2OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSecurityQuestionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserQuestionsForAnsweringOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserQuestionsForAnswering1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserQuestionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSecurityQuestionByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSecurityQuestionOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveSecurityQuestionFromUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserExists1OperationCompleted;
        
        private System.Threading.SendOrPostCallback PerformAnonymousLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback PerformAnonymousLogin1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenceNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadByADLoginNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRelationshipTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRelationshipTypesByRelatesToOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRelationshipTypeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRelationshipTypeByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllRelationshipTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckIfUserIsSuperAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteAddUserReferenceIDLookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExecuteAddUserReferenceIDLookupForRefereneceOperationCompleted;
        
        private System.Threading.SendOrPostCallback MergeUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGroupHomepageOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllLanguagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadAllADUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetADUsersInGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveADUsersFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadAllADServersOperationCompleted;

        private System.Threading.SendOrPostCallback LoadADUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchADMembersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetADMemberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetADDepartmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveAllOrganizationFromUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUser1OperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifySessionOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifySession1OperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifySession2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPermissionByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPermissionByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPermissionByID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermission1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermission1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupByID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupsByPermissionNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllGroups1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddGroup1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGroup1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGroupByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrganizationUnitByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrganizationUnitByID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOrganizationUnitWithRelationshipTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOrganizationUnitsByOrganizationUnitIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserOrganizationUnitsByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrganizationUnitByPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllOrganizationUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllOrganizationUnits1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetOrganizationUnitsByParentIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOrganizationUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOrganizationUnit1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOrganizationUnit2OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOrganizationUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOrganizationUnit1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateOrganizationUnit2OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOrganizationUnitByPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteOrganizationUnitByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUser1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserWithoutUpdatingUserLookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserWithoutUpdatingUserLookup1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserWithOutNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCompanyUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCompanyUserWithOutNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserWithoutUserReferenceLookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserHomePageOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserByIDWithoutUpdatingUserReferenceLookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteUserByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmailFromSessionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllEmailsForUserByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllEmailsForUserByUserID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllEmailsForUserByUserEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersInGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersWithPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersWithOrganizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdminChangeUserPasswordByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback AdminChangeUserPasswordByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeUserPasswordWithoutLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeUserPasswordWithoutLogin1OperationCompleted;
        
        private System.Threading.SendOrPostCallback ChangeUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetUserPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfo1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfos1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfosByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfosByGroupNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfosByPermissionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfosByPermissionNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfosByOrganizationIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfosByOrganizationPathOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddEmailAddressToUserByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddEmailAddressToUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveEmailAddressFromUserByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveEmailAddressFromUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserEmailAddressByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserEmailAddressByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserPrimaryEmailByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetUserPrimaryEmailByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionsToGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePermissionFromGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGroupPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToUserByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionsToUserByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToUserByEmail1OperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePermissionFromUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePermissionFromUserByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllUserPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInheritedUserPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSpecificUserPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionByPermissionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionByPermissionIDAndRelationshipTypeIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToGroupByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToGroupWithoutUserReferenceLookUpOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToGroupByID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserToGroupByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFromGroupByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFromGroupByIDWithoutUserReferenceLookupOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserGroupByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserFromGroupByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserGroupsOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        private SendWelComeNotificationCompletedEventHandler SendWelComeNotificationCompleted;
        
        private CheckUserExistWithoutCallingDALCompletedEventHandler CheckUserExistWithoutCallingDALCompleted;
        
        private GetUserGroupObjectsCompletedEventHandler GetUserGroupObjectsCompleted;
        
        private GetUserGroupsByUserEmailCompletedEventHandler GetUserGroupsByUserEmailCompleted;
        
        private GetUserGroupsByGroupNameCompletedEventHandler GetUserGroupsByGroupNameCompleted;
        
        private GetUserGroupsByGroupName1CompletedEventHandler GetUserGroupsByGroupName1Completed;
        
        private AddUserToOrganizationUnitByIDCompletedEventHandler AddUserToOrganizationUnitByIDCompleted;
        
        private AddUserToOrganizationUnitByID1CompletedEventHandler AddUserToOrganizationUnitByID1Completed;
        
        private AddUserToOrganizationUnitByID2CompletedEventHandler AddUserToOrganizationUnitByID2Completed;
        
        private UpdateUserOrganizationUnitCompletedEventHandler UpdateUserOrganizationUnitCompleted;
        
        private AddUserToOrganizationUnitByEmailCompletedEventHandler AddUserToOrganizationUnitByEmailCompleted;
        
        private RemoveUserFromOrganizationUnitByIDCompletedEventHandler RemoveUserFromOrganizationUnitByIDCompleted;
        
        private RemoveUserFromOrganizationUnitByEmailCompletedEventHandler RemoveUserFromOrganizationUnitByEmailCompleted;
        
        private GetUserOrganizationUnitsCompletedEventHandler GetUserOrganizationUnitsCompleted;
        
        private GetUserOrganizationUnitObjectsCompletedEventHandler GetUserOrganizationUnitObjectsCompleted;
        
        private AddUserToUserByIDCompletedEventHandler AddUserToUserByIDCompleted;
        
        private AddUserToUserByID1CompletedEventHandler AddUserToUserByID1Completed;
        
        private RemoveUserFromUserByIDCompletedEventHandler RemoveUserFromUserByIDCompleted;
        
        private GetUserRelatedUsersCompletedEventHandler GetUserRelatedUsersCompleted;
        
        private GetUserRelatedUsers1CompletedEventHandler GetUserRelatedUsers1Completed;
        
        private AddUserKeyValuePairCompletedEventHandler AddUserKeyValuePairCompleted;
        
        private RemoveUserKeyValuePairCompletedEventHandler RemoveUserKeyValuePairCompleted;
        
        private UpdateUserKeyValuePairCompletedEventHandler UpdateUserKeyValuePairCompleted;
        
        private GetUserKeyValuePairCompletedEventHandler GetUserKeyValuePairCompleted;
        
        private AddUserPhoneNumberByIDCompletedEventHandler AddUserPhoneNumberByIDCompleted;
        
        private AddUserPhoneNumberByID1CompletedEventHandler AddUserPhoneNumberByID1Completed;
        
        private AddUserPhoneNumberByEmailCompletedEventHandler AddUserPhoneNumberByEmailCompleted;
        
        private RemoveUserPhoneNumberByIDCompletedEventHandler RemoveUserPhoneNumberByIDCompleted;
        
        private RemoveUserPhoneNumberByEmailCompletedEventHandler RemoveUserPhoneNumberByEmailCompleted;
        
        private RemoveUserPhoneNumberByUserIDCompletedEventHandler RemoveUserPhoneNumberByUserIDCompleted;
        
        private UpdateUserPhoneNumberCompletedEventHandler UpdateUserPhoneNumberCompleted;
        
        private GetUserPhoneNumberCompletedEventHandler GetUserPhoneNumberCompleted;
        
        private GetUserPhoneNumbersCompletedEventHandler GetUserPhoneNumbersCompleted;
        
        private GetUserPhoneNumbers1CompletedEventHandler GetUserPhoneNumbers1Completed;
        
        private AddUserMessengerIDByIDCompletedEventHandler AddUserMessengerIDByIDCompleted;
        
        private AddUserMessengerIDByEmailCompletedEventHandler AddUserMessengerIDByEmailCompleted;
        
        private RemoveUserMessengerIDByIDCompletedEventHandler RemoveUserMessengerIDByIDCompleted;
        
        private RemoveUserMessengerIDByEmailCompletedEventHandler RemoveUserMessengerIDByEmailCompleted;
        
        private UpdateUserMessengerIDCompletedEventHandler UpdateUserMessengerIDCompleted;
        
        private GetUserMessengerIDCompletedEventHandler GetUserMessengerIDCompleted;
        
        private GetUserMessengerIDsCompletedEventHandler GetUserMessengerIDsCompleted;
        
        private AddUserCreditCardIDByIDCompletedEventHandler AddUserCreditCardIDByIDCompleted;
        
        private RemoveUserCreditCardIDByIDCompletedEventHandler RemoveUserCreditCardIDByIDCompleted;
        
        private UpdateUserCreditCardIDCompletedEventHandler UpdateUserCreditCardIDCompleted;
        
        private GetUserCreditCardIDCompletedEventHandler GetUserCreditCardIDCompleted;
        
        private GetUserCreditCardIDsCompletedEventHandler GetUserCreditCardIDsCompleted;
        
        private GetUserCreditCardIDs1CompletedEventHandler GetUserCreditCardIDs1Completed;
        
        private AddUserFinancialTransactionIDByIDCompletedEventHandler AddUserFinancialTransactionIDByIDCompleted;
        
        private RemoveUserFinancialTransactionIDByIDCompletedEventHandler RemoveUserFinancialTransactionIDByIDCompleted;
        
        private UpdateUserFinancialTransactionIDCompletedEventHandler UpdateUserFinancialTransactionIDCompleted;
        
        private GetUserFinancialTransactionIDCompletedEventHandler GetUserFinancialTransactionIDCompleted;
        
        private GetUserFinancialTransactionIDsCompletedEventHandler GetUserFinancialTransactionIDsCompleted;
        
        private GetUserFinancialTransactionIDs1CompletedEventHandler GetUserFinancialTransactionIDs1Completed;
        
        private GetAccountBalanceCompletedEventHandler GetAccountBalanceCompleted;
        
        private AddUserAddressCompletedEventHandler AddUserAddressCompleted;
        
        private RemoveUserAddressCompletedEventHandler RemoveUserAddressCompleted;
        
        private RemoveUserAddressByEmailCompletedEventHandler RemoveUserAddressByEmailCompleted;
        
        private RemoveUserAddressByUserIDCompletedEventHandler RemoveUserAddressByUserIDCompleted;
        
        private UpdateUserAddressCompletedEventHandler UpdateUserAddressCompleted;
        
        private GetUserAddressCompletedEventHandler GetUserAddressCompleted;
        
        private GetUserAddressesCompletedEventHandler GetUserAddressesCompleted;
        
        private GetUserAddresses1CompletedEventHandler GetUserAddresses1Completed;
        
        private SearchUsersCompletedEventHandler SearchUsersCompleted;
        
        private SearchUsers1CompletedEventHandler SearchUsers1Completed;
        
        private SearchUsersInfoCompletedEventHandler SearchUsersInfoCompleted;
        
        private SearchUsers2CompletedEventHandler SearchUsers2Completed;
        
        private SearchUsers3CompletedEventHandler SearchUsers3Completed;
        
        private GetUniqueUserEmailsCompletedEventHandler GetUniqueUserEmailsCompleted;
        
        private GetUniqueNotifyEmailsCompletedEventHandler GetUniqueNotifyEmailsCompleted;
        
        private GetMinSecurityQuestionsCompletedEventHandler GetMinSecurityQuestionsCompleted;
        
        private GetSecurityQuestionsCompletedEventHandler GetSecurityQuestionsCompleted;
        
        private GetRequiredKeyValuePairsCompletedEventHandler GetRequiredKeyValuePairsCompleted;
        
        private GetOptionalKeyValuePairsCompletedEventHandler GetOptionalKeyValuePairsCompleted;
        
        private GetRequiredFieldsCompletedEventHandler GetRequiredFieldsCompleted;
        
        private RegisterNewAccountCompletedEventHandler RegisterNewAccountCompleted;
        
        private RegisterNewAccount1CompletedEventHandler RegisterNewAccount1Completed;
        
        private RegisterNewAccountWithConfirmationCompletedEventHandler RegisterNewAccountWithConfirmationCompleted;
        
        private RegisterNewAccountWithConfirmation1CompletedEventHandler RegisterNewAccountWithConfirmation1Completed;
        
        private RegisterNewAccountWithConfirmation2CompletedEventHandler RegisterNewAccountWithConfirmation2Completed;
        
        private AddSecurityQuestionCompletedEventHandler AddSecurityQuestionCompleted;
        
        private GetUserQuestionsForAnsweringCompletedEventHandler GetUserQuestionsForAnsweringCompleted;
        
        private GetUserQuestionsForAnswering1CompletedEventHandler GetUserQuestionsForAnswering1Completed;
        
        private GetUserQuestionsCompletedEventHandler GetUserQuestionsCompleted;
        
        private GetSecurityQuestionByIDCompletedEventHandler GetSecurityQuestionByIDCompleted;
        
        private UpdateSecurityQuestionCompletedEventHandler UpdateSecurityQuestionCompleted;
        
        private RemoveSecurityQuestionFromUserCompletedEventHandler RemoveSecurityQuestionFromUserCompleted;
        
        private TestIfUserExistsCompletedEventHandler TestIfUserExistsCompleted;
        
        private TestIfUserExists1CompletedEventHandler TestIfUserExists1Completed;
        
        private PerformAnonymousLoginCompletedEventHandler PerformAnonymousLoginCompleted;
        
        private PerformAnonymousLogin1CompletedEventHandler PerformAnonymousLogin1Completed;
        
        private GetReferenceNameCompletedEventHandler GetReferenceNameCompleted;
        
        private LoadByADLoginNameCompletedEventHandler LoadByADLoginNameCompleted;
        
        private AddRelationshipTypeCompletedEventHandler AddRelationshipTypeCompleted;
        
        private GetRelationshipTypesByRelatesToCompletedEventHandler GetRelationshipTypesByRelatesToCompleted;
        
        private GetRelationshipTypeByIDCompletedEventHandler GetRelationshipTypeByIDCompleted;
        
        private GetRelationshipTypeByNameCompletedEventHandler GetRelationshipTypeByNameCompleted;
        
        private GetAllRelationshipTypesCompletedEventHandler GetAllRelationshipTypesCompleted;
        
        private CheckIfUserIsSuperAdminCompletedEventHandler CheckIfUserIsSuperAdminCompleted;
        
        private ExecuteAddUserReferenceIDLookupCompletedEventHandler ExecuteAddUserReferenceIDLookupCompleted;
        
        private ExecuteAddUserReferenceIDLookupForRefereneceCompletedEventHandler ExecuteAddUserReferenceIDLookupForRefereneceCompleted;
        
        private MergeUserCompletedEventHandler MergeUserCompleted;
        
        private UpdateGroupHomepageCompletedEventHandler UpdateGroupHomepageCompleted;

        private GetAllLanguagesCompletedEventHandler GetAllLanguagesCompleted;
        
        private LoadAllADUsersCompletedEventHandler LoadAllADUsersCompleted;
        
        private GetADUsersInGroupCompletedEventHandler GetADUsersInGroupCompleted;
        
        private RemoveADUsersFromGroupCompletedEventHandler RemoveADUsersFromGroupCompleted;
        
        private LoadAllADServersCompletedEventHandler LoadAllADServersCompleted;

        private LoadADUserCompletedEventHandler LoadADUserCompleted;
        
        private SearchADMembersCompletedEventHandler SearchADMembersCompleted;
        
        private GetADMemberCompletedEventHandler GetADMemberCompleted;
        
        private GetADDepartmentCompletedEventHandler GetADDepartmentCompleted;
        
        private RemoveAllOrganizationFromUserCompletedEventHandler RemoveAllOrganizationFromUserCompleted;
        
        private LoginUserCompletedEventHandler LoginUserCompleted;
        
        private LoginUser1CompletedEventHandler LoginUser1Completed;
        
        private VerifySessionCompletedEventHandler VerifySessionCompleted;
        
        private VerifySession1CompletedEventHandler VerifySession1Completed;
        
        private VerifySession2CompletedEventHandler VerifySession2Completed;
        
        private GetPermissionByNameCompletedEventHandler GetPermissionByNameCompleted;
        
        private GetPermissionByIDCompletedEventHandler GetPermissionByIDCompleted;
        
        private GetPermissionByID1CompletedEventHandler GetPermissionByID1Completed;
        
        private GetAllPermissionsCompletedEventHandler GetAllPermissionsCompleted;
        
        private GetAllPermissions1CompletedEventHandler GetAllPermissions1Completed;
        
        private AddPermissionCompletedEventHandler AddPermissionCompleted;
        
        private AddPermission1CompletedEventHandler AddPermission1Completed;
        
        private UpdatePermissionCompletedEventHandler UpdatePermissionCompleted;
        
        private UpdatePermission1CompletedEventHandler UpdatePermission1Completed;
        
        private DeletePermissionByNameCompletedEventHandler DeletePermissionByNameCompleted;
        
        private DeletePermissionByIDCompletedEventHandler DeletePermissionByIDCompleted;
        
        private GetGroupByNameCompletedEventHandler GetGroupByNameCompleted;
        
        private GetGroupByIDCompletedEventHandler GetGroupByIDCompleted;
        
        private GetGroupByID1CompletedEventHandler GetGroupByID1Completed;
        
        private GetGroupsByPermissionNameCompletedEventHandler GetGroupsByPermissionNameCompleted;
        
        private GetAllGroupsCompletedEventHandler GetAllGroupsCompleted;
        
        private GetAllGroups1CompletedEventHandler GetAllGroups1Completed;
        
        private AddGroupCompletedEventHandler AddGroupCompleted;
        
        private AddGroup1CompletedEventHandler AddGroup1Completed;
        
        private UpdateGroupCompletedEventHandler UpdateGroupCompleted;
        
        private UpdateGroup1CompletedEventHandler UpdateGroup1Completed;
        
        private DeleteGroupCompletedEventHandler DeleteGroupCompleted;
        
        private DeleteGroupByIDCompletedEventHandler DeleteGroupByIDCompleted;
        
        private GetOrganizationUnitByIDCompletedEventHandler GetOrganizationUnitByIDCompleted;
        
        private GetOrganizationUnitByID1CompletedEventHandler GetOrganizationUnitByID1Completed;
        
        private GetUserOrganizationUnitWithRelationshipTypeCompletedEventHandler GetUserOrganizationUnitWithRelationshipTypeCompleted;
        
        private GetUserOrganizationUnitsByOrganizationUnitIDCompletedEventHandler GetUserOrganizationUnitsByOrganizationUnitIDCompleted;
        
        private GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDCompletedEventHandler GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDCompleted;
        
        private GetUserOrganizationUnitsByUserIDCompletedEventHandler GetUserOrganizationUnitsByUserIDCompleted;
        
        private GetOrganizationUnitByPathCompletedEventHandler GetOrganizationUnitByPathCompleted;
        
        private GetAllOrganizationUnitsCompletedEventHandler GetAllOrganizationUnitsCompleted;
        
        private GetAllOrganizationUnits1CompletedEventHandler GetAllOrganizationUnits1Completed;
        
        private GetOrganizationUnitsByParentIDCompletedEventHandler GetOrganizationUnitsByParentIDCompleted;
        
        private AddOrganizationUnitCompletedEventHandler AddOrganizationUnitCompleted;
        
        private AddOrganizationUnit1CompletedEventHandler AddOrganizationUnit1Completed;
        
        private AddOrganizationUnit2CompletedEventHandler AddOrganizationUnit2Completed;
        
        private UpdateOrganizationUnitCompletedEventHandler UpdateOrganizationUnitCompleted;
        
        private UpdateOrganizationUnit1CompletedEventHandler UpdateOrganizationUnit1Completed;
        
        private UpdateOrganizationUnit2CompletedEventHandler UpdateOrganizationUnit2Completed;
        
        private DeleteOrganizationUnitByPathCompletedEventHandler DeleteOrganizationUnitByPathCompleted;
        
        private DeleteOrganizationUnitByIDCompletedEventHandler DeleteOrganizationUnitByIDCompleted;
        
        private AddUserCompletedEventHandler AddUserCompleted;
        
        private AddUser1CompletedEventHandler AddUser1Completed;
        
        private AddUserWithoutUpdatingUserLookupCompletedEventHandler AddUserWithoutUpdatingUserLookupCompleted;
        
        private AddUserWithoutUpdatingUserLookup1CompletedEventHandler AddUserWithoutUpdatingUserLookup1Completed;
        
        private AddUserWithOutNotificationCompletedEventHandler AddUserWithOutNotificationCompleted;
        
        private AddCompanyUserCompletedEventHandler AddCompanyUserCompleted;
        
        private AddCompanyUserWithOutNotificationCompletedEventHandler AddCompanyUserWithOutNotificationCompleted;
        
        private UpdateUserCompletedEventHandler UpdateUserCompleted;
        
        private UpdateUserWithoutUserReferenceLookupCompletedEventHandler UpdateUserWithoutUserReferenceLookupCompleted;
        
        private UpdateUserHomePageCompletedEventHandler UpdateUserHomePageCompleted;
        
        private DeleteUserByIDCompletedEventHandler DeleteUserByIDCompleted;
        
        private DeleteUserByIDWithoutUpdatingUserReferenceLookupCompletedEventHandler DeleteUserByIDWithoutUpdatingUserReferenceLookupCompleted;
        
        private DeleteUserByEmailCompletedEventHandler DeleteUserByEmailCompleted;
        
        private GetUserByIDCompletedEventHandler GetUserByIDCompleted;
        
        private GetUserByID1CompletedEventHandler GetUserByID1Completed;
        
        private GetUserByEmailCompletedEventHandler GetUserByEmailCompleted;
        
        private GetEmailFromSessionIDCompletedEventHandler GetEmailFromSessionIDCompleted;
        
        private GetAllEmailsForUserByUserIDCompletedEventHandler GetAllEmailsForUserByUserIDCompleted;
        
        private GetAllEmailsForUserByUserID1CompletedEventHandler GetAllEmailsForUserByUserID1Completed;
        
        private GetAllEmailsForUserByUserEmailCompletedEventHandler GetAllEmailsForUserByUserEmailCompleted;
        
        private GetUsersInGroupCompletedEventHandler GetUsersInGroupCompleted;
        
        private GetUsersByGroupIDCompletedEventHandler GetUsersByGroupIDCompleted;
        
        private GetUsersWithPermissionCompletedEventHandler GetUsersWithPermissionCompleted;
        
        private GetUsersWithOrganizationCompletedEventHandler GetUsersWithOrganizationCompleted;
        
        private AdminChangeUserPasswordByEmailCompletedEventHandler AdminChangeUserPasswordByEmailCompleted;
        
        private AdminChangeUserPasswordByIDCompletedEventHandler AdminChangeUserPasswordByIDCompleted;
        
        private ChangeUserPasswordWithoutLoginCompletedEventHandler ChangeUserPasswordWithoutLoginCompleted;
        
        private ChangeUserPasswordWithoutLogin1CompletedEventHandler ChangeUserPasswordWithoutLogin1Completed;
        
        private ChangeUserPasswordCompletedEventHandler ChangeUserPasswordCompleted;
        
        private ResetUserPasswordCompletedEventHandler ResetUserPasswordCompleted;
        
        private GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        private GetUserInfo1CompletedEventHandler GetUserInfo1Completed;
        
        private GetUserInfoByIDCompletedEventHandler GetUserInfoByIDCompleted;
        
        private GetUserInfoByEmailCompletedEventHandler GetUserInfoByEmailCompleted;
        
        private GetUserInfosCompletedEventHandler GetUserInfosCompleted;
        
        private GetUserInfos1CompletedEventHandler GetUserInfos1Completed;
        
        private GetUsersCompletedEventHandler GetUsersCompleted;
        
        private GetUserInfosByGroupIDCompletedEventHandler GetUserInfosByGroupIDCompleted;
        
        private GetUserInfosByGroupNameCompletedEventHandler GetUserInfosByGroupNameCompleted;
        
        private GetUserInfosByPermissionIDCompletedEventHandler GetUserInfosByPermissionIDCompleted;
        
        private GetUserInfosByPermissionNameCompletedEventHandler GetUserInfosByPermissionNameCompleted;
        
        private GetUserInfosByOrganizationIDCompletedEventHandler GetUserInfosByOrganizationIDCompleted;
        
        private GetUserInfosByOrganizationPathCompletedEventHandler GetUserInfosByOrganizationPathCompleted;
        
        private AddEmailAddressToUserByEmailCompletedEventHandler AddEmailAddressToUserByEmailCompleted;
        
        private AddEmailAddressToUserByIDCompletedEventHandler AddEmailAddressToUserByIDCompleted;
        
        private RemoveEmailAddressFromUserByEmailCompletedEventHandler RemoveEmailAddressFromUserByEmailCompleted;
        
        private RemoveEmailAddressFromUserByIDCompletedEventHandler RemoveEmailAddressFromUserByIDCompleted;
        
        private GetUserEmailAddressByEmailCompletedEventHandler GetUserEmailAddressByEmailCompleted;
        
        private GetUserEmailAddressByIDCompletedEventHandler GetUserEmailAddressByIDCompleted;
        
        private SetUserPrimaryEmailByIDCompletedEventHandler SetUserPrimaryEmailByIDCompleted;
        
        private SetUserPrimaryEmailByEmailCompletedEventHandler SetUserPrimaryEmailByEmailCompleted;
        
        private AddPermissionToGroupCompletedEventHandler AddPermissionToGroupCompleted;
        
        private AddPermissionsToGroupCompletedEventHandler AddPermissionsToGroupCompleted;
        
        private RemovePermissionFromGroupCompletedEventHandler RemovePermissionFromGroupCompleted;
        
        private GetGroupPermissionsCompletedEventHandler GetGroupPermissionsCompleted;
        
        private AddPermissionToUserByIDCompletedEventHandler AddPermissionToUserByIDCompleted;
        
        private AddPermissionToUserByEmailCompletedEventHandler AddPermissionToUserByEmailCompleted;
        
        private AddPermissionsToUserByEmailCompletedEventHandler AddPermissionsToUserByEmailCompleted;
        
        private AddPermissionToUserByEmail1CompletedEventHandler AddPermissionToUserByEmail1Completed;
        
        private RemovePermissionFromUserByIDCompletedEventHandler RemovePermissionFromUserByIDCompleted;
        
        private RemovePermissionFromUserByEmailCompletedEventHandler RemovePermissionFromUserByEmailCompleted;
        
        private GetAllUserPermissionsCompletedEventHandler GetAllUserPermissionsCompleted;
        
        private GetInheritedUserPermissionsCompletedEventHandler GetInheritedUserPermissionsCompleted;
        
        private GetSpecificUserPermissionsCompletedEventHandler GetSpecificUserPermissionsCompleted;
        
        private GetUserPermissionByPermissionIDCompletedEventHandler GetUserPermissionByPermissionIDCompleted;
        
        private GetUserPermissionByPermissionIDAndRelationshipTypeIDCompletedEventHandler GetUserPermissionByPermissionIDAndRelationshipTypeIDCompleted;
        
        private AddUserToGroupByIDCompletedEventHandler AddUserToGroupByIDCompleted;
        
        private AddUserToGroupWithoutUserReferenceLookUpCompletedEventHandler AddUserToGroupWithoutUserReferenceLookUpCompleted;
        
        private AddUserToGroupByID1CompletedEventHandler AddUserToGroupByID1Completed;
        
        private AddUserToGroupByEmailCompletedEventHandler AddUserToGroupByEmailCompleted;
        
        private RemoveUserFromGroupByIDCompletedEventHandler RemoveUserFromGroupByIDCompleted;
        
        private RemoveUserFromGroupByIDWithoutUserReferenceLookupCompletedEventHandler RemoveUserFromGroupByIDWithoutUserReferenceLookupCompleted;
        
        private RemoveUserGroupByGroupIDCompletedEventHandler RemoveUserGroupByGroupIDCompleted;
        
        private RemoveUserFromGroupByEmailCompletedEventHandler RemoveUserFromGroupByEmailCompleted;
        
        private GetUserGroupsCompletedEventHandler GetUserGroupsCompleted;
    }
}
