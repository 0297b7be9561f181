namespace JalteZa.Core.Ensemble.UserMan {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ADUser))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ADMember {
        
        private System.Nullable<System.Guid> guidField;
        
        private string nameField;
        
        private string firstNameField;
        
        private string initialsField;
        
        private string lastNameField;
        
        private string emailAddressField;
        
        private string displayNameField;
        
        private string descriptionField;
        
        private string officeField;
        
        private string telephoneNumberField;
        
        private string[] telephoneNumberAdditionalListField;
        
        private long uSNChangedField;
        
        private string webPageField;
        
        private int accountControlField;
        
        private string assistantField;
        
        private System.DateTime changedField;
        
        private string commonNameField;
        
        private System.DateTime createdField;
        
        private string departmentField;
        
        private string distinguishedNameField;
        
        private string pathField;
        
        private string cellPhoneField;
        
        private string employeeIDField;
        
        private string fullDisplayNameField;
        
        private string homePhoneField;
        
        private string middleInitialField;
        
        private string notesField;
        
        private string pOBoxField;
        
        private string zipCodeField;
        
        private string[] webPageAdditionalListField;
        
        private string[] memberOfField;
        
        private string[] membersField;
        
        private string streetField;
        
        private string postOfficeBoxField;
        
        private string cityField;
        
        private string stateField;
        
        private string postalCodeField;
        
        private System.Nullable<int> countryCodeField;
        
        private string countryA2Field;
        
        private string countryNameField;
        
        private string userLogonNameField;
        
        private string middleNameField;
        
        private string homeDirectoryField;
        
        private string homeDriveField;
        
        private string employeeIdField;
        
        private string userPrincipalNameField;
        
        private string samAccountNameField;
        
        private bool allowReversiblePasswordEncryptionField;
        
        private bool userCannotChangePasswordField;
        
        private string scriptPathField;
        
        private bool passwordNotRequiredField;
        
        private bool passwordNeverExpiresField;
        
        private bool storePasswordUsingReversibleEncriptionField;
        
        private bool smartcardLogonRequiredField;
        
        private bool accountIsDisabledField;
        
        private System.Nullable<System.DateTime> accountExpirationDateField;
        
        private System.Nullable<System.DateTime> lastModifiedDateField;
        
        private bool accountIsTrustedForDelegationField;
        
        private string profilePathField;
        
        private string logonScriptField;
        
        private string homeFolderField;
        
        private string homePhoneNumberField;
        
        private string[] homePhoneNumberAdditionalListField;
        
        private string pagerField;
        
        private string[] pagerAdditionalListField;
        
        private string mobilePhoneNumberField;
        
        private string[] mobilePhoneNumberAdditionalListField;
        
        private string faxNumberField;
        
        private string[] faxNumberAdditionalListField;
        
        private string ipPhoneField;
        
        private string[] ipPhoneAdditionalListField;
        
        private string phoneNotesField;
        
        private string organizationTitleField;
        
        private string organizationDepartmentField;
        
        private string companyField;
        
        private string managerField;
        
        private string employeeNumberField;
        
        private string employeeTypeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.Guid> Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
            }
        }
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string Initials {
            get {
                return this.initialsField;
            }
            set {
                this.initialsField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string EmailAddress {
            get {
                return this.emailAddressField;
            }
            set {
                this.emailAddressField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string Office {
            get {
                return this.officeField;
            }
            set {
                this.officeField = value;
            }
        }
        
        /// <remarks/>
        public string TelephoneNumber {
            get {
                return this.telephoneNumberField;
            }
            set {
                this.telephoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public string[] TelephoneNumberAdditionalList {
            get {
                return this.telephoneNumberAdditionalListField;
            }
            set {
                this.telephoneNumberAdditionalListField = value;
            }
        }
        
        /// <remarks/>
        public long USNChanged {
            get {
                return this.uSNChangedField;
            }
            set {
                this.uSNChangedField = value;
            }
        }
        
        /// <remarks/>
        public string WebPage {
            get {
                return this.webPageField;
            }
            set {
                this.webPageField = value;
            }
        }
        
        /// <remarks/>
        public int AccountControl {
            get {
                return this.accountControlField;
            }
            set {
                this.accountControlField = value;
            }
        }
        
        /// <remarks/>
        public string Assistant {
            get {
                return this.assistantField;
            }
            set {
                this.assistantField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Changed {
            get {
                return this.changedField;
            }
            set {
                this.changedField = value;
            }
        }
        
        /// <remarks/>
        public string CommonName {
            get {
                return this.commonNameField;
            }
            set {
                this.commonNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime Created {
            get {
                return this.createdField;
            }
            set {
                this.createdField = value;
            }
        }
        
        /// <remarks/>
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        /// <remarks/>
        public string DistinguishedName {
            get {
                return this.distinguishedNameField;
            }
            set {
                this.distinguishedNameField = value;
            }
        }
        
        /// <remarks/>
        public string Path {
            get {
                return this.pathField;
            }
            set {
                this.pathField = value;
            }
        }
        
        /// <remarks/>
        public string CellPhone {
            get {
                return this.cellPhoneField;
            }
            set {
                this.cellPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string EmployeeID {
            get {
                return this.employeeIDField;
            }
            set {
                this.employeeIDField = value;
            }
        }
        
        /// <remarks/>
        public string FullDisplayName {
            get {
                return this.fullDisplayNameField;
            }
            set {
                this.fullDisplayNameField = value;
            }
        }
        
        /// <remarks/>
        public string HomePhone {
            get {
                return this.homePhoneField;
            }
            set {
                this.homePhoneField = value;
            }
        }
        
        /// <remarks/>
        public string MiddleInitial {
            get {
                return this.middleInitialField;
            }
            set {
                this.middleInitialField = value;
            }
        }
        
        /// <remarks/>
        public string Notes {
            get {
                return this.notesField;
            }
            set {
                this.notesField = value;
            }
        }
        
        /// <remarks/>
        public string POBox {
            get {
                return this.pOBoxField;
            }
            set {
                this.pOBoxField = value;
            }
        }
        
        /// <remarks/>
        public string ZipCode {
            get {
                return this.zipCodeField;
            }
            set {
                this.zipCodeField = value;
            }
        }
        
        /// <remarks/>
        public string[] WebPageAdditionalList {
            get {
                return this.webPageAdditionalListField;
            }
            set {
                this.webPageAdditionalListField = value;
            }
        }
        
        /// <remarks/>
        public string[] MemberOf {
            get {
                return this.memberOfField;
            }
            set {
                this.memberOfField = value;
            }
        }
        
        /// <remarks/>
        public string[] Members {
            get {
                return this.membersField;
            }
            set {
                this.membersField = value;
            }
        }
        
        /// <remarks/>
        public string Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        /// <remarks/>
        public string PostOfficeBox {
            get {
                return this.postOfficeBoxField;
            }
            set {
                this.postOfficeBoxField = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CountryA2 {
            get {
                return this.countryA2Field;
            }
            set {
                this.countryA2Field = value;
            }
        }
        
        /// <remarks/>
        public string CountryName {
            get {
                return this.countryNameField;
            }
            set {
                this.countryNameField = value;
            }
        }
        
        /// <remarks/>
        public string UserLogonName {
            get {
                return this.userLogonNameField;
            }
            set {
                this.userLogonNameField = value;
            }
        }
        
        /// <remarks/>
        public string MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        /// <remarks/>
        public string HomeDirectory {
            get {
                return this.homeDirectoryField;
            }
            set {
                this.homeDirectoryField = value;
            }
        }
        
        /// <remarks/>
        public string HomeDrive {
            get {
                return this.homeDriveField;
            }
            set {
                this.homeDriveField = value;
            }
        }
        
        /// <remarks/>
        public string EmployeeId {
            get {
                return this.employeeIdField;
            }
            set {
                this.employeeIdField = value;
            }
        }
        
        /// <remarks/>
        public string UserPrincipalName {
            get {
                return this.userPrincipalNameField;
            }
            set {
                this.userPrincipalNameField = value;
            }
        }
        
        /// <remarks/>
        public string SamAccountName {
            get {
                return this.samAccountNameField;
            }
            set {
                this.samAccountNameField = value;
            }
        }
        
        /// <remarks/>
        public bool AllowReversiblePasswordEncryption {
            get {
                return this.allowReversiblePasswordEncryptionField;
            }
            set {
                this.allowReversiblePasswordEncryptionField = value;
            }
        }
        
        /// <remarks/>
        public bool UserCannotChangePassword {
            get {
                return this.userCannotChangePasswordField;
            }
            set {
                this.userCannotChangePasswordField = value;
            }
        }
        
        /// <remarks/>
        public string ScriptPath {
            get {
                return this.scriptPathField;
            }
            set {
                this.scriptPathField = value;
            }
        }
        
        /// <remarks/>
        public bool PasswordNotRequired {
            get {
                return this.passwordNotRequiredField;
            }
            set {
                this.passwordNotRequiredField = value;
            }
        }
        
        /// <remarks/>
        public bool PasswordNeverExpires {
            get {
                return this.passwordNeverExpiresField;
            }
            set {
                this.passwordNeverExpiresField = value;
            }
        }
        
        /// <remarks/>
        public bool StorePasswordUsingReversibleEncription {
            get {
                return this.storePasswordUsingReversibleEncriptionField;
            }
            set {
                this.storePasswordUsingReversibleEncriptionField = value;
            }
        }
        
        /// <remarks/>
        public bool SmartcardLogonRequired {
            get {
                return this.smartcardLogonRequiredField;
            }
            set {
                this.smartcardLogonRequiredField = value;
            }
        }
        
        /// <remarks/>
        public bool AccountIsDisabled {
            get {
                return this.accountIsDisabledField;
            }
            set {
                this.accountIsDisabledField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> AccountExpirationDate {
            get {
                return this.accountExpirationDateField;
            }
            set {
                this.accountExpirationDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> LastModifiedDate {
            get {
                return this.lastModifiedDateField;
            }
            set {
                this.lastModifiedDateField = value;
            }
        }
        
        /// <remarks/>
        public bool AccountIsTrustedForDelegation {
            get {
                return this.accountIsTrustedForDelegationField;
            }
            set {
                this.accountIsTrustedForDelegationField = value;
            }
        }
        
        /// <remarks/>
        public string ProfilePath {
            get {
                return this.profilePathField;
            }
            set {
                this.profilePathField = value;
            }
        }
        
        /// <remarks/>
        public string LogonScript {
            get {
                return this.logonScriptField;
            }
            set {
                this.logonScriptField = value;
            }
        }
        
        /// <remarks/>
        public string HomeFolder {
            get {
                return this.homeFolderField;
            }
            set {
                this.homeFolderField = value;
            }
        }
        
        /// <remarks/>
        public string HomePhoneNumber {
            get {
                return this.homePhoneNumberField;
            }
            set {
                this.homePhoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public string[] HomePhoneNumberAdditionalList {
            get {
                return this.homePhoneNumberAdditionalListField;
            }
            set {
                this.homePhoneNumberAdditionalListField = value;
            }
        }
        
        /// <remarks/>
        public string Pager {
            get {
                return this.pagerField;
            }
            set {
                this.pagerField = value;
            }
        }
        
        /// <remarks/>
        public string[] PagerAdditionalList {
            get {
                return this.pagerAdditionalListField;
            }
            set {
                this.pagerAdditionalListField = value;
            }
        }
        
        /// <remarks/>
        public string MobilePhoneNumber {
            get {
                return this.mobilePhoneNumberField;
            }
            set {
                this.mobilePhoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public string[] MobilePhoneNumberAdditionalList {
            get {
                return this.mobilePhoneNumberAdditionalListField;
            }
            set {
                this.mobilePhoneNumberAdditionalListField = value;
            }
        }
        
        /// <remarks/>
        public string FaxNumber {
            get {
                return this.faxNumberField;
            }
            set {
                this.faxNumberField = value;
            }
        }
        
        /// <remarks/>
        public string[] FaxNumberAdditionalList {
            get {
                return this.faxNumberAdditionalListField;
            }
            set {
                this.faxNumberAdditionalListField = value;
            }
        }
        
        /// <remarks/>
        public string IpPhone {
            get {
                return this.ipPhoneField;
            }
            set {
                this.ipPhoneField = value;
            }
        }
        
        /// <remarks/>
        public string[] IpPhoneAdditionalList {
            get {
                return this.ipPhoneAdditionalListField;
            }
            set {
                this.ipPhoneAdditionalListField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneNotes {
            get {
                return this.phoneNotesField;
            }
            set {
                this.phoneNotesField = value;
            }
        }
        
        /// <remarks/>
        public string OrganizationTitle {
            get {
                return this.organizationTitleField;
            }
            set {
                this.organizationTitleField = value;
            }
        }
        
        /// <remarks/>
        public string OrganizationDepartment {
            get {
                return this.organizationDepartmentField;
            }
            set {
                this.organizationDepartmentField = value;
            }
        }
        
        /// <remarks/>
        public string Company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        /// <remarks/>
        public string Manager {
            get {
                return this.managerField;
            }
            set {
                this.managerField = value;
            }
        }
        
        /// <remarks/>
        public string EmployeeNumber {
            get {
                return this.employeeNumberField;
            }
            set {
                this.employeeNumberField = value;
            }
        }
        
        /// <remarks/>
        public string EmployeeType {
            get {
                return this.employeeTypeField;
            }
            set {
                this.employeeTypeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class ADUser : ADMember {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class RequiredFields {
        
        private bool requiredAddressField;
        
        private bool requiredCityField;
        
        private bool requiredCountryField;
        
        private bool requiredSalutationField;
        
        private bool requiredFirstNameField;
        
        private bool requiredLastNameField;
        
        private bool requiredMiddleInitialField;
        
        private bool requiredPasswordHintField;
        
        private bool requiredPhoneNumberField;
        
        private bool requiredStateField;
        
        private bool requiredZipField;
        
        /// <remarks/>
        public bool RequiredAddress {
            get {
                return this.requiredAddressField;
            }
            set {
                this.requiredAddressField = value;
            }
        }
        
        /// <remarks/>
        public bool RequiredCity {
            get {
                return this.requiredCityField;
            }
            set {
                this.requiredCityField = value;
            }
        }
        
        /// <remarks/>
        public bool RequiredCountry {
            get {
                return this.requiredCountryField;
            }
            set {
                this.requiredCountryField = value;
            }
        }
        
        /// <remarks/>
        public bool RequiredSalutation {
            get {
                return this.requiredSalutationField;
            }
            set {
                this.requiredSalutationField = value;
            }
        }
        
        /// <remarks/>
        public bool RequiredFirstName {
            get {
                return this.requiredFirstNameField;
            }
            set {
                this.requiredFirstNameField = value;
            }
        }
        
        /// <remarks/>
        public bool RequiredLastName {
            get {
                return this.requiredLastNameField;
            }
            set {
                this.requiredLastNameField = value;
            }
        }
        
        /// <remarks/>
        public bool RequiredMiddleInitial {
            get {
                return this.requiredMiddleInitialField;
            }
            set {
                this.requiredMiddleInitialField = value;
            }
        }
        
        /// <remarks/>
        public bool RequiredPasswordHint {
            get {
                return this.requiredPasswordHintField;
            }
            set {
                this.requiredPasswordHintField = value;
            }
        }
        
        /// <remarks/>
        public bool RequiredPhoneNumber {
            get {
                return this.requiredPhoneNumberField;
            }
            set {
                this.requiredPhoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool RequiredState {
            get {
                return this.requiredStateField;
            }
            set {
                this.requiredStateField = value;
            }
        }
        
        /// <remarks/>
        public bool RequiredZip {
            get {
                return this.requiredZipField;
            }
            set {
                this.requiredZipField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class SearchUser {
        
        private int maxResultsField;
        
        private string emailField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string cityField;
        
        private string stateField;
        
        private string zipField;
        
        private string countryField;
        
        private string orgUnitIDField;
        
        private string groupIDField;
        
        private string phoneNumberField;
        
        private string employeeIDField;
        
        private string titleField;
        
        private string descriptionField;
        
        private string displayNameField;
        
        private string initialsField;
        
        private string officeNameField;
        
        private string organizationTitleField;
        
        private string organizationUnitField;
        
        private string managerField;
        
        private System.DateTime accountExpiresField;
        
        private bool matchAllField;
        
        private SecurityQuestions securityQuestionField;
        
        private string securityAnswerField;

        private string nickNameField;

        private bool isLockedField;

        private long uSNChangedField;

        /// <remarks/>
        public int MaxResults {
            get {
                return this.maxResultsField;
            }
            set {
                this.maxResultsField = value;
            }
        }
        
        /// <remarks/>
        public string Email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        /// <remarks/>
        public string State {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        /// <remarks/>
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        /// <remarks/>
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        /// <remarks/>
        public string OrgUnitID {
            get {
                return this.orgUnitIDField;
            }
            set {
                this.orgUnitIDField = value;
            }
        }
        
        /// <remarks/>
        public string GroupID {
            get {
                return this.groupIDField;
            }
            set {
                this.groupIDField = value;
            }
        }
        
        /// <remarks/>
        public string PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public string EmployeeID {
            get {
                return this.employeeIDField;
            }
            set {
                this.employeeIDField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        public string Initials {
            get {
                return this.initialsField;
            }
            set {
                this.initialsField = value;
            }
        }
        
        /// <remarks/>
        public string OfficeName {
            get {
                return this.officeNameField;
            }
            set {
                this.officeNameField = value;
            }
        }
        
        /// <remarks/>
        public string OrganizationTitle {
            get {
                return this.organizationTitleField;
            }
            set {
                this.organizationTitleField = value;
            }
        }
        
        /// <remarks/>
        public string OrganizationUnit {
            get {
                return this.organizationUnitField;
            }
            set {
                this.organizationUnitField = value;
            }
        }
        
        /// <remarks/>
        public string Manager {
            get {
                return this.managerField;
            }
            set {
                this.managerField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AccountExpires {
            get {
                return this.accountExpiresField;
            }
            set {
                this.accountExpiresField = value;
            }
        }
        
        /// <remarks/>
        public bool MatchAll {
            get {
                return this.matchAllField;
            }
            set {
                this.matchAllField = value;
            }
        }
        
        /// <remarks/>
        public SecurityQuestions SecurityQuestion {
            get {
                return this.securityQuestionField;
            }
            set {
                this.securityQuestionField = value;
            }
        }
        
        /// <remarks/>
        public string SecurityAnswer {
            get {
                return this.securityAnswerField;
            }
            set {
                this.securityAnswerField = value;
            }
        }

        /// <remarks/>
        public string NickName
        {
            get
            {
                return this.nickNameField;
            }
            set
            {
                this.nickNameField = value;
            }
        }

        /// <remarks/>
        public bool IsLocked
        {
            get
            {
                return this.isLockedField;
            }
            set
            {
                this.isLockedField = value;
            }
        }

        /// <remarks/>
        public long USNChanged
        {
            get
            {
                return this.uSNChangedField;
            }
            set
            {
                this.uSNChangedField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://garrenia.com/ensemble")]
    public class User {
        
        private string userIDField;
        
        private string primaryEmailField;
        
        private string firstNameField;
        
        private string lastNameField;
        
        private string employeeIDField;
        
        private bool isContactField;
        
        private string contactOwnerIDField;
        
        private string selectTimeZoneField;
        
        private string lastLoggedInTimeField;
        
        private bool accountActiveField;
        
        private System.DateTime passwordExpireDateField;
        
        private bool blankPasswordAllowedField;
        
        private bool mustChangePasswordField;
        
        private bool canChangePasswordField;
        
        private bool vIPField;
        
        private bool dynamicallyTimeZoneField;
        
        private string passwordHintField;
        
        private string salutationField;
        
        private string middleInitialField;
        
        private bool passwordNeverExpiresField;
        
        private string locationField;
        
        private bool perUserSaltField;
        
        private string themeField;
        
        private string homePageField;
        
        private bool showSecondaryMenuField;
        
        private string menuRendererField;
        
        private string defaultShowSecondaryMenuField;
        
        private bool isActiveDirectoryUserField;
        
        private string activeDirectoryLoginNameField;
        
        private System.DateTime accountExpiresField;
        
        private string descriptionField;
        
        private string displayNameField;
        
        private string initialsField;
        
        private string officeField;
        
        private string organizationTitleField;
        
        private string organizationUnitField;
        
        private string managerField;
        
        private string webPageField;
        
        private string titleField;
        
        private string securityQuestionField;
        
        private string securityAnswerField;
        
        private string[] permissionsField;
        
        private string[] nonInheritedPermissionsField;
        
        private string[] inheritedPermissionsField;
        
        private string[] groupsField;
        
        private string[] organizationalUnitsField;
        
        private string[] emailAddressesField;
        
        private KeyValuePair[] keyValuePairsField;
        
        private UserPhoneNumber[] phoneNumbersField;
        
        private UserIM[] instantMessengerIDsField;
        
        private string menuPresetField;
        
        private UserAddress[] adressesField;
        
        private string primaryOrganizationField;
        
        private string languageField;

        private string nickNameField;

        private string showNotificationsField;

        private bool isLockedField;

        private long uSNChangedField;

        /// <remarks/>
        public string UserID {
            get {
                return this.userIDField;
            }
            set {
                this.userIDField = value;
            }
        }
        
        /// <remarks/>
        public string PrimaryEmail {
            get {
                return this.primaryEmailField;
            }
            set {
                this.primaryEmailField = value;
            }
        }
        
        /// <remarks/>
        public string FirstName {
            get {
                return this.firstNameField;
            }
            set {
                this.firstNameField = value;
            }
        }
        
        /// <remarks/>
        public string LastName {
            get {
                return this.lastNameField;
            }
            set {
                this.lastNameField = value;
            }
        }
        
        /// <remarks/>
        public string EmployeeID {
            get {
                return this.employeeIDField;
            }
            set {
                this.employeeIDField = value;
            }
        }
        
        /// <remarks/>
        public bool IsContact {
            get {
                return this.isContactField;
            }
            set {
                this.isContactField = value;
            }
        }
        
        /// <remarks/>
        public string ContactOwnerID {
            get {
                return this.contactOwnerIDField;
            }
            set {
                this.contactOwnerIDField = value;
            }
        }
        
        /// <remarks/>
        public string SelectTimeZone {
            get {
                return this.selectTimeZoneField;
            }
            set {
                this.selectTimeZoneField = value;
            }
        }
        
        /// <remarks/>
        public string LastLoggedInTime {
            get {
                return this.lastLoggedInTimeField;
            }
            set {
                this.lastLoggedInTimeField = value;
            }
        }
        
        /// <remarks/>
        public bool AccountActive {
            get {
                return this.accountActiveField;
            }
            set {
                this.accountActiveField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime PasswordExpireDate {
            get {
                return this.passwordExpireDateField;
            }
            set {
                this.passwordExpireDateField = value;
            }
        }
        
        /// <remarks/>
        public bool BlankPasswordAllowed {
            get {
                return this.blankPasswordAllowedField;
            }
            set {
                this.blankPasswordAllowedField = value;
            }
        }
        
        /// <remarks/>
        public bool MustChangePassword {
            get {
                return this.mustChangePasswordField;
            }
            set {
                this.mustChangePasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool CanChangePassword {
            get {
                return this.canChangePasswordField;
            }
            set {
                this.canChangePasswordField = value;
            }
        }
        
        /// <remarks/>
        public bool VIP {
            get {
                return this.vIPField;
            }
            set {
                this.vIPField = value;
            }
        }
        
        /// <remarks/>
        public bool DynamicallyTimeZone {
            get {
                return this.dynamicallyTimeZoneField;
            }
            set {
                this.dynamicallyTimeZoneField = value;
            }
        }
        
        /// <remarks/>
        public string PasswordHint {
            get {
                return this.passwordHintField;
            }
            set {
                this.passwordHintField = value;
            }
        }
        
        /// <remarks/>
        public string Salutation {
            get {
                return this.salutationField;
            }
            set {
                this.salutationField = value;
            }
        }
        
        /// <remarks/>
        public string MiddleInitial {
            get {
                return this.middleInitialField;
            }
            set {
                this.middleInitialField = value;
            }
        }
        
        /// <remarks/>
        public bool PasswordNeverExpires {
            get {
                return this.passwordNeverExpiresField;
            }
            set {
                this.passwordNeverExpiresField = value;
            }
        }
        
        /// <remarks/>
        public string Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        /// <remarks/>
        public bool PerUserSalt {
            get {
                return this.perUserSaltField;
            }
            set {
                this.perUserSaltField = value;
            }
        }
        
        /// <remarks/>
        public string Theme {
            get {
                return this.themeField;
            }
            set {
                this.themeField = value;
            }
        }
        
        /// <remarks/>
        public string HomePage {
            get {
                return this.homePageField;
            }
            set {
                this.homePageField = value;
            }
        }
        
        /// <remarks/>
        public bool ShowSecondaryMenu {
            get {
                return this.showSecondaryMenuField;
            }
            set {
                this.showSecondaryMenuField = value;
            }
        }
        
        /// <remarks/>
        public string MenuRenderer {
            get {
                return this.menuRendererField;
            }
            set {
                this.menuRendererField = value;
            }
        }
        
        /// <remarks/>
        public string DefaultShowSecondaryMenu {
            get {
                return this.defaultShowSecondaryMenuField;
            }
            set {
                this.defaultShowSecondaryMenuField = value;
            }
        }
        
        /// <remarks/>
        public bool IsActiveDirectoryUser {
            get {
                return this.isActiveDirectoryUserField;
            }
            set {
                this.isActiveDirectoryUserField = value;
            }
        }
        
        /// <remarks/>
        public string ActiveDirectoryLoginName {
            get {
                return this.activeDirectoryLoginNameField;
            }
            set {
                this.activeDirectoryLoginNameField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime AccountExpires {
            get {
                return this.accountExpiresField;
            }
            set {
                this.accountExpiresField = value;
            }
        }
        
        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        /// <remarks/>
        public string DisplayName {
            get {
                return this.displayNameField;
            }
            set {
                this.displayNameField = value;
            }
        }
        
        /// <remarks/>
        public string Initials {
            get {
                return this.initialsField;
            }
            set {
                this.initialsField = value;
            }
        }
        
        /// <remarks/>
        public string Office {
            get {
                return this.officeField;
            }
            set {
                this.officeField = value;
            }
        }
        
        /// <remarks/>
        public string OrganizationTitle {
            get {
                return this.organizationTitleField;
            }
            set {
                this.organizationTitleField = value;
            }
        }
        
        /// <remarks/>
        public string OrganizationUnit {
            get {
                return this.organizationUnitField;
            }
            set {
                this.organizationUnitField = value;
            }
        }
        
        /// <remarks/>
        public string Manager {
            get {
                return this.managerField;
            }
            set {
                this.managerField = value;
            }
        }
        
        /// <remarks/>
        public string WebPage {
            get {
                return this.webPageField;
            }
            set {
                this.webPageField = value;
            }
        }
        
        /// <remarks/>
        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        /// <remarks/>
        public string SecurityQuestion {
            get {
                return this.securityQuestionField;
            }
            set {
                this.securityQuestionField = value;
            }
        }
        
        /// <remarks/>
        public string SecurityAnswer {
            get {
                return this.securityAnswerField;
            }
            set {
                this.securityAnswerField = value;
            }
        }
        
        /// <remarks/>
        public string[] Permissions {
            get {
                return this.permissionsField;
            }
            set {
                this.permissionsField = value;
            }
        }
        
        /// <remarks/>
        public string[] NonInheritedPermissions {
            get {
                return this.nonInheritedPermissionsField;
            }
            set {
                this.nonInheritedPermissionsField = value;
            }
        }
        
        /// <remarks/>
        public string[] InheritedPermissions {
            get {
                return this.inheritedPermissionsField;
            }
            set {
                this.inheritedPermissionsField = value;
            }
        }
        
        /// <remarks/>
        public string[] Groups {
            get {
                return this.groupsField;
            }
            set {
                this.groupsField = value;
            }
        }
        
        /// <remarks/>
        public string[] OrganizationalUnits {
            get {
                return this.organizationalUnitsField;
            }
            set {
                this.organizationalUnitsField = value;
            }
        }
        
        /// <remarks/>
        public string[] EmailAddresses {
            get {
                return this.emailAddressesField;
            }
            set {
                this.emailAddressesField = value;
            }
        }
        
        /// <remarks/>
        public KeyValuePair[] KeyValuePairs {
            get {
                return this.keyValuePairsField;
            }
            set {
                this.keyValuePairsField = value;
            }
        }
        
        /// <remarks/>
        public UserPhoneNumber[] PhoneNumbers {
            get {
                return this.phoneNumbersField;
            }
            set {
                this.phoneNumbersField = value;
            }
        }
        
        /// <remarks/>
        public UserIM[] InstantMessengerIDs {
            get {
                return this.instantMessengerIDsField;
            }
            set {
                this.instantMessengerIDsField = value;
            }
        }
        
        /// <remarks/>
        public string MenuPreset {
            get {
                return this.menuPresetField;
            }
            set {
                this.menuPresetField = value;
            }
        }
        
        /// <remarks/>
        public UserAddress[] Adresses {
            get {
                return this.adressesField;
            }
            set {
                this.adressesField = value;
            }
        }
        
        /// <remarks/>
        public string PrimaryOrganization {
            get {
                return this.primaryOrganizationField;
            }
            set {
                this.primaryOrganizationField = value;
            }
        }
        
        /// <remarks/>
        public string Language {
            get {
                return this.languageField;
            }
            set {
                this.languageField = value;
            }
        }

        /// <remarks/>
        public string NickName
        {
            get
            {
                return this.nickNameField;
            }
            set
            {
                this.nickNameField = value;
            }
        }

        /// <remarks/>
        public string ShowNotifications
        {
            get
            {
                return this.showNotificationsField;
            }
            set
            {
                this.showNotificationsField = value;
            }
        }

        /// <remarks/>
        public bool IsLocked
        {
            get
            {
                return this.isLockedField;
            }
            set
            {
                this.isLockedField = value;
            }
        }

        /// <remarks/>
        public long USNChanged
        {
            get
            {
                return this.uSNChangedField;
            }
            set
            {
                this.uSNChangedField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "2.0.50727.4927")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://garrenia.com/ensemble")]
    [XmlInclude(typeof(JalteZa.Core.Ensemble.UserMan.UserPermission))]
    [XmlInclude(typeof(UserEmailAddress))]
    [XmlInclude(typeof(Permission))]
    [XmlInclude(typeof(ActiveDirectoryServer))]
    [XmlInclude(typeof(Language))]
    [XmlInclude(typeof(RelationshipType))]
    [XmlInclude(typeof(SecurityQuestion))]
    [XmlInclude(typeof(UserInfo))]
    [XmlInclude(typeof(UserAddress))]
    [XmlInclude(typeof(UserFinancialTransaction))]
    [XmlInclude(typeof(UserCreditCard))]
    [XmlInclude(typeof(UserIM))]
    [XmlInclude(typeof(UserPhoneNumber))]
    [XmlInclude(typeof(KeyValuePair))]
    [XmlInclude(typeof(UsersRelationship))]
    [XmlInclude(typeof(OrganizationUnit))]
    [XmlInclude(typeof(UserOrganizationUnit))]
    [XmlInclude(typeof(UserGroup))]
    [XmlInclude(typeof(Group))]
    public abstract class EntityBase
    {
    }
}
