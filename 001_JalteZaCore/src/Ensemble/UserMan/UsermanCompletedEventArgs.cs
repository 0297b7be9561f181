namespace JalteZa.Core.Ensemble.UserMan {
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public class GetUserGroupObjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserGroupObjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.Group[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.Group[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public class GetUserGroupsByUserEmailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserGroupsByUserEmailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserGroup[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public class GetUserGroupsByGroupNameCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserGroupsByGroupNameCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserGroup[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class GetUserGroupsByGroupName1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserGroupsByGroupName1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserGroup[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserGroup[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class GetUserOrganizationUnitsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserOrganizationUnitsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class GetUserOrganizationUnitObjectsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserOrganizationUnitObjectsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.OrganizationUnit[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.OrganizationUnit[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserRelatedUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserRelatedUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UsersRelationship[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UsersRelationship[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public class GetUserRelatedUsers1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserRelatedUsers1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UsersRelationship[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UsersRelationship[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserKeyValuePairCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserKeyValuePairCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.KeyValuePair Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.KeyValuePair)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserPhoneNumberCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPhoneNumberCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserPhoneNumber Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserPhoneNumber)(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public class GetUserPhoneNumbersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPhoneNumbersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserPhoneNumber[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserPhoneNumber[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class GetUserPhoneNumbers1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserPhoneNumbers1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserPhoneNumber[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserPhoneNumber[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class GetUserMessengerIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserMessengerIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserIM Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserIM)(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public class GetUserMessengerIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserMessengerIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserIM[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserIM[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public class GetUserCreditCardIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserCreditCardIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserCreditCard Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserCreditCard)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserCreditCardIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserCreditCardIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserCreditCard[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserCreditCard[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserCreditCardIDs1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserCreditCardIDs1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserCreditCard[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserCreditCard[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserFinancialTransactionIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserFinancialTransactionIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserFinancialTransaction Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserFinancialTransaction)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserFinancialTransactionIDsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserFinancialTransactionIDsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserFinancialTransaction[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserFinancialTransaction[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class GetUserFinancialTransactionIDs1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserFinancialTransactionIDs1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserFinancialTransaction[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserFinancialTransaction[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserAddressCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserAddressCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserAddress Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserAddress)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserAddressesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserAddressesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserAddress[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserAddress[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserAddresses1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserAddresses1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserAddress[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserAddress[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class SearchUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SearchUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.User[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.User[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class SearchUsers1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SearchUsers1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.User[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.User[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public class SearchUsersInfoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SearchUsersInfoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserInfo[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class SearchUsers2CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SearchUsers2CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserInfo[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class SearchUsers3CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal SearchUsers3CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.UserInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.UserInfo[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUniqueUserEmailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUniqueUserEmailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUniqueNotifyEmailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUniqueNotifyEmailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    public class GetMinSecurityQuestionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetMinSecurityQuestionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetRequiredKeyValuePairsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRequiredKeyValuePairsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetOptionalKeyValuePairsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetOptionalKeyValuePairsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetRequiredFieldsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetRequiredFieldsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.RequiredFields Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.RequiredFields)(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class GetUserQuestionsForAnsweringCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserQuestionsForAnsweringCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.SecurityQuestion[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.SecurityQuestion[])(this.results[0]));
            }
        }
    }
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class GetUserQuestionsForAnswering1CompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserQuestionsForAnswering1CompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.SecurityQuestion[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.SecurityQuestion[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetUserQuestionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetUserQuestionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.SecurityQuestion[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.SecurityQuestion[])(this.results[0]));
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "2.0.50727.4927")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    public class GetSecurityQuestionByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        private object[] results;
        internal GetSecurityQuestionByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        public JalteZa.Core.Ensemble.UserMan.SecurityQuestion Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalteZa.Core.Ensemble.UserMan.SecurityQuestion)(this.results[0]));
            }
        }
    }
}
