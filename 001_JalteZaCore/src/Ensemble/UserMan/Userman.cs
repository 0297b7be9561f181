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
        
        public event GetOrganizationUnitByIDCompletedEventHandler GetOrganizationUnitByIDCompleted;
        
        public event GetOrganizationUnitByID1CompletedEventHandler GetOrganizationUnitByID1Completed;
        
        public event GetUserOrganizationUnitWithRelationshipTypeCompletedEventHandler GetUserOrganizationUnitWithRelationshipTypeCompleted;
        
        public event GetUserOrganizationUnitsByOrganizationUnitIDCompletedEventHandler GetUserOrganizationUnitsByOrganizationUnitIDCompleted;
        
        public event GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDCompletedEventHandler GetUserOrganizationUnitsByOrganizationUnitIDAndRelationshipTypeIDCompleted;
        
        public event GetUserOrganizationUnitsByUserIDCompletedEventHandler GetUserOrganizationUnitsByUserIDCompleted;
        
        public event GetOrganizationUnitByPathCompletedEventHandler GetOrganizationUnitByPathCompleted;
        
        public event GetAllOrganizationUnitsCompletedEventHandler GetAllOrganizationUnitsCompleted;
        
        public event GetAllOrganizationUnits1CompletedEventHandler GetAllOrganizationUnits1Completed;
        
        public event GetOrganizationUnitsByParentIDCompletedEventHandler GetOrganizationUnitsByParentIDCompleted;
        
        public event AddOrganizationUnitCompletedEventHandler AddOrganizationUnitCompleted;
        
        public event AddOrganizationUnit1CompletedEventHandler AddOrganizationUnit1Completed;
        
        public event AddOrganizationUnit2CompletedEventHandler AddOrganizationUnit2Completed;
        
        public event UpdateOrganizationUnitCompletedEventHandler UpdateOrganizationUnitCompleted;
        
        public event UpdateOrganizationUnit1CompletedEventHandler UpdateOrganizationUnit1Completed;
        
        public event UpdateOrganizationUnit2CompletedEventHandler UpdateOrganizationUnit2Completed;
        
        public event DeleteOrganizationUnitByPathCompletedEventHandler DeleteOrganizationUnitByPathCompleted;
        
        public event DeleteOrganizationUnitByIDCompletedEventHandler DeleteOrganizationUnitByIDCompleted;
        
        public event AddUserCompletedEventHandler AddUserCompleted;
        
        public event AddUser1CompletedEventHandler AddUser1Completed;
        
        public event AddUserWithoutUpdatingUserLookupCompletedEventHandler AddUserWithoutUpdatingUserLookupCompleted;
        
        public event AddUserWithoutUpdatingUserLookup1CompletedEventHandler AddUserWithoutUpdatingUserLookup1Completed;
        
        public event AddUserWithOutNotificationCompletedEventHandler AddUserWithOutNotificationCompleted;
        
        public event AddCompanyUserCompletedEventHandler AddCompanyUserCompleted;
        
        public event AddCompanyUserWithOutNotificationCompletedEventHandler AddCompanyUserWithOutNotificationCompleted;
        
        public event UpdateUserCompletedEventHandler UpdateUserCompleted;
        
        public event UpdateUserWithoutUserReferenceLookupCompletedEventHandler UpdateUserWithoutUserReferenceLookupCompleted;
        
        public event UpdateUserHomePageCompletedEventHandler UpdateUserHomePageCompleted;
        
        public event DeleteUserByIDCompletedEventHandler DeleteUserByIDCompleted;
        
        public event DeleteUserByIDWithoutUpdatingUserReferenceLookupCompletedEventHandler DeleteUserByIDWithoutUpdatingUserReferenceLookupCompleted;
        
        public event DeleteUserByEmailCompletedEventHandler DeleteUserByEmailCompleted;
        
        public event GetUserByIDCompletedEventHandler GetUserByIDCompleted;
        
        public event GetUserByID1CompletedEventHandler GetUserByID1Completed;
        
        public event GetUserByEmailCompletedEventHandler GetUserByEmailCompleted;
        
        public event GetEmailFromSessionIDCompletedEventHandler GetEmailFromSessionIDCompleted;
        
        public event GetAllEmailsForUserByUserIDCompletedEventHandler GetAllEmailsForUserByUserIDCompleted;
        
        public event GetAllEmailsForUserByUserID1CompletedEventHandler GetAllEmailsForUserByUserID1Completed;
        
        public event GetAllEmailsForUserByUserEmailCompletedEventHandler GetAllEmailsForUserByUserEmailCompleted;
        
        public event GetUsersInGroupCompletedEventHandler GetUsersInGroupCompleted;
        
        public event GetUsersByGroupIDCompletedEventHandler GetUsersByGroupIDCompleted;
        
        public event GetUsersWithPermissionCompletedEventHandler GetUsersWithPermissionCompleted;
        
        public event GetUsersWithOrganizationCompletedEventHandler GetUsersWithOrganizationCompleted;
        
        public event AdminChangeUserPasswordByEmailCompletedEventHandler AdminChangeUserPasswordByEmailCompleted;
        
        public event AdminChangeUserPasswordByIDCompletedEventHandler AdminChangeUserPasswordByIDCompleted;
        
        public event ChangeUserPasswordWithoutLoginCompletedEventHandler ChangeUserPasswordWithoutLoginCompleted;
        
        public event ChangeUserPasswordWithoutLogin1CompletedEventHandler ChangeUserPasswordWithoutLogin1Completed;
        
        public event ChangeUserPasswordCompletedEventHandler ChangeUserPasswordCompleted;
        
        public event ResetUserPasswordCompletedEventHandler ResetUserPasswordCompleted;
        
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        public event GetUserInfo1CompletedEventHandler GetUserInfo1Completed;
        
        public event GetUserInfoByIDCompletedEventHandler GetUserInfoByIDCompleted;
        
        public event GetUserInfoByEmailCompletedEventHandler GetUserInfoByEmailCompleted;
        
        public event GetUserInfosCompletedEventHandler GetUserInfosCompleted;
        
        public event GetUserInfos1CompletedEventHandler GetUserInfos1Completed;
        
        public event GetUsersCompletedEventHandler GetUsersCompleted;
        
        public event GetUserInfosByGroupIDCompletedEventHandler GetUserInfosByGroupIDCompleted;
        
        public event GetUserInfosByGroupNameCompletedEventHandler GetUserInfosByGroupNameCompleted;
        
        public event GetUserInfosByPermissionIDCompletedEventHandler GetUserInfosByPermissionIDCompleted;
        
        public event GetUserInfosByPermissionNameCompletedEventHandler GetUserInfosByPermissionNameCompleted;
        
        public event GetUserInfosByOrganizationIDCompletedEventHandler GetUserInfosByOrganizationIDCompleted;
        
        public event GetUserInfosByOrganizationPathCompletedEventHandler GetUserInfosByOrganizationPathCompleted;
        
        public event AddEmailAddressToUserByEmailCompletedEventHandler AddEmailAddressToUserByEmailCompleted;
        
        public event AddEmailAddressToUserByIDCompletedEventHandler AddEmailAddressToUserByIDCompleted;
        
        public event RemoveEmailAddressFromUserByEmailCompletedEventHandler RemoveEmailAddressFromUserByEmailCompleted;
        
        public event RemoveEmailAddressFromUserByIDCompletedEventHandler RemoveEmailAddressFromUserByIDCompleted;
        
        public event GetUserEmailAddressByEmailCompletedEventHandler GetUserEmailAddressByEmailCompleted;
        
        public event GetUserEmailAddressByIDCompletedEventHandler GetUserEmailAddressByIDCompleted;
        
        public event SetUserPrimaryEmailByIDCompletedEventHandler SetUserPrimaryEmailByIDCompleted;
        
        public event SetUserPrimaryEmailByEmailCompletedEventHandler SetUserPrimaryEmailByEmailCompleted;
        
        public event AddPermissionToGroupCompletedEventHandler AddPermissionToGroupCompleted;
    }
}
