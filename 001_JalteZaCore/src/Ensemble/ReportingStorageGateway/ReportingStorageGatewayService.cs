#region

using System;
using System.Data;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.Security;

#endregion

namespace JalteZa.Core.Ensemble.ReportingStorageGateway {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name = "ReportingStorageGatewayServiceSoap", Namespace = "http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof (EntityBase))]
    public class ReportingStorageGatewayService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;

        private System.Threading.SendOrPostCallback StoreReportListDataOperationCompleted;

        private System.Threading.SendOrPostCallback StoreReportDataOperationCompleted;

        private System.Threading.SendOrPostCallback DropProcessesByProcessSessionIDOperationCompleted;

        private System.Threading.SendOrPostCallback DropProcessByProcessSessionIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetNextReportIdentityOperationCompleted;

        private System.Threading.SendOrPostCallback GetLogMessagesOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessMessagesOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessListOperationCompleted;

        private System.Threading.SendOrPostCallback GetFieldDistinctValueListOperationCompleted;

        private System.Threading.SendOrPostCallback GetFieldDistinctValueList1OperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessContactsOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessContactOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessReferencesOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessReferenceOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessRelationshipsOperationCompleted;

        private System.Threading.SendOrPostCallback GetReportFromFilterOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessByExecutionContextIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessDataOperationCompleted;

        private System.Threading.SendOrPostCallback AddProcessActivityOperationCompleted;

        private System.Threading.SendOrPostCallback AddProcessActivityByUserOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessByProcessIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessByIDOperationCompleted;

        private System.Threading.SendOrPostCallback CanIOpenThisProcessOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessPermissionsOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessPermissionByIDOperationCompleted;

        private System.Threading.SendOrPostCallback AddNewProcessPermissionsOperationCompleted;

        private System.Threading.SendOrPostCallback AddProcessContactOperationCompleted;

        private System.Threading.SendOrPostCallback AddProcessReferenceOperationCompleted;

        private System.Threading.SendOrPostCallback UpdateProcessPermissionsOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteProcessPermissionOperationCompleted;

        private System.Threading.SendOrPostCallback DeleteProcessContactOperationCompleted;

        private System.Threading.SendOrPostCallback CreateCategoryForProcessWithMappingOperationCompleted;

        private System.Threading.SendOrPostCallback CreateCategoryForProcessOperationCompleted;

        private System.Threading.SendOrPostCallback SetTaskIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetAvailableDynamicProcessPagesOperationCompleted;

        private System.Threading.SendOrPostCallback GetReportProcessPageUrlOperationCompleted;

        private System.Threading.SendOrPostCallback GetReportProcessPageUrlForPageIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessByContactOperationCompleted;

        private System.Threading.SendOrPostCallback AddUserCommentOperationCompleted;

        private System.Threading.SendOrPostCallback EditUserCommentOperationCompleted;

        private System.Threading.SendOrPostCallback AddProcessHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllReportProcessStatusesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctProcessReferenceTypesOperationCompleted;

        private System.Threading.SendOrPostCallback GetColumnListFromTableOperationCompleted;

        private System.Threading.SendOrPostCallback GetTableStructureOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctProcessReferenceSystemNamesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctProcessPrioritiesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctProcessPriorities1OperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctProjectNamesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctUserTimezonesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctStatusHistoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctIncidentCategoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctReferenceNameByTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctUserAddressCityOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctUserAddressStateOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctUserAddressCountryOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctReportProcessContactTypeOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllProfileTableNamesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctUserLocationsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctProjectsOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctActivitiesOperationCompleted;

        private System.Threading.SendOrPostCallback GetDistinctProjectTaskCategoryOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessHistoryDataOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessHistoryDataByReportProcessIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetAllProcessCommentsByExecutionContextIDOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessPermsTypeOperationCompleted;

        private System.Threading.SendOrPostCallback PerformContainerActionOperationCompleted;

        private System.Threading.SendOrPostCallback GetProcessTypeActionPermissionOperationCompleted;

        private bool useDefaultCredentialsSetExplicitly;

