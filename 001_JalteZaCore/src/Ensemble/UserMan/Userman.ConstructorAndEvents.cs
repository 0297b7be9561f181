namespace JalteZa.Core.Ensemble.UserMan {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class Userman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// The order of the steps here matters. Url is set while useDefaultCredentialsSetExplicitly
        /// still holds its default of false. The credentials choice made below is then recorded as
        /// implicit or explicit.
        /// </summary>
        public Userman() {
            // This assignment goes through the Url setter of this class, not straight to the base.
            // The setter's credential check therefore already runs once here.
            Url = global::JalteZa.Core.Properties.Settings.Default.JalteZa_Core_Ensemble_UserMan_Userman;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This assignment goes through the UseDefaultCredentials setter of this class,
                // which sets the flag to true. The next line must come after it to put the flag
                // back to false.
                this.UseDefaultCredentials = true;
                // A false flag marks the default credentials as chosen automatically. A later move
                // of Url to a non-local address can then switch them off again.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For a non-local address the choice counts as explicit from the start. The Url
                // setter will then never change UseDefaultCredentials on its own.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// Gets or sets the base URL of the XML Web service.
        public new string Url {
            get {
                return base.Url;
            }
            // Because of the new modifier, this setter runs only when called through the Userman
            // type. An assignment through a SoapHttpClientProtocol reference goes to base.Url and
            // skips the credential check.
            set {
                // All three conditions must hold: the current address is local, credentials were
                // never set explicitly, and the new address is not local. Only then are the
                // automatically enabled credentials dropped. Moving from a non-local address back
                // to a local one never turns them on again.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                                && (this.useDefaultCredentialsSetExplicitly == false)) 
                                && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes to the base property directly, so
                    // useDefaultCredentialsSetExplicitly stays false. Going through the property
                    // of this class would mark the choice as explicit.
                    base.UseDefaultCredentials = false;
                }
                // The address is stored only after the check, because the condition reads the old
                // value of base.Url.
                base.Url = value;
            }
        }

        /// Gets or sets whether the default credentials are used; setting it marks the choice as explicit.
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            // Like Url, this hides the base member instead of overriding it. A write through a
            // base-typed reference does not set the flag.
            set {
                base.UseDefaultCredentials = value;
                // Any assignment counts as explicit, even one that repeats the current value.
                // After it, changing Url never alters the credentials setting.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// Occurs when the SendWelComeNotification operation completes.
        public event SendWelComeNotificationCompletedEventHandler SendWelComeNotificationCompleted;

        /// Occurs when the CheckUserExistWithoutCallingDAL operation completes.
        public event CheckUserExistWithoutCallingDALCompletedEventHandler CheckUserExistWithoutCallingDALCompleted;

        /// Occurs when the GetUserGroupObjects operation completes.
        public event GetUserGroupObjectsCompletedEventHandler GetUserGroupObjectsCompleted;

        /// Occurs when the GetUserGroupsByUserEmail operation completes.
        public event GetUserGroupsByUserEmailCompletedEventHandler GetUserGroupsByUserEmailCompleted;

        /// Occurs when the GetUserGroupsByGroupName operation completes.
        public event GetUserGroupsByGroupNameCompletedEventHandler GetUserGroupsByGroupNameCompleted;

        /// Occurs when the GetUserGroupsByGroupName1 operation completes.
        public event GetUserGroupsByGroupName1CompletedEventHandler GetUserGroupsByGroupName1Completed;

        /// Occurs when the AddUserToOrganizationUnitByID operation completes.
        public event AddUserToOrganizationUnitByIDCompletedEventHandler AddUserToOrganizationUnitByIDCompleted;

        /// Occurs when the AddUserToOrganizationUnitByID1 operation completes.
        public event AddUserToOrganizationUnitByID1CompletedEventHandler AddUserToOrganizationUnitByID1Completed;

        /// Occurs when the AddUserToOrganizationUnitByID2 operation completes.
        public event AddUserToOrganizationUnitByID2CompletedEventHandler AddUserToOrganizationUnitByID2Completed;

        /// Occurs when the UpdateUserOrganizationUnit operation completes.
        public event UpdateUserOrganizationUnitCompletedEventHandler UpdateUserOrganizationUnitCompleted;

        /// Occurs when the AddUserToOrganizationUnitByEmail operation completes.
        public event AddUserToOrganizationUnitByEmailCompletedEventHandler AddUserToOrganizationUnitByEmailCompleted;

        /// Occurs when the RemoveUserFromOrganizationUnitByID operation completes.
        public event RemoveUserFromOrganizationUnitByIDCompletedEventHandler RemoveUserFromOrganizationUnitByIDCompleted;

        /// Occurs when the RemoveUserFromOrganizationUnitByEmail operation completes.
        public event RemoveUserFromOrganizationUnitByEmailCompletedEventHandler RemoveUserFromOrganizationUnitByEmailCompleted;

        /// Occurs when the GetUserOrganizationUnits operation completes.
        public event GetUserOrganizationUnitsCompletedEventHandler GetUserOrganizationUnitsCompleted;

        /// Occurs when the GetUserOrganizationUnitObjects operation completes.
        public event GetUserOrganizationUnitObjectsCompletedEventHandler GetUserOrganizationUnitObjectsCompleted;

        /// Occurs when the AddUserToUserByID operation completes.
        public event AddUserToUserByIDCompletedEventHandler AddUserToUserByIDCompleted;

        /// Occurs when the AddUserToUserByID1 operation completes.
        public event AddUserToUserByID1CompletedEventHandler AddUserToUserByID1Completed;

        /// Occurs when the RemoveUserFromUserByID operation completes.
        public event RemoveUserFromUserByIDCompletedEventHandler RemoveUserFromUserByIDCompleted;

        /// Occurs when the GetUserRelatedUsers operation completes.
        public event GetUserRelatedUsersCompletedEventHandler GetUserRelatedUsersCompleted;

        /// Occurs when the GetUserRelatedUsers1 operation completes.
        public event GetUserRelatedUsers1CompletedEventHandler GetUserRelatedUsers1Completed;

        /// Occurs when the AddUserKeyValuePair operation completes.
        public event AddUserKeyValuePairCompletedEventHandler AddUserKeyValuePairCompleted;

        /// Occurs when the RemoveUserKeyValuePair operation completes.
        public event RemoveUserKeyValuePairCompletedEventHandler RemoveUserKeyValuePairCompleted;

        /// Occurs when the UpdateUserKeyValuePair operation completes.
        public event UpdateUserKeyValuePairCompletedEventHandler UpdateUserKeyValuePairCompleted;

        /// Occurs when the GetUserKeyValuePair operation completes.
        public event GetUserKeyValuePairCompletedEventHandler GetUserKeyValuePairCompleted;

        /// Occurs when the AddUserPhoneNumberByID operation completes.
        public event AddUserPhoneNumberByIDCompletedEventHandler AddUserPhoneNumberByIDCompleted;

        /// Occurs when the AddUserPhoneNumberByID1 operation completes.
        public event AddUserPhoneNumberByID1CompletedEventHandler AddUserPhoneNumberByID1Completed;

        /// Occurs when the AddUserPhoneNumberByEmail operation completes.
        public event AddUserPhoneNumberByEmailCompletedEventHandler AddUserPhoneNumberByEmailCompleted;

        /// Occurs when the RemoveUserPhoneNumberByID operation completes.
        public event RemoveUserPhoneNumberByIDCompletedEventHandler RemoveUserPhoneNumberByIDCompleted;

        /// Occurs when the RemoveUserPhoneNumberByEmail operation completes.
        public event RemoveUserPhoneNumberByEmailCompletedEventHandler RemoveUserPhoneNumberByEmailCompleted;

        /// Occurs when the RemoveUserPhoneNumberByUserID operation completes.
        public event RemoveUserPhoneNumberByUserIDCompletedEventHandler RemoveUserPhoneNumberByUserIDCompleted;

        /// Occurs when the UpdateUserPhoneNumber operation completes.
        public event UpdateUserPhoneNumberCompletedEventHandler UpdateUserPhoneNumberCompleted;

        /// Occurs when the GetUserPhoneNumber operation completes.
        public event GetUserPhoneNumberCompletedEventHandler GetUserPhoneNumberCompleted;

        /// Occurs when the GetUserPhoneNumbers operation completes.
        public event GetUserPhoneNumbersCompletedEventHandler GetUserPhoneNumbersCompleted;

        /// Occurs when the GetUserPhoneNumbers1 operation completes.
        public event GetUserPhoneNumbers1CompletedEventHandler GetUserPhoneNumbers1Completed;

        /// Occurs when the AddUserMessengerIDByID operation completes.
        public event AddUserMessengerIDByIDCompletedEventHandler AddUserMessengerIDByIDCompleted;

        /// Occurs when the AddUserMessengerIDByEmail operation completes.
        public event AddUserMessengerIDByEmailCompletedEventHandler AddUserMessengerIDByEmailCompleted;

        /// Occurs when the RemoveUserMessengerIDByID operation completes.
        public event RemoveUserMessengerIDByIDCompletedEventHandler RemoveUserMessengerIDByIDCompleted;

        /// Occurs when the RemoveUserMessengerIDByEmail operation completes.
        public event RemoveUserMessengerIDByEmailCompletedEventHandler RemoveUserMessengerIDByEmailCompleted;

        /// Occurs when the UpdateUserMessengerID operation completes.
        public event UpdateUserMessengerIDCompletedEventHandler UpdateUserMessengerIDCompleted;

        /// Occurs when the GetUserMessengerID operation completes.
        public event GetUserMessengerIDCompletedEventHandler GetUserMessengerIDCompleted;

        /// Occurs when the GetUserMessengerIDs operation completes.
        public event GetUserMessengerIDsCompletedEventHandler GetUserMessengerIDsCompleted;

        /// Occurs when the AddUserCreditCardIDByID operation completes.
        public event AddUserCreditCardIDByIDCompletedEventHandler AddUserCreditCardIDByIDCompleted;

        /// Occurs when the RemoveUserCreditCardIDByID operation completes.
        public event RemoveUserCreditCardIDByIDCompletedEventHandler RemoveUserCreditCardIDByIDCompleted;

        /// Occurs when the UpdateUserCreditCardID operation completes.
        public event UpdateUserCreditCardIDCompletedEventHandler UpdateUserCreditCardIDCompleted;

        /// Occurs when the GetUserCreditCardID operation completes.
        public event GetUserCreditCardIDCompletedEventHandler GetUserCreditCardIDCompleted;

        /// Occurs when the GetUserCreditCardIDs operation completes.
        public event GetUserCreditCardIDsCompletedEventHandler GetUserCreditCardIDsCompleted;

        /// Occurs when the GetUserCreditCardIDs1 operation completes.
        public event GetUserCreditCardIDs1CompletedEventHandler GetUserCreditCardIDs1Completed;

        /// Occurs when the AddUserFinancialTransactionIDByID operation completes.
        public event AddUserFinancialTransactionIDByIDCompletedEventHandler AddUserFinancialTransactionIDByIDCompleted;

        /// Occurs when the RemoveUserFinancialTransactionIDByID operation completes.
        public event RemoveUserFinancialTransactionIDByIDCompletedEventHandler RemoveUserFinancialTransactionIDByIDCompleted;

        /// Occurs when the UpdateUserFinancialTransactionID operation completes.
        public event UpdateUserFinancialTransactionIDCompletedEventHandler UpdateUserFinancialTransactionIDCompleted;

        /// Occurs when the GetUserFinancialTransactionID operation completes.
        public event GetUserFinancialTransactionIDCompletedEventHandler GetUserFinancialTransactionIDCompleted;

        /// Occurs when the GetUserFinancialTransactionIDs operation completes.
        public event GetUserFinancialTransactionIDsCompletedEventHandler GetUserFinancialTransactionIDsCompleted;

        /// Occurs when the GetUserFinancialTransactionIDs1 operation completes.
        public event GetUserFinancialTransactionIDs1CompletedEventHandler GetUserFinancialTransactionIDs1Completed;

        /// Occurs when the GetAccountBalance operation completes.
        public event GetAccountBalanceCompletedEventHandler GetAccountBalanceCompleted;

        /// Occurs when the AddUserAddress operation completes.
        public event AddUserAddressCompletedEventHandler AddUserAddressCompleted;

        /// Occurs when the RemoveUserAddress operation completes.
        public event RemoveUserAddressCompletedEventHandler RemoveUserAddressCompleted;

        /// Occurs when the RemoveUserAddressByEmail operation completes.
        public event RemoveUserAddressByEmailCompletedEventHandler RemoveUserAddressByEmailCompleted;

        /// Occurs when the RemoveUserAddressByUserID operation completes.
        public event RemoveUserAddressByUserIDCompletedEventHandler RemoveUserAddressByUserIDCompleted;

        /// Occurs when the UpdateUserAddress operation completes.
        public event UpdateUserAddressCompletedEventHandler UpdateUserAddressCompleted;

        /// Occurs when the GetUserAddress operation completes.
        public event GetUserAddressCompletedEventHandler GetUserAddressCompleted;

        /// Occurs when the GetUserAddresses operation completes.
        public event GetUserAddressesCompletedEventHandler GetUserAddressesCompleted;

        /// Occurs when the GetUserAddresses1 operation completes.
        public event GetUserAddresses1CompletedEventHandler GetUserAddresses1Completed;

        /// Occurs when the SearchUsers operation completes.
        public event SearchUsersCompletedEventHandler SearchUsersCompleted;

        /// Occurs when the SearchUsers1 operation completes.
        public event SearchUsers1CompletedEventHandler SearchUsers1Completed;

        /// Occurs when the SearchUsersInfo operation completes.
        public event SearchUsersInfoCompletedEventHandler SearchUsersInfoCompleted;

        /// Occurs when the SearchUsers2 operation completes.
        public event SearchUsers2CompletedEventHandler SearchUsers2Completed;

        /// Occurs when the SearchUsers3 operation completes.
        public event SearchUsers3CompletedEventHandler SearchUsers3Completed;

        /// Occurs when the GetUniqueUserEmails operation completes.
        public event GetUniqueUserEmailsCompletedEventHandler GetUniqueUserEmailsCompleted;
    }
}
