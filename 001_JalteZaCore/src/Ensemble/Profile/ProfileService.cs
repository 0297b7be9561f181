using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.Collections.Generic;
using JalteZa.Framework;
using System.Threading;

namespace JalteZa.Core.Ensemble.Profile {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProfileServiceSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MemberInfo))]
    public class ProfileService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileDefinitions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProfileDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileDefinition1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileDefinitionByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveProfileDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileValueDefinitionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileValueDefinitions1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileValueDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileValueDefinitionByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileValueDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileValueDefinitionsWithInitialValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveProfileValueDefinitionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileValueDefinitionFieldOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUniqueFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUniqueFieldValues1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileFieldValuesByReferenceIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileFieldValuesByReferenceID1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDistinctModuleIDsFromProfileNodePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProfileFieldValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProfileFieldValue1OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProfileModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDistinctModuleIDsByReferenceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadProfileValuesByInstanceNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileDefinitionDefaultInstanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileFieldValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileFieldValues1OperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileFieldValuesWithReferenceTypeIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileDefintionTableNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProfileDefinitionReferenceTypeLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddProfileModuleLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileModuleLinkByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileModuleLinksByProfileDefinitionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileModuleLinkByModuleIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteProfileModuleLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileForReferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileForReferenceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfilesOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback FixProfileValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProfileValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveProfileValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenceTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReferenceTypesByProfileDefintionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveReferenceTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveReferenceTypeOperationCompleted;

        private System.Threading.SendOrPostCallback IsProfileValueDefinitionIsChildOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsProfileValueDefinitionHavingChildOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetParentProfileValueDefinitionOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public ProfileService() {
            this.Url = global::JalteZa.Core.Properties.Settings.Default.JalteZa_Core_Ensemble_Profile_ProfileService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        /// <remarks/>
        public event GetProfileDefinitionsCompletedEventHandler GetProfileDefinitionsCompleted;
        
        /// <remarks/>
        public event GetProfileDefinitions1CompletedEventHandler GetProfileDefinitions1Completed;
        
        /// <remarks/>
        public event GetAllProfileDefinitionsCompletedEventHandler GetAllProfileDefinitionsCompleted;
        
        /// <remarks/>
        public event GetProfileDefinitionCompletedEventHandler GetProfileDefinitionCompleted;
        
        /// <remarks/>
        public event GetProfileDefinition1CompletedEventHandler GetProfileDefinition1Completed;
        
        /// <remarks/>
        public event GetProfileDefinitionByNameCompletedEventHandler GetProfileDefinitionByNameCompleted;
        
        /// <remarks/>
        public event SaveProfileDefinitionCompletedEventHandler SaveProfileDefinitionCompleted;
        
        /// <remarks/>
        public event RemoveProfileDefinitionCompletedEventHandler RemoveProfileDefinitionCompleted;
        
        /// <remarks/>
        public event GetProfileValueDefinitionsCompletedEventHandler GetProfileValueDefinitionsCompleted;
        
        /// <remarks/>
        public event GetProfileValueDefinitions1CompletedEventHandler GetProfileValueDefinitions1Completed;
        
        /// <remarks/>
        public event GetProfileValueDefinitionCompletedEventHandler GetProfileValueDefinitionCompleted;
        
        /// <remarks/>
        public event GetProfileValueDefinitionByNameCompletedEventHandler GetProfileValueDefinitionByNameCompleted;
        
        /// <remarks/>
        public event SaveProfileValueDefinitionCompletedEventHandler SaveProfileValueDefinitionCompleted;
        
        /// <remarks/>
        public event SaveProfileValueDefinitionsWithInitialValuesCompletedEventHandler SaveProfileValueDefinitionsWithInitialValuesCompleted;
        
        /// <remarks/>
        public event RemoveProfileValueDefinitionCompletedEventHandler RemoveProfileValueDefinitionCompleted;
        
        /// <remarks/>
        public event SaveProfileValueDefinitionFieldCompletedEventHandler SaveProfileValueDefinitionFieldCompleted;
        
        /// <remarks/>
        public event GetUniqueFieldValuesCompletedEventHandler GetUniqueFieldValuesCompleted;
        
        /// <remarks/>
        public event GetUniqueFieldValues1CompletedEventHandler GetUniqueFieldValues1Completed;
        
        /// <remarks/>
        public event GetServiceCompletedEventHandler GetServiceCompleted;
        
        /// <remarks/>
        public event GetProfileFieldValuesByReferenceIDCompletedEventHandler GetProfileFieldValuesByReferenceIDCompleted;
        
        /// <remarks/>
        public event GetProfileFieldValuesByReferenceID1CompletedEventHandler GetProfileFieldValuesByReferenceID1Completed;
        
        /// <remarks/>
        public event GetDistinctModuleIDsFromProfileNodePathCompletedEventHandler GetDistinctModuleIDsFromProfileNodePathCompleted;
        
        /// <remarks/>
        public event DeleteProfileFieldValueCompletedEventHandler DeleteProfileFieldValueCompleted;
        
        /// <remarks/>
        public event DeleteProfileFieldValue1CompletedEventHandler DeleteProfileFieldValue1Completed;
        
        /// <remarks/>
        public event DeleteProfileModuleCompletedEventHandler DeleteProfileModuleCompleted;
        
        /// <remarks/>
        public event GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeCompletedEventHandler GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeCompleted;
        
        /// <remarks/>
        public event GetDistinctModuleIDsByReferenceTypeCompletedEventHandler GetDistinctModuleIDsByReferenceTypeCompleted;
        
        /// <remarks/>
        public event LoadProfileValuesByInstanceNameCompletedEventHandler LoadProfileValuesByInstanceNameCompleted;
        
        /// <remarks/>
        public event GetProfileDefinitionDefaultInstanceCompletedEventHandler GetProfileDefinitionDefaultInstanceCompleted;
        
        /// <remarks/>
        public event SaveProfileFieldValuesCompletedEventHandler SaveProfileFieldValuesCompleted;
        
        /// <remarks/>
        public event SaveProfileFieldValues1CompletedEventHandler SaveProfileFieldValues1Completed;
        
        /// <remarks/>
        public event SaveProfileFieldValuesWithReferenceTypeIDCompletedEventHandler SaveProfileFieldValuesWithReferenceTypeIDCompleted;
        
        /// <remarks/>
        public event GetProfileDefintionTableNameCompletedEventHandler GetProfileDefintionTableNameCompleted;
        
        /// <remarks/>
        public event GenerateServiceCompletedEventHandler GenerateServiceCompleted;
        
        /// <remarks/>
        public event AddProfileDefinitionReferenceTypeLinkCompletedEventHandler AddProfileDefinitionReferenceTypeLinkCompleted;
        
        /// <remarks/>
        public event AddProfileModuleLinkCompletedEventHandler AddProfileModuleLinkCompleted;
        
        /// <remarks/>
        public event GetProfileModuleLinkByIDCompletedEventHandler GetProfileModuleLinkByIDCompleted;
        
        /// <remarks/>
        public event GetProfileModuleLinksByProfileDefinitionIDCompletedEventHandler GetProfileModuleLinksByProfileDefinitionIDCompleted;
        
        /// <remarks/>
        public event GetProfileModuleLinkByModuleIDCompletedEventHandler GetProfileModuleLinkByModuleIDCompleted;
        
        /// <remarks/>
        public event DeleteProfileModuleLinkCompletedEventHandler DeleteProfileModuleLinkCompleted;
        
        /// <remarks/>
        public event SaveProfileCompletedEventHandler SaveProfileCompleted;
        
        /// <remarks/>
        public event GetProfileCompletedEventHandler GetProfileCompleted;
        
        /// <remarks/>
        public event GetProfileForReferenceCompletedEventHandler GetProfileForReferenceCompleted;
        
        /// <remarks/>
        public event GetProfileForReferenceTypeCompletedEventHandler GetProfileForReferenceTypeCompleted;
        
        /// <remarks/>
        public event GetProfilesCompletedEventHandler GetProfilesCompleted;
        
        /// <remarks/>
        public event RemoveProfileCompletedEventHandler RemoveProfileCompleted;
        
        /// <remarks/>
        public event FixProfileValuesCompletedEventHandler FixProfileValuesCompleted;
        
        /// <remarks/>
        public event GetProfileValuesCompletedEventHandler GetProfileValuesCompleted;
        
        /// <remarks/>
        public event GetProfileValueCompletedEventHandler GetProfileValueCompleted;
        
        /// <remarks/>
        public event SaveProfileValueCompletedEventHandler SaveProfileValueCompleted;
        
        /// <remarks/>
        public event RemoveProfileValueCompletedEventHandler RemoveProfileValueCompleted;
        
        /// <remarks/>
        public event GetReferenceTypesCompletedEventHandler GetReferenceTypesCompleted;
        
        /// <remarks/>
        public event GetReferenceTypeCompletedEventHandler GetReferenceTypeCompleted;
        
        /// <remarks/>
        public event GetReferenceTypesByProfileDefintionIDCompletedEventHandler GetReferenceTypesByProfileDefintionIDCompleted;
        
        /// <remarks/>
        public event SaveReferenceTypeCompletedEventHandler SaveReferenceTypeCompleted;
        
        /// <remarks/>
        public event RemoveReferenceTypeCompletedEventHandler RemoveReferenceTypeCompleted;

        /// <remarks/>
        public event IsProfileValueDefinitionIsChildCompletedEventHandler IsProfileValueDefinitionIsChildCompleted;
        
        /// <remarks/>
        public event IsProfileValueDefinitionHavingChildCompletedEventHandler IsProfileValueDefinitionHavingChildCompleted;
        
        /// <remarks/>
        public event GetParentProfileValueDefinitionCompletedEventHandler GetParentProfileValueDefinitionCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoginUser", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string LoginUser(string userEmail, string password) {
            object[] results = this.Invoke("LoginUser", new object[] {
                        userEmail,
                        password});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoginUser(string userEmail, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginUser", new object[] {
                        userEmail,
                        password}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndLoginUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void LoginUserAsync(string userEmail, string password) {
            this.LoginUserAsync(userEmail, password, null);
        }
        
        /// <remarks/>
        public void LoginUserAsync(string userEmail, string password, object userState) {
            if ((this.LoginUserOperationCompleted == null)) {
                this.LoginUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginUserOperationCompleted);
            }
            this.InvokeAsync("LoginUser", new object[] {
                        userEmail,
                        password}, this.LoginUserOperationCompleted, userState);
        }
        
        private void OnLoginUserOperationCompleted(object arg) {
            if ((this.LoginUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileDefinitionsWithContext", RequestElementName="GetProfileDefinitionsWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetProfileDefinitionsWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetProfileDefinitionsWithContextResult")]
        public ProfileDefinition[] GetProfileDefinitions(string sessionID, string referenceTypeID, string connectionContextName) {
            object[] results = this.Invoke("GetProfileDefinitions", new object[] {
                        sessionID,
                        referenceTypeID,
                        connectionContextName});
            return ((ProfileDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileDefinitions(string sessionID, string referenceTypeID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileDefinitions", new object[] {
                        sessionID,
                        referenceTypeID,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileDefinition[] EndGetProfileDefinitions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileDefinitionsAsync(string sessionID, string referenceTypeID, string connectionContextName) {
            this.GetProfileDefinitionsAsync(sessionID, referenceTypeID, connectionContextName, null);
        }
        
        /// <remarks/>
        public void GetProfileDefinitionsAsync(string sessionID, string referenceTypeID, string connectionContextName, object userState) {
            if ((this.GetProfileDefinitionsOperationCompleted == null)) {
                this.GetProfileDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileDefinitionsOperationCompleted);
            }
            this.InvokeAsync("GetProfileDefinitions", new object[] {
                        sessionID,
                        referenceTypeID,
                        connectionContextName}, this.GetProfileDefinitionsOperationCompleted, userState);
        }
        
        private void OnGetProfileDefinitionsOperationCompleted(object arg) {
            if ((this.GetProfileDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileDefinitionsCompleted(this, new GetProfileDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileDefinitions", RequestElementName="GetProfileDefinitions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetProfileDefinitionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProfileDefinitions1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetProfileDefinitionsResult")]
        public ProfileDefinition[] GetProfileDefinitions(string sessionID, string referenceTypeID) {
            object[] results = this.Invoke("GetProfileDefinitions1", new object[] {
                        sessionID,
                        referenceTypeID});
            return ((ProfileDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileDefinitions1(string sessionID, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileDefinitions1", new object[] {
                        sessionID,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileDefinition[] EndGetProfileDefinitions1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileDefinitions1Async(string sessionID, string referenceTypeID) {
            this.GetProfileDefinitions1Async(sessionID, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void GetProfileDefinitions1Async(string sessionID, string referenceTypeID, object userState) {
            if ((this.GetProfileDefinitions1OperationCompleted == null)) {
                this.GetProfileDefinitions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileDefinitions1OperationCompleted);
            }
            this.InvokeAsync("GetProfileDefinitions1", new object[] {
                        sessionID,
                        referenceTypeID}, this.GetProfileDefinitions1OperationCompleted, userState);
        }
        
        private void OnGetProfileDefinitions1OperationCompleted(object arg) {
            if ((this.GetProfileDefinitions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileDefinitions1Completed(this, new GetProfileDefinitions1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllProfileDefinitions", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileDefinition[] GetAllProfileDefinitions(string sessionID) {
            object[] results = this.Invoke("GetAllProfileDefinitions", new object[] {
                        sessionID});
            return ((ProfileDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllProfileDefinitions(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllProfileDefinitions", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileDefinition[] EndGetAllProfileDefinitions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllProfileDefinitionsAsync(string sessionID) {
            this.GetAllProfileDefinitionsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllProfileDefinitionsAsync(string sessionID, object userState) {
            if ((this.GetAllProfileDefinitionsOperationCompleted == null)) {
                this.GetAllProfileDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProfileDefinitionsOperationCompleted);
            }
            this.InvokeAsync("GetAllProfileDefinitions", new object[] {
                        sessionID}, this.GetAllProfileDefinitionsOperationCompleted, userState);
        }
        
        private void OnGetAllProfileDefinitionsOperationCompleted(object arg) {
            if ((this.GetAllProfileDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllProfileDefinitionsCompleted(this, new GetAllProfileDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileDefinitionWithContext", RequestElementName="GetProfileDefinitionWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetProfileDefinitionWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProfileDefinitionWithContextResult")]
        public ProfileDefinition GetProfileDefinition(string sessionID, string profileDefinitionID, string connectionContextName) {
            object[] results = this.Invoke("GetProfileDefinition", new object[] {
                        sessionID,
                        profileDefinitionID,
                        connectionContextName});
            return ((ProfileDefinition)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileDefinition(string sessionID, string profileDefinitionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileDefinition", new object[] {
                        sessionID,
                        profileDefinitionID,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileDefinition EndGetProfileDefinition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileDefinition)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileDefinitionAsync(string sessionID, string profileDefinitionID, string connectionContextName) {
            this.GetProfileDefinitionAsync(sessionID, profileDefinitionID, connectionContextName, null);
        }
        
        /// <remarks/>
        public void GetProfileDefinitionAsync(string sessionID, string profileDefinitionID, string connectionContextName, object userState) {
            if ((this.GetProfileDefinitionOperationCompleted == null)) {
                this.GetProfileDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileDefinitionOperationCompleted);
            }
            this.InvokeAsync("GetProfileDefinition", new object[] {
                        sessionID,
                        profileDefinitionID,
                        connectionContextName}, this.GetProfileDefinitionOperationCompleted, userState);
        }
        
        private void OnGetProfileDefinitionOperationCompleted(object arg) {
            if ((this.GetProfileDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileDefinitionCompleted(this, new GetProfileDefinitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileDefinition", RequestElementName="GetProfileDefinition", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetProfileDefinitionResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProfileDefinition1")]
        [return: System.Xml.Serialization.XmlElementAttribute("GetProfileDefinitionResult")]
        public ProfileDefinition GetProfileDefinition(string sessionID, string profileDefinitionID) {
            object[] results = this.Invoke("GetProfileDefinition1", new object[] {
                        sessionID,
                        profileDefinitionID});
            return ((ProfileDefinition)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileDefinition1(string sessionID, string profileDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileDefinition1", new object[] {
                        sessionID,
                        profileDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileDefinition EndGetProfileDefinition1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileDefinition)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileDefinition1Async(string sessionID, string profileDefinitionID) {
            this.GetProfileDefinition1Async(sessionID, profileDefinitionID, null);
        }
        
        /// <remarks/>
        public void GetProfileDefinition1Async(string sessionID, string profileDefinitionID, object userState) {
            if ((this.GetProfileDefinition1OperationCompleted == null)) {
                this.GetProfileDefinition1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileDefinition1OperationCompleted);
            }
            this.InvokeAsync("GetProfileDefinition1", new object[] {
                        sessionID,
                        profileDefinitionID}, this.GetProfileDefinition1OperationCompleted, userState);
        }
        
        private void OnGetProfileDefinition1OperationCompleted(object arg) {
            if ((this.GetProfileDefinition1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileDefinition1Completed(this, new GetProfileDefinition1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileDefinitionByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileDefinition GetProfileDefinitionByName(string sessionID, string profileDefinitionName) {
            object[] results = this.Invoke("GetProfileDefinitionByName", new object[] {
                        sessionID,
                        profileDefinitionName});
            return ((ProfileDefinition)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileDefinitionByName(string sessionID, string profileDefinitionName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileDefinitionByName", new object[] {
                        sessionID,
                        profileDefinitionName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileDefinition EndGetProfileDefinitionByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileDefinition)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileDefinitionByNameAsync(string sessionID, string profileDefinitionName) {
            this.GetProfileDefinitionByNameAsync(sessionID, profileDefinitionName, null);
        }
        
        /// <remarks/>
        public void GetProfileDefinitionByNameAsync(string sessionID, string profileDefinitionName, object userState) {
            if ((this.GetProfileDefinitionByNameOperationCompleted == null)) {
                this.GetProfileDefinitionByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileDefinitionByNameOperationCompleted);
            }
            this.InvokeAsync("GetProfileDefinitionByName", new object[] {
                        sessionID,
                        profileDefinitionName}, this.GetProfileDefinitionByNameOperationCompleted, userState);
        }
        
        private void OnGetProfileDefinitionByNameOperationCompleted(object arg) {
            if ((this.GetProfileDefinitionByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileDefinitionByNameCompleted(this, new GetProfileDefinitionByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveProfileDefinition", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveProfileDefinition(string sessionID, ProfileDefinition profileDefinition) {
            object[] results = this.Invoke("SaveProfileDefinition", new object[] {
                        sessionID,
                        profileDefinition});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveProfileDefinition(string sessionID, ProfileDefinition profileDefinition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveProfileDefinition", new object[] {
                        sessionID,
                        profileDefinition}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndSaveProfileDefinition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveProfileDefinitionAsync(string sessionID, ProfileDefinition profileDefinition) {
            this.SaveProfileDefinitionAsync(sessionID, profileDefinition, null);
        }
        
        /// <remarks/>
        public void SaveProfileDefinitionAsync(string sessionID, ProfileDefinition profileDefinition, object userState) {
            if ((this.SaveProfileDefinitionOperationCompleted == null)) {
                this.SaveProfileDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileDefinitionOperationCompleted);
            }
            this.InvokeAsync("SaveProfileDefinition", new object[] {
                        sessionID,
                        profileDefinition}, this.SaveProfileDefinitionOperationCompleted, userState);
        }
        
        private void OnSaveProfileDefinitionOperationCompleted(object arg) {
            if ((this.SaveProfileDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveProfileDefinitionCompleted(this, new SaveProfileDefinitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveProfileDefinition", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveProfileDefinition(string sessionID, string profileDefinitionID) {
            this.Invoke("RemoveProfileDefinition", new object[] {
                        sessionID,
                        profileDefinitionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveProfileDefinition(string sessionID, string profileDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveProfileDefinition", new object[] {
                        sessionID,
                        profileDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveProfileDefinition(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveProfileDefinitionAsync(string sessionID, string profileDefinitionID) {
            this.RemoveProfileDefinitionAsync(sessionID, profileDefinitionID, null);
        }
        
        /// <remarks/>
        public void RemoveProfileDefinitionAsync(string sessionID, string profileDefinitionID, object userState) {
            if ((this.RemoveProfileDefinitionOperationCompleted == null)) {
                this.RemoveProfileDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveProfileDefinitionOperationCompleted);
            }
            this.InvokeAsync("RemoveProfileDefinition", new object[] {
                        sessionID,
                        profileDefinitionID}, this.RemoveProfileDefinitionOperationCompleted, userState);
        }
        
        private void OnRemoveProfileDefinitionOperationCompleted(object arg) {
            if ((this.RemoveProfileDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveProfileDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileValueDefinitionsWithContext", RequestElementName="GetProfileValueDefinitionsWithContext", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetProfileValueDefinitionsWithContextResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetProfileValueDefinitionsWithContextResult")]
        public ProfileValueDefinition[] GetProfileValueDefinitions(string sessionID, string profileDefinitionID, string connectionContextName) {
            object[] results = this.Invoke("GetProfileValueDefinitions", new object[] {
                        sessionID,
                        profileDefinitionID,
                        connectionContextName});
            return ((ProfileValueDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileValueDefinitions(string sessionID, string profileDefinitionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileValueDefinitions", new object[] {
                        sessionID,
                        profileDefinitionID,
                        connectionContextName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileValueDefinition[] EndGetProfileValueDefinitions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileValueDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileValueDefinitionsAsync(string sessionID, string profileDefinitionID, string connectionContextName) {
            this.GetProfileValueDefinitionsAsync(sessionID, profileDefinitionID, connectionContextName, null);
        }
        
        /// <remarks/>
        public void GetProfileValueDefinitionsAsync(string sessionID, string profileDefinitionID, string connectionContextName, object userState) {
            if ((this.GetProfileValueDefinitionsOperationCompleted == null)) {
                this.GetProfileValueDefinitionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileValueDefinitionsOperationCompleted);
            }
            this.InvokeAsync("GetProfileValueDefinitions", new object[] {
                        sessionID,
                        profileDefinitionID,
                        connectionContextName}, this.GetProfileValueDefinitionsOperationCompleted, userState);
        }
        
        private void OnGetProfileValueDefinitionsOperationCompleted(object arg) {
            if ((this.GetProfileValueDefinitionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileValueDefinitionsCompleted(this, new GetProfileValueDefinitionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileValueDefinitions", RequestElementName="GetProfileValueDefinitions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetProfileValueDefinitionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProfileValueDefinitions1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetProfileValueDefinitionsResult")]
        public ProfileValueDefinition[] GetProfileValueDefinitions(string sessionID, string profileDefinitionID) {
            object[] results = this.Invoke("GetProfileValueDefinitions1", new object[] {
                        sessionID,
                        profileDefinitionID});
            return ((ProfileValueDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileValueDefinitions1(string sessionID, string profileDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileValueDefinitions1", new object[] {
                        sessionID,
                        profileDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileValueDefinition[] EndGetProfileValueDefinitions1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileValueDefinition[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileValueDefinitions1Async(string sessionID, string profileDefinitionID) {
            this.GetProfileValueDefinitions1Async(sessionID, profileDefinitionID, null);
        }
        
        /// <remarks/>
        public void GetProfileValueDefinitions1Async(string sessionID, string profileDefinitionID, object userState) {
            if ((this.GetProfileValueDefinitions1OperationCompleted == null)) {
                this.GetProfileValueDefinitions1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileValueDefinitions1OperationCompleted);
            }
            this.InvokeAsync("GetProfileValueDefinitions1", new object[] {
                        sessionID,
                        profileDefinitionID}, this.GetProfileValueDefinitions1OperationCompleted, userState);
        }
        
        private void OnGetProfileValueDefinitions1OperationCompleted(object arg) {
            if ((this.GetProfileValueDefinitions1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileValueDefinitions1Completed(this, new GetProfileValueDefinitions1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileValueDefinition", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileValueDefinition GetProfileValueDefinition(string sessionID, string profileValueDefinitionID) {
            object[] results = this.Invoke("GetProfileValueDefinition", new object[] {
                        sessionID,
                        profileValueDefinitionID});
            return ((ProfileValueDefinition)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileValueDefinition(string sessionID, string profileValueDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileValueDefinition", new object[] {
                        sessionID,
                        profileValueDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileValueDefinition EndGetProfileValueDefinition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileValueDefinition)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileValueDefinitionAsync(string sessionID, string profileValueDefinitionID) {
            this.GetProfileValueDefinitionAsync(sessionID, profileValueDefinitionID, null);
        }
        
        /// <remarks/>
        public void GetProfileValueDefinitionAsync(string sessionID, string profileValueDefinitionID, object userState) {
            if ((this.GetProfileValueDefinitionOperationCompleted == null)) {
                this.GetProfileValueDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileValueDefinitionOperationCompleted);
            }
            this.InvokeAsync("GetProfileValueDefinition", new object[] {
                        sessionID,
                        profileValueDefinitionID}, this.GetProfileValueDefinitionOperationCompleted, userState);
        }
        
        private void OnGetProfileValueDefinitionOperationCompleted(object arg) {
            if ((this.GetProfileValueDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileValueDefinitionCompleted(this, new GetProfileValueDefinitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileValueDefinitionByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileValueDefinition GetProfileValueDefinitionByName(string sessionID, string profileDefintionID, string profileValueDefinitionName) {
            object[] results = this.Invoke("GetProfileValueDefinitionByName", new object[] {
                        sessionID,
                        profileDefintionID,
                        profileValueDefinitionName});
            return ((ProfileValueDefinition)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileValueDefinitionByName(string sessionID, string profileDefintionID, string profileValueDefinitionName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileValueDefinitionByName", new object[] {
                        sessionID,
                        profileDefintionID,
                        profileValueDefinitionName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileValueDefinition EndGetProfileValueDefinitionByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileValueDefinition)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileValueDefinitionByNameAsync(string sessionID, string profileDefintionID, string profileValueDefinitionName) {
            this.GetProfileValueDefinitionByNameAsync(sessionID, profileDefintionID, profileValueDefinitionName, null);
        }
        
        /// <remarks/>
        public void GetProfileValueDefinitionByNameAsync(string sessionID, string profileDefintionID, string profileValueDefinitionName, object userState) {
            if ((this.GetProfileValueDefinitionByNameOperationCompleted == null)) {
                this.GetProfileValueDefinitionByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileValueDefinitionByNameOperationCompleted);
            }
            this.InvokeAsync("GetProfileValueDefinitionByName", new object[] {
                        sessionID,
                        profileDefintionID,
                        profileValueDefinitionName}, this.GetProfileValueDefinitionByNameOperationCompleted, userState);
        }
        
        private void OnGetProfileValueDefinitionByNameOperationCompleted(object arg) {
            if ((this.GetProfileValueDefinitionByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileValueDefinitionByNameCompleted(this, new GetProfileValueDefinitionByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveProfileValueDefinition", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SaveProfileValueDefinition(string sessionID, ProfileValueDefinition profileValueDefinition) {
            object[] results = this.Invoke("SaveProfileValueDefinition", new object[] {
                        sessionID,
                        profileValueDefinition});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveProfileValueDefinition(string sessionID, ProfileValueDefinition profileValueDefinition, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveProfileValueDefinition", new object[] {
                        sessionID,
                        profileValueDefinition}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndSaveProfileValueDefinition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SaveProfileValueDefinitionAsync(string sessionID, ProfileValueDefinition profileValueDefinition) {
            this.SaveProfileValueDefinitionAsync(sessionID, profileValueDefinition, null);
        }
        
        /// <remarks/>
        public void SaveProfileValueDefinitionAsync(string sessionID, ProfileValueDefinition profileValueDefinition, object userState) {
            if ((this.SaveProfileValueDefinitionOperationCompleted == null)) {
                this.SaveProfileValueDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileValueDefinitionOperationCompleted);
            }
            this.InvokeAsync("SaveProfileValueDefinition", new object[] {
                        sessionID,
                        profileValueDefinition}, this.SaveProfileValueDefinitionOperationCompleted, userState);
        }
        
        private void OnSaveProfileValueDefinitionOperationCompleted(object arg) {
            if ((this.SaveProfileValueDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveProfileValueDefinitionCompleted(this, new SaveProfileValueDefinitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveProfileValueDefinitionsWithInitialValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveProfileValueDefinitionsWithInitialValues(string sessionID, ProfileValueDefinition[] profileValueDefinitions, KeyValuePair[] nameValuePairs) {
            this.Invoke("SaveProfileValueDefinitionsWithInitialValues", new object[] {
                        sessionID,
                        profileValueDefinitions,
                        nameValuePairs});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveProfileValueDefinitionsWithInitialValues(string sessionID, ProfileValueDefinition[] profileValueDefinitions, KeyValuePair[] nameValuePairs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveProfileValueDefinitionsWithInitialValues", new object[] {
                        sessionID,
                        profileValueDefinitions,
                        nameValuePairs}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSaveProfileValueDefinitionsWithInitialValues(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SaveProfileValueDefinitionsWithInitialValuesAsync(string sessionID, ProfileValueDefinition[] profileValueDefinitions, KeyValuePair[] nameValuePairs) {
            this.SaveProfileValueDefinitionsWithInitialValuesAsync(sessionID, profileValueDefinitions, nameValuePairs, null);
        }
        
        /// <remarks/>
        public void SaveProfileValueDefinitionsWithInitialValuesAsync(string sessionID, ProfileValueDefinition[] profileValueDefinitions, KeyValuePair[] nameValuePairs, object userState) {
            if ((this.SaveProfileValueDefinitionsWithInitialValuesOperationCompleted == null)) {
                this.SaveProfileValueDefinitionsWithInitialValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileValueDefinitionsWithInitialValuesOperationCompleted);
            }
            this.InvokeAsync("SaveProfileValueDefinitionsWithInitialValues", new object[] {
                        sessionID,
                        profileValueDefinitions,
                        nameValuePairs}, this.SaveProfileValueDefinitionsWithInitialValuesOperationCompleted, userState);
        }
        
        private void OnSaveProfileValueDefinitionsWithInitialValuesOperationCompleted(object arg) {
            if ((this.SaveProfileValueDefinitionsWithInitialValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveProfileValueDefinitionsWithInitialValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveProfileValueDefinition", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveProfileValueDefinition(string sessionID, string profileValueDefinitionID) {
            this.Invoke("RemoveProfileValueDefinition", new object[] {
                        sessionID,
                        profileValueDefinitionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveProfileValueDefinition(string sessionID, string profileValueDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveProfileValueDefinition", new object[] {
                        sessionID,
                        profileValueDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveProfileValueDefinition(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveProfileValueDefinitionAsync(string sessionID, string profileValueDefinitionID) {
            this.RemoveProfileValueDefinitionAsync(sessionID, profileValueDefinitionID, null);
        }
        
        /// <remarks/>
        public void RemoveProfileValueDefinitionAsync(string sessionID, string profileValueDefinitionID, object userState) {
            if ((this.RemoveProfileValueDefinitionOperationCompleted == null)) {
                this.RemoveProfileValueDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveProfileValueDefinitionOperationCompleted);
            }
            this.InvokeAsync("RemoveProfileValueDefinition", new object[] {
                        sessionID,
                        profileValueDefinitionID}, this.RemoveProfileValueDefinitionOperationCompleted, userState);
        }
        
        private void OnRemoveProfileValueDefinitionOperationCompleted(object arg) {
            if ((this.RemoveProfileValueDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveProfileValueDefinitionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveProfileValueDefinitionField", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveProfileValueDefinitionField(string sessionID, string moduleID, ProfileValueDefinition property) {
            this.Invoke("SaveProfileValueDefinitionField", new object[] {
                        sessionID,
                        moduleID,
                        property});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveProfileValueDefinitionField(string sessionID, string moduleID, ProfileValueDefinition property, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveProfileValueDefinitionField", new object[] {
                        sessionID,
                        moduleID,
                        property}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSaveProfileValueDefinitionField(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SaveProfileValueDefinitionFieldAsync(string sessionID, string moduleID, ProfileValueDefinition property) {
            this.SaveProfileValueDefinitionFieldAsync(sessionID, moduleID, property, null);
        }
        
        /// <remarks/>
        public void SaveProfileValueDefinitionFieldAsync(string sessionID, string moduleID, ProfileValueDefinition property, object userState) {
            if ((this.SaveProfileValueDefinitionFieldOperationCompleted == null)) {
                this.SaveProfileValueDefinitionFieldOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileValueDefinitionFieldOperationCompleted);
            }
            this.InvokeAsync("SaveProfileValueDefinitionField", new object[] {
                        sessionID,
                        moduleID,
                        property}, this.SaveProfileValueDefinitionFieldOperationCompleted, userState);
        }
        
        private void OnSaveProfileValueDefinitionFieldOperationCompleted(object arg) {
            if ((this.SaveProfileValueDefinitionFieldCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveProfileValueDefinitionFieldCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUniqueFieldValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetUniqueFieldValues(string sessionID, string fieldName, ProfileDefinition def) {
            object[] results = this.Invoke("GetUniqueFieldValues", new object[] {
                        sessionID,
                        fieldName,
                        def});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetUniqueFieldValues(string sessionID, string fieldName, ProfileDefinition def, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUniqueFieldValues", new object[] {
                        sessionID,
                        fieldName,
                        def}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetUniqueFieldValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUniqueFieldValuesAsync(string sessionID, string fieldName, ProfileDefinition def) {
            this.GetUniqueFieldValuesAsync(sessionID, fieldName, def, null);
        }
        
        /// <remarks/>
        public void GetUniqueFieldValuesAsync(string sessionID, string fieldName, ProfileDefinition def, object userState) {
            if ((this.GetUniqueFieldValuesOperationCompleted == null)) {
                this.GetUniqueFieldValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUniqueFieldValuesOperationCompleted);
            }
            this.InvokeAsync("GetUniqueFieldValues", new object[] {
                        sessionID,
                        fieldName,
                        def}, this.GetUniqueFieldValuesOperationCompleted, userState);
        }
        
        private void OnGetUniqueFieldValuesOperationCompleted(object arg) {
            if ((this.GetUniqueFieldValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUniqueFieldValuesCompleted(this, new GetUniqueFieldValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUniqueFieldValuesForProfileDefinitionID", RequestElementName="GetUniqueFieldValuesForProfileDefinitionID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUniqueFieldValuesForProfileDefinitionIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUniqueFieldValues1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUniqueFieldValuesForProfileDefinitionIDResult")]
        public string[] GetUniqueFieldValues(string sessionID, string fieldName, string profileDefinitionID) {
            object[] results = this.Invoke("GetUniqueFieldValues1", new object[] {
                        sessionID,
                        fieldName,
                        profileDefinitionID});
            return ((string[])(results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetUniqueFieldValues1(string sessionID, string fieldName, string profileDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUniqueFieldValues1", new object[] {
                        sessionID,
                        fieldName,
                        profileDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetUniqueFieldValues1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUniqueFieldValues1Async(string sessionID, string fieldName, string profileDefinitionID) {
            this.GetUniqueFieldValues1Async(sessionID, fieldName, profileDefinitionID, null);
        }
        
        /// <remarks/>
        public void GetUniqueFieldValues1Async(string sessionID, string fieldName, string profileDefinitionID, object userState) {
            if ((this.GetUniqueFieldValues1OperationCompleted == null)) {
                this.GetUniqueFieldValues1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUniqueFieldValues1OperationCompleted);
            }
            this.InvokeAsync("GetUniqueFieldValues1", new object[] {
                        sessionID,
                        fieldName,
                        profileDefinitionID}, this.GetUniqueFieldValues1OperationCompleted, userState);
        }
        
        private void OnGetUniqueFieldValues1OperationCompleted(object arg) {
            if ((this.GetUniqueFieldValues1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUniqueFieldValues1Completed(this, new GetUniqueFieldValues1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GetService(string profileName, string baseurl, ref global::JalteZa.Core.Ensemble.Profile.Type servicet, ref global::JalteZa.Core.Ensemble.Profile.Type returnType, string definitionID) {
            object[] results = this.Invoke("GetService", new object[] {
                        profileName,
                        baseurl,
                        servicet,
                        returnType,
                        definitionID});
            servicet = ((global::JalteZa.Core.Ensemble.Profile.Type)(results[0]));
            returnType = ((global::JalteZa.Core.Ensemble.Profile.Type)(results[1]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetService(string profileName, string baseurl, global::JalteZa.Core.Ensemble.Profile.Type servicet, global::JalteZa.Core.Ensemble.Profile.Type returnType, string definitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetService", new object[] {
                        profileName,
                        baseurl,
                        servicet,
                        returnType,
                        definitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndGetService(System.IAsyncResult asyncResult, out global::JalteZa.Core.Ensemble.Profile.Type servicet, out global::JalteZa.Core.Ensemble.Profile.Type returnType) {
            object[] results = this.EndInvoke(asyncResult);
            servicet = ((global::JalteZa.Core.Ensemble.Profile.Type)(results[0]));
            returnType = ((global::JalteZa.Core.Ensemble.Profile.Type)(results[1]));
        }
        
        /// <remarks/>
        public void GetServiceAsync(string profileName, string baseurl, global::JalteZa.Core.Ensemble.Profile.Type servicet, global::JalteZa.Core.Ensemble.Profile.Type returnType, string definitionID) {
            this.GetServiceAsync(profileName, baseurl, servicet, returnType, definitionID, null);
        }
        
        /// <remarks/>
        public void GetServiceAsync(string profileName, string baseurl, global::JalteZa.Core.Ensemble.Profile.Type servicet, global::JalteZa.Core.Ensemble.Profile.Type returnType, string definitionID, object userState) {
            if ((this.GetServiceOperationCompleted == null)) {
                this.GetServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceOperationCompleted);
            }
            this.InvokeAsync("GetService", new object[] {
                        profileName,
                        baseurl,
                        servicet,
                        returnType,
                        definitionID}, this.GetServiceOperationCompleted, userState);
        }
        
        private void OnGetServiceOperationCompleted(object arg) {
            if ((this.GetServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceCompleted(this, new GetServiceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileFieldValuesByReferenceIDForAllProfileDefinitions", RequestElementName="GetProfileFieldValuesByReferenceIDForAllProfileDefinitions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetProfileFieldValuesByReferenceIDForAllProfileDefinitionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetProfileFieldValuesByReferenceIDForAllProfileDefinitionsResult")]
        public KeyValuePair[] GetProfileFieldValuesByReferenceID(string sessionID, string referenceID, string referenceTypeID) {
            object[] results = this.Invoke("GetProfileFieldValuesByReferenceID", new object[] {
                        sessionID,
                        referenceID,
                        referenceTypeID});
            return ((KeyValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileFieldValuesByReferenceID(string sessionID, string referenceID, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileFieldValuesByReferenceID", new object[] {
                        sessionID,
                        referenceID,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public KeyValuePair[] EndGetProfileFieldValuesByReferenceID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((KeyValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileFieldValuesByReferenceIDAsync(string sessionID, string referenceID, string referenceTypeID) {
            this.GetProfileFieldValuesByReferenceIDAsync(sessionID, referenceID, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void GetProfileFieldValuesByReferenceIDAsync(string sessionID, string referenceID, string referenceTypeID, object userState) {
            if ((this.GetProfileFieldValuesByReferenceIDOperationCompleted == null)) {
                this.GetProfileFieldValuesByReferenceIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileFieldValuesByReferenceIDOperationCompleted);
            }
            this.InvokeAsync("GetProfileFieldValuesByReferenceID", new object[] {
                        sessionID,
                        referenceID,
                        referenceTypeID}, this.GetProfileFieldValuesByReferenceIDOperationCompleted, userState);
        }
        
        private void OnGetProfileFieldValuesByReferenceIDOperationCompleted(object arg) {
            if ((this.GetProfileFieldValuesByReferenceIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileFieldValuesByReferenceIDCompleted(this, new GetProfileFieldValuesByReferenceIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileFieldValuesByReferenceIDForProfileDefinition", RequestElementName="GetProfileFieldValuesByReferenceIDForProfileDefinition", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetProfileFieldValuesByReferenceIDForProfileDefinitionResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="GetProfileFieldValuesByReferenceID1")]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetProfileFieldValuesByReferenceIDForProfileDefinitionResult")]
        public ProfileKeyValuePair[] GetProfileFieldValuesByReferenceID(string sessionID, string referenceID, string referenceTypeID, string profileDefinitionID) {
            object[] results = this.Invoke("GetProfileFieldValuesByReferenceID1", new object[] {
                        sessionID,
                        referenceID,
                        referenceTypeID,
                        profileDefinitionID});
            return ((ProfileKeyValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileFieldValuesByReferenceID1(string sessionID, string referenceID, string referenceTypeID, string profileDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileFieldValuesByReferenceID1", new object[] {
                        sessionID,
                        referenceID,
                        referenceTypeID,
                        profileDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileKeyValuePair[] EndGetProfileFieldValuesByReferenceID1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileKeyValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileFieldValuesByReferenceID1Async(string sessionID, string referenceID, string referenceTypeID, string profileDefinitionID) {
            this.GetProfileFieldValuesByReferenceID1Async(sessionID, referenceID, referenceTypeID, profileDefinitionID, null);
        }
        
        /// <remarks/>
        public void GetProfileFieldValuesByReferenceID1Async(string sessionID, string referenceID, string referenceTypeID, string profileDefinitionID, object userState) {
            if ((this.GetProfileFieldValuesByReferenceID1OperationCompleted == null)) {
                this.GetProfileFieldValuesByReferenceID1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileFieldValuesByReferenceID1OperationCompleted);
            }
            this.InvokeAsync("GetProfileFieldValuesByReferenceID1", new object[] {
                        sessionID,
                        referenceID,
                        referenceTypeID,
                        profileDefinitionID}, this.GetProfileFieldValuesByReferenceID1OperationCompleted, userState);
        }
        
        private void OnGetProfileFieldValuesByReferenceID1OperationCompleted(object arg) {
            if ((this.GetProfileFieldValuesByReferenceID1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileFieldValuesByReferenceID1Completed(this, new GetProfileFieldValuesByReferenceID1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctModuleIDsFromProfileNodePath", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctModuleIDsFromProfileNodePath(string sessionID, string path, string referenceTypeID) {
            object[] results = this.Invoke("GetDistinctModuleIDsFromProfileNodePath", new object[] {
                        sessionID,
                        path,
                        referenceTypeID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctModuleIDsFromProfileNodePath(string sessionID, string path, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctModuleIDsFromProfileNodePath", new object[] {
                        sessionID,
                        path,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetDistinctModuleIDsFromProfileNodePath(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDistinctModuleIDsFromProfileNodePathAsync(string sessionID, string path, string referenceTypeID) {
            this.GetDistinctModuleIDsFromProfileNodePathAsync(sessionID, path, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void GetDistinctModuleIDsFromProfileNodePathAsync(string sessionID, string path, string referenceTypeID, object userState) {
            if ((this.GetDistinctModuleIDsFromProfileNodePathOperationCompleted == null)) {
                this.GetDistinctModuleIDsFromProfileNodePathOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctModuleIDsFromProfileNodePathOperationCompleted);
            }
            this.InvokeAsync("GetDistinctModuleIDsFromProfileNodePath", new object[] {
                        sessionID,
                        path,
                        referenceTypeID}, this.GetDistinctModuleIDsFromProfileNodePathOperationCompleted, userState);
        }
        
        private void OnGetDistinctModuleIDsFromProfileNodePathOperationCompleted(object arg) {
            if ((this.GetDistinctModuleIDsFromProfileNodePathCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDistinctModuleIDsFromProfileNodePathCompleted(this, new GetDistinctModuleIDsFromProfileNodePathCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteProfileFieldValue", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteProfileFieldValue(string sessionID, string profileDefinitinID, string referenceID) {
            this.Invoke("DeleteProfileFieldValue", new object[] {
                        sessionID,
                        profileDefinitinID,
                        referenceID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteProfileFieldValue(string sessionID, string profileDefinitinID, string referenceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteProfileFieldValue", new object[] {
                        sessionID,
                        profileDefinitinID,
                        referenceID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteProfileFieldValue(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteProfileFieldValueAsync(string sessionID, string profileDefinitinID, string referenceID) {
            this.DeleteProfileFieldValueAsync(sessionID, profileDefinitinID, referenceID, null);
        }
        
        /// <remarks/>
        public void DeleteProfileFieldValueAsync(string sessionID, string profileDefinitinID, string referenceID, object userState) {
            if ((this.DeleteProfileFieldValueOperationCompleted == null)) {
                this.DeleteProfileFieldValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProfileFieldValueOperationCompleted);
            }
            this.InvokeAsync("DeleteProfileFieldValue", new object[] {
                        sessionID,
                        profileDefinitinID,
                        referenceID}, this.DeleteProfileFieldValueOperationCompleted, userState);
        }
        
        private void OnDeleteProfileFieldValueOperationCompleted(object arg) {
            if ((this.DeleteProfileFieldValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteProfileFieldValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveProfileFieldValuesByReferenceTypeID", RequestElementName="RemoveProfileFieldValuesByReferenceTypeID", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="RemoveProfileFieldValuesByReferenceTypeIDResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="DeleteProfileFieldValue1")]
        public void DeleteProfileFieldValue(string sessionID, string profileDefinitinID, string referenceID, string referenceTypeID) {
            this.Invoke("DeleteProfileFieldValue1", new object[] {
                        sessionID,
                        profileDefinitinID,
                        referenceID,
                        referenceTypeID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteProfileFieldValue1(string sessionID, string profileDefinitinID, string referenceID, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteProfileFieldValue1", new object[] {
                        sessionID,
                        profileDefinitinID,
                        referenceID,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteProfileFieldValue1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteProfileFieldValue1Async(string sessionID, string profileDefinitinID, string referenceID, string referenceTypeID) {
            this.DeleteProfileFieldValue1Async(sessionID, profileDefinitinID, referenceID, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void DeleteProfileFieldValue1Async(string sessionID, string profileDefinitinID, string referenceID, string referenceTypeID, object userState) {
            if ((this.DeleteProfileFieldValue1OperationCompleted == null)) {
                this.DeleteProfileFieldValue1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProfileFieldValue1OperationCompleted);
            }
            this.InvokeAsync("DeleteProfileFieldValue1", new object[] {
                        sessionID,
                        profileDefinitinID,
                        referenceID,
                        referenceTypeID}, this.DeleteProfileFieldValue1OperationCompleted, userState);
        }
        
        private void OnDeleteProfileFieldValue1OperationCompleted(object arg) {
            if ((this.DeleteProfileFieldValue1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteProfileFieldValue1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteProfileModule", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteProfileModule(string sessionID, string moduleID, string referenceTypeID) {
            this.Invoke("DeleteProfileModule", new object[] {
                        sessionID,
                        moduleID,
                        referenceTypeID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteProfileModule(string sessionID, string moduleID, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteProfileModule", new object[] {
                        sessionID,
                        moduleID,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteProfileModule(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteProfileModuleAsync(string sessionID, string moduleID, string referenceTypeID) {
            this.DeleteProfileModuleAsync(sessionID, moduleID, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void DeleteProfileModuleAsync(string sessionID, string moduleID, string referenceTypeID, object userState) {
            if ((this.DeleteProfileModuleOperationCompleted == null)) {
                this.DeleteProfileModuleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProfileModuleOperationCompleted);
            }
            this.InvokeAsync("DeleteProfileModule", new object[] {
                        sessionID,
                        moduleID,
                        referenceTypeID}, this.DeleteProfileModuleOperationCompleted, userState);
        }
        
        private void OnDeleteProfileModuleOperationCompleted(object arg) {
            if ((this.DeleteProfileModuleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteProfileModuleCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctModuleIDsByProfileDefIDAndByReferenceType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctModuleIDsByProfileDefIDAndByReferenceType(string sessionID, string profileDefinitionID, string referenceTypeID) {
            object[] results = this.Invoke("GetDistinctModuleIDsByProfileDefIDAndByReferenceType", new object[] {
                        sessionID,
                        profileDefinitionID,
                        referenceTypeID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctModuleIDsByProfileDefIDAndByReferenceType(string sessionID, string profileDefinitionID, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctModuleIDsByProfileDefIDAndByReferenceType", new object[] {
                        sessionID,
                        profileDefinitionID,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetDistinctModuleIDsByProfileDefIDAndByReferenceType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeAsync(string sessionID, string profileDefinitionID, string referenceTypeID) {
            this.GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeAsync(sessionID, profileDefinitionID, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeAsync(string sessionID, string profileDefinitionID, string referenceTypeID, object userState) {
            if ((this.GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeOperationCompleted == null)) {
                this.GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctModuleIDsByProfileDefIDAndByReferenceTypeOperationCompleted);
            }
            this.InvokeAsync("GetDistinctModuleIDsByProfileDefIDAndByReferenceType", new object[] {
                        sessionID,
                        profileDefinitionID,
                        referenceTypeID}, this.GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeOperationCompleted, userState);
        }
        
        private void OnGetDistinctModuleIDsByProfileDefIDAndByReferenceTypeOperationCompleted(object arg) {
            if ((this.GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeCompleted(this, new GetDistinctModuleIDsByProfileDefIDAndByReferenceTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctModuleIDsByReferenceType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctModuleIDsByReferenceType(string sessionID, string referenceTypeID) {
            object[] results = this.Invoke("GetDistinctModuleIDsByReferenceType", new object[] {
                        sessionID,
                        referenceTypeID});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctModuleIDsByReferenceType(string sessionID, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctModuleIDsByReferenceType", new object[] {
                        sessionID,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string[] EndGetDistinctModuleIDsByReferenceType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDistinctModuleIDsByReferenceTypeAsync(string sessionID, string referenceTypeID) {
            this.GetDistinctModuleIDsByReferenceTypeAsync(sessionID, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void GetDistinctModuleIDsByReferenceTypeAsync(string sessionID, string referenceTypeID, object userState) {
            if ((this.GetDistinctModuleIDsByReferenceTypeOperationCompleted == null)) {
                this.GetDistinctModuleIDsByReferenceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctModuleIDsByReferenceTypeOperationCompleted);
            }
            this.InvokeAsync("GetDistinctModuleIDsByReferenceType", new object[] {
                        sessionID,
                        referenceTypeID}, this.GetDistinctModuleIDsByReferenceTypeOperationCompleted, userState);
        }
        
        private void OnGetDistinctModuleIDsByReferenceTypeOperationCompleted(object arg) {
            if ((this.GetDistinctModuleIDsByReferenceTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDistinctModuleIDsByReferenceTypeCompleted(this, new GetDistinctModuleIDsByReferenceTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/LoadProfileValuesByInstanceName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileKeyValuePair[] LoadProfileValuesByInstanceName(string sessionID, string profileDefinitionID, string instanceName) {
            object[] results = this.Invoke("LoadProfileValuesByInstanceName", new object[] {
                        sessionID,
                        profileDefinitionID,
                        instanceName});
            return ((ProfileKeyValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLoadProfileValuesByInstanceName(string sessionID, string profileDefinitionID, string instanceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoadProfileValuesByInstanceName", new object[] {
                        sessionID,
                        profileDefinitionID,
                        instanceName}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileKeyValuePair[] EndLoadProfileValuesByInstanceName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileKeyValuePair[])(results[0]));
        }
        
        /// <remarks/>
        public void LoadProfileValuesByInstanceNameAsync(string sessionID, string profileDefinitionID, string instanceName) {
            this.LoadProfileValuesByInstanceNameAsync(sessionID, profileDefinitionID, instanceName, null);
        }
        
        /// <remarks/>
        public void LoadProfileValuesByInstanceNameAsync(string sessionID, string profileDefinitionID, string instanceName, object userState) {
            if ((this.LoadProfileValuesByInstanceNameOperationCompleted == null)) {
                this.LoadProfileValuesByInstanceNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoadProfileValuesByInstanceNameOperationCompleted);
            }
            this.InvokeAsync("LoadProfileValuesByInstanceName", new object[] {
                        sessionID,
                        profileDefinitionID,
                        instanceName}, this.LoadProfileValuesByInstanceNameOperationCompleted, userState);
        }
        
        private void OnLoadProfileValuesByInstanceNameOperationCompleted(object arg) {
            if ((this.LoadProfileValuesByInstanceNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoadProfileValuesByInstanceNameCompleted(this, new LoadProfileValuesByInstanceNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileDefinitionDefaultInstance", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProfileDefinitionDefaultInstance(string sessionID, string profileDefinitionID) {
            object[] results = this.Invoke("GetProfileDefinitionDefaultInstance", new object[] {
                        sessionID,
                        profileDefinitionID});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileDefinitionDefaultInstance(string sessionID, string profileDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileDefinitionDefaultInstance", new object[] {
                        sessionID,
                        profileDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetProfileDefinitionDefaultInstance(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileDefinitionDefaultInstanceAsync(string sessionID, string profileDefinitionID) {
            this.GetProfileDefinitionDefaultInstanceAsync(sessionID, profileDefinitionID, null);
        }
        
        /// <remarks/>
        public void GetProfileDefinitionDefaultInstanceAsync(string sessionID, string profileDefinitionID, object userState) {
            if ((this.GetProfileDefinitionDefaultInstanceOperationCompleted == null)) {
                this.GetProfileDefinitionDefaultInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileDefinitionDefaultInstanceOperationCompleted);
            }
            this.InvokeAsync("GetProfileDefinitionDefaultInstance", new object[] {
                        sessionID,
                        profileDefinitionID}, this.GetProfileDefinitionDefaultInstanceOperationCompleted, userState);
        }
        
        private void OnGetProfileDefinitionDefaultInstanceOperationCompleted(object arg) {
            if ((this.GetProfileDefinitionDefaultInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileDefinitionDefaultInstanceCompleted(this, new GetProfileDefinitionDefaultInstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveProfileFieldValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveProfileFieldValues(string sessionID, string profileDefinitionID, ProfileKeyValuePair fieldvalue, string referenceID) {
            this.Invoke("SaveProfileFieldValues", new object[] {
                        sessionID,
                        profileDefinitionID,
                        fieldvalue,
                        referenceID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveProfileFieldValues(string sessionID, string profileDefinitionID, ProfileKeyValuePair fieldvalue, string referenceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveProfileFieldValues", new object[] {
                        sessionID,
                        profileDefinitionID,
                        fieldvalue,
                        referenceID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSaveProfileFieldValues(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SaveProfileFieldValuesAsync(string sessionID, string profileDefinitionID, ProfileKeyValuePair fieldvalue, string referenceID) {
            this.SaveProfileFieldValuesAsync(sessionID, profileDefinitionID, fieldvalue, referenceID, null);
        }
        
        /// <remarks/>
        public void SaveProfileFieldValuesAsync(string sessionID, string profileDefinitionID, ProfileKeyValuePair fieldvalue, string referenceID, object userState) {
            if ((this.SaveProfileFieldValuesOperationCompleted == null)) {
                this.SaveProfileFieldValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileFieldValuesOperationCompleted);
            }
            this.InvokeAsync("SaveProfileFieldValues", new object[] {
                        sessionID,
                        profileDefinitionID,
                        fieldvalue,
                        referenceID}, this.SaveProfileFieldValuesOperationCompleted, userState);
        }
        
        private void OnSaveProfileFieldValuesOperationCompleted(object arg) {
            if ((this.SaveProfileFieldValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveProfileFieldValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveArrayOfProfileValues", RequestElementName="SaveArrayOfProfileValues", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="SaveArrayOfProfileValuesResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="SaveProfileFieldValues1")]
        public void SaveProfileFieldValues(string sessionID, string proifleDefinitionID, ProfileKeyValuePair[] pairs, string referenceID) {
            this.Invoke("SaveProfileFieldValues1", new object[] {
                        sessionID,
                        proifleDefinitionID,
                        pairs,
                        referenceID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveProfileFieldValues1(string sessionID, string proifleDefinitionID, ProfileKeyValuePair[] pairs, string referenceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveProfileFieldValues1", new object[] {
                        sessionID,
                        proifleDefinitionID,
                        pairs,
                        referenceID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSaveProfileFieldValues1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SaveProfileFieldValues1Async(string sessionID, string proifleDefinitionID, ProfileKeyValuePair[] pairs, string referenceID) {
            this.SaveProfileFieldValues1Async(sessionID, proifleDefinitionID, pairs, referenceID, null);
        }
        
        /// <remarks/>
        public void SaveProfileFieldValues1Async(string sessionID, string proifleDefinitionID, ProfileKeyValuePair[] pairs, string referenceID, object userState) {
            if ((this.SaveProfileFieldValues1OperationCompleted == null)) {
                this.SaveProfileFieldValues1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileFieldValues1OperationCompleted);
            }
            this.InvokeAsync("SaveProfileFieldValues1", new object[] {
                        sessionID,
                        proifleDefinitionID,
                        pairs,
                        referenceID}, this.SaveProfileFieldValues1OperationCompleted, userState);
        }
        
        private void OnSaveProfileFieldValues1OperationCompleted(object arg) {
            if ((this.SaveProfileFieldValues1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveProfileFieldValues1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveProfileFieldValuesWithReferenceTypeID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveProfileFieldValuesWithReferenceTypeID(string sessionID, string proifleDefinitionID, ProfileKeyValuePair[] pairs, string referenceID, string referenceTypeID) {
            this.Invoke("SaveProfileFieldValuesWithReferenceTypeID", new object[] {
                        sessionID,
                        proifleDefinitionID,
                        pairs,
                        referenceID,
                        referenceTypeID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveProfileFieldValuesWithReferenceTypeID(string sessionID, string proifleDefinitionID, ProfileKeyValuePair[] pairs, string referenceID, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveProfileFieldValuesWithReferenceTypeID", new object[] {
                        sessionID,
                        proifleDefinitionID,
                        pairs,
                        referenceID,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSaveProfileFieldValuesWithReferenceTypeID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SaveProfileFieldValuesWithReferenceTypeIDAsync(string sessionID, string proifleDefinitionID, ProfileKeyValuePair[] pairs, string referenceID, string referenceTypeID) {
            this.SaveProfileFieldValuesWithReferenceTypeIDAsync(sessionID, proifleDefinitionID, pairs, referenceID, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void SaveProfileFieldValuesWithReferenceTypeIDAsync(string sessionID, string proifleDefinitionID, ProfileKeyValuePair[] pairs, string referenceID, string referenceTypeID, object userState) {
            if ((this.SaveProfileFieldValuesWithReferenceTypeIDOperationCompleted == null)) {
                this.SaveProfileFieldValuesWithReferenceTypeIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileFieldValuesWithReferenceTypeIDOperationCompleted);
            }
            this.InvokeAsync("SaveProfileFieldValuesWithReferenceTypeID", new object[] {
                        sessionID,
                        proifleDefinitionID,
                        pairs,
                        referenceID,
                        referenceTypeID}, this.SaveProfileFieldValuesWithReferenceTypeIDOperationCompleted, userState);
        }
        
        private void OnSaveProfileFieldValuesWithReferenceTypeIDOperationCompleted(object arg) {
            if ((this.SaveProfileFieldValuesWithReferenceTypeIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveProfileFieldValuesWithReferenceTypeIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileDefintionTableName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetProfileDefintionTableName(string profileDefinitionName) {
            object[] results = this.Invoke("GetProfileDefintionTableName", new object[] {
                        profileDefinitionName});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileDefintionTableName(string profileDefinitionName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileDefintionTableName", new object[] {
                        profileDefinitionName}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetProfileDefintionTableName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileDefintionTableNameAsync(string profileDefinitionName) {
            this.GetProfileDefintionTableNameAsync(profileDefinitionName, null);
        }
        
        /// <remarks/>
        public void GetProfileDefintionTableNameAsync(string profileDefinitionName, object userState) {
            if ((this.GetProfileDefintionTableNameOperationCompleted == null)) {
                this.GetProfileDefintionTableNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileDefintionTableNameOperationCompleted);
            }
            this.InvokeAsync("GetProfileDefintionTableName", new object[] {
                        profileDefinitionName}, this.GetProfileDefintionTableNameOperationCompleted, userState);
        }
        
        private void OnGetProfileDefintionTableNameOperationCompleted(object arg) {
            if ((this.GetProfileDefintionTableNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileDefintionTableNameCompleted(this, new GetProfileDefintionTableNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GenerateService", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void GenerateService(string sessionID, string definitionID) {
            this.Invoke("GenerateService", new object[] {
                        sessionID,
                        definitionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGenerateService(string sessionID, string definitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenerateService", new object[] {
                        sessionID,
                        definitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndGenerateService(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void GenerateServiceAsync(string sessionID, string definitionID) {
            this.GenerateServiceAsync(sessionID, definitionID, null);
        }
        
        /// <remarks/>
        public void GenerateServiceAsync(string sessionID, string definitionID, object userState) {
            if ((this.GenerateServiceOperationCompleted == null)) {
                this.GenerateServiceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateServiceOperationCompleted);
            }
            this.InvokeAsync("GenerateService", new object[] {
                        sessionID,
                        definitionID}, this.GenerateServiceOperationCompleted, userState);
        }
        
        private void OnGenerateServiceOperationCompleted(object arg) {
            if ((this.GenerateServiceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GenerateServiceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProfileDefinitionReferenceTypeLink", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProfileDefinitionReferenceTypeLink(string sessionID, ProfileDefinitionReferenceTypeLink profileDefinitionReferenceTypeLink) {
            this.Invoke("AddProfileDefinitionReferenceTypeLink", new object[] {
                        sessionID,
                        profileDefinitionReferenceTypeLink});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddProfileDefinitionReferenceTypeLink(string sessionID, ProfileDefinitionReferenceTypeLink profileDefinitionReferenceTypeLink, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddProfileDefinitionReferenceTypeLink", new object[] {
                        sessionID,
                        profileDefinitionReferenceTypeLink}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddProfileDefinitionReferenceTypeLink(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddProfileDefinitionReferenceTypeLinkAsync(string sessionID, ProfileDefinitionReferenceTypeLink profileDefinitionReferenceTypeLink) {
            this.AddProfileDefinitionReferenceTypeLinkAsync(sessionID, profileDefinitionReferenceTypeLink, null);
        }
        
        /// <remarks/>
        public void AddProfileDefinitionReferenceTypeLinkAsync(string sessionID, ProfileDefinitionReferenceTypeLink profileDefinitionReferenceTypeLink, object userState) {
            if ((this.AddProfileDefinitionReferenceTypeLinkOperationCompleted == null)) {
                this.AddProfileDefinitionReferenceTypeLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProfileDefinitionReferenceTypeLinkOperationCompleted);
            }
            this.InvokeAsync("AddProfileDefinitionReferenceTypeLink", new object[] {
                        sessionID,
                        profileDefinitionReferenceTypeLink}, this.AddProfileDefinitionReferenceTypeLinkOperationCompleted, userState);
        }
        
        private void OnAddProfileDefinitionReferenceTypeLinkOperationCompleted(object arg) {
            if ((this.AddProfileDefinitionReferenceTypeLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddProfileDefinitionReferenceTypeLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProfileModuleLink", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProfileModuleLink(string sessionID, ProfileModuleLink profileModuleLink) {
            this.Invoke("AddProfileModuleLink", new object[] {
                        sessionID,
                        profileModuleLink});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddProfileModuleLink(string sessionID, ProfileModuleLink profileModuleLink, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddProfileModuleLink", new object[] {
                        sessionID,
                        profileModuleLink}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddProfileModuleLink(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddProfileModuleLinkAsync(string sessionID, ProfileModuleLink profileModuleLink) {
            this.AddProfileModuleLinkAsync(sessionID, profileModuleLink, null);
        }
        
        /// <remarks/>
        public void AddProfileModuleLinkAsync(string sessionID, ProfileModuleLink profileModuleLink, object userState) {
            if ((this.AddProfileModuleLinkOperationCompleted == null)) {
                this.AddProfileModuleLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProfileModuleLinkOperationCompleted);
            }
            this.InvokeAsync("AddProfileModuleLink", new object[] {
                        sessionID,
                        profileModuleLink}, this.AddProfileModuleLinkOperationCompleted, userState);
        }
        
        private void OnAddProfileModuleLinkOperationCompleted(object arg) {
            if ((this.AddProfileModuleLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddProfileModuleLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileModuleLinkByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileModuleLink GetProfileModuleLinkByID(string sessionID, string profileModuleLinkID) {
            object[] results = this.Invoke("GetProfileModuleLinkByID", new object[] {
                        sessionID,
                        profileModuleLinkID});
            return ((ProfileModuleLink)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileModuleLinkByID(string sessionID, string profileModuleLinkID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileModuleLinkByID", new object[] {
                        sessionID,
                        profileModuleLinkID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileModuleLink EndGetProfileModuleLinkByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileModuleLink)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileModuleLinkByIDAsync(string sessionID, string profileModuleLinkID) {
            this.GetProfileModuleLinkByIDAsync(sessionID, profileModuleLinkID, null);
        }
        
        /// <remarks/>
        public void GetProfileModuleLinkByIDAsync(string sessionID, string profileModuleLinkID, object userState) {
            if ((this.GetProfileModuleLinkByIDOperationCompleted == null)) {
                this.GetProfileModuleLinkByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileModuleLinkByIDOperationCompleted);
            }
            this.InvokeAsync("GetProfileModuleLinkByID", new object[] {
                        sessionID,
                        profileModuleLinkID}, this.GetProfileModuleLinkByIDOperationCompleted, userState);
        }
        
        private void OnGetProfileModuleLinkByIDOperationCompleted(object arg) {
            if ((this.GetProfileModuleLinkByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileModuleLinkByIDCompleted(this, new GetProfileModuleLinkByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileModuleLinksByProfileDefinitionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileModuleLink[] GetProfileModuleLinksByProfileDefinitionID(string sessionID, string ProfileDefinitionID) {
            object[] results = this.Invoke("GetProfileModuleLinksByProfileDefinitionID", new object[] {
                        sessionID,
                        ProfileDefinitionID});
            return ((ProfileModuleLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileModuleLinksByProfileDefinitionID(string sessionID, string ProfileDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileModuleLinksByProfileDefinitionID", new object[] {
                        sessionID,
                        ProfileDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileModuleLink[] EndGetProfileModuleLinksByProfileDefinitionID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileModuleLink[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileModuleLinksByProfileDefinitionIDAsync(string sessionID, string ProfileDefinitionID) {
            this.GetProfileModuleLinksByProfileDefinitionIDAsync(sessionID, ProfileDefinitionID, null);
        }
        
        /// <remarks/>
        public void GetProfileModuleLinksByProfileDefinitionIDAsync(string sessionID, string ProfileDefinitionID, object userState) {
            if ((this.GetProfileModuleLinksByProfileDefinitionIDOperationCompleted == null)) {
                this.GetProfileModuleLinksByProfileDefinitionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileModuleLinksByProfileDefinitionIDOperationCompleted);
            }
            this.InvokeAsync("GetProfileModuleLinksByProfileDefinitionID", new object[] {
                        sessionID,
                        ProfileDefinitionID}, this.GetProfileModuleLinksByProfileDefinitionIDOperationCompleted, userState);
        }
        
        private void OnGetProfileModuleLinksByProfileDefinitionIDOperationCompleted(object arg) {
            if ((this.GetProfileModuleLinksByProfileDefinitionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileModuleLinksByProfileDefinitionIDCompleted(this, new GetProfileModuleLinksByProfileDefinitionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileModuleLinkByModuleID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileModuleLink[] GetProfileModuleLinkByModuleID(string sessionID, string moduleID) {
            object[] results = this.Invoke("GetProfileModuleLinkByModuleID", new object[] {
                        sessionID,
                        moduleID});
            return ((ProfileModuleLink[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileModuleLinkByModuleID(string sessionID, string moduleID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileModuleLinkByModuleID", new object[] {
                        sessionID,
                        moduleID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileModuleLink[] EndGetProfileModuleLinkByModuleID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileModuleLink[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileModuleLinkByModuleIDAsync(string sessionID, string moduleID) {
            this.GetProfileModuleLinkByModuleIDAsync(sessionID, moduleID, null);
        }
        
        /// <remarks/>
        public void GetProfileModuleLinkByModuleIDAsync(string sessionID, string moduleID, object userState) {
            if ((this.GetProfileModuleLinkByModuleIDOperationCompleted == null)) {
                this.GetProfileModuleLinkByModuleIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileModuleLinkByModuleIDOperationCompleted);
            }
            this.InvokeAsync("GetProfileModuleLinkByModuleID", new object[] {
                        sessionID,
                        moduleID}, this.GetProfileModuleLinkByModuleIDOperationCompleted, userState);
        }
        
        private void OnGetProfileModuleLinkByModuleIDOperationCompleted(object arg) {
            if ((this.GetProfileModuleLinkByModuleIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileModuleLinkByModuleIDCompleted(this, new GetProfileModuleLinkByModuleIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteProfileModuleLink", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteProfileModuleLink(string sessionID, string profileModuleLinkID) {
            this.Invoke("DeleteProfileModuleLink", new object[] {
                        sessionID,
                        profileModuleLinkID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteProfileModuleLink(string sessionID, string profileModuleLinkID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteProfileModuleLink", new object[] {
                        sessionID,
                        profileModuleLinkID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteProfileModuleLink(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteProfileModuleLinkAsync(string sessionID, string profileModuleLinkID) {
            this.DeleteProfileModuleLinkAsync(sessionID, profileModuleLinkID, null);
        }
        
        /// <remarks/>
        public void DeleteProfileModuleLinkAsync(string sessionID, string profileModuleLinkID, object userState) {
            if ((this.DeleteProfileModuleLinkOperationCompleted == null)) {
                this.DeleteProfileModuleLinkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProfileModuleLinkOperationCompleted);
            }
            this.InvokeAsync("DeleteProfileModuleLink", new object[] {
                        sessionID,
                        profileModuleLinkID}, this.DeleteProfileModuleLinkOperationCompleted, userState);
        }
        
        private void OnDeleteProfileModuleLinkOperationCompleted(object arg) {
            if ((this.DeleteProfileModuleLinkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteProfileModuleLinkCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveProfile(string sessionID, Profile profile) {
            this.Invoke("SaveProfile", new object[] {
                        sessionID,
                        profile});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveProfile(string sessionID, Profile profile, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveProfile", new object[] {
                        sessionID,
                        profile}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSaveProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SaveProfileAsync(string sessionID, Profile profile) {
            this.SaveProfileAsync(sessionID, profile, null);
        }
        
        /// <remarks/>
        public void SaveProfileAsync(string sessionID, Profile profile, object userState) {
            if ((this.SaveProfileOperationCompleted == null)) {
                this.SaveProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileOperationCompleted);
            }
            this.InvokeAsync("SaveProfile", new object[] {
                        sessionID,
                        profile}, this.SaveProfileOperationCompleted, userState);
        }
        
        private void OnSaveProfileOperationCompleted(object arg) {
            if ((this.SaveProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Profile GetProfile(string sessionID, string profileID) {
            object[] results = this.Invoke("GetProfile", new object[] {
                        sessionID,
                        profileID});
            return ((Profile)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfile(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfile", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Profile EndGetProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Profile)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileAsync(string sessionID, string profileID) {
            this.GetProfileAsync(sessionID, profileID, null);
        }
        
        /// <remarks/>
        public void GetProfileAsync(string sessionID, string profileID, object userState) {
            if ((this.GetProfileOperationCompleted == null)) {
                this.GetProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileOperationCompleted);
            }
            this.InvokeAsync("GetProfile", new object[] {
                        sessionID,
                        profileID}, this.GetProfileOperationCompleted, userState);
        }
        
        private void OnGetProfileOperationCompleted(object arg) {
            if ((this.GetProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileCompleted(this, new GetProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileForReference", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Profile[] GetProfileForReference(string sessionID, string referenceTypeID, string referenceID) {
            object[] results = this.Invoke("GetProfileForReference", new object[] {
                        sessionID,
                        referenceTypeID,
                        referenceID});
            return ((Profile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileForReference(string sessionID, string referenceTypeID, string referenceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileForReference", new object[] {
                        sessionID,
                        referenceTypeID,
                        referenceID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Profile[] EndGetProfileForReference(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Profile[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileForReferenceAsync(string sessionID, string referenceTypeID, string referenceID) {
            this.GetProfileForReferenceAsync(sessionID, referenceTypeID, referenceID, null);
        }
        
        /// <remarks/>
        public void GetProfileForReferenceAsync(string sessionID, string referenceTypeID, string referenceID, object userState) {
            if ((this.GetProfileForReferenceOperationCompleted == null)) {
                this.GetProfileForReferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileForReferenceOperationCompleted);
            }
            this.InvokeAsync("GetProfileForReference", new object[] {
                        sessionID,
                        referenceTypeID,
                        referenceID}, this.GetProfileForReferenceOperationCompleted, userState);
        }
        
        private void OnGetProfileForReferenceOperationCompleted(object arg) {
            if ((this.GetProfileForReferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileForReferenceCompleted(this, new GetProfileForReferenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileForReferenceType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Profile[] GetProfileForReferenceType(string sessionID, string referenceTypeID) {
            object[] results = this.Invoke("GetProfileForReferenceType", new object[] {
                        sessionID,
                        referenceTypeID});
            return ((Profile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileForReferenceType(string sessionID, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileForReferenceType", new object[] {
                        sessionID,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Profile[] EndGetProfileForReferenceType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Profile[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileForReferenceTypeAsync(string sessionID, string referenceTypeID) {
            this.GetProfileForReferenceTypeAsync(sessionID, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void GetProfileForReferenceTypeAsync(string sessionID, string referenceTypeID, object userState) {
            if ((this.GetProfileForReferenceTypeOperationCompleted == null)) {
                this.GetProfileForReferenceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileForReferenceTypeOperationCompleted);
            }
            this.InvokeAsync("GetProfileForReferenceType", new object[] {
                        sessionID,
                        referenceTypeID}, this.GetProfileForReferenceTypeOperationCompleted, userState);
        }
        
        private void OnGetProfileForReferenceTypeOperationCompleted(object arg) {
            if ((this.GetProfileForReferenceTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileForReferenceTypeCompleted(this, new GetProfileForReferenceTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfiles", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Profile[] GetProfiles(string sessionID) {
            object[] results = this.Invoke("GetProfiles", new object[] {
                        sessionID});
            return ((Profile[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfiles(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfiles", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Profile[] EndGetProfiles(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Profile[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfilesAsync(string sessionID) {
            this.GetProfilesAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetProfilesAsync(string sessionID, object userState) {
            if ((this.GetProfilesOperationCompleted == null)) {
                this.GetProfilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfilesOperationCompleted);
            }
            this.InvokeAsync("GetProfiles", new object[] {
                        sessionID}, this.GetProfilesOperationCompleted, userState);
        }
        
        private void OnGetProfilesOperationCompleted(object arg) {
            if ((this.GetProfilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfilesCompleted(this, new GetProfilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveProfile", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveProfile(string sessionID, string profileID) {
            this.Invoke("RemoveProfile", new object[] {
                        sessionID,
                        profileID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveProfile(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveProfile", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveProfile(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveProfileAsync(string sessionID, string profileID) {
            this.RemoveProfileAsync(sessionID, profileID, null);
        }
        
        /// <remarks/>
        public void RemoveProfileAsync(string sessionID, string profileID, object userState) {
            if ((this.RemoveProfileOperationCompleted == null)) {
                this.RemoveProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveProfileOperationCompleted);
            }
            this.InvokeAsync("RemoveProfile", new object[] {
                        sessionID,
                        profileID}, this.RemoveProfileOperationCompleted, userState);
        }
        
        private void OnRemoveProfileOperationCompleted(object arg) {
            if ((this.RemoveProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveProfileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/FixProfileValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void FixProfileValues(string sessionID, string profileID) {
            this.Invoke("FixProfileValues", new object[] {
                        sessionID,
                        profileID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginFixProfileValues(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("FixProfileValues", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndFixProfileValues(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void FixProfileValuesAsync(string sessionID, string profileID) {
            this.FixProfileValuesAsync(sessionID, profileID, null);
        }
        
        /// <remarks/>
        public void FixProfileValuesAsync(string sessionID, string profileID, object userState) {
            if ((this.FixProfileValuesOperationCompleted == null)) {
                this.FixProfileValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnFixProfileValuesOperationCompleted);
            }
            this.InvokeAsync("FixProfileValues", new object[] {
                        sessionID,
                        profileID}, this.FixProfileValuesOperationCompleted, userState);
        }
        
        private void OnFixProfileValuesOperationCompleted(object arg) {
            if ((this.FixProfileValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.FixProfileValuesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileValues", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileValue[] GetProfileValues(string sessionID, string profileID) {
            object[] results = this.Invoke("GetProfileValues", new object[] {
                        sessionID,
                        profileID});
            return ((ProfileValue[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileValues(string sessionID, string profileID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileValues", new object[] {
                        sessionID,
                        profileID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileValue[] EndGetProfileValues(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileValue[])(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileValuesAsync(string sessionID, string profileID) {
            this.GetProfileValuesAsync(sessionID, profileID, null);
        }
        
        /// <remarks/>
        public void GetProfileValuesAsync(string sessionID, string profileID, object userState) {
            if ((this.GetProfileValuesOperationCompleted == null)) {
                this.GetProfileValuesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileValuesOperationCompleted);
            }
            this.InvokeAsync("GetProfileValues", new object[] {
                        sessionID,
                        profileID}, this.GetProfileValuesOperationCompleted, userState);
        }
        
        private void OnGetProfileValuesOperationCompleted(object arg) {
            if ((this.GetProfileValuesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileValuesCompleted(this, new GetProfileValuesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProfileValue", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileValue GetProfileValue(string sessionID, string profileValueID) {
            object[] results = this.Invoke("GetProfileValue", new object[] {
                        sessionID,
                        profileValueID});
            return ((ProfileValue)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProfileValue(string sessionID, string profileValueID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProfileValue", new object[] {
                        sessionID,
                        profileValueID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileValue EndGetProfileValue(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileValue)(results[0]));
        }
        
        /// <remarks/>
        public void GetProfileValueAsync(string sessionID, string profileValueID) {
            this.GetProfileValueAsync(sessionID, profileValueID, null);
        }
        
        /// <remarks/>
        public void GetProfileValueAsync(string sessionID, string profileValueID, object userState) {
            if ((this.GetProfileValueOperationCompleted == null)) {
                this.GetProfileValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProfileValueOperationCompleted);
            }
            this.InvokeAsync("GetProfileValue", new object[] {
                        sessionID,
                        profileValueID}, this.GetProfileValueOperationCompleted, userState);
        }
        
        private void OnGetProfileValueOperationCompleted(object arg) {
            if ((this.GetProfileValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProfileValueCompleted(this, new GetProfileValueCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveProfileValue", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveProfileValue(string sessionID, ProfileValue profileValue) {
            this.Invoke("SaveProfileValue", new object[] {
                        sessionID,
                        profileValue});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveProfileValue(string sessionID, ProfileValue profileValue, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveProfileValue", new object[] {
                        sessionID,
                        profileValue}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSaveProfileValue(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SaveProfileValueAsync(string sessionID, ProfileValue profileValue) {
            this.SaveProfileValueAsync(sessionID, profileValue, null);
        }
        
        /// <remarks/>
        public void SaveProfileValueAsync(string sessionID, ProfileValue profileValue, object userState) {
            if ((this.SaveProfileValueOperationCompleted == null)) {
                this.SaveProfileValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveProfileValueOperationCompleted);
            }
            this.InvokeAsync("SaveProfileValue", new object[] {
                        sessionID,
                        profileValue}, this.SaveProfileValueOperationCompleted, userState);
        }
        
        private void OnSaveProfileValueOperationCompleted(object arg) {
            if ((this.SaveProfileValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveProfileValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveProfileValue", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveProfileValue(string sessionID, string profileValueID) {
            this.Invoke("RemoveProfileValue", new object[] {
                        sessionID,
                        profileValueID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveProfileValue(string sessionID, string profileValueID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveProfileValue", new object[] {
                        sessionID,
                        profileValueID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveProfileValue(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveProfileValueAsync(string sessionID, string profileValueID) {
            this.RemoveProfileValueAsync(sessionID, profileValueID, null);
        }
        
        /// <remarks/>
        public void RemoveProfileValueAsync(string sessionID, string profileValueID, object userState) {
            if ((this.RemoveProfileValueOperationCompleted == null)) {
                this.RemoveProfileValueOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveProfileValueOperationCompleted);
            }
            this.InvokeAsync("RemoveProfileValue", new object[] {
                        sessionID,
                        profileValueID}, this.RemoveProfileValueOperationCompleted, userState);
        }
        
        private void OnRemoveProfileValueOperationCompleted(object arg) {
            if ((this.RemoveProfileValueCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveProfileValueCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReferenceTypes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReferenceType[] GetReferenceTypes(string sessionID) {
            object[] results = this.Invoke("GetReferenceTypes", new object[] {
                        sessionID});
            return ((ReferenceType[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetReferenceTypes(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReferenceTypes", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReferenceType[] EndGetReferenceTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReferenceType[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenceTypesAsync(string sessionID) {
            this.GetReferenceTypesAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetReferenceTypesAsync(string sessionID, object userState) {
            if ((this.GetReferenceTypesOperationCompleted == null)) {
                this.GetReferenceTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenceTypesOperationCompleted);
            }
            this.InvokeAsync("GetReferenceTypes", new object[] {
                        sessionID}, this.GetReferenceTypesOperationCompleted, userState);
        }
        
        private void OnGetReferenceTypesOperationCompleted(object arg) {
            if ((this.GetReferenceTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReferenceTypesCompleted(this, new GetReferenceTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReferenceType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReferenceType GetReferenceType(string sessionID, string referenceTypeID) {
            object[] results = this.Invoke("GetReferenceType", new object[] {
                        sessionID,
                        referenceTypeID});
            return ((ReferenceType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetReferenceType(string sessionID, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReferenceType", new object[] {
                        sessionID,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReferenceType EndGetReferenceType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReferenceType)(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenceTypeAsync(string sessionID, string referenceTypeID) {
            this.GetReferenceTypeAsync(sessionID, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void GetReferenceTypeAsync(string sessionID, string referenceTypeID, object userState) {
            if ((this.GetReferenceTypeOperationCompleted == null)) {
                this.GetReferenceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenceTypeOperationCompleted);
            }
            this.InvokeAsync("GetReferenceType", new object[] {
                        sessionID,
                        referenceTypeID}, this.GetReferenceTypeOperationCompleted, userState);
        }
        
        private void OnGetReferenceTypeOperationCompleted(object arg) {
            if ((this.GetReferenceTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReferenceTypeCompleted(this, new GetReferenceTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReferenceTypesByProfileDefintionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReferenceType[] GetReferenceTypesByProfileDefintionID(string sessionID, string profileDefinitionID) {
            object[] results = this.Invoke("GetReferenceTypesByProfileDefintionID", new object[] {
                        sessionID,
                        profileDefinitionID});
            return ((ReferenceType[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetReferenceTypesByProfileDefintionID(string sessionID, string profileDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReferenceTypesByProfileDefintionID", new object[] {
                        sessionID,
                        profileDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ReferenceType[] EndGetReferenceTypesByProfileDefintionID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReferenceType[])(results[0]));
        }
        
        /// <remarks/>
        public void GetReferenceTypesByProfileDefintionIDAsync(string sessionID, string profileDefinitionID) {
            this.GetReferenceTypesByProfileDefintionIDAsync(sessionID, profileDefinitionID, null);
        }
        
        /// <remarks/>
        public void GetReferenceTypesByProfileDefintionIDAsync(string sessionID, string profileDefinitionID, object userState) {
            if ((this.GetReferenceTypesByProfileDefintionIDOperationCompleted == null)) {
                this.GetReferenceTypesByProfileDefintionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReferenceTypesByProfileDefintionIDOperationCompleted);
            }
            this.InvokeAsync("GetReferenceTypesByProfileDefintionID", new object[] {
                        sessionID,
                        profileDefinitionID}, this.GetReferenceTypesByProfileDefintionIDOperationCompleted, userState);
        }
        
        private void OnGetReferenceTypesByProfileDefintionIDOperationCompleted(object arg) {
            if ((this.GetReferenceTypesByProfileDefintionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReferenceTypesByProfileDefintionIDCompleted(this, new GetReferenceTypesByProfileDefintionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveReferenceType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveReferenceType(string sessionID, ReferenceType referenceType) {
            this.Invoke("SaveReferenceType", new object[] {
                        sessionID,
                        referenceType});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveReferenceType(string sessionID, ReferenceType referenceType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveReferenceType", new object[] {
                        sessionID,
                        referenceType}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSaveReferenceType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SaveReferenceTypeAsync(string sessionID, ReferenceType referenceType) {
            this.SaveReferenceTypeAsync(sessionID, referenceType, null);
        }
        
        /// <remarks/>
        public void SaveReferenceTypeAsync(string sessionID, ReferenceType referenceType, object userState) {
            if ((this.SaveReferenceTypeOperationCompleted == null)) {
                this.SaveReferenceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveReferenceTypeOperationCompleted);
            }
            this.InvokeAsync("SaveReferenceType", new object[] {
                        sessionID,
                        referenceType}, this.SaveReferenceTypeOperationCompleted, userState);
        }
        
        private void OnSaveReferenceTypeOperationCompleted(object arg) {
            if ((this.SaveReferenceTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveReferenceTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/RemoveReferenceType", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveReferenceType(string sessionID, string referenceTypeID) {
            this.Invoke("RemoveReferenceType", new object[] {
                        sessionID,
                        referenceTypeID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginRemoveReferenceType(string sessionID, string referenceTypeID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RemoveReferenceType", new object[] {
                        sessionID,
                        referenceTypeID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndRemoveReferenceType(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void RemoveReferenceTypeAsync(string sessionID, string referenceTypeID) {
            this.RemoveReferenceTypeAsync(sessionID, referenceTypeID, null);
        }
        
        /// <remarks/>
        public void RemoveReferenceTypeAsync(string sessionID, string referenceTypeID, object userState) {
            if ((this.RemoveReferenceTypeOperationCompleted == null)) {
                this.RemoveReferenceTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveReferenceTypeOperationCompleted);
            }
            this.InvokeAsync("RemoveReferenceType", new object[] {
                        sessionID,
                        referenceTypeID}, this.RemoveReferenceTypeOperationCompleted, userState);
        }
        
        private void OnRemoveReferenceTypeOperationCompleted(object arg) {
            if ((this.RemoveReferenceTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveReferenceTypeCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/IsProfileValueDefinitionIsChild", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsProfileValueDefinitionIsChild(string sessionID, string profileValueDefinitionID) {
            object[] results = this.Invoke("IsProfileValueDefinitionIsChild", new object[] {
                        sessionID,
                        profileValueDefinitionID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsProfileValueDefinitionIsChild(string sessionID, string profileValueDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsProfileValueDefinitionIsChild", new object[] {
                        sessionID,
                        profileValueDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsProfileValueDefinitionIsChild(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsProfileValueDefinitionIsChildAsync(string sessionID, string profileValueDefinitionID) {
            this.IsProfileValueDefinitionIsChildAsync(sessionID, profileValueDefinitionID, null);
        }
        
        /// <remarks/>
        public void IsProfileValueDefinitionIsChildAsync(string sessionID, string profileValueDefinitionID, object userState) {
            if ((this.IsProfileValueDefinitionIsChildOperationCompleted == null)) {
                this.IsProfileValueDefinitionIsChildOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsProfileValueDefinitionIsChildOperationCompleted);
            }
            this.InvokeAsync("IsProfileValueDefinitionIsChild", new object[] {
                        sessionID,
                        profileValueDefinitionID}, this.IsProfileValueDefinitionIsChildOperationCompleted, userState);
        }
        
        private void OnIsProfileValueDefinitionIsChildOperationCompleted(object arg) {
            if ((this.IsProfileValueDefinitionIsChildCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsProfileValueDefinitionIsChildCompleted(this, new IsProfileValueDefinitionIsChildCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/IsProfileValueDefinitionHavingChild", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsProfileValueDefinitionHavingChild(string sessionID, string profileValueDefinitionID) {
            object[] results = this.Invoke("IsProfileValueDefinitionHavingChild", new object[] {
                        sessionID,
                        profileValueDefinitionID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginIsProfileValueDefinitionHavingChild(string sessionID, string profileValueDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("IsProfileValueDefinitionHavingChild", new object[] {
                        sessionID,
                        profileValueDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndIsProfileValueDefinitionHavingChild(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsProfileValueDefinitionHavingChildAsync(string sessionID, string profileValueDefinitionID) {
            this.IsProfileValueDefinitionHavingChildAsync(sessionID, profileValueDefinitionID, null);
        }
        
        /// <remarks/>
        public void IsProfileValueDefinitionHavingChildAsync(string sessionID, string profileValueDefinitionID, object userState) {
            if ((this.IsProfileValueDefinitionHavingChildOperationCompleted == null)) {
                this.IsProfileValueDefinitionHavingChildOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsProfileValueDefinitionHavingChildOperationCompleted);
            }
            this.InvokeAsync("IsProfileValueDefinitionHavingChild", new object[] {
                        sessionID,
                        profileValueDefinitionID}, this.IsProfileValueDefinitionHavingChildOperationCompleted, userState);
        }
        
        private void OnIsProfileValueDefinitionHavingChildOperationCompleted(object arg) {
            if ((this.IsProfileValueDefinitionHavingChildCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsProfileValueDefinitionHavingChildCompleted(this, new IsProfileValueDefinitionHavingChildCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetParentProfileValueDefinition", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProfileValueDefinition GetParentProfileValueDefinition(string sessionID, string childProfileValueDefinitionID) {
            object[] results = this.Invoke("GetParentProfileValueDefinition", new object[] {
                        sessionID,
                        childProfileValueDefinitionID});
            return ((ProfileValueDefinition)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetParentProfileValueDefinition(string sessionID, string childProfileValueDefinitionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetParentProfileValueDefinition", new object[] {
                        sessionID,
                        childProfileValueDefinitionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ProfileValueDefinition EndGetParentProfileValueDefinition(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProfileValueDefinition)(results[0]));
        }
        
        /// <remarks/>
        public void GetParentProfileValueDefinitionAsync(string sessionID, string childProfileValueDefinitionID) {
            this.GetParentProfileValueDefinitionAsync(sessionID, childProfileValueDefinitionID, null);
        }
        
        /// <remarks/>
        public void GetParentProfileValueDefinitionAsync(string sessionID, string childProfileValueDefinitionID, object userState) {
            if ((this.GetParentProfileValueDefinitionOperationCompleted == null)) {
                this.GetParentProfileValueDefinitionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetParentProfileValueDefinitionOperationCompleted);
            }
            this.InvokeAsync("GetParentProfileValueDefinition", new object[] {
                        sessionID,
                        childProfileValueDefinitionID}, this.GetParentProfileValueDefinitionOperationCompleted, userState);
        }
        
        private void OnGetParentProfileValueDefinitionOperationCompleted(object arg) {
            if ((this.GetParentProfileValueDefinitionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetParentProfileValueDefinitionCompleted(this, new GetParentProfileValueDefinitionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }

}