        /// <remarks/>
        public ReportingStorageGatewayService() {
            this.Url = global::JalteZa.Core.Properties.Settings.Default.JalteZa_Core_Ensemble_ReportingStorageGateway_ReportingStorageGatewayService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            } else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url {
            get { return base.Url;}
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
            get { return base.UseDefaultCredentials;}
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        /// <remarks/>
        public event LoginUserCompletedEventHandler LoginUserCompleted;

        public event StoreReportListDataCompletedEventHandler StoreReportListDataCompleted;

        /// <remarks/>
        public event StoreReportDataCompletedEventHandler StoreReportDataCompleted;

        /// <remarks/>
        public event DropProcessesByProcessSessionIDCompletedEventHandler DropProcessesByProcessSessionIDCompleted;

        /// <remarks/>
        public event DropProcessByProcessSessionIDCompletedEventHandler DropProcessByProcessSessionIDCompleted;

        /// <remarks/>
        public event GetNextReportIdentityCompletedEventHandler GetNextReportIdentityCompleted;

        /// <remarks/>
        public event GetLogMessagesCompletedEventHandler GetLogMessagesCompleted;

        /// <remarks/>
        public event GetProcessMessagesCompletedEventHandler GetProcessMessagesCompleted;

        /// <remarks/>
        public event GetProcessListCompletedEventHandler GetProcessListCompleted;

        /// <remarks/>
        public event GetFieldDistinctValueListCompletedEventHandler GetFieldDistinctValueListCompleted;

        /// <remarks/>
        public event GetFieldDistinctValueList1CompletedEventHandler GetFieldDistinctValueList1Completed;

        /// <remarks/>
        public event GetProcessContactsCompletedEventHandler GetProcessContactsCompleted;

        /// <remarks/>
        public event GetProcessContactCompletedEventHandler GetProcessContactCompleted;

        /// <remarks/>
        public event GetProcessReferencesCompletedEventHandler GetProcessReferencesCompleted;

        /// <remarks/>
        public event GetProcessReferenceCompletedEventHandler GetProcessReferenceCompleted;

        /// <remarks/>
        public event GetProcessRelationshipsCompletedEventHandler GetProcessRelationshipsCompleted;

        /// <remarks/>
        public event GetReportFromFilterCompletedEventHandler GetReportFromFilterCompleted;

        /// <remarks/>
        public event GetProcessByExecutionContextIDCompletedEventHandler GetProcessByExecutionContextIDCompleted;

        /// <remarks/>
        public event GetProcessDataCompletedEventHandler GetProcessDataCompleted;

        /// <remarks/>
        public event AddProcessActivityCompletedEventHandler AddProcessActivityCompleted;

        /// <remarks/>
        public event AddProcessActivityByUserCompletedEventHandler AddProcessActivityByUserCompleted;

        /// <remarks/>
        public event GetProcessByProcessIDCompletedEventHandler GetProcessByProcessIDCompleted;

        /// <remarks/>
        public event GetProcessByIDCompletedEventHandler GetProcessByIDCompleted;

        /// <remarks/>
        public event CanIOpenThisProcessCompletedEventHandler CanIOpenThisProcessCompleted;

        /// <remarks/>
        public event GetProcessPermissionsCompletedEventHandler GetProcessPermissionsCompleted;

        /// <remarks/>
        public event GetProcessPermissionByIDCompletedEventHandler GetProcessPermissionByIDCompleted;

        /// <remarks/>
        public event AddNewProcessPermissionsCompletedEventHandler AddNewProcessPermissionsCompleted;

        /// <remarks/>
        public event AddProcessContactCompletedEventHandler AddProcessContactCompleted;

        /// <remarks/>
        public event AddProcessReferenceCompletedEventHandler AddProcessReferenceCompleted;

        /// <remarks/>
        public event UpdateProcessPermissionsCompletedEventHandler UpdateProcessPermissionsCompleted;

        /// <remarks/>
        public event DeleteProcessPermissionCompletedEventHandler DeleteProcessPermissionCompleted;

        /// <remarks/>
        public event DeleteProcessContactCompletedEventHandler DeleteProcessContactCompleted;

        /// <remarks/>
        public event CreateCategoryForProcessWithMappingCompletedEventHandler CreateCategoryForProcessWithMappingCompleted;

        /// <remarks/>
        public event CreateCategoryForProcessCompletedEventHandler CreateCategoryForProcessCompleted;

        /// <remarks/>
        public event SetTaskIDCompletedEventHandler SetTaskIDCompleted;

        /// <remarks/>
        public event GetAvailableDynamicProcessPagesCompletedEventHandler GetAvailableDynamicProcessPagesCompleted;

        /// <remarks/>
        public event GetReportProcessPageUrlCompletedEventHandler GetReportProcessPageUrlCompleted;

        /// <remarks/>
        public event GetReportProcessPageUrlForPageIDCompletedEventHandler GetReportProcessPageUrlForPageIDCompleted;

        /// <remarks/>
        public event GetProcessByContactCompletedEventHandler GetProcessByContactCompleted;

        /// <remarks/>
        public event AddUserCommentCompletedEventHandler AddUserCommentCompleted;

        /// <remarks/>
        public event EditUserCommentCompletedEventHandler EditUserCommentCompleted;

        /// <remarks/>
        public event AddProcessHistoryCompletedEventHandler AddProcessHistoryCompleted;

        /// <remarks/>
        public event GetAllReportProcessStatusesCompletedEventHandler GetAllReportProcessStatusesCompleted;

        /// <remarks/>
        public event GetDistinctProcessReferenceTypesCompletedEventHandler GetDistinctProcessReferenceTypesCompleted;

        /// <remarks/>
        public event GetColumnListFromTableCompletedEventHandler GetColumnListFromTableCompleted;

        /// <remarks/>
        public event GetTableStructureCompletedEventHandler GetTableStructureCompleted;

        /// <remarks/>
        public event GetDistinctProcessReferenceSystemNamesCompletedEventHandler GetDistinctProcessReferenceSystemNamesCompleted;

        /// <remarks/>
        public event GetDistinctProcessPrioritiesCompletedEventHandler GetDistinctProcessPrioritiesCompleted;

        /// <remarks/>
        public event GetDistinctProcessPriorities1CompletedEventHandler GetDistinctProcessPriorities1Completed;

        /// <remarks/>
        public event GetDistinctProjectNamesCompletedEventHandler GetDistinctProjectNamesCompleted;

        /// <remarks/>
        public event GetDistinctUserTimezonesCompletedEventHandler GetDistinctUserTimezonesCompleted;

        /// <remarks/>
        public event GetDistinctStatusHistoryCompletedEventHandler GetDistinctStatusHistoryCompleted;

        /// <remarks/>
        public event GetDistinctIncidentCategoryCompletedEventHandler GetDistinctIncidentCategoryCompleted;

        /// <remarks/>
        public event GetDistinctReferenceNameByTypeCompletedEventHandler GetDistinctReferenceNameByTypeCompleted;

        /// <remarks/>
        public event GetDistinctUserAddressCityCompletedEventHandler GetDistinctUserAddressCityCompleted;

        /// <remarks/>
        public event GetDistinctUserAddressStateCompletedEventHandler GetDistinctUserAddressStateCompleted;

        /// <remarks/>
        public event GetDistinctUserAddressCountryCompletedEventHandler GetDistinctUserAddressCountryCompleted;

        /// <remarks/>
        public event GetDistinctReportProcessContactTypeCompletedEventHandler GetDistinctReportProcessContactTypeCompleted;

        /// <remarks/>
        public event GetAllProfileTableNamesCompletedEventHandler GetAllProfileTableNamesCompleted;

        /// <remarks/>
        public event GetDistinctUserLocationsCompletedEventHandler GetDistinctUserLocationsCompleted;

        /// <remarks/>
        public event GetDistinctProjectsCompletedEventHandler GetDistinctProjectsCompleted;

        /// <remarks/>
        public event GetDistinctActivitiesCompletedEventHandler GetDistinctActivitiesCompleted;

        /// <remarks/>
        public event GetDistinctProjectTaskCategoryCompletedEventHandler GetDistinctProjectTaskCategoryCompleted;

        /// <remarks/>
        public event GetProcessHistoryDataCompletedEventHandler GetProcessHistoryDataCompleted;

        /// <remarks/>
        public event GetProcessHistoryDataByReportProcessIDCompletedEventHandler GetProcessHistoryDataByReportProcessIDCompleted;

        /// <remarks/>
        public event GetAllProcessCommentsByExecutionContextIDCompletedEventHandler GetAllProcessCommentsByExecutionContextIDCompleted;

        public event GetProcessPermsTypeCompletedEventHandler GetProcessPermsTypeCompleted;

        public event PerformContainerActionCompletedEventHandler PerformContainerActionCompleted;

        public event GetProcessTypeActionPermissionCompletedEventHandler GetProcessTypeActionPermissionCompleted;

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/Login", RequestElementName = "Login", RequestNamespace = "http://garrenia.com/ensemble", ResponseElementName = "LoginResponse", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("LoginResult")]
        public string LoginUser(string userEmail, string password) {
            object[] results = this.Invoke("LoginUser", new object[] {
                                                        userEmail,
                                                        password
                                                    });
            return ((string) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginLoginUser(string userEmail, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("LoginUser", new object[] {
                                                     userEmail,
                                                     password
                                                 }, callback, asyncState);
        }

        /// <remarks/>
        public string EndLoginUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string) (results[0]));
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
                                              password
                                          }, this.LoginUserOperationCompleted, userState);
        }

        private void OnLoginUserOperationCompleted(object arg) {
            if ((this.LoginUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.LoginUserCompleted(this, new LoginUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/StoreReportListData", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreReportListData(string sessionID, [System.Xml.Serialization.XmlArrayItemAttribute(typeof (GaugeReport))] CounterReport[] baseReportList) {
            this.Invoke("StoreReportListData", new object[] {
                                                   sessionID,
                                                   baseReportList
                                               });
        }

        /// <remarks/>
        public System.IAsyncResult BeginStoreReportListData(string sessionID, CounterReport[] baseReportList, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreReportListData", new object[] {
                                                            sessionID,
                                                            baseReportList
                                                        }, callback, asyncState);
        }

        /// <remarks/>
        public void EndStoreReportListData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void StoreReportListDataAsync(string sessionID, CounterReport[] baseReportList) {
            this.StoreReportListDataAsync(sessionID, baseReportList, null);
        }

        /// <remarks/>
        public void StoreReportListDataAsync(string sessionID, CounterReport[] baseReportList, object userState) {
            if ((this.StoreReportListDataOperationCompleted == null)) {
                this.StoreReportListDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreReportListDataOperationCompleted);
            }
            this.InvokeAsync("StoreReportListData", new object[] {
                                                     sessionID,
                                                     baseReportList
                                                 }, this.StoreReportListDataOperationCompleted, userState);
        }

        private void OnStoreReportListDataOperationCompleted(object arg) {
            if ((this.StoreReportListDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.StoreReportListDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/StoreReportData", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void StoreReportData(string sessionID, BaseReport baseReport) {
            this.Invoke("StoreReportData", new object[] {
                                               sessionID,
                                               baseReport
                                           });
        }

        /// <remarks/>
        public System.IAsyncResult BeginStoreReportData(string sessionID, BaseReport baseReport, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("StoreReportData", new object[] {
                                                        sessionID,
                                                        baseReport
                                                    }, callback, asyncState);
        }

        /// <remarks/>
        public void EndStoreReportData(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void StoreReportDataAsync(string sessionID, BaseReport baseReport) {
            this.StoreReportDataAsync(sessionID, baseReport, null);
        }

        /// <remarks/>
        public void StoreReportDataAsync(string sessionID, BaseReport baseReport, object userState) {
            if ((this.StoreReportDataOperationCompleted == null)) {
                this.StoreReportDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnStoreReportDataOperationCompleted);
            }
            this.InvokeAsync("StoreReportData", new object[] {
                                                 sessionID,
                                                 baseReport
                                             }, this.StoreReportDataOperationCompleted, userState);
        }

        private void OnStoreReportDataOperationCompleted(object arg) {
            if ((this.StoreReportDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.StoreReportDataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DropProcessesByProcessSessionID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DropProcessesByProcessSessionID(string sessionID, string[] processSessionIDs) {
            this.Invoke("DropProcessesByProcessSessionID", new object[] {
                                                               sessionID,
                                                               processSessionIDs
                                                           });
        }

        /// <remarks/>
        public System.IAsyncResult BeginDropProcessesByProcessSessionID(string sessionID, string[] processSessionIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DropProcessesByProcessSessionID", new object[] {
                                                                        sessionID,
                                                                        processSessionIDs
                                                                    }, callback, asyncState);
        }

        /// <remarks/>
        public void EndDropProcessesByProcessSessionID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void DropProcessesByProcessSessionIDAsync(string sessionID, string[] processSessionIDs) {
            this.DropProcessesByProcessSessionIDAsync(sessionID, processSessionIDs, null);
        }

        /// <remarks/>
        public void DropProcessesByProcessSessionIDAsync(string sessionID, string[] processSessionIDs, object userState) {
            if ((this.DropProcessesByProcessSessionIDOperationCompleted == null)) {
                this.DropProcessesByProcessSessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDropProcessesByProcessSessionIDOperationCompleted);
            }
            this.InvokeAsync("DropProcessesByProcessSessionID", new object[] {
                                                                 sessionID,
                                                                 processSessionIDs
                                                             }, this.DropProcessesByProcessSessionIDOperationCompleted, userState);
        }

        private void OnDropProcessesByProcessSessionIDOperationCompleted(object arg) {
            if ((this.DropProcessesByProcessSessionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.DropProcessesByProcessSessionIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DropProcessByProcessSessionID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DropProcessByProcessSessionID(string sessionID, string processSessionID) {
            this.Invoke("DropProcessByProcessSessionID", new object[] {
                                                             sessionID,
                                                             processSessionID
                                                         });
        }

        /// <remarks/>
        public System.IAsyncResult BeginDropProcessByProcessSessionID(string sessionID, string processSessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DropProcessByProcessSessionID", new object[] {
                                                                      sessionID,
                                                                      processSessionID
                                                                  }, callback, asyncState);
        }

        /// <remarks/>
        public void EndDropProcessByProcessSessionID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void DropProcessByProcessSessionIDAsync(string sessionID, string processSessionID) {
            this.DropProcessByProcessSessionIDAsync(sessionID, processSessionID, null);
        }

        /// <remarks/>
        public void DropProcessByProcessSessionIDAsync(string sessionID, string processSessionID, object userState) {
            if ((this.DropProcessByProcessSessionIDOperationCompleted == null)) {
                this.DropProcessByProcessSessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDropProcessByProcessSessionIDOperationCompleted);
            }
            this.InvokeAsync("DropProcessByProcessSessionID", new object[] {
                                                               sessionID,
                                                               processSessionID
                                                           }, this.DropProcessByProcessSessionIDOperationCompleted, userState);
        }

        private void OnDropProcessByProcessSessionIDOperationCompleted(object arg) {
            if ((this.DropProcessByProcessSessionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.DropProcessByProcessSessionIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetNextReportIdentity", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNextReportIdentity(string sessionID, string forType) {
            object[] results = this.Invoke("GetNextReportIdentity", new object[] {
                                                                    sessionID,
                                                                    forType
                                                                });
            return ((int) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetNextReportIdentity(string sessionID, string forType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetNextReportIdentity", new object[] {
                                                             sessionID,
                                                             forType
                                                         }, callback, asyncState);
        }

        /// <remarks/>
        public int EndGetNextReportIdentity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int) (results[0]));
        }

        /// <remarks/>
        public void GetNextReportIdentityAsync(string sessionID, string forType) {
            this.GetNextReportIdentityAsync(sessionID, forType, null);
        }

        /// <remarks/>
        public void GetNextReportIdentityAsync(string sessionID, string forType, object userState) {
            if ((this.GetNextReportIdentityOperationCompleted == null)) {
                this.GetNextReportIdentityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNextReportIdentityOperationCompleted);
            }
            this.InvokeAsync("GetNextReportIdentity", new object[] {
                                                       sessionID,
                                                       forType
                                                   }, this.GetNextReportIdentityOperationCompleted, userState);
        }

        private void OnGetNextReportIdentityOperationCompleted(object arg) {
            if ((this.GetNextReportIdentityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetNextReportIdentityCompleted(this, new GetNextReportIdentityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLogMessages", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LogMessageReport[] GetLogMessages(string sessionID, string processID, byte messageFilter) {
            object[] results = this.Invoke("GetLogMessages", new object[] {
                                                             sessionID,
                                                             processID,
                                                             messageFilter
                                                         });
            return ((LogMessageReport[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetLogMessages(string sessionID, string processID, byte messageFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLogMessages", new object[] {
                                                      sessionID,
                                                      processID,
                                                      messageFilter
                                                  }, callback, asyncState);
        }

        /// <remarks/>
        public LogMessageReport[] EndGetLogMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LogMessageReport[]) (results[0]));
        }

        /// <remarks/>
        public void GetLogMessagesAsync(string sessionID, string processID, byte messageFilter) {
            this.GetLogMessagesAsync(sessionID, processID, messageFilter, null);
        }

        /// <remarks/>
        public void GetLogMessagesAsync(string sessionID, string processID, byte messageFilter, object userState) {
            if ((this.GetLogMessagesOperationCompleted == null)) {
                this.GetLogMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogMessagesOperationCompleted);
            }
            this.InvokeAsync("GetLogMessages", new object[] {
                                                sessionID,
                                                processID,
                                                messageFilter
                                            }, this.GetLogMessagesOperationCompleted, userState);
        }

        private void OnGetLogMessagesOperationCompleted(object arg) {
            if ((this.GetLogMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetLogMessagesCompleted(this, new GetLogMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessMessages", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LogMessageReport[] GetProcessMessages(string sessionID, string executionContextID, byte messageFilter) {
            object[] results = this.Invoke("GetProcessMessages", new object[] {
                                                                 sessionID,
                                                                 executionContextID,
                                                                 messageFilter
                                                             });
            return ((LogMessageReport[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessMessages(string sessionID, string executionContextID, byte messageFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessMessages", new object[] {
                                                          sessionID,
                                                          executionContextID,
                                                          messageFilter
                                                      }, callback, asyncState);
        }

        /// <remarks/>
        public LogMessageReport[] EndGetProcessMessages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LogMessageReport[]) (results[0]));
        }

        /// <remarks/>
        public void GetProcessMessagesAsync(string sessionID, string executionContextID, byte messageFilter) {
            this.GetProcessMessagesAsync(sessionID, executionContextID, messageFilter, null);
        }

        /// <remarks/>
        public void GetProcessMessagesAsync(string sessionID, string executionContextID, byte messageFilter, object userState) {
            if ((this.GetProcessMessagesOperationCompleted == null)) {
                this.GetProcessMessagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessMessagesOperationCompleted);
            }
            this.InvokeAsync("GetProcessMessages", new object[] {
                                                    sessionID,
                                                    executionContextID,
                                                    messageFilter
                                                }, this.GetProcessMessagesOperationCompleted, userState);
        }

        private void OnGetProcessMessagesOperationCompleted(object arg) {
            if ((this.GetProcessMessagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessMessagesCompleted(this, new GetProcessMessagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessList", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BaseReport[] GetProcessList(string sessionID, string projectName, string processResult, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<System.DateTime> fromDate, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<System.DateTime> toDate, bool includeCompleteProcesses, bool onlyAssignedToMe) {
            object[] results = this.Invoke("GetProcessList", new object[] {
                                                             sessionID,
                                                             projectName,
                                                             processResult,
                                                             fromDate,
                                                             toDate,
                                                             includeCompleteProcesses,
                                                             onlyAssignedToMe
                                                         });
            return ((BaseReport[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessList(string sessionID, string projectName, string processResult, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, bool includeCompleteProcesses, bool onlyAssignedToMe, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessList", new object[] {
                                                      sessionID,
                                                      projectName,
                                                      processResult,
                                                      fromDate,
                                                      toDate,
                                                      includeCompleteProcesses,
                                                      onlyAssignedToMe
                                                  }, callback, asyncState);
        }

        /// <remarks/>
        public BaseReport[] EndGetProcessList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BaseReport[]) (results[0]));
        }

        /// <remarks/>
        public void GetProcessListAsync(string sessionID, string projectName, string processResult, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, bool includeCompleteProcesses, bool onlyAssignedToMe) {
            this.GetProcessListAsync(sessionID, projectName, processResult, fromDate, toDate, includeCompleteProcesses, onlyAssignedToMe, null);
        }

        /// <remarks/>
        public void GetProcessListAsync(string sessionID, string projectName, string processResult, System.Nullable<System.DateTime> fromDate, System.Nullable<System.DateTime> toDate, bool includeCompleteProcesses, bool onlyAssignedToMe, object userState) {
            if ((this.GetProcessListOperationCompleted == null)) {
                this.GetProcessListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessListOperationCompleted);
            }
            this.InvokeAsync("GetProcessList", new object[] {
                                               sessionID,
                                               projectName,
                                               processResult,
                                               fromDate,
                                               toDate,
                                               includeCompleteProcesses,
                                               onlyAssignedToMe
                                           }, this.GetProcessListOperationCompleted, userState);
        }

        private void OnGetProcessListOperationCompleted(object arg) {
            if ((this.GetProcessListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessListCompleted(this, new GetProcessListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetFieldDistinctValueListWithContext", RequestElementName = "GetFieldDistinctValueListWithContext", RequestNamespace = "http://garrenia.com/ensemble", ResponseElementName = "GetFieldDistinctValueListWithContextResponse", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetFieldDistinctValueListWithContextResult")]
        public string[] GetFieldDistinctValueList(string sessionID, ReportType rType, string propertyName, string connectionContextName) {
            object[] results = this.Invoke("GetFieldDistinctValueList", new object[] {
                                                                        sessionID,
                                                                        rType,
                                                                        propertyName,
                                                                        connectionContextName
                                                                    });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetFieldDistinctValueList(string sessionID, ReportType rType, string propertyName, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFieldDistinctValueList", new object[] {
                                                                 sessionID,
                                                                 rType,
                                                                 propertyName,
                                                                 connectionContextName
                                                             }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetFieldDistinctValueList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetFieldDistinctValueListAsync(string sessionID, ReportType rType, string propertyName, string connectionContextName) {
            this.GetFieldDistinctValueListAsync(sessionID, rType, propertyName, connectionContextName, null);
        }

        /// <remarks/>
        public void GetFieldDistinctValueListAsync(string sessionID, ReportType rType, string propertyName, string connectionContextName, object userState) {
            if ((this.GetFieldDistinctValueListOperationCompleted == null)) {
                this.GetFieldDistinctValueListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFieldDistinctValueListOperationCompleted);
            }
            this.InvokeAsync("GetFieldDistinctValueList", new object[] {
                                                           sessionID,
                                                           rType,
                                                           propertyName,
                                                           connectionContextName
                                                       }, this.GetFieldDistinctValueListOperationCompleted, userState);
        }

        private void OnGetFieldDistinctValueListOperationCompleted(object arg) {
            if ((this.GetFieldDistinctValueListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetFieldDistinctValueListCompleted(this, new GetFieldDistinctValueListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetFieldDistinctValueList", RequestElementName = "GetFieldDistinctValueList", RequestNamespace = "http://garrenia.com/ensemble", ResponseElementName = "GetFieldDistinctValueListResponse", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetFieldDistinctValueListResult")]
        [System.Web.Services.WebMethodAttribute(MessageName = "GetFieldDistinctValueList1")]
        public string[] GetFieldDistinctValueList(string sessionID, ReportType rType, string propertyName) {
            object[] results = this.Invoke("GetFieldDistinctValueList1", new object[] {
                                                                         sessionID,
                                                                         rType,
                                                                         propertyName
                                                                     });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetFieldDistinctValueList1(string sessionID, ReportType rType, string propertyName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetFieldDistinctValueList1", new object[] {
                                                                  sessionID,
                                                                  rType,
                                                                  propertyName
                                                              }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetFieldDistinctValueList1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetFieldDistinctValueList1Async(string sessionID, ReportType rType, string propertyName) {
            this.GetFieldDistinctValueList1Async(sessionID, rType, propertyName, null);
        }

        /// <remarks/>
        public void GetFieldDistinctValueList1Async(string sessionID, ReportType rType, string propertyName, object userState) {
            if ((this.GetFieldDistinctValueList1OperationCompleted == null)) {
                this.GetFieldDistinctValueList1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFieldDistinctValueList1OperationCompleted);
            }
            this.InvokeAsync("GetFieldDistinctValueList1", new object[] {
                                                            sessionID,
                                                            rType,
                                                            propertyName
                                                        }, this.GetFieldDistinctValueList1OperationCompleted, userState);
        }

        private void OnGetFieldDistinctValueList1OperationCompleted(object arg) {
            if ((this.GetFieldDistinctValueList1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetFieldDistinctValueList1Completed(this, new GetFieldDistinctValueList1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessContacts", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportProcessContact[] GetProcessContacts(string sessionID, string executionContextID) {
            object[] results = this.Invoke("GetProcessContacts", new object[] {
                                                                 sessionID,
                                                                 executionContextID
                                                             });
            return ((ReportProcessContact[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessContacts(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessContacts", new object[] {
                                                          sessionID,
                                                          executionContextID
                                                      }, callback, asyncState);
        }

        /// <remarks/>
        public ReportProcessContact[] EndGetProcessContacts(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportProcessContact[]) (results[0]));
        }

        /// <remarks/>
        public void GetProcessContactsAsync(string sessionID, string executionContextID) {
            this.GetProcessContactsAsync(sessionID, executionContextID, null);
        }

        /// <remarks/>
        public void GetProcessContactsAsync(string sessionID, string executionContextID, object userState) {
            if ((this.GetProcessContactsOperationCompleted == null)) {
                this.GetProcessContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessContactsOperationCompleted);
            }
            this.InvokeAsync("GetProcessContacts", new object[] {
                                                    sessionID,
                                                    executionContextID
                                                }, this.GetProcessContactsOperationCompleted, userState);
        }

        private void OnGetProcessContactsOperationCompleted(object arg) {
            if ((this.GetProcessContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessContactsCompleted(this, new GetProcessContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessContact", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportProcessContact GetProcessContact(string sessionID, string contactID) {
            object[] results = this.Invoke("GetProcessContact", new object[] {
                                                                sessionID,
                                                                contactID
                                                            });
            return ((ReportProcessContact) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessContact(string sessionID, string contactID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessContact", new object[] {
                                                         sessionID,
                                                         contactID
                                                     }, callback, asyncState);
        }

        /// <remarks/>
        public ReportProcessContact EndGetProcessContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportProcessContact) (results[0]));
        }

        /// <remarks/>
        public void GetProcessContactAsync(string sessionID, string contactID) {
            this.GetProcessContactAsync(sessionID, contactID, null);
        }

        /// <remarks/>
        public void GetProcessContactAsync(string sessionID, string contactID, object userState) {
            if ((this.GetProcessContactOperationCompleted == null)) {
                this.GetProcessContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessContactOperationCompleted);
            }
            this.InvokeAsync("GetProcessContact", new object[] {
                                                   sessionID,
                                                   contactID
                                               }, this.GetProcessContactOperationCompleted, userState);
        }

        private void OnGetProcessContactOperationCompleted(object arg) {
            if ((this.GetProcessContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessContactCompleted(this, new GetProcessContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessReferences", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportProcessReference[] GetProcessReferences(string sessionID, string executionContextID) {
            object[] results = this.Invoke("GetProcessReferences", new object[] {
                                                                   sessionID,
                                                                   executionContextID
                                                               });
            return ((ReportProcessReference[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessReferences(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessReferences", new object[] {
                                                            sessionID,
                                                            executionContextID
                                                        }, callback, asyncState);
        }

        /// <remarks/>
        public ReportProcessReference[] EndGetProcessReferences(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportProcessReference[]) (results[0]));
        }

        /// <remarks/>
        public void GetProcessReferencesAsync(string sessionID, string executionContextID) {
            this.GetProcessReferencesAsync(sessionID, executionContextID, null);
        }

        /// <remarks/>
        public void GetProcessReferencesAsync(string sessionID, string executionContextID, object userState) {
            if ((this.GetProcessReferencesOperationCompleted == null)) {
                this.GetProcessReferencesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessReferencesOperationCompleted);
            }
            this.InvokeAsync("GetProcessReferences", new object[] {
                                                      sessionID,
                                                      executionContextID
                                                  }, this.GetProcessReferencesOperationCompleted, userState);
        }

        private void OnGetProcessReferencesOperationCompleted(object arg) {
            if ((this.GetProcessReferencesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessReferencesCompleted(this, new GetProcessReferencesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessReference", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportProcessReference GetProcessReference(string sessionID, string processReferenceID) {
            object[] results = this.Invoke("GetProcessReference", new object[] {
                                                                  sessionID,
                                                                  processReferenceID
                                                              });
            return ((ReportProcessReference) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessReference(string sessionID, string processReferenceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessReference", new object[] {
                                                           sessionID,
                                                           processReferenceID
                                                       }, callback, asyncState);
        }

        /// <remarks/>
        public ReportProcessReference EndGetProcessReference(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportProcessReference) (results[0]));
        }

        /// <remarks/>
        public void GetProcessReferenceAsync(string sessionID, string processReferenceID) {
            this.GetProcessReferenceAsync(sessionID, processReferenceID, null);
        }

        /// <remarks/>
        public void GetProcessReferenceAsync(string sessionID, string processReferenceID, object userState) {
            if ((this.GetProcessReferenceOperationCompleted == null)) {
                this.GetProcessReferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessReferenceOperationCompleted);
            }
            this.InvokeAsync("GetProcessReference", new object[] {
                                                     sessionID,
                                                     processReferenceID
                                                 }, this.GetProcessReferenceOperationCompleted, userState);
        }

        private void OnGetProcessReferenceOperationCompleted(object arg) {
            if ((this.GetProcessReferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessReferenceCompleted(this, new GetProcessReferenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessRelationships", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportProcessRelationship[] GetProcessRelationships(string sessionID, string executionContextID) {
            object[] results = this.Invoke("GetProcessRelationships", new object[] {
                                                                      sessionID,
                                                                      executionContextID
                                                                  });
            return ((ReportProcessRelationship[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessRelationships(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessRelationships", new object[] {
                                                               sessionID,
                                                               executionContextID
                                                           }, callback, asyncState);
        }

        /// <remarks/>
        public ReportProcessRelationship[] EndGetProcessRelationships(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportProcessRelationship[]) (results[0]));
        }

        /// <remarks/>
        public void GetProcessRelationshipsAsync(string sessionID, string executionContextID) {
            this.GetProcessRelationshipsAsync(sessionID, executionContextID, null);
        }

        /// <remarks/>
        public void GetProcessRelationshipsAsync(string sessionID, string executionContextID, object userState) {
            if ((this.GetProcessRelationshipsOperationCompleted == null)) {
                this.GetProcessRelationshipsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessRelationshipsOperationCompleted);
            }
            this.InvokeAsync("GetProcessRelationships", new object[] {
                                                         sessionID,
                                                         executionContextID
                                                     }, this.GetProcessRelationshipsOperationCompleted, userState);
        }

        private void OnGetProcessRelationshipsOperationCompleted(object arg) {
            if ((this.GetProcessRelationshipsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessRelationshipsCompleted(this, new GetProcessRelationshipsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReportFromFilter", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LogProcessReport GetReportFromFilter(string sessionID, LogProcessReport repFilter) {
            object[] results = this.Invoke("GetReportFromFilter", new object[] {
                                                                  sessionID,
                                                                  repFilter
                                                              });
            return ((LogProcessReport) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetReportFromFilter(string sessionID, LogProcessReport repFilter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReportFromFilter", new object[] {
                                                           sessionID,
                                                           repFilter
                                                       }, callback, asyncState);
        }

        /// <remarks/>
        public LogProcessReport EndGetReportFromFilter(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LogProcessReport) (results[0]));
        }

        /// <remarks/>
        public void GetReportFromFilterAsync(string sessionID, LogProcessReport repFilter) {
            this.GetReportFromFilterAsync(sessionID, repFilter, null);
        }

        /// <remarks/>
        public void GetReportFromFilterAsync(string sessionID, LogProcessReport repFilter, object userState) {
            if ((this.GetReportFromFilterOperationCompleted == null)) {
                this.GetReportFromFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportFromFilterOperationCompleted);
            }
            this.InvokeAsync("GetReportFromFilter", new object[] {
                                                     sessionID,
                                                     repFilter
                                                 }, this.GetReportFromFilterOperationCompleted, userState);
        }

        private void OnGetReportFromFilterOperationCompleted(object arg) {
            if ((this.GetReportFromFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetReportFromFilterCompleted(this, new GetReportFromFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessByExecutionContextID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LogProcessReport GetProcessByExecutionContextID(string sessionID, string executionContextID) {
            object[] results = this.Invoke("GetProcessByExecutionContextID", new object[] {
                                                                             sessionID,
                                                                             executionContextID
                                                                         });
            return ((LogProcessReport) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessByExecutionContextID(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessByExecutionContextID", new object[] {
                                                                      sessionID,
                                                                      executionContextID
                                                                  }, callback, asyncState);
        }

        /// <remarks/>
        public LogProcessReport EndGetProcessByExecutionContextID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LogProcessReport) (results[0]));
        }

        /// <remarks/>
        public void GetProcessByExecutionContextIDAsync(string sessionID, string executionContextID) {
            this.GetProcessByExecutionContextIDAsync(sessionID, executionContextID, null);
        }

        /// <remarks/>
        public void GetProcessByExecutionContextIDAsync(string sessionID, string executionContextID, object userState) {
            if ((this.GetProcessByExecutionContextIDOperationCompleted == null)) {
                this.GetProcessByExecutionContextIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessByExecutionContextIDOperationCompleted);
            }
            this.InvokeAsync("GetProcessByExecutionContextID", new object[] {
                                                               sessionID,
                                                               executionContextID
                                                           }, this.GetProcessByExecutionContextIDOperationCompleted, userState);
        }

        private void OnGetProcessByExecutionContextIDOperationCompleted(object arg) {
            if ((this.GetProcessByExecutionContextIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessByExecutionContextIDCompleted(this, new GetProcessByExecutionContextIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessData", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessData GetProcessData(string sessionID, string executionContextID) {
            object[] results = this.Invoke("GetProcessData", new object[] {
                                                             sessionID,
                                                             executionContextID
                                                         });
            return ((ProcessData) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessData(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessData", new object[] {
                                                      sessionID,
                                                      executionContextID
                                                  }, callback, asyncState);
        }

        /// <remarks/>
        public ProcessData EndGetProcessData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessData) (results[0]));
        }

        /// <remarks/>
        public void GetProcessDataAsync(string sessionID, string executionContextID) {
            this.GetProcessDataAsync(sessionID, executionContextID, null);
        }

        /// <remarks/>
        public void GetProcessDataAsync(string sessionID, string executionContextID, object userState) {
            if ((this.GetProcessDataOperationCompleted == null)) {
                this.GetProcessDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessDataOperationCompleted);
            }
            this.InvokeAsync("GetProcessData", new object[] {
                                                sessionID,
                                                executionContextID
                                            }, this.GetProcessDataOperationCompleted, userState);
        }

        private void OnGetProcessDataOperationCompleted(object arg) {
            if ((this.GetProcessDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessDataCompleted(this, new GetProcessDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProcessActivity", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProcessActivity(string sessionID, string executionContextID, string projectName, string brief, string details) {
            this.Invoke("AddProcessActivity", new object[] {
                                                  sessionID,
                                                  executionContextID,
                                                  projectName,
                                                  brief,
                                                  details
                                              });
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddProcessActivity(string sessionID, string executionContextID, string projectName, string brief, string details, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddProcessActivity", new object[] {
                                                           sessionID,
                                                           executionContextID,
                                                           projectName,
                                                           brief,
                                                           details
                                                       }, callback, asyncState);
        }

        /// <remarks/>
        public void EndAddProcessActivity(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void AddProcessActivityAsync(string sessionID, string executionContextID, string projectName, string brief, string details) {
            this.AddProcessActivityAsync(sessionID, executionContextID, projectName, brief, details, null);
        }

        /// <remarks/>
        public void AddProcessActivityAsync(string sessionID, string executionContextID, string projectName, string brief, string details, object userState) {
            if ((this.AddProcessActivityOperationCompleted == null)) {
                this.AddProcessActivityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProcessActivityOperationCompleted);
            }
            this.InvokeAsync("AddProcessActivity", new object[] {
                                                    sessionID,
                                                    executionContextID,
                                                    projectName,
                                                    brief,
                                                    details
                                                }, this.AddProcessActivityOperationCompleted, userState);
        }

        private void OnAddProcessActivityOperationCompleted(object arg) {
            if ((this.AddProcessActivityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.AddProcessActivityCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProcessActivityByUser", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProcessActivityByUser(string sessionID, string executionContextID, string projectName, string brief, string details, string user) {
            this.Invoke("AddProcessActivityByUser", new object[] {
                                                        sessionID,
                                                        executionContextID,
                                                        projectName,
                                                        brief,
                                                        details,
                                                        user
                                                    });
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddProcessActivityByUser(string sessionID, string executionContextID, string projectName, string brief, string details, string user, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddProcessActivityByUser", new object[] {
                                                                 sessionID,
                                                                 executionContextID,
                                                                 projectName,
                                                                 brief,
                                                                 details,
                                                                 user
                                                             }, callback, asyncState);
        }

        /// <remarks/>
        public void EndAddProcessActivityByUser(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void AddProcessActivityByUserAsync(string sessionID, string executionContextID, string projectName, string brief, string details, string user) {
            this.AddProcessActivityByUserAsync(sessionID, executionContextID, projectName, brief, details, user, null);
        }

        /// <remarks/>
        public void AddProcessActivityByUserAsync(string sessionID, string executionContextID, string projectName, string brief, string details, string user, object userState) {
            if ((this.AddProcessActivityByUserOperationCompleted == null)) {
                this.AddProcessActivityByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProcessActivityByUserOperationCompleted);
            }
            this.InvokeAsync("AddProcessActivityByUser", new object[] {
                                                          sessionID,
                                                          executionContextID,
                                                          projectName,
                                                          brief,
                                                          details,
                                                          user
                                                      }, this.AddProcessActivityByUserOperationCompleted, userState);
        }

        private void OnAddProcessActivityByUserOperationCompleted(object arg) {
            if ((this.AddProcessActivityByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.AddProcessActivityByUserCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessByProcessID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LogProcessReport GetProcessByProcessID(string sessionID, string ProcessID) {
            object[] results = this.Invoke("GetProcessByProcessID", new object[] {
                                                                    sessionID,
                                                                    ProcessID
                                                                });
            return ((LogProcessReport) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessByProcessID(string sessionID, string ProcessID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessByProcessID", new object[] {
                                                             sessionID,
                                                             ProcessID
                                                         }, callback, asyncState);
        }

        /// <remarks/>
        public LogProcessReport EndGetProcessByProcessID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LogProcessReport) (results[0]));
        }

        /// <remarks/>
        public void GetProcessByProcessIDAsync(string sessionID, string ProcessID) {
            this.GetProcessByProcessIDAsync(sessionID, ProcessID, null);
        }

        /// <remarks/>
        public void GetProcessByProcessIDAsync(string sessionID, string ProcessID, object userState) {
            if ((this.GetProcessByProcessIDOperationCompleted == null)) {
                this.GetProcessByProcessIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessByProcessIDOperationCompleted);
            }
            this.InvokeAsync("GetProcessByProcessID", new object[] {
                                                       sessionID,
                                                       ProcessID
                                                   }, this.GetProcessByProcessIDOperationCompleted, userState);
        }

        private void OnGetProcessByProcessIDOperationCompleted(object arg) {
            if ((this.GetProcessByProcessIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessByProcessIDCompleted(this, new GetProcessByProcessIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessByID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LogProcessReport GetProcessByID(string sessionID, string reportID) {
            object[] results = this.Invoke("GetProcessByID", new object[] {
                                                             sessionID,
                                                             reportID
                                                         });
            return ((LogProcessReport) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessByID(string sessionID, string reportID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessByID", new object[] {
                                                      sessionID,
                                                      reportID
                                                  }, callback, asyncState);
        }

        /// <remarks/>
        public LogProcessReport EndGetProcessByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LogProcessReport) (results[0]));
        }

        /// <remarks/>
        public void GetProcessByIDAsync(string sessionID, string reportID) {
            this.GetProcessByIDAsync(sessionID, reportID, null);
        }

        /// <remarks/>
        public void GetProcessByIDAsync(string sessionID, string reportID, object userState) {
            if ((this.GetProcessByIDOperationCompleted == null)) {
                this.GetProcessByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessByIDOperationCompleted);
            }
            this.InvokeAsync("GetProcessByID", new object[] {
                                                sessionID,
                                                reportID
                                            }, this.GetProcessByIDOperationCompleted, userState);
        }

        private void OnGetProcessByIDOperationCompleted(object arg) {
            if ((this.GetProcessByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessByIDCompleted(this, new GetProcessByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CanIOpenThisProcess", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CanIOpenThisProcess(string sessionID, string executionContextID) {
            object[] results = this.Invoke("CanIOpenThisProcess", new object[] {
                                                                  sessionID,
                                                                  executionContextID
                                                              });
            return ((bool) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCanIOpenThisProcess(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CanIOpenThisProcess", new object[] {
                                                           sessionID,
                                                           executionContextID
                                                       }, callback, asyncState);
        }

        /// <remarks/>
        public bool EndCanIOpenThisProcess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool) (results[0]));
        }

        /// <remarks/>
        public void CanIOpenThisProcessAsync(string sessionID, string executionContextID) {
            this.CanIOpenThisProcessAsync(sessionID, executionContextID, null);
        }

        /// <remarks/>
        public void CanIOpenThisProcessAsync(string sessionID, string executionContextID, object userState) {
            if ((this.CanIOpenThisProcessOperationCompleted == null)) {
                this.CanIOpenThisProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCanIOpenThisProcessOperationCompleted);
            }
            this.InvokeAsync("CanIOpenThisProcess", new object[] {
                                                     sessionID,
                                                     executionContextID
                                                 }, this.CanIOpenThisProcessOperationCompleted, userState);
        }

        private void OnCanIOpenThisProcessOperationCompleted(object arg) {
            if ((this.CanIOpenThisProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.CanIOpenThisProcessCompleted(this, new CanIOpenThisProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessPermissions", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportLogProcessPermission[] GetProcessPermissions(string sessionID, string executionContextID) {
            object[] results = this.Invoke("GetProcessPermissions", new object[] {
                                                                    sessionID,
                                                                    executionContextID
                                                                });
            return ((ReportLogProcessPermission[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessPermissions(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessPermissions", new object[] {
                                                            sessionID,
                                                            executionContextID
                                                        }, callback, asyncState);
        }

        /// <remarks/>
        public ReportLogProcessPermission[] EndGetProcessPermissions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportLogProcessPermission[]) (results[0]));
        }

        /// <remarks/>
        public void GetProcessPermissionsAsync(string sessionID, string executionContextID) {
            this.GetProcessPermissionsAsync(sessionID, executionContextID, null);
        }

        /// <remarks/>
        public void GetProcessPermissionsAsync(string sessionID, string executionContextID, object userState) {
            if ((this.GetProcessPermissionsOperationCompleted == null)) {
                this.GetProcessPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessPermissionsOperationCompleted);
            }
            this.InvokeAsync("GetProcessPermissions", new object[] {
                                                       sessionID,
                                                       executionContextID
                                                   }, this.GetProcessPermissionsOperationCompleted, userState);
        }

        private void OnGetProcessPermissionsOperationCompleted(object arg) {
            if ((this.GetProcessPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessPermissionsCompleted(this, new GetProcessPermissionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessPermissionByID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportLogProcessPermission GetProcessPermissionByID(string sessionID, string permissionID) {
            object[] results = this.Invoke("GetProcessPermissionByID", new object[] {
                                                                       sessionID,
                                                                       permissionID
                                                                   });
            return ((ReportLogProcessPermission) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessPermissionByID(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessPermissionByID", new object[] {
                                                                sessionID,
                                                                permissionID
                                                            }, callback, asyncState);
        }

        /// <remarks/>
        public ReportLogProcessPermission EndGetProcessPermissionByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportLogProcessPermission) (results[0]));
        }

        /// <remarks/>
        public void GetProcessPermissionByIDAsync(string sessionID, string permissionID) {
            this.GetProcessPermissionByIDAsync(sessionID, permissionID, null);
        }

        /// <remarks/>
        public void GetProcessPermissionByIDAsync(string sessionID, string permissionID, object userState) {
            if ((this.GetProcessPermissionByIDOperationCompleted == null)) {
                this.GetProcessPermissionByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessPermissionByIDOperationCompleted);
            }
            this.InvokeAsync("GetProcessPermissionByID", new object[] {
                                                          sessionID,
                                                          permissionID
                                                      }, this.GetProcessPermissionByIDOperationCompleted, userState);
        }

        private void OnGetProcessPermissionByIDOperationCompleted(object arg) {
            if ((this.GetProcessPermissionByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessPermissionByIDCompleted(this, new GetProcessPermissionByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddNewProcessPermissions", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddNewProcessPermissions(string sessionID, ReportLogProcessPermission[] permissions) {
            this.Invoke("AddNewProcessPermissions", new object[] {
                                                        sessionID,
                                                        permissions
                                                    });
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddNewProcessPermissions(string sessionID, ReportLogProcessPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddNewProcessPermissions", new object[] {
                                                                 sessionID,
                                                                 permissions
                                                             }, callback, asyncState);
        }

        /// <remarks/>
        public void EndAddNewProcessPermissions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void AddNewProcessPermissionsAsync(string sessionID, ReportLogProcessPermission[] permissions) {
            this.AddNewProcessPermissionsAsync(sessionID, permissions, null);
        }

        /// <remarks/>
        public void AddNewProcessPermissionsAsync(string sessionID, ReportLogProcessPermission[] permissions, object userState) {
            if ((this.AddNewProcessPermissionsOperationCompleted == null)) {
                this.AddNewProcessPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddNewProcessPermissionsOperationCompleted);
            }
            this.InvokeAsync("AddNewProcessPermissions", new object[] {
                                                          sessionID,
                                                          permissions
                                                      }, this.AddNewProcessPermissionsOperationCompleted, userState);
        }

        private void OnAddNewProcessPermissionsOperationCompleted(object arg) {
            if ((this.AddNewProcessPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.AddNewProcessPermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProcessContact", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProcessContact(string sessionID, ReportProcessContact contact) {
            this.Invoke("AddProcessContact", new object[] {
                                                 sessionID,
                                                 contact
                                             });
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddProcessContact(string sessionID, ReportProcessContact contact, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddProcessContact", new object[] {
                                                          sessionID,
                                                          contact
                                                      }, callback, asyncState);
        }

        /// <remarks/>
        public void EndAddProcessContact(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void AddProcessContactAsync(string sessionID, ReportProcessContact contact) {
            this.AddProcessContactAsync(sessionID, contact, null);
        }

        /// <remarks/>
        public void AddProcessContactAsync(string sessionID, ReportProcessContact contact, object userState) {
            if ((this.AddProcessContactOperationCompleted == null)) {
                this.AddProcessContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProcessContactOperationCompleted);
            }
            this.InvokeAsync("AddProcessContact", new object[] {
                                                   sessionID,
                                                   contact
                                               }, this.AddProcessContactOperationCompleted, userState);
        }

        private void OnAddProcessContactOperationCompleted(object arg) {
            if ((this.AddProcessContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.AddProcessContactCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProcessReference", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProcessReference(string sessionID, ReportProcessReference reference) {
            this.Invoke("AddProcessReference", new object[] {
                                                   sessionID,
                                                   reference
                                               });
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddProcessReference(string sessionID, ReportProcessReference reference, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddProcessReference", new object[] {
                                                            sessionID,
                                                            reference
                                                        }, callback, asyncState);
        }

        /// <remarks/>
        public void EndAddProcessReference(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void AddProcessReferenceAsync(string sessionID, ReportProcessReference reference) {
            this.AddProcessReferenceAsync(sessionID, reference, null);
        }

        /// <remarks/>
        public void AddProcessReferenceAsync(string sessionID, ReportProcessReference reference, object userState) {
            if ((this.AddProcessReferenceOperationCompleted == null)) {
                this.AddProcessReferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProcessReferenceOperationCompleted);
            }
            this.InvokeAsync("AddProcessReference", new object[] {
                                                     sessionID,
                                                     reference
                                                 }, this.AddProcessReferenceOperationCompleted, userState);
        }

        private void OnAddProcessReferenceOperationCompleted(object arg) {
            if ((this.AddProcessReferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.AddProcessReferenceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateProcessPermissions", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateProcessPermissions(string sessionID, ReportLogProcessPermission[] perms) {
            this.Invoke("UpdateProcessPermissions", new object[] {
                                                        sessionID,
                                                        perms
                                                    });
        }

        /// <remarks/>
        public System.IAsyncResult BeginUpdateProcessPermissions(string sessionID, ReportLogProcessPermission[] perms, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateProcessPermissions", new object[] {
                                                                 sessionID,
                                                                 perms
                                                             }, callback, asyncState);
        }

        /// <remarks/>
        public void EndUpdateProcessPermissions(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void UpdateProcessPermissionsAsync(string sessionID, ReportLogProcessPermission[] perms) {
            this.UpdateProcessPermissionsAsync(sessionID, perms, null);
        }

        /// <remarks/>
        public void UpdateProcessPermissionsAsync(string sessionID, ReportLogProcessPermission[] perms, object userState) {
            if ((this.UpdateProcessPermissionsOperationCompleted == null)) {
                this.UpdateProcessPermissionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateProcessPermissionsOperationCompleted);
            }
            this.InvokeAsync("UpdateProcessPermissions", new object[] {
                                                          sessionID,
                                                          perms
                                                      }, this.UpdateProcessPermissionsOperationCompleted, userState);
        }

        private void OnUpdateProcessPermissionsOperationCompleted(object arg) {
            if ((this.UpdateProcessPermissionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.UpdateProcessPermissionsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteProcessPermission", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteProcessPermission(string sessionID, string permissionID) {
            this.Invoke("DeleteProcessPermission", new object[] {
                                                       sessionID,
                                                       permissionID
                                                   });
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteProcessPermission(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteProcessPermission", new object[] {
                                                               sessionID,
                                                               permissionID
                                                           }, callback, asyncState);
        }

        /// <remarks/>
        public void EndDeleteProcessPermission(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void DeleteProcessPermissionAsync(string sessionID, string permissionID) {
            this.DeleteProcessPermissionAsync(sessionID, permissionID, null);
        }

        /// <remarks/>
        public void DeleteProcessPermissionAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeleteProcessPermissionOperationCompleted == null)) {
                this.DeleteProcessPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProcessPermissionOperationCompleted);
            }
            this.InvokeAsync("DeleteProcessPermission", new object[] {
                                                         sessionID,
                                                         permissionID
                                                     }, this.DeleteProcessPermissionOperationCompleted, userState);
        }

        private void OnDeleteProcessPermissionOperationCompleted(object arg) {
            if ((this.DeleteProcessPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.DeleteProcessPermissionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteProcessContact", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteProcessContact(string sessionID, string processContactId) {
            this.Invoke("DeleteProcessContact", new object[] {
                                                    sessionID,
                                                    processContactId
                                                });
        }

        /// <remarks/>
        public System.IAsyncResult BeginDeleteProcessContact(string sessionID, string processContactId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteProcessContact", new object[] {
                                                            sessionID,
                                                            processContactId
                                                        }, callback, asyncState);
        }

        /// <remarks/>
        public void EndDeleteProcessContact(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void DeleteProcessContactAsync(string sessionID, string processContactId) {
            this.DeleteProcessContactAsync(sessionID, processContactId, null);
        }

        /// <remarks/>
        public void DeleteProcessContactAsync(string sessionID, string processContactId, object userState) {
            if ((this.DeleteProcessContactOperationCompleted == null)) {
                this.DeleteProcessContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteProcessContactOperationCompleted);
            }
            this.InvokeAsync("DeleteProcessContact", new object[] {
                                                      sessionID,
                                                      processContactId
                                                  }, this.DeleteProcessContactOperationCompleted, userState);
        }

        private void OnDeleteProcessContactOperationCompleted(object arg) {
            if ((this.DeleteProcessContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.DeleteProcessContactCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CreateCategoryForProcessWithMapping", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateCategoryForProcessWithMapping(string sessionID, System.DateTime processStarted, string processID, string executionContextID, string headerText, ReportLogProcessPermission[] permissions) {
            object[] results = this.Invoke("CreateCategoryForProcessWithMapping", new object[] {
                                                                                  sessionID,
                                                                                  processStarted,
                                                                                  processID,
                                                                                  executionContextID,
                                                                                  headerText,
                                                                                  permissions
                                                                              });
            return ((string) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCreateCategoryForProcessWithMapping(string sessionID, System.DateTime processStarted, string processID, string executionContextID, string headerText, ReportLogProcessPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateCategoryForProcessWithMapping", new object[] {
                                                                           sessionID,
                                                                           processStarted,
                                                                           processID,
                                                                           executionContextID,
                                                                           headerText,
                                                                           permissions
                                                                       }, callback, asyncState);
        }

        /// <remarks/>
        public string EndCreateCategoryForProcessWithMapping(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string) (results[0]));
        }

        /// <remarks/>
        public void CreateCategoryForProcessWithMappingAsync(string sessionID, System.DateTime processStarted, string processID, string executionContextID, string headerText, ReportLogProcessPermission[] permissions) {
            this.CreateCategoryForProcessWithMappingAsync(sessionID, processStarted, processID, executionContextID, headerText, permissions, null);
        }

        /// <remarks/>
        public void CreateCategoryForProcessWithMappingAsync(string sessionID, System.DateTime processStarted, string processID, string executionContextID, string headerText, ReportLogProcessPermission[] permissions, object userState) {
            if ((this.CreateCategoryForProcessWithMappingOperationCompleted == null)) {
                this.CreateCategoryForProcessWithMappingOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCategoryForProcessWithMappingOperationCompleted);
            }
            this.InvokeAsync("CreateCategoryForProcessWithMapping", new object[] {
                                                                     sessionID,
                                                                     processStarted,
                                                                     processID,
                                                                     executionContextID,
                                                                     headerText,
                                                                     permissions
                                                                 }, this.CreateCategoryForProcessWithMappingOperationCompleted, userState);
        }

        private void OnCreateCategoryForProcessWithMappingOperationCompleted(object arg) {
            if ((this.CreateCategoryForProcessWithMappingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.CreateCategoryForProcessWithMappingCompleted(this, new CreateCategoryForProcessWithMappingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/CreateCategoryForProcess", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CreateCategoryForProcess(string sessionID, System.DateTime processStarted, string processID, string executionContextID, string headerText, ReportLogProcessPermission[] permissions, bool performMapping) {
            object[] results = this.Invoke("CreateCategoryForProcess", new object[] {
                                                                       sessionID,
                                                                       processStarted,
                                                                       processID,
                                                                       executionContextID,
                                                                       headerText,
                                                                       permissions,
                                                                       performMapping
                                                                   });
            return ((string) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginCreateCategoryForProcess(string sessionID, System.DateTime processStarted, string processID, string executionContextID, string headerText, ReportLogProcessPermission[] permissions, bool performMapping, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CreateCategoryForProcess", new object[] {
                                                                sessionID,
                                                                processStarted,
                                                                processID,
                                                                executionContextID,
                                                                headerText,
                                                                permissions,
                                                                performMapping
                                                            }, callback, asyncState);
        }

        /// <remarks/>
        public string EndCreateCategoryForProcess(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string) (results[0]));
        }

        /// <remarks/>
        public void CreateCategoryForProcessAsync(string sessionID, System.DateTime processStarted, string processID, string executionContextID, string headerText, ReportLogProcessPermission[] permissions, bool performMapping) {
            this.CreateCategoryForProcessAsync(sessionID, processStarted, processID, executionContextID, headerText, permissions, performMapping, null);
        }

        /// <remarks/>
        public void CreateCategoryForProcessAsync(string sessionID, System.DateTime processStarted, string processID, string executionContextID, string headerText, ReportLogProcessPermission[] permissions, bool performMapping, object userState) {
            if ((this.CreateCategoryForProcessOperationCompleted == null)) {
                this.CreateCategoryForProcessOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateCategoryForProcessOperationCompleted);
            }
            this.InvokeAsync("CreateCategoryForProcess", new object[] {
                                                          sessionID,
                                                          processStarted,
                                                          processID,
                                                          executionContextID,
                                                          headerText,
                                                          permissions,
                                                          performMapping
                                                      }, this.CreateCategoryForProcessOperationCompleted, userState);
        }

        private void OnCreateCategoryForProcessOperationCompleted(object arg) {
            if ((this.CreateCategoryForProcessCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.CreateCategoryForProcessCompleted(this, new CreateCategoryForProcessCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SetTaskID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SetTaskID(string taskID) {
            this.Invoke("SetTaskID", new object[] {
                                         taskID
                                     });
        }

        /// <remarks/>
        public System.IAsyncResult BeginSetTaskID(string taskID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetTaskID", new object[] {
                                                 taskID
                                             }, callback, asyncState);
        }

        /// <remarks/>
        public void EndSetTaskID(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void SetTaskIDAsync(string taskID) {
            this.SetTaskIDAsync(taskID, null);
        }

        /// <remarks/>
        public void SetTaskIDAsync(string taskID, object userState) {
            if ((this.SetTaskIDOperationCompleted == null)) {
                this.SetTaskIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetTaskIDOperationCompleted);
            }
            this.InvokeAsync("SetTaskID", new object[] {
                                          taskID
                                      }, this.SetTaskIDOperationCompleted, userState);
        }

        private void OnSetTaskIDOperationCompleted(object arg) {
            if ((this.SetTaskIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.SetTaskIDCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAvailableDynamicProcessPages", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PageDefinition[] GetAvailableDynamicProcessPages(string sessionID) {
            object[] results = this.Invoke("GetAvailableDynamicProcessPages", new object[] {
                                                                              sessionID
                                                                          });
            return ((PageDefinition[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetAvailableDynamicProcessPages(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableDynamicProcessPages", new object[] {
                                                                       sessionID
                                                                   }, callback, asyncState);
        }

        /// <remarks/>
        public PageDefinition[] EndGetAvailableDynamicProcessPages(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PageDefinition[]) (results[0]));
        }

        /// <remarks/>
        public void GetAvailableDynamicProcessPagesAsync(string sessionID) {
            this.GetAvailableDynamicProcessPagesAsync(sessionID, null);
        }

        /// <remarks/>
        public void GetAvailableDynamicProcessPagesAsync(string sessionID, object userState) {
            if ((this.GetAvailableDynamicProcessPagesOperationCompleted == null)) {
                this.GetAvailableDynamicProcessPagesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableDynamicProcessPagesOperationCompleted);
            }
            this.InvokeAsync("GetAvailableDynamicProcessPages", new object[] {
                                                                 sessionID
                                                             }, this.GetAvailableDynamicProcessPagesOperationCompleted, userState);
        }

        private void OnGetAvailableDynamicProcessPagesOperationCompleted(object arg) {
            if ((this.GetAvailableDynamicProcessPagesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetAvailableDynamicProcessPagesCompleted(this, new GetAvailableDynamicProcessPagesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReportProcessPageUrl", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetReportProcessPageUrl(string sessionID, string executionContextID) {
            object[] results = this.Invoke("GetReportProcessPageUrl", new object[] {
                                                                       sessionID,
                                                                       executionContextID
                                                                   });
            return ((string) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetReportProcessPageUrl(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReportProcessPageUrl", new object[] {
                                                               sessionID,
                                                               executionContextID
                                                           }, callback, asyncState);
        }

        /// <remarks/>
        public string EndGetReportProcessPageUrl(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string) (results[0]));
        }

        /// <remarks/>
        public void GetReportProcessPageUrlAsync(string sessionID, string executionContextID) {
            this.GetReportProcessPageUrlAsync(sessionID, executionContextID, null);
        }

        /// <remarks/>
        public void GetReportProcessPageUrlAsync(string sessionID, string executionContextID, object userState) {
            if ((this.GetReportProcessPageUrlOperationCompleted == null)) {
                this.GetReportProcessPageUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportProcessPageUrlOperationCompleted);
            }
            this.InvokeAsync("GetReportProcessPageUrl", new object[] {
                                                         sessionID,
                                                         executionContextID
                                                     }, this.GetReportProcessPageUrlOperationCompleted, userState);
        }

        private void OnGetReportProcessPageUrlOperationCompleted(object arg) {
            if ((this.GetReportProcessPageUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetReportProcessPageUrlCompleted(this, new GetReportProcessPageUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetReportProcessPageUrlForPageID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetReportProcessPageUrlForPageID(string sessionID, string pageID, string executionContextID) {
            object[] results = this.Invoke("GetReportProcessPageUrlForPageID", new object[] {
                                                                               sessionID,
                                                                               pageID,
                                                                               executionContextID
                                                                           });
            return ((string) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetReportProcessPageUrlForPageID(string sessionID, string pageID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetReportProcessPageUrlForPageID", new object[] {
                                                                        sessionID,
                                                                        pageID,
                                                                        executionContextID
                                                                    }, callback, asyncState);
        }

        /// <remarks/>
        public string EndGetReportProcessPageUrlForPageID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string) (results[0]));
        }

        /// <remarks/>
        public void GetReportProcessPageUrlForPageIDAsync(string sessionID, string pageID, string executionContextID) {
            this.GetReportProcessPageUrlForPageIDAsync(sessionID, pageID, executionContextID, null);
        }

        /// <remarks/>
        public void GetReportProcessPageUrlForPageIDAsync(string sessionID, string pageID, string executionContextID, object userState) {
            if ((this.GetReportProcessPageUrlForPageIDOperationCompleted == null)) {
                this.GetReportProcessPageUrlForPageIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReportProcessPageUrlForPageIDOperationCompleted);
            }
            this.InvokeAsync("GetReportProcessPageUrlForPageID", new object[] {
                                                                  sessionID,
                                                                  pageID,
                                                                  executionContextID
                                                              }, this.GetReportProcessPageUrlForPageIDOperationCompleted, userState);
        }

        private void OnGetReportProcessPageUrlForPageIDOperationCompleted(object arg) {
            if ((this.GetReportProcessPageUrlForPageIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetReportProcessPageUrlForPageIDCompleted(this, new GetReportProcessPageUrlForPageIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessByContact", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LogProcessReport[] GetProcessByContact(string sessionID, PermissionType referenceType, string referenceName) {
            object[] results = this.Invoke("GetProcessByContact", new object[] {
                                                                  sessionID,
                                                                  referenceType,
                                                                  referenceName
                                                              });
            return ((LogProcessReport[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessByContact(string sessionID, PermissionType referenceType, string referenceName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessByContact", new object[] {
                                                           sessionID,
                                                           referenceType,
                                                           referenceName
                                                       }, callback, asyncState);
        }

        /// <remarks/>
        public LogProcessReport[] EndGetProcessByContact(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LogProcessReport[]) (results[0]));
        }

        /// <remarks/>
        public void GetProcessByContactAsync(string sessionID, PermissionType referenceType, string referenceName) {
            this.GetProcessByContactAsync(sessionID, referenceType, referenceName, null);
        }

        /// <remarks/>
        public void GetProcessByContactAsync(string sessionID, PermissionType referenceType, string referenceName, object userState) {
            if ((this.GetProcessByContactOperationCompleted == null)) {
                this.GetProcessByContactOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessByContactOperationCompleted);
            }
            this.InvokeAsync("GetProcessByContact", new object[] {
                                                     sessionID,
                                                     referenceType,
                                                     referenceName
                                                 }, this.GetProcessByContactOperationCompleted, userState);
        }

        private void OnGetProcessByContactOperationCompleted(object arg) {
            if ((this.GetProcessByContactCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessByContactCompleted(this, new GetProcessByContactCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddUserComment", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserComment(string sessionID, string executionContextID, string message, string description, LogMessageViewLevel level, bool postUserLevelComment) {
            this.Invoke("AddUserComment", new object[] {
                                              sessionID,
                                              executionContextID,
                                              message,
                                              description,
                                              level,
                                              postUserLevelComment
                                          });
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddUserComment(string sessionID, string executionContextID, string message, string description, LogMessageViewLevel level, bool postUserLevelComment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddUserComment", new object[] {
                                                       sessionID,
                                                       executionContextID,
                                                       message,
                                                       description,
                                                       level,
                                                       postUserLevelComment
                                                   }, callback, asyncState);
        }

        /// <remarks/>
        public void EndAddUserComment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void AddUserCommentAsync(string sessionID, string executionContextID, string message, string description, LogMessageViewLevel level, bool postUserLevelComment) {
            this.AddUserCommentAsync(sessionID, executionContextID, message, description, level, postUserLevelComment, null);
        }

        /// <remarks/>
        public void AddUserCommentAsync(string sessionID, string executionContextID, string message, string description, LogMessageViewLevel level, bool postUserLevelComment, object userState) {
            if ((this.AddUserCommentOperationCompleted == null)) {
                this.AddUserCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserCommentOperationCompleted);
            }
            this.InvokeAsync("AddUserComment", new object[] {
                                                sessionID,
                                                executionContextID,
                                                message,
                                                description,
                                                level,
                                                postUserLevelComment
                                            }, this.AddUserCommentOperationCompleted, userState);
        }

        private void OnAddUserCommentOperationCompleted(object arg) {
            if ((this.AddUserCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.AddUserCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/EditUserComment", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EditUserComment(string sessionID, string executionContextID, string oldCommentID, string _message, string _description, LogMessageViewLevel level) {
            this.Invoke("EditUserComment", new object[] {
                                               sessionID,
                                               executionContextID,
                                               oldCommentID,
                                               _message,
                                               _description,
                                               level
                                           });
        }

        /// <remarks/>
        public System.IAsyncResult BeginEditUserComment(string sessionID, string executionContextID, string oldCommentID, string _message, string _description, LogMessageViewLevel level, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EditUserComment", new object[] {
                                                        sessionID,
                                                        executionContextID,
                                                        oldCommentID,
                                                        _message,
                                                        _description,
                                                        level
                                                    }, callback, asyncState);
        }

        /// <remarks/>
        public void EndEditUserComment(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void EditUserCommentAsync(string sessionID, string executionContextID, string oldCommentID, string _message, string _description, LogMessageViewLevel level) {
            this.EditUserCommentAsync(sessionID, executionContextID, oldCommentID, _message, _description, level, null);
        }

        /// <remarks/>
        public void EditUserCommentAsync(string sessionID, string executionContextID, string oldCommentID, string _message, string _description, LogMessageViewLevel level, object userState) {
            if ((this.EditUserCommentOperationCompleted == null)) {
                this.EditUserCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditUserCommentOperationCompleted);
            }
            this.InvokeAsync("EditUserComment", new object[] {
                                                 sessionID,
                                                 executionContextID,
                                                 oldCommentID,
                                                 _message,
                                                 _description,
                                                 level
                                             }, this.EditUserCommentOperationCompleted, userState);
        }

        private void OnEditUserCommentOperationCompleted(object arg) {
            if ((this.EditUserCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.EditUserCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddProcessHistory", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddProcessHistory(string sessionID, ReportProcessHistory history) {
            this.Invoke("AddProcessHistory", new object[] {
                                                 sessionID,
                                                 history
                                             });
        }

        /// <remarks/>
        public System.IAsyncResult BeginAddProcessHistory(string sessionID, ReportProcessHistory history, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddProcessHistory", new object[] {
                                                          sessionID,
                                                          history
                                                      }, callback, asyncState);
        }

        /// <remarks/>
        public void EndAddProcessHistory(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void AddProcessHistoryAsync(string sessionID, ReportProcessHistory history) {
            this.AddProcessHistoryAsync(sessionID, history, null);
        }

        /// <remarks/>
        public void AddProcessHistoryAsync(string sessionID, ReportProcessHistory history, object userState) {
            if ((this.AddProcessHistoryOperationCompleted == null)) {
                this.AddProcessHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddProcessHistoryOperationCompleted);
            }
            this.InvokeAsync("AddProcessHistory", new object[] {
                                                   sessionID,
                                                   history
                                               }, this.AddProcessHistoryOperationCompleted, userState);
        }

        private void OnAddProcessHistoryOperationCompleted(object arg) {
            if ((this.AddProcessHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.AddProcessHistoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllReportProcessStatuses", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllReportProcessStatuses(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetAllReportProcessStatuses", new object[] {
                                                                          sessionID,
                                                                          connectionContextName
                                                                      });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetAllReportProcessStatuses(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllReportProcessStatuses", new object[] {
                                                                   sessionID,
                                                                   connectionContextName
                                                               }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetAllReportProcessStatuses(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetAllReportProcessStatusesAsync(string sessionID, string connectionContextName) {
            this.GetAllReportProcessStatusesAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetAllReportProcessStatusesAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetAllReportProcessStatusesOperationCompleted == null)) {
                this.GetAllReportProcessStatusesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllReportProcessStatusesOperationCompleted);
            }
            this.InvokeAsync("GetAllReportProcessStatuses", new object[] {
                                                             sessionID,
                                                             connectionContextName
                                                         }, this.GetAllReportProcessStatusesOperationCompleted, userState);
        }

        private void OnGetAllReportProcessStatusesOperationCompleted(object arg) {
            if ((this.GetAllReportProcessStatusesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetAllReportProcessStatusesCompleted(this, new GetAllReportProcessStatusesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctProcessReferenceTypes", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctProcessReferenceTypes(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctProcessReferenceTypes", new object[] {
                                                                               sessionID,
                                                                               connectionContextName
                                                                           });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctProcessReferenceTypes(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctProcessReferenceTypes", new object[] {
                                                                        sessionID,
                                                                        connectionContextName
                                                                    }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctProcessReferenceTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctProcessReferenceTypesAsync(string sessionID, string connectionContextName) {
            this.GetDistinctProcessReferenceTypesAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctProcessReferenceTypesAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctProcessReferenceTypesOperationCompleted == null)) {
                this.GetDistinctProcessReferenceTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctProcessReferenceTypesOperationCompleted);
            }
            this.InvokeAsync("GetDistinctProcessReferenceTypes", new object[] {
                                                                  sessionID,
                                                                  connectionContextName
                                                              }, this.GetDistinctProcessReferenceTypesOperationCompleted, userState);
        }

        private void OnGetDistinctProcessReferenceTypesOperationCompleted(object arg) {
            if ((this.GetDistinctProcessReferenceTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctProcessReferenceTypesCompleted(this, new GetDistinctProcessReferenceTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetColumnListFromTable", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetColumnListFromTable(string sessionID, string tableName, string connectionContextName) {
            object[] results = this.Invoke("GetColumnListFromTable", new object[] {
                                                                     sessionID,
                                                                     tableName,
                                                                     connectionContextName
                                                                 });
            return ((System.Data.DataTable) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetColumnListFromTable(string sessionID, string tableName, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetColumnListFromTable", new object[] {
                                                              sessionID,
                                                              tableName,
                                                              connectionContextName
                                                          }, callback, asyncState);
        }

        /// <remarks/>
        public System.Data.DataTable EndGetColumnListFromTable(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable) (results[0]));
        }

        /// <remarks/>
        public void GetColumnListFromTableAsync(string sessionID, string tableName, string connectionContextName) {
            this.GetColumnListFromTableAsync(sessionID, tableName, connectionContextName, null);
        }

        /// <remarks/>
        public void GetColumnListFromTableAsync(string sessionID, string tableName, string connectionContextName, object userState) {
            if ((this.GetColumnListFromTableOperationCompleted == null)) {
                this.GetColumnListFromTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetColumnListFromTableOperationCompleted);
            }
            this.InvokeAsync("GetColumnListFromTable", new object[] {
                                                        sessionID,
                                                        tableName,
                                                        connectionContextName
                                                    }, this.GetColumnListFromTableOperationCompleted, userState);
        }

        private void OnGetColumnListFromTableOperationCompleted(object arg) {
            if ((this.GetColumnListFromTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetColumnListFromTableCompleted(this, new GetColumnListFromTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTableStructure", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetTableStructure(string sessionID, string tableName, string connectionContext) {
            object[] results = this.Invoke("GetTableStructure", new object[] {
                                                                sessionID,
                                                                tableName,
                                                                connectionContext
                                                            });
            return ((System.Data.DataTable) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetTableStructure(string sessionID, string tableName, string connectionContext, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTableStructure", new object[] {
                                                         sessionID,
                                                         tableName,
                                                         connectionContext
                                                     }, callback, asyncState);
        }

        /// <remarks/>
        public System.Data.DataTable EndGetTableStructure(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((System.Data.DataTable) (results[0]));
        }

        /// <remarks/>
        public void GetTableStructureAsync(string sessionID, string tableName, string connectionContext) {
            this.GetTableStructureAsync(sessionID, tableName, connectionContext, null);
        }

        /// <remarks/>
        public void GetTableStructureAsync(string sessionID, string tableName, string connectionContext, object userState) {
            if ((this.GetTableStructureOperationCompleted == null)) {
                this.GetTableStructureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTableStructureOperationCompleted);
            }
            this.InvokeAsync("GetTableStructure", new object[] {
                                                   sessionID,
                                                   tableName,
                                                   connectionContext
                                               }, this.GetTableStructureOperationCompleted, userState);
        }

        private void OnGetTableStructureOperationCompleted(object arg) {
            if ((this.GetTableStructureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetTableStructureCompleted(this, new GetTableStructureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctProcessReferenceSystemNames", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctProcessReferenceSystemNames(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctProcessReferenceSystemNames", new object[] {
                                                                                      sessionID,
                                                                                      connectionContextName
                                                                                  });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctProcessReferenceSystemNames(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctProcessReferenceSystemNames", new object[] {
                                                                               sessionID,
                                                                               connectionContextName
                                                                           }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctProcessReferenceSystemNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctProcessReferenceSystemNamesAsync(string sessionID, string connectionContextName) {
            this.GetDistinctProcessReferenceSystemNamesAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctProcessReferenceSystemNamesAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctProcessReferenceSystemNamesOperationCompleted == null)) {
                this.GetDistinctProcessReferenceSystemNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctProcessReferenceSystemNamesOperationCompleted);
            }
            this.InvokeAsync("GetDistinctProcessReferenceSystemNames", new object[] {
                                                                        sessionID,
                                                                        connectionContextName
                                                                    }, this.GetDistinctProcessReferenceSystemNamesOperationCompleted, userState);
        }

        private void OnGetDistinctProcessReferenceSystemNamesOperationCompleted(object arg) {
            if ((this.GetDistinctProcessReferenceSystemNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctProcessReferenceSystemNamesCompleted(this, new GetDistinctProcessReferenceSystemNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctProcessPriorities", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctProcessPriorities(string sessionID) {
            object[] results = this.Invoke("GetDistinctProcessPriorities", new object[] {
                                                                           sessionID
                                                                       });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctProcessPriorities(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctProcessPriorities", new object[] {
                                                                    sessionID
                                                                }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctProcessPriorities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctProcessPrioritiesAsync(string sessionID) {
            this.GetDistinctProcessPrioritiesAsync(sessionID, null);
        }

        /// <remarks/>
        public void GetDistinctProcessPrioritiesAsync(string sessionID, object userState) {
            if ((this.GetDistinctProcessPrioritiesOperationCompleted == null)) {
                this.GetDistinctProcessPrioritiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctProcessPrioritiesOperationCompleted);
            }
            this.InvokeAsync("GetDistinctProcessPriorities", new object[] {
                                                            sessionID
                                                        }, this.GetDistinctProcessPrioritiesOperationCompleted, userState);
        }

        private void OnGetDistinctProcessPrioritiesOperationCompleted(object arg) {
            if ((this.GetDistinctProcessPrioritiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctProcessPrioritiesCompleted(this, new GetDistinctProcessPrioritiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctProcessPrioritiesWithContext", RequestElementName = "GetDistinctProcessPrioritiesWithContext", RequestNamespace = "http://garrenia.com/ensemble", ResponseElementName = "GetDistinctProcessPrioritiesWithContextResponse", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetDistinctProcessPrioritiesWithContextResult")]
        [System.Web.Services.WebMethodAttribute(MessageName = "GetDistinctProcessPriorities1")]
        public string[] GetDistinctProcessPriorities(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctProcessPriorities1", new object[] {
                                                                            sessionID,
                                                                            connectionContextName
                                                                        });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctProcessPriorities1(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctProcessPriorities1", new object[] {
                                                                     sessionID,
                                                                     connectionContextName
                                                                 }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctProcessPriorities1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctProcessPriorities1Async(string sessionID, string connectionContextName) {
            this.GetDistinctProcessPriorities1Async(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctProcessPriorities1Async(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctProcessPriorities1OperationCompleted == null)) {
                this.GetDistinctProcessPriorities1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctProcessPriorities1OperationCompleted);
            }
            this.InvokeAsync("GetDistinctProcessPriorities1", new object[] {
                                                               sessionID,
                                                               connectionContextName
                                                           }, this.GetDistinctProcessPriorities1OperationCompleted, userState);
        }

        private void OnGetDistinctProcessPriorities1OperationCompleted(object arg) {
            if ((this.GetDistinctProcessPriorities1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctProcessPriorities1Completed(this, new GetDistinctProcessPriorities1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctProjectNames", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctProjectNames(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctProjectNames", new object[] {
                                                                      sessionID,
                                                                      connectionContextName
                                                                  });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctProjectNames(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctProjectNames", new object[] {
                                                               sessionID,
                                                               connectionContextName
                                                           }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctProjectNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctProjectNamesAsync(string sessionID, string connectionContextName) {
            this.GetDistinctProjectNamesAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctProjectNamesAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctProjectNamesOperationCompleted == null)) {
                this.GetDistinctProjectNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctProjectNamesOperationCompleted);
            }
            this.InvokeAsync("GetDistinctProjectNames", new object[] {
                                                         sessionID,
                                                         connectionContextName
                                                     }, this.GetDistinctProjectNamesOperationCompleted, userState);
        }

        private void OnGetDistinctProjectNamesOperationCompleted(object arg) {
            if ((this.GetDistinctProjectNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctProjectNamesCompleted(this, new GetDistinctProjectNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctUserTimezones", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctUserTimezones(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctUserTimezones", new object[] {
                                                                       sessionID,
                                                                       connectionContextName
                                                                   });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctUserTimezones(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctUserTimezones", new object[] {
                                                                sessionID,
                                                                connectionContextName
                                                            }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctUserTimezones(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctUserTimezonesAsync(string sessionID, string connectionContextName) {
            this.GetDistinctUserTimezonesAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctUserTimezonesAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctUserTimezonesOperationCompleted == null)) {
                this.GetDistinctUserTimezonesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctUserTimezonesOperationCompleted);
            }
            this.InvokeAsync("GetDistinctUserTimezones", new object[] {
                                                          sessionID,
                                                          connectionContextName
                                                      }, this.GetDistinctUserTimezonesOperationCompleted, userState);
        }

        private void OnGetDistinctUserTimezonesOperationCompleted(object arg) {
            if ((this.GetDistinctUserTimezonesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctUserTimezonesCompleted(this, new GetDistinctUserTimezonesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctStatusHistory", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctStatusHistory(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctStatusHistory", new object[] {
                                                                       sessionID,
                                                                       connectionContextName
                                                                   });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctStatusHistory(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctStatusHistory", new object[] {
                                                                sessionID,
                                                                connectionContextName
                                                            }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctStatusHistory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctStatusHistoryAsync(string sessionID, string connectionContextName) {
            this.GetDistinctStatusHistoryAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctStatusHistoryAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctStatusHistoryOperationCompleted == null)) {
                this.GetDistinctStatusHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctStatusHistoryOperationCompleted);
            }
            this.InvokeAsync("GetDistinctStatusHistory", new object[] {
                                                          sessionID,
                                                          connectionContextName
                                                      }, this.GetDistinctStatusHistoryOperationCompleted, userState);
        }

        private void OnGetDistinctStatusHistoryOperationCompleted(object arg) {
            if ((this.GetDistinctStatusHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctStatusHistoryCompleted(this, new GetDistinctStatusHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctIncidentCategory", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctIncidentCategory(string sessionID, string classificationCategory) {
            object[] results = this.Invoke("GetDistinctIncidentCategory", new object[] {
                                                                          sessionID,
                                                                          classificationCategory
                                                                      });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctIncidentCategory(string sessionID, string classificationCategory, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctIncidentCategory", new object[] {
                                                                   sessionID,
                                                                   classificationCategory
                                                               }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctIncidentCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctIncidentCategoryAsync(string sessionID, string classificationCategory) {
            this.GetDistinctIncidentCategoryAsync(sessionID, classificationCategory, null);
        }

        /// <remarks/>
        public void GetDistinctIncidentCategoryAsync(string sessionID, string classificationCategory, object userState) {
            if ((this.GetDistinctIncidentCategoryOperationCompleted == null)) {
                this.GetDistinctIncidentCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctIncidentCategoryOperationCompleted);
            }
            this.InvokeAsync("GetDistinctIncidentCategory", new object[] {
                                                             sessionID,
                                                             classificationCategory
                                                         }, this.GetDistinctIncidentCategoryOperationCompleted, userState);
        }

        private void OnGetDistinctIncidentCategoryOperationCompleted(object arg) {
            if ((this.GetDistinctIncidentCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctIncidentCategoryCompleted(this, new GetDistinctIncidentCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctReferenceNameByType", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctReferenceNameByType(string sessionID, string refCond, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctReferenceNameByType", new object[] {
                                                                             sessionID,
                                                                             refCond,
                                                                             connectionContextName
                                                                         });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctReferenceNameByType(string sessionID, string refCond, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctReferenceNameByType", new object[] {
                                                                      sessionID,
                                                                      refCond,
                                                                      connectionContextName
                                                                  }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctReferenceNameByType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctReferenceNameByTypeAsync(string sessionID, string refCond, string connectionContextName) {
            this.GetDistinctReferenceNameByTypeAsync(sessionID, refCond, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctReferenceNameByTypeAsync(string sessionID, string refCond, string connectionContextName, object userState) {
            if ((this.GetDistinctReferenceNameByTypeOperationCompleted == null)) {
                this.GetDistinctReferenceNameByTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctReferenceNameByTypeOperationCompleted);
            }
            this.InvokeAsync("GetDistinctReferenceNameByType", new object[] {
                                                                sessionID,
                                                                refCond,
                                                                connectionContextName
                                                            }, this.GetDistinctReferenceNameByTypeOperationCompleted, userState);
        }

        private void OnGetDistinctReferenceNameByTypeOperationCompleted(object arg) {
            if ((this.GetDistinctReferenceNameByTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctReferenceNameByTypeCompleted(this, new GetDistinctReferenceNameByTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctUserAddressCity", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctUserAddressCity(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctUserAddressCity", new object[] {
                                                                         sessionID,
                                                                         connectionContextName
                                                                     });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctUserAddressCity(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctUserAddressCity", new object[] {
                                                                  sessionID,
                                                                  connectionContextName
                                                              }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctUserAddressCity(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctUserAddressCityAsync(string sessionID, string connectionContextName) {
            this.GetDistinctUserAddressCityAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctUserAddressCityAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctUserAddressCityOperationCompleted == null)) {
                this.GetDistinctUserAddressCityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctUserAddressCityOperationCompleted);
            }
            this.InvokeAsync("GetDistinctUserAddressCity", new object[] {
                                                            sessionID,
                                                            connectionContextName
                                                        }, this.GetDistinctUserAddressCityOperationCompleted, userState);
        }

        private void OnGetDistinctUserAddressCityOperationCompleted(object arg) {
            if ((this.GetDistinctUserAddressCityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctUserAddressCityCompleted(this, new GetDistinctUserAddressCityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctUserAddressState", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctUserAddressState(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctUserAddressState", new object[] {
                                                                          sessionID,
                                                                          connectionContextName
                                                                      });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctUserAddressState(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctUserAddressState", new object[] {
                                                                   sessionID,
                                                                   connectionContextName
                                                               }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctUserAddressState(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctUserAddressStateAsync(string sessionID, string connectionContextName) {
            this.GetDistinctUserAddressStateAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctUserAddressStateAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctUserAddressStateOperationCompleted == null)) {
                this.GetDistinctUserAddressStateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctUserAddressStateOperationCompleted);
            }
            this.InvokeAsync("GetDistinctUserAddressState", new object[] {
                                                             sessionID,
                                                             connectionContextName
                                                         }, this.GetDistinctUserAddressStateOperationCompleted, userState);
        }

        private void OnGetDistinctUserAddressStateOperationCompleted(object arg) {
            if ((this.GetDistinctUserAddressStateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctUserAddressStateCompleted(this, new GetDistinctUserAddressStateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctUserAddressCountry", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctUserAddressCountry(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctUserAddressCountry", new object[] {
                                                                            sessionID,
                                                                            connectionContextName
                                                                        });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctUserAddressCountry(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctUserAddressCountry", new object[] {
                                                                     sessionID,
                                                                     connectionContextName
                                                                 }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctUserAddressCountry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctUserAddressCountryAsync(string sessionID, string connectionContextName) {
            this.GetDistinctUserAddressCountryAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctUserAddressCountryAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctUserAddressCountryOperationCompleted == null)) {
                this.GetDistinctUserAddressCountryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctUserAddressCountryOperationCompleted);
            }
            this.InvokeAsync("GetDistinctUserAddressCountry", new object[] {
                                                               sessionID,
                                                               connectionContextName
                                                           }, this.GetDistinctUserAddressCountryOperationCompleted, userState);
        }

        private void OnGetDistinctUserAddressCountryOperationCompleted(object arg) {
            if ((this.GetDistinctUserAddressCountryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctUserAddressCountryCompleted(this, new GetDistinctUserAddressCountryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctReportProcessContactType", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctReportProcessContactType(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctReportProcessContactType", new object[] {
                                                                                  sessionID,
                                                                                  connectionContextName
                                                                              });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctReportProcessContactType(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctReportProcessContactType", new object[] {
                                                                           sessionID,
                                                                           connectionContextName
                                                                       }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctReportProcessContactType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctReportProcessContactTypeAsync(string sessionID, string connectionContextName) {
            this.GetDistinctReportProcessContactTypeAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctReportProcessContactTypeAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctReportProcessContactTypeOperationCompleted == null)) {
                this.GetDistinctReportProcessContactTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctReportProcessContactTypeOperationCompleted);
            }
            this.InvokeAsync("GetDistinctReportProcessContactType", new object[] {
                                                                     sessionID,
                                                                     connectionContextName
                                                                 }, this.GetDistinctReportProcessContactTypeOperationCompleted, userState);
        }

        private void OnGetDistinctReportProcessContactTypeOperationCompleted(object arg) {
            if ((this.GetDistinctReportProcessContactTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctReportProcessContactTypeCompleted(this, new GetDistinctReportProcessContactTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllProfileTableNames", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetAllProfileTableNames(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetAllProfileTableNames", new object[] {
                                                                      sessionID,
                                                                      connectionContextName
                                                                  });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetAllProfileTableNames(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllProfileTableNames", new object[] {
                                                               sessionID,
                                                               connectionContextName
                                                           }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetAllProfileTableNames(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetAllProfileTableNamesAsync(string sessionID, string connectionContextName) {
            this.GetAllProfileTableNamesAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetAllProfileTableNamesAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetAllProfileTableNamesOperationCompleted == null)) {
                this.GetAllProfileTableNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProfileTableNamesOperationCompleted);
            }
            this.InvokeAsync("GetAllProfileTableNames", new object[] {
                                                         sessionID,
                                                         connectionContextName
                                                     }, this.GetAllProfileTableNamesOperationCompleted, userState);
        }

        private void OnGetAllProfileTableNamesOperationCompleted(object arg) {
            if ((this.GetAllProfileTableNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetAllProfileTableNamesCompleted(this, new GetAllProfileTableNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctUserLocations", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctUserLocations(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctUserLocations", new object[] {
                                                                       sessionID,
                                                                       connectionContextName
                                                                   });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctUserLocations(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctUserLocations", new object[] {
                                                                sessionID,
                                                                connectionContextName
                                                            }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctUserLocations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctUserLocationsAsync(string sessionID, string connectionContextName) {
            this.GetDistinctUserLocationsAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctUserLocationsAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctUserLocationsOperationCompleted == null)) {
                this.GetDistinctUserLocationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctUserLocationsOperationCompleted);
            }
            this.InvokeAsync("GetDistinctUserLocations", new object[] {
                                                          sessionID,
                                                          connectionContextName
                                                      }, this.GetDistinctUserLocationsOperationCompleted, userState);
        }

        private void OnGetDistinctUserLocationsOperationCompleted(object arg) {
            if ((this.GetDistinctUserLocationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctUserLocationsCompleted(this, new GetDistinctUserLocationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctProjects", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctProjects(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctProjects", new object[] {
                                                                  sessionID,
                                                                  connectionContextName
                                                              });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctProjects(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctProjects", new object[] {
                                                           sessionID,
                                                           connectionContextName
                                                       }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctProjects(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctProjectsAsync(string sessionID, string connectionContextName) {
            this.GetDistinctProjectsAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctProjectsAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctProjectsOperationCompleted == null)) {
                this.GetDistinctProjectsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctProjectsOperationCompleted);
            }
            this.InvokeAsync("GetDistinctProjects", new object[] {
                                                     sessionID,
                                                     connectionContextName
                                                 }, this.GetDistinctProjectsOperationCompleted, userState);
        }

        private void OnGetDistinctProjectsOperationCompleted(object arg) {
            if ((this.GetDistinctProjectsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctProjectsCompleted(this, new GetDistinctProjectsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctActivities", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctActivities(string sessionID, string connectionContextName) {
            object[] results = this.Invoke("GetDistinctActivities", new object[] {
                                                                    sessionID,
                                                                    connectionContextName
                                                                });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctActivities(string sessionID, string connectionContextName, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctActivities", new object[] {
                                                             sessionID,
                                                             connectionContextName
                                                         }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctActivities(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctActivitiesAsync(string sessionID, string connectionContextName) {
            this.GetDistinctActivitiesAsync(sessionID, connectionContextName, null);
        }

        /// <remarks/>
        public void GetDistinctActivitiesAsync(string sessionID, string connectionContextName, object userState) {
            if ((this.GetDistinctActivitiesOperationCompleted == null)) {
                this.GetDistinctActivitiesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctActivitiesOperationCompleted);
            }
            this.InvokeAsync("GetDistinctActivities", new object[] {
                                                       sessionID,
                                                       connectionContextName
                                                   }, this.GetDistinctActivitiesOperationCompleted, userState);
        }

        private void OnGetDistinctActivitiesOperationCompleted(object arg) {
            if ((this.GetDistinctActivitiesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctActivitiesCompleted(this, new GetDistinctActivitiesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetDistinctProjectTaskCategory", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDistinctProjectTaskCategory(string sessionID) {
            object[] results = this.Invoke("GetDistinctProjectTaskCategory", new object[] {
                                                                             sessionID
                                                                         });
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetDistinctProjectTaskCategory(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDistinctProjectTaskCategory", new object[] {
                                                                      sessionID
                                                                  }, callback, asyncState);
        }

        /// <remarks/>
        public string[] EndGetDistinctProjectTaskCategory(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[]) (results[0]));
        }

        /// <remarks/>
        public void GetDistinctProjectTaskCategoryAsync(string sessionID) {
            this.GetDistinctProjectTaskCategoryAsync(sessionID, null);
        }

        /// <remarks/>
        public void GetDistinctProjectTaskCategoryAsync(string sessionID, object userState) {
            if ((this.GetDistinctProjectTaskCategoryOperationCompleted == null)) {
                this.GetDistinctProjectTaskCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDistinctProjectTaskCategoryOperationCompleted);
            }
            this.InvokeAsync("GetDistinctProjectTaskCategory", new object[] {
                                                              sessionID
                                                          }, this.GetDistinctProjectTaskCategoryOperationCompleted, userState);
        }

        private void OnGetDistinctProjectTaskCategoryOperationCompleted(object arg) {
            if ((this.GetDistinctProjectTaskCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetDistinctProjectTaskCategoryCompleted(this, new GetDistinctProjectTaskCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessHistoryData", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessHistoryData GetProcessHistoryData(string sessionID, string executionContextID, ProcessHistoryDataFilter filter) {
            object[] results = this.Invoke("GetProcessHistoryData", new object[] {
                                                                    sessionID,
                                                                    executionContextID,
                                                                    filter
                                                                });
            return ((ProcessHistoryData) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessHistoryData(string sessionID, string executionContextID, ProcessHistoryDataFilter filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessHistoryData", new object[] {
                                                             sessionID,
                                                             executionContextID,
                                                             filter
                                                         }, callback, asyncState);
        }

        /// <remarks/>
        public ProcessHistoryData EndGetProcessHistoryData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessHistoryData) (results[0]));
        }

        /// <remarks/>
        public void GetProcessHistoryDataAsync(string sessionID, string executionContextID, ProcessHistoryDataFilter filter) {
            this.GetProcessHistoryDataAsync(sessionID, executionContextID, filter, null);
        }

        /// <remarks/>
        public void GetProcessHistoryDataAsync(string sessionID, string executionContextID, ProcessHistoryDataFilter filter, object userState) {
            if ((this.GetProcessHistoryDataOperationCompleted == null)) {
                this.GetProcessHistoryDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessHistoryDataOperationCompleted);
            }
            this.InvokeAsync("GetProcessHistoryData", new object[] {
                                                       sessionID,
                                                       executionContextID,
                                                       filter
                                                   }, this.GetProcessHistoryDataOperationCompleted, userState);
        }

        private void OnGetProcessHistoryDataOperationCompleted(object arg) {
            if ((this.GetProcessHistoryDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessHistoryDataCompleted(this, new GetProcessHistoryDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessHistoryDataByReportProcessID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessHistoryData GetProcessHistoryDataByReportProcessID(string sessionID, string processID, ProcessHistoryDataFilter filter) {
            object[] results = this.Invoke("GetProcessHistoryDataByReportProcessID", new object[] {
                                                                                     sessionID,
                                                                                     processID,
                                                                                     filter
                                                                                 });
            return ((ProcessHistoryData) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessHistoryDataByReportProcessID(string sessionID, string processID, ProcessHistoryDataFilter filter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessHistoryDataByReportProcessID", new object[] {
                                                                              sessionID,
                                                                              processID,
                                                                              filter
                                                                          }, callback, asyncState);
        }

        /// <remarks/>
        public ProcessHistoryData EndGetProcessHistoryDataByReportProcessID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessHistoryData) (results[0]));
        }

        /// <remarks/>
        public void GetProcessHistoryDataByReportProcessIDAsync(string sessionID, string processID, ProcessHistoryDataFilter filter) {
            this.GetProcessHistoryDataByReportProcessIDAsync(sessionID, processID, filter, null);
        }

        /// <remarks/>
        public void GetProcessHistoryDataByReportProcessIDAsync(string sessionID, string processID, ProcessHistoryDataFilter filter, object userState) {
            if ((this.GetProcessHistoryDataByReportProcessIDOperationCompleted == null)) {
                this.GetProcessHistoryDataByReportProcessIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessHistoryDataByReportProcessIDOperationCompleted);
            }
            this.InvokeAsync("GetProcessHistoryDataByReportProcessID", new object[] {
                                                                        sessionID,
                                                                        processID,
                                                                        filter
                                                                    }, this.GetProcessHistoryDataByReportProcessIDOperationCompleted, userState);
        }

        private void OnGetProcessHistoryDataByReportProcessIDOperationCompleted(object arg) {
            if ((this.GetProcessHistoryDataByReportProcessIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessHistoryDataByReportProcessIDCompleted(this, new GetProcessHistoryDataByReportProcessIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllProcessCommentsByExecutionContextID", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReportProcessComment[] GetAllProcessCommentsByExecutionContextID(string sessionID, string executionContextID) {
            object[] results = this.Invoke("GetAllProcessCommentsByExecutionContextID", new object[] {
                                                                                        sessionID,
                                                                                        executionContextID
                                                                                    });
            return ((ReportProcessComment[]) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetAllProcessCommentsByExecutionContextID(string sessionID, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllProcessCommentsByExecutionContextID", new object[] {
                                                                                 sessionID,
                                                                                 executionContextID
                                                                             }, callback, asyncState);
        }

        /// <remarks/>
        public ReportProcessComment[] EndGetAllProcessCommentsByExecutionContextID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ReportProcessComment[]) (results[0]));
        }

        /// <remarks/>
        public void GetAllProcessCommentsByExecutionContextIDAsync(string sessionID, string executionContextID) {
            this.GetAllProcessCommentsByExecutionContextIDAsync(sessionID, executionContextID, null);
        }

        /// <remarks/>
        public void GetAllProcessCommentsByExecutionContextIDAsync(string sessionID, string executionContextID, object userState) {
            if ((this.GetAllProcessCommentsByExecutionContextIDOperationCompleted == null)) {
                this.GetAllProcessCommentsByExecutionContextIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllProcessCommentsByExecutionContextIDOperationCompleted);
            }
            this.InvokeAsync("GetAllProcessCommentsByExecutionContextID", new object[] {
                                                                           sessionID,
                                                                           executionContextID
                                                                       }, this.GetAllProcessCommentsByExecutionContextIDOperationCompleted, userState);
        }

        private void OnGetAllProcessCommentsByExecutionContextIDOperationCompleted(object arg) {
            if ((this.GetAllProcessCommentsByExecutionContextIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetAllProcessCommentsByExecutionContextIDCompleted(this, new GetAllProcessCommentsByExecutionContextIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessPermsType", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProcessPermissionType GetProcessPermsType(string sessionID, string contextID) {
            object[] results = this.Invoke("GetProcessPermsType", new object[] {
                                                                  sessionID,
                                                                  contextID
                                                              });
            return ((ProcessPermissionType) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessPermsType(string sessionID, string contextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessPermsType", new object[] {
                                                           sessionID,
                                                           contextID
                                                       }, callback, asyncState);
        }

        /// <remarks/>
        public ProcessPermissionType EndGetProcessPermsType(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProcessPermissionType) (results[0]));
        }

        /// <remarks/>
        public void GetProcessPermsTypeAsync(string sessionID, string contextID) {
            this.GetProcessPermsTypeAsync(sessionID, contextID, null);
        }

        /// <remarks/>
        public void GetProcessPermsTypeAsync(string sessionID, string contextID, object userState) {
            if ((this.GetProcessPermsTypeOperationCompleted == null)) {
                this.GetProcessPermsTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessPermsTypeOperationCompleted);
            }
            this.InvokeAsync("GetProcessPermsType", new object[] {
                                                     sessionID,
                                                     contextID
                                                 }, this.GetProcessPermsTypeOperationCompleted, userState);
        }

        private void OnGetProcessPermsTypeOperationCompleted(object arg) {
            if ((this.GetProcessPermsTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessPermsTypeCompleted(this, new GetProcessPermsTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/PerformContainerAction", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void PerformContainerAction(string sessionID, Message dataMessage) {
            this.Invoke("PerformContainerAction", new object[] {
                                                      sessionID,
                                                      dataMessage
                                                  });
        }

        /// <remarks/>
        public System.IAsyncResult BeginPerformContainerAction(string sessionID, Message dataMessage, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("PerformContainerAction", new object[] {
                                                              sessionID,
                                                              dataMessage
                                                          }, callback, asyncState);
        }

        /// <remarks/>
        public void EndPerformContainerAction(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }

        /// <remarks/>
        public void PerformContainerActionAsync(string sessionID, Message dataMessage) {
            this.PerformContainerActionAsync(sessionID, dataMessage, null);
        }

        /// <remarks/>
        public void PerformContainerActionAsync(string sessionID, Message dataMessage, object userState) {
            if ((this.PerformContainerActionOperationCompleted == null)) {
                this.PerformContainerActionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPerformContainerActionOperationCompleted);
            }
            this.InvokeAsync("PerformContainerAction", new object[] {
                                                        sessionID,
                                                        dataMessage
                                                    }, this.PerformContainerActionOperationCompleted, userState);
        }

        private void OnPerformContainerActionOperationCompleted(object arg) {
            if ((this.PerformContainerActionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.PerformContainerActionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetProcessTypeActionPermission", RequestNamespace = "http://garrenia.com/ensemble", ResponseNamespace = "http://garrenia.com/ensemble", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool GetProcessTypeActionPermission(string sessionID, string processID, ProcessPermissionType permissionType) {
            object[] results = this.Invoke("GetProcessTypeActionPermission", new object[] {
                                                                             sessionID,
                                                                             processID,
                                                                             permissionType
                                                                         });
            return ((bool) (results[0]));
        }

        /// <remarks/>
        public System.IAsyncResult BeginGetProcessTypeActionPermission(string sessionID, string processID, ProcessPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProcessTypeActionPermission", new object[] {
                                                                      sessionID,
                                                                      processID,
                                                                      permissionType
                                                                  }, callback, asyncState);
        }

        /// <remarks/>
        public bool EndGetProcessTypeActionPermission(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool) (results[0]));
        }

        /// <remarks/>
        public void GetProcessTypeActionPermissionAsync(string sessionID, string processID, ProcessPermissionType permissionType) {
            this.GetProcessTypeActionPermissionAsync(sessionID, processID, permissionType, null);
        }

        /// <remarks/>
        public void GetProcessTypeActionPermissionAsync(string sessionID, string processID, ProcessPermissionType permissionType, object userState) {
            if ((this.GetProcessTypeActionPermissionOperationCompleted == null)) {
                this.GetProcessTypeActionPermissionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProcessTypeActionPermissionOperationCompleted);
            }
            this.InvokeAsync("GetProcessTypeActionPermission", new object[] {
                                                               sessionID,
                                                               processID,
                                                               permissionType
                                                           }, this.GetProcessTypeActionPermissionOperationCompleted, userState);
        }

        private void OnGetProcessTypeActionPermissionOperationCompleted(object arg) {
            if ((this.GetProcessTypeActionPermissionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs) (arg));
                this.GetProcessTypeActionPermissionCompleted(this, new GetProcessTypeActionPermissionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
