namespace JalteZa.Core.Ensemble.Calendars {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.1433")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="CalendarsServiceSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public class CalendarsService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserCalendarsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserCalendars1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCalendar1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCalendar2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCalendarByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCalendarByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllCalendarsOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCalendar1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEntriesOfAllowedCalendarsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEntriesInCalendarsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEntriesInCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCalendarEntryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCalendarEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCalendarEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCalendarEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserHasPermissionForCalendarViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetViewByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllViewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserViewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserViews1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddView1OperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPermissionsForViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback HasPermissionToViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubViewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSubviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteSubviewOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSubViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPermissionsForCalendarViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermissionForCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionFromCalendarOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPermissionToViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePermissionForViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePermissionFromViewOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveCalendarEntryProfileAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchCalenderEntriesOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public CalendarsService() {
            this.Url = global::JalteZa.Core.Properties.Settings.Default.JalteZa_Core_Ensemble_Calendars_CalendarsService;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <remarks/>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if (((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false)) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        /// <remarks/>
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
        public event GetUserCalendarsCompletedEventHandler GetUserCalendarsCompleted;
        
        /// <remarks/>
        public event GetUserCalendars1CompletedEventHandler GetUserCalendars1Completed;
        
        /// <remarks/>
        public event AddCalendarCompletedEventHandler AddCalendarCompleted;
        
        /// <remarks/>
        public event AddCalendar1CompletedEventHandler AddCalendar1Completed;
        
        /// <remarks/>
        public event AddCalendar2CompletedEventHandler AddCalendar2Completed;
        
        /// <remarks/>
        public event GetCalendarByIDCompletedEventHandler GetCalendarByIDCompleted;
        
        /// <remarks/>
        public event GetCalendarByNameCompletedEventHandler GetCalendarByNameCompleted;
        
        /// <remarks/>
        public event GetAllCalendarsCompletedEventHandler GetAllCalendarsCompleted;
        
        /// <remarks/>
        public event DeleteCalendarCompletedEventHandler DeleteCalendarCompleted;
        
        /// <remarks/>
        public event UpdateCalendarCompletedEventHandler UpdateCalendarCompleted;
        
        /// <remarks/>
        public event UpdateCalendar1CompletedEventHandler UpdateCalendar1Completed;
        
        /// <remarks/>
        public event GetAllPermissionsForCalendarCompletedEventHandler GetAllPermissionsForCalendarCompleted;
        
        /// <remarks/>
        public event GetEntriesOfAllowedCalendarsCompletedEventHandler GetEntriesOfAllowedCalendarsCompleted;
        
        /// <remarks/>
        public event GetEntriesInCalendarsCompletedEventHandler GetEntriesInCalendarsCompleted;
        
        /// <remarks/>
        public event GetEntriesInCalendarCompletedEventHandler GetEntriesInCalendarCompleted;
        
        /// <remarks/>
        public event GetAllEntriesCompletedEventHandler GetAllEntriesCompleted;
        
        /// <remarks/>
        public event GetCalendarEntryByIDCompletedEventHandler GetCalendarEntryByIDCompleted;
        
        /// <remarks/>
        public event AddCalendarEntryCompletedEventHandler AddCalendarEntryCompleted;
        
        /// <remarks/>
        public event UpdateCalendarEntryCompletedEventHandler UpdateCalendarEntryCompleted;
        
        /// <remarks/>
        public event DeleteCalendarEntryCompletedEventHandler DeleteCalendarEntryCompleted;
        
        /// <remarks/>
        public event TestIfUserHasPermissionForCalendarCompletedEventHandler TestIfUserHasPermissionForCalendarCompleted;
        
        /// <remarks/>
        public event TestIfUserHasPermissionForCalendarViewCompletedEventHandler TestIfUserHasPermissionForCalendarViewCompleted;
        
        /// <remarks/>
        public event GetViewByIDCompletedEventHandler GetViewByIDCompleted;
        
        /// <remarks/>
        public event GetAllViewsCompletedEventHandler GetAllViewsCompleted;
        
        /// <remarks/>
        public event GetUserViewsCompletedEventHandler GetUserViewsCompleted;
        
        /// <remarks/>
        public event GetUserViews1CompletedEventHandler GetUserViews1Completed;
        
        /// <remarks/>
        public event AddViewCompletedEventHandler AddViewCompleted;
        
        /// <remarks/>
        public event AddView1CompletedEventHandler AddView1Completed;
        
        /// <remarks/>
        public event UpdateViewCompletedEventHandler UpdateViewCompleted;
        
        /// <remarks/>
        public event DeleteViewCompletedEventHandler DeleteViewCompleted;
        
        /// <remarks/>
        public event GetAllPermissionsForViewCompletedEventHandler GetAllPermissionsForViewCompleted;
        
        /// <remarks/>
        public event HasPermissionToViewCompletedEventHandler HasPermissionToViewCompleted;
        
        /// <remarks/>
        public event GetSubViewsCompletedEventHandler GetSubViewsCompleted;
        
        /// <remarks/>
        public event AddSubviewCompletedEventHandler AddSubviewCompleted;
        
        /// <remarks/>
        public event DeleteSubviewCompletedEventHandler DeleteSubviewCompleted;
        
        /// <remarks/>
        public event UpdateSubViewCompletedEventHandler UpdateSubViewCompleted;
        
        /// <remarks/>
        public event GetUserPermissionsForCalendarCompletedEventHandler GetUserPermissionsForCalendarCompleted;
        
        /// <remarks/>
        public event GetUserPermissionsForCalendarViewCompletedEventHandler GetUserPermissionsForCalendarViewCompleted;
        
        /// <remarks/>
        public event AddPermissionToCalendarCompletedEventHandler AddPermissionToCalendarCompleted;
        
        /// <remarks/>
        public event UpdatePermissionForCalendarCompletedEventHandler UpdatePermissionForCalendarCompleted;
        
        /// <remarks/>
        public event DeletePermissionFromCalendarCompletedEventHandler DeletePermissionFromCalendarCompleted;
        
        /// <remarks/>
        public event AddPermissionToViewCompletedEventHandler AddPermissionToViewCompleted;
        
        /// <remarks/>
        public event UpdatePermissionForViewCompletedEventHandler UpdatePermissionForViewCompleted;
        
        /// <remarks/>
        public event DeletePermissionFromViewCompletedEventHandler DeletePermissionFromViewCompleted;
        
        /// <remarks/>
        public event SaveCalendarEntryProfileAttributesCompletedEventHandler SaveCalendarEntryProfileAttributesCompleted;
        
        /// <remarks/>
        public event SearchCalenderEntriesCompletedEventHandler SearchCalenderEntriesCompleted;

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
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserCalendars", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Calendar[] GetUserCalendars(string sessionID) {
            object[] results = this.Invoke("GetUserCalendars", new object[] {
                        sessionID});
            return ((Calendar[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserCalendars(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserCalendars", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Calendar[] EndGetUserCalendars(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Calendar[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserCalendarsAsync(string sessionID) {
            this.GetUserCalendarsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetUserCalendarsAsync(string sessionID, object userState) {
            if ((this.GetUserCalendarsOperationCompleted == null)) {
                this.GetUserCalendarsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserCalendarsOperationCompleted);
            }
            this.InvokeAsync("GetUserCalendars", new object[] {
                        sessionID}, this.GetUserCalendarsOperationCompleted, userState);
        }
        
        private void OnGetUserCalendarsOperationCompleted(object arg) {
            if ((this.GetUserCalendarsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCalendarsCompleted(this, new GetUserCalendarsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserCalendarsFilteredByPermission", RequestElementName="GetUserCalendarsFilteredByPermission", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserCalendarsFilteredByPermissionResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserCalendarsFilteredByPermissionResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserCalendars1")]
        public Calendar[] GetUserCalendars(string sessionID, CalendarPermissionType perm) {
            object[] results = this.Invoke("GetUserCalendars1", new object[] {
                        sessionID,
                        perm});
            return ((Calendar[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserCalendars1(string sessionID, CalendarPermissionType perm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserCalendars1", new object[] {
                        sessionID,
                        perm}, callback, asyncState);
        }
        
        /// <remarks/>
        public Calendar[] EndGetUserCalendars1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Calendar[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserCalendars1Async(string sessionID, CalendarPermissionType perm) {
            this.GetUserCalendars1Async(sessionID, perm, null);
        }
        
        /// <remarks/>
        public void GetUserCalendars1Async(string sessionID, CalendarPermissionType perm, object userState) {
            if ((this.GetUserCalendars1OperationCompleted == null)) {
                this.GetUserCalendars1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserCalendars1OperationCompleted);
            }
            this.InvokeAsync("GetUserCalendars1", new object[] {
                        sessionID,
                        perm}, this.GetUserCalendars1OperationCompleted, userState);
        }
        
        private void OnGetUserCalendars1OperationCompleted(object arg) {
            if ((this.GetUserCalendars1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCalendars1Completed(this, new GetUserCalendars1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCalendar", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddCalendar(string sessionID, string name, string description) {
            object[] results = this.Invoke("AddCalendar", new object[] {
                        sessionID,
                        name,
                        description});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCalendar(string sessionID, string name, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCalendar", new object[] {
                        sessionID,
                        name,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddCalendar(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddCalendarAsync(string sessionID, string name, string description) {
            this.AddCalendarAsync(sessionID, name, description, null);
        }
        
        /// <remarks/>
        public void AddCalendarAsync(string sessionID, string name, string description, object userState) {
            if ((this.AddCalendarOperationCompleted == null)) {
                this.AddCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCalendarOperationCompleted);
            }
            this.InvokeAsync("AddCalendar", new object[] {
                        sessionID,
                        name,
                        description}, this.AddCalendarOperationCompleted, userState);
        }
        
        private void OnAddCalendarOperationCompleted(object arg) {
            if ((this.AddCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCalendarCompleted(this, new AddCalendarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCalendarObject", RequestElementName="AddCalendarObject", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddCalendarObjectResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddCalendar1")]
        public void AddCalendar(string sessionID, Calendar Calendar) {
            this.Invoke("AddCalendar1", new object[] {
                        sessionID,
                        Calendar});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCalendar1(string sessionID, Calendar Calendar, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCalendar1", new object[] {
                        sessionID,
                        Calendar}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddCalendar1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddCalendar1Async(string sessionID, Calendar Calendar) {
            this.AddCalendar1Async(sessionID, Calendar, null);
        }
        
        /// <remarks/>
        public void AddCalendar1Async(string sessionID, Calendar Calendar, object userState) {
            if ((this.AddCalendar1OperationCompleted == null)) {
                this.AddCalendar1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCalendar1OperationCompleted);
            }
            this.InvokeAsync("AddCalendar1", new object[] {
                        sessionID,
                        Calendar}, this.AddCalendar1OperationCompleted, userState);
        }
        
        private void OnAddCalendar1OperationCompleted(object arg) {
            if ((this.AddCalendar1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCalendar1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCalendarWithPermissions", RequestElementName="AddCalendarWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddCalendarWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddCalendar2")]
        public void AddCalendar(string sessionID, Calendar calendar, CalendarPermission[] permissions) {
            this.Invoke("AddCalendar2", new object[] {
                        sessionID,
                        calendar,
                        permissions});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCalendar2(string sessionID, Calendar calendar, CalendarPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCalendar2", new object[] {
                        sessionID,
                        calendar,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddCalendar2(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddCalendar2Async(string sessionID, Calendar calendar, CalendarPermission[] permissions) {
            this.AddCalendar2Async(sessionID, calendar, permissions, null);
        }
        
        /// <remarks/>
        public void AddCalendar2Async(string sessionID, Calendar calendar, CalendarPermission[] permissions, object userState) {
            if ((this.AddCalendar2OperationCompleted == null)) {
                this.AddCalendar2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCalendar2OperationCompleted);
            }
            this.InvokeAsync("AddCalendar2", new object[] {
                        sessionID,
                        calendar,
                        permissions}, this.AddCalendar2OperationCompleted, userState);
        }
        
        private void OnAddCalendar2OperationCompleted(object arg) {
            if ((this.AddCalendar2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCalendar2Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCalendarByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Calendar GetCalendarByID(string sessionID, string CalendarID) {
            object[] results = this.Invoke("GetCalendarByID", new object[] {
                        sessionID,
                        CalendarID});
            return ((Calendar)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCalendarByID(string sessionID, string CalendarID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCalendarByID", new object[] {
                        sessionID,
                        CalendarID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Calendar EndGetCalendarByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Calendar)(results[0]));
        }
        
        /// <remarks/>
        public void GetCalendarByIDAsync(string sessionID, string CalendarID) {
            this.GetCalendarByIDAsync(sessionID, CalendarID, null);
        }
        
        /// <remarks/>
        public void GetCalendarByIDAsync(string sessionID, string CalendarID, object userState) {
            if ((this.GetCalendarByIDOperationCompleted == null)) {
                this.GetCalendarByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCalendarByIDOperationCompleted);
            }
            this.InvokeAsync("GetCalendarByID", new object[] {
                        sessionID,
                        CalendarID}, this.GetCalendarByIDOperationCompleted, userState);
        }
        
        private void OnGetCalendarByIDOperationCompleted(object arg) {
            if ((this.GetCalendarByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCalendarByIDCompleted(this, new GetCalendarByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCalendarByName", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Calendar GetCalendarByName(string sessionID, string name) {
            object[] results = this.Invoke("GetCalendarByName", new object[] {
                        sessionID,
                        name});
            return ((Calendar)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCalendarByName(string sessionID, string name, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCalendarByName", new object[] {
                        sessionID,
                        name}, callback, asyncState);
        }
        
        /// <remarks/>
        public Calendar EndGetCalendarByName(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Calendar)(results[0]));
        }
        
        /// <remarks/>
        public void GetCalendarByNameAsync(string sessionID, string name) {
            this.GetCalendarByNameAsync(sessionID, name, null);
        }
        
        /// <remarks/>
        public void GetCalendarByNameAsync(string sessionID, string name, object userState) {
            if ((this.GetCalendarByNameOperationCompleted == null)) {
                this.GetCalendarByNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCalendarByNameOperationCompleted);
            }
            this.InvokeAsync("GetCalendarByName", new object[] {
                        sessionID,
                        name}, this.GetCalendarByNameOperationCompleted, userState);
        }
        
        private void OnGetCalendarByNameOperationCompleted(object arg) {
            if ((this.GetCalendarByNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCalendarByNameCompleted(this, new GetCalendarByNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllCalendars", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Calendar[] GetAllCalendars(string sessionID) {
            object[] results = this.Invoke("GetAllCalendars", new object[] {
                        sessionID});
            return ((Calendar[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllCalendars(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllCalendars", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public Calendar[] EndGetAllCalendars(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Calendar[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllCalendarsAsync(string sessionID) {
            this.GetAllCalendarsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllCalendarsAsync(string sessionID, object userState) {
            if ((this.GetAllCalendarsOperationCompleted == null)) {
                this.GetAllCalendarsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllCalendarsOperationCompleted);
            }
            this.InvokeAsync("GetAllCalendars", new object[] {
                        sessionID}, this.GetAllCalendarsOperationCompleted, userState);
        }
        
        private void OnGetAllCalendarsOperationCompleted(object arg) {
            if ((this.GetAllCalendarsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllCalendarsCompleted(this, new GetAllCalendarsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteCalendar", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCalendar(string sessionID, string CalendarID) {
            this.Invoke("DeleteCalendar", new object[] {
                        sessionID,
                        CalendarID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCalendar(string sessionID, string CalendarID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCalendar", new object[] {
                        sessionID,
                        CalendarID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteCalendar(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteCalendarAsync(string sessionID, string CalendarID) {
            this.DeleteCalendarAsync(sessionID, CalendarID, null);
        }
        
        /// <remarks/>
        public void DeleteCalendarAsync(string sessionID, string CalendarID, object userState) {
            if ((this.DeleteCalendarOperationCompleted == null)) {
                this.DeleteCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCalendarOperationCompleted);
            }
            this.InvokeAsync("DeleteCalendar", new object[] {
                        sessionID,
                        CalendarID}, this.DeleteCalendarOperationCompleted, userState);
        }
        
        private void OnDeleteCalendarOperationCompleted(object arg) {
            if ((this.DeleteCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCalendarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateCalendar", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCalendar(string sessionID, Calendar Calendar) {
            this.Invoke("UpdateCalendar", new object[] {
                        sessionID,
                        Calendar});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCalendar(string sessionID, Calendar Calendar, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCalendar", new object[] {
                        sessionID,
                        Calendar}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateCalendar(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateCalendarAsync(string sessionID, Calendar Calendar) {
            this.UpdateCalendarAsync(sessionID, Calendar, null);
        }
        
        /// <remarks/>
        public void UpdateCalendarAsync(string sessionID, Calendar Calendar, object userState) {
            if ((this.UpdateCalendarOperationCompleted == null)) {
                this.UpdateCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCalendarOperationCompleted);
            }
            this.InvokeAsync("UpdateCalendar", new object[] {
                        sessionID,
                        Calendar}, this.UpdateCalendarOperationCompleted, userState);
        }
        
        private void OnUpdateCalendarOperationCompleted(object arg) {
            if ((this.UpdateCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCalendarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.WebMethodAttribute(MessageName="UpdateCalendar1")]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateCalendarWithPermissions", RequestElementName="UpdateCalendarWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateCalendarWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCalendar(string sessionID, Calendar Calendar, CalendarPermission[] perms) {
            this.Invoke("UpdateCalendar1", new object[] {
                        sessionID,
                        Calendar,
                        perms});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCalendar1(string sessionID, Calendar Calendar, CalendarPermission[] perms, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCalendar1", new object[] {
                        sessionID,
                        Calendar,
                        perms}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateCalendar1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateCalendar1Async(string sessionID, Calendar Calendar, CalendarPermission[] perms) {
            this.UpdateCalendar1Async(sessionID, Calendar, perms, null);
        }
        
        /// <remarks/>
        public void UpdateCalendar1Async(string sessionID, Calendar Calendar, CalendarPermission[] perms, object userState) {
            if ((this.UpdateCalendar1OperationCompleted == null)) {
                this.UpdateCalendar1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCalendar1OperationCompleted);
            }
            this.InvokeAsync("UpdateCalendar1", new object[] {
                        sessionID,
                        Calendar,
                        perms}, this.UpdateCalendar1OperationCompleted, userState);
        }
        
        private void OnUpdateCalendar1OperationCompleted(object arg) {
            if ((this.UpdateCalendar1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCalendar1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForCalendar", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarPermission[] GetAllPermissionsForCalendar(string sessionID, string calendarID) {
            object[] results = this.Invoke("GetAllPermissionsForCalendar", new object[] {
                        sessionID,
                        calendarID});
            return ((CalendarPermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForCalendar(string sessionID, string calendarID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForCalendar", new object[] {
                        sessionID,
                        calendarID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarPermission[] EndGetAllPermissionsForCalendar(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarPermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForCalendarAsync(string sessionID, string calendarID) {
            this.GetAllPermissionsForCalendarAsync(sessionID, calendarID, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForCalendarAsync(string sessionID, string calendarID, object userState) {
            if ((this.GetAllPermissionsForCalendarOperationCompleted == null)) {
                this.GetAllPermissionsForCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForCalendarOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForCalendar", new object[] {
                        sessionID,
                        calendarID}, this.GetAllPermissionsForCalendarOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForCalendarOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForCalendarCompleted(this, new GetAllPermissionsForCalendarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetEntriesOfAllowedCalendars", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarEntry[] GetEntriesOfAllowedCalendars(string sessionID) {
            object[] results = this.Invoke("GetEntriesOfAllowedCalendars", new object[] {
                        sessionID});
            return ((CalendarEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEntriesOfAllowedCalendars(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEntriesOfAllowedCalendars", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarEntry[] EndGetEntriesOfAllowedCalendars(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEntriesOfAllowedCalendarsAsync(string sessionID) {
            this.GetEntriesOfAllowedCalendarsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetEntriesOfAllowedCalendarsAsync(string sessionID, object userState) {
            if ((this.GetEntriesOfAllowedCalendarsOperationCompleted == null)) {
                this.GetEntriesOfAllowedCalendarsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntriesOfAllowedCalendarsOperationCompleted);
            }
            this.InvokeAsync("GetEntriesOfAllowedCalendars", new object[] {
                        sessionID}, this.GetEntriesOfAllowedCalendarsOperationCompleted, userState);
        }
        
        private void OnGetEntriesOfAllowedCalendarsOperationCompleted(object arg) {
            if ((this.GetEntriesOfAllowedCalendarsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEntriesOfAllowedCalendarsCompleted(this, new GetEntriesOfAllowedCalendarsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetEntriesInCalendars", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarEntry[] GetEntriesInCalendars(string sessionID, string[] CalendarIDs) {
            object[] results = this.Invoke("GetEntriesInCalendars", new object[] {
                        sessionID,
                        CalendarIDs});
            return ((CalendarEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEntriesInCalendars(string sessionID, string[] CalendarIDs, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEntriesInCalendars", new object[] {
                        sessionID,
                        CalendarIDs}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarEntry[] EndGetEntriesInCalendars(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEntriesInCalendarsAsync(string sessionID, string[] CalendarIDs) {
            this.GetEntriesInCalendarsAsync(sessionID, CalendarIDs, null);
        }
        
        /// <remarks/>
        public void GetEntriesInCalendarsAsync(string sessionID, string[] CalendarIDs, object userState) {
            if ((this.GetEntriesInCalendarsOperationCompleted == null)) {
                this.GetEntriesInCalendarsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntriesInCalendarsOperationCompleted);
            }
            this.InvokeAsync("GetEntriesInCalendars", new object[] {
                        sessionID,
                        CalendarIDs}, this.GetEntriesInCalendarsOperationCompleted, userState);
        }
        
        private void OnGetEntriesInCalendarsOperationCompleted(object arg) {
            if ((this.GetEntriesInCalendarsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEntriesInCalendarsCompleted(this, new GetEntriesInCalendarsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetEntriesInCalendar", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarEntry[] GetEntriesInCalendar(string sessionID, string CalendarID) {
            object[] results = this.Invoke("GetEntriesInCalendar", new object[] {
                        sessionID,
                        CalendarID});
            return ((CalendarEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetEntriesInCalendar(string sessionID, string CalendarID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEntriesInCalendar", new object[] {
                        sessionID,
                        CalendarID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarEntry[] EndGetEntriesInCalendar(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void GetEntriesInCalendarAsync(string sessionID, string CalendarID) {
            this.GetEntriesInCalendarAsync(sessionID, CalendarID, null);
        }
        
        /// <remarks/>
        public void GetEntriesInCalendarAsync(string sessionID, string CalendarID, object userState) {
            if ((this.GetEntriesInCalendarOperationCompleted == null)) {
                this.GetEntriesInCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEntriesInCalendarOperationCompleted);
            }
            this.InvokeAsync("GetEntriesInCalendar", new object[] {
                        sessionID,
                        CalendarID}, this.GetEntriesInCalendarOperationCompleted, userState);
        }
        
        private void OnGetEntriesInCalendarOperationCompleted(object arg) {
            if ((this.GetEntriesInCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetEntriesInCalendarCompleted(this, new GetEntriesInCalendarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllEntries", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarEntry[] GetAllEntries(string sessionID) {
            object[] results = this.Invoke("GetAllEntries", new object[] {
                        sessionID});
            return ((CalendarEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllEntries(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllEntries", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarEntry[] EndGetAllEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllEntriesAsync(string sessionID) {
            this.GetAllEntriesAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllEntriesAsync(string sessionID, object userState) {
            if ((this.GetAllEntriesOperationCompleted == null)) {
                this.GetAllEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllEntriesOperationCompleted);
            }
            this.InvokeAsync("GetAllEntries", new object[] {
                        sessionID}, this.GetAllEntriesOperationCompleted, userState);
        }
        
        private void OnGetAllEntriesOperationCompleted(object arg) {
            if ((this.GetAllEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllEntriesCompleted(this, new GetAllEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetCalendarEntryByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarEntry GetCalendarEntryByID(string sessionID, string CalendarEntryID) {
            object[] results = this.Invoke("GetCalendarEntryByID", new object[] {
                        sessionID,
                        CalendarEntryID});
            return ((CalendarEntry)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCalendarEntryByID(string sessionID, string CalendarEntryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCalendarEntryByID", new object[] {
                        sessionID,
                        CalendarEntryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarEntry EndGetCalendarEntryByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarEntry)(results[0]));
        }
        
        /// <remarks/>
        public void GetCalendarEntryByIDAsync(string sessionID, string CalendarEntryID) {
            this.GetCalendarEntryByIDAsync(sessionID, CalendarEntryID, null);
        }
        
        /// <remarks/>
        public void GetCalendarEntryByIDAsync(string sessionID, string CalendarEntryID, object userState) {
            if ((this.GetCalendarEntryByIDOperationCompleted == null)) {
                this.GetCalendarEntryByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCalendarEntryByIDOperationCompleted);
            }
            this.InvokeAsync("GetCalendarEntryByID", new object[] {
                        sessionID,
                        CalendarEntryID}, this.GetCalendarEntryByIDOperationCompleted, userState);
        }
        
        private void OnGetCalendarEntryByIDOperationCompleted(object arg) {
            if ((this.GetCalendarEntryByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCalendarEntryByIDCompleted(this, new GetCalendarEntryByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddCalendarEntry", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddCalendarEntry(string sessionID, CalendarEntry Event) {
            object[] results = this.Invoke("AddCalendarEntry", new object[] {
                        sessionID,
                        Event});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddCalendarEntry(string sessionID, CalendarEntry Event, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddCalendarEntry", new object[] {
                        sessionID,
                        Event}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddCalendarEntry(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddCalendarEntryAsync(string sessionID, CalendarEntry Event) {
            this.AddCalendarEntryAsync(sessionID, Event, null);
        }
        
        /// <remarks/>
        public void AddCalendarEntryAsync(string sessionID, CalendarEntry Event, object userState) {
            if ((this.AddCalendarEntryOperationCompleted == null)) {
                this.AddCalendarEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddCalendarEntryOperationCompleted);
            }
            this.InvokeAsync("AddCalendarEntry", new object[] {
                        sessionID,
                        Event}, this.AddCalendarEntryOperationCompleted, userState);
        }
        
        private void OnAddCalendarEntryOperationCompleted(object arg) {
            if ((this.AddCalendarEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddCalendarEntryCompleted(this, new AddCalendarEntryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateCalendarEntry", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateCalendarEntry(string sessionID, CalendarEntry CalendarEntry) {
            this.Invoke("UpdateCalendarEntry", new object[] {
                        sessionID,
                        CalendarEntry});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateCalendarEntry(string sessionID, CalendarEntry CalendarEntry, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateCalendarEntry", new object[] {
                        sessionID,
                        CalendarEntry}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateCalendarEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateCalendarEntryAsync(string sessionID, CalendarEntry CalendarEntry) {
            this.UpdateCalendarEntryAsync(sessionID, CalendarEntry, null);
        }
        
        /// <remarks/>
        public void UpdateCalendarEntryAsync(string sessionID, CalendarEntry CalendarEntry, object userState) {
            if ((this.UpdateCalendarEntryOperationCompleted == null)) {
                this.UpdateCalendarEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateCalendarEntryOperationCompleted);
            }
            this.InvokeAsync("UpdateCalendarEntry", new object[] {
                        sessionID,
                        CalendarEntry}, this.UpdateCalendarEntryOperationCompleted, userState);
        }
        
        private void OnUpdateCalendarEntryOperationCompleted(object arg) {
            if ((this.UpdateCalendarEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateCalendarEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteCalendarEntry", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteCalendarEntry(string sessionID, string CalendarEntryID) {
            this.Invoke("DeleteCalendarEntry", new object[] {
                        sessionID,
                        CalendarEntryID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteCalendarEntry(string sessionID, string CalendarEntryID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteCalendarEntry", new object[] {
                        sessionID,
                        CalendarEntryID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteCalendarEntry(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteCalendarEntryAsync(string sessionID, string CalendarEntryID) {
            this.DeleteCalendarEntryAsync(sessionID, CalendarEntryID, null);
        }
        
        /// <remarks/>
        public void DeleteCalendarEntryAsync(string sessionID, string CalendarEntryID, object userState) {
            if ((this.DeleteCalendarEntryOperationCompleted == null)) {
                this.DeleteCalendarEntryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteCalendarEntryOperationCompleted);
            }
            this.InvokeAsync("DeleteCalendarEntry", new object[] {
                        sessionID,
                        CalendarEntryID}, this.DeleteCalendarEntryOperationCompleted, userState);
        }
        
        private void OnDeleteCalendarEntryOperationCompleted(object arg) {
            if ((this.DeleteCalendarEntryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteCalendarEntryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForCalendar", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForCalendar(string sessionID, string calendarID, CalendarPermissionType permissionType) {
            object[] results = this.Invoke("TestIfUserHasPermissionForCalendar", new object[] {
                        sessionID,
                        calendarID,
                        permissionType});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTestIfUserHasPermissionForCalendar(string sessionID, string calendarID, CalendarPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForCalendar", new object[] {
                        sessionID,
                        calendarID,
                        permissionType}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndTestIfUserHasPermissionForCalendar(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TestIfUserHasPermissionForCalendarAsync(string sessionID, string calendarID, CalendarPermissionType permissionType) {
            this.TestIfUserHasPermissionForCalendarAsync(sessionID, calendarID, permissionType, null);
        }
        
        /// <remarks/>
        public void TestIfUserHasPermissionForCalendarAsync(string sessionID, string calendarID, CalendarPermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForCalendarOperationCompleted == null)) {
                this.TestIfUserHasPermissionForCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForCalendarOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForCalendar", new object[] {
                        sessionID,
                        calendarID,
                        permissionType}, this.TestIfUserHasPermissionForCalendarOperationCompleted, userState);
        }
        
        private void OnTestIfUserHasPermissionForCalendarOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForCalendarCompleted(this, new TestIfUserHasPermissionForCalendarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/TestIfUserHasPermissionForCalendarView", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool TestIfUserHasPermissionForCalendarView(string sessionID, string viewID, ViewPermissionType permissionType) {
            object[] results = this.Invoke("TestIfUserHasPermissionForCalendarView", new object[] {
                        sessionID,
                        viewID,
                        permissionType});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginTestIfUserHasPermissionForCalendarView(string sessionID, string viewID, ViewPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("TestIfUserHasPermissionForCalendarView", new object[] {
                        sessionID,
                        viewID,
                        permissionType}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndTestIfUserHasPermissionForCalendarView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void TestIfUserHasPermissionForCalendarViewAsync(string sessionID, string viewID, ViewPermissionType permissionType) {
            this.TestIfUserHasPermissionForCalendarViewAsync(sessionID, viewID, permissionType, null);
        }
        
        /// <remarks/>
        public void TestIfUserHasPermissionForCalendarViewAsync(string sessionID, string viewID, ViewPermissionType permissionType, object userState) {
            if ((this.TestIfUserHasPermissionForCalendarViewOperationCompleted == null)) {
                this.TestIfUserHasPermissionForCalendarViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTestIfUserHasPermissionForCalendarViewOperationCompleted);
            }
            this.InvokeAsync("TestIfUserHasPermissionForCalendarView", new object[] {
                        sessionID,
                        viewID,
                        permissionType}, this.TestIfUserHasPermissionForCalendarViewOperationCompleted, userState);
        }
        
        private void OnTestIfUserHasPermissionForCalendarViewOperationCompleted(object arg) {
            if ((this.TestIfUserHasPermissionForCalendarViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TestIfUserHasPermissionForCalendarViewCompleted(this, new TestIfUserHasPermissionForCalendarViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetViewByID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarView GetViewByID(string sessionID, string ViewID) {
            object[] results = this.Invoke("GetViewByID", new object[] {
                        sessionID,
                        ViewID});
            return ((CalendarView)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetViewByID(string sessionID, string ViewID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetViewByID", new object[] {
                        sessionID,
                        ViewID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarView EndGetViewByID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarView)(results[0]));
        }
        
        /// <remarks/>
        public void GetViewByIDAsync(string sessionID, string ViewID) {
            this.GetViewByIDAsync(sessionID, ViewID, null);
        }
        
        /// <remarks/>
        public void GetViewByIDAsync(string sessionID, string ViewID, object userState) {
            if ((this.GetViewByIDOperationCompleted == null)) {
                this.GetViewByIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetViewByIDOperationCompleted);
            }
            this.InvokeAsync("GetViewByID", new object[] {
                        sessionID,
                        ViewID}, this.GetViewByIDOperationCompleted, userState);
        }
        
        private void OnGetViewByIDOperationCompleted(object arg) {
            if ((this.GetViewByIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetViewByIDCompleted(this, new GetViewByIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllCalendarViews", RequestElementName="GetAllCalendarViews", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetAllCalendarViewsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetAllCalendarViewsResult")]
        public CalendarView[] GetAllViews(string sessionID) {
            object[] results = this.Invoke("GetAllViews", new object[] {
                        sessionID});
            return ((CalendarView[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllViews(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllViews", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarView[] EndGetAllViews(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarView[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllViewsAsync(string sessionID) {
            this.GetAllViewsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetAllViewsAsync(string sessionID, object userState) {
            if ((this.GetAllViewsOperationCompleted == null)) {
                this.GetAllViewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllViewsOperationCompleted);
            }
            this.InvokeAsync("GetAllViews", new object[] {
                        sessionID}, this.GetAllViewsOperationCompleted, userState);
        }
        
        private void OnGetAllViewsOperationCompleted(object arg) {
            if ((this.GetAllViewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllViewsCompleted(this, new GetAllViewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserCalendarViews", RequestElementName="GetUserCalendarViews", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserCalendarViewsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserCalendarViewsResult")]
        public CalendarView[] GetUserViews(string sessionID) {
            object[] results = this.Invoke("GetUserViews", new object[] {
                        sessionID});
            return ((CalendarView[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserViews(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserViews", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarView[] EndGetUserViews(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarView[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserViewsAsync(string sessionID) {
            this.GetUserViewsAsync(sessionID, null);
        }
        
        /// <remarks/>
        public void GetUserViewsAsync(string sessionID, object userState) {
            if ((this.GetUserViewsOperationCompleted == null)) {
                this.GetUserViewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserViewsOperationCompleted);
            }
            this.InvokeAsync("GetUserViews", new object[] {
                        sessionID}, this.GetUserViewsOperationCompleted, userState);
        }
        
        private void OnGetUserViewsOperationCompleted(object arg) {
            if ((this.GetUserViewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserViewsCompleted(this, new GetUserViewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserViews", RequestElementName="GetUserViews", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="GetUserViewsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayAttribute("GetUserViewsResult")]
        [System.Web.Services.WebMethodAttribute(MessageName="GetUserViews1")]
        public CalendarView[] GetUserViews(string sessionID, ViewPermissionType perm) {
            object[] results = this.Invoke("GetUserViews1", new object[] {
                        sessionID,
                        perm});
            return ((CalendarView[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserViews1(string sessionID, ViewPermissionType perm, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserViews1", new object[] {
                        sessionID,
                        perm}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarView[] EndGetUserViews1(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarView[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUserViews1Async(string sessionID, ViewPermissionType perm) {
            this.GetUserViews1Async(sessionID, perm, null);
        }
        
        /// <remarks/>
        public void GetUserViews1Async(string sessionID, ViewPermissionType perm, object userState) {
            if ((this.GetUserViews1OperationCompleted == null)) {
                this.GetUserViews1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserViews1OperationCompleted);
            }
            this.InvokeAsync("GetUserViews1", new object[] {
                        sessionID,
                        perm}, this.GetUserViews1OperationCompleted, userState);
        }
        
        private void OnGetUserViews1OperationCompleted(object arg) {
            if ((this.GetUserViews1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserViews1Completed(this, new GetUserViews1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddView", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AddView(string sessionID, string name, string description) {
            object[] results = this.Invoke("AddView", new object[] {
                        sessionID,
                        name,
                        description});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddView(string sessionID, string name, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddView", new object[] {
                        sessionID,
                        name,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddViewAsync(string sessionID, string name, string description) {
            this.AddViewAsync(sessionID, name, description, null);
        }
        
        /// <remarks/>
        public void AddViewAsync(string sessionID, string name, string description, object userState) {
            if ((this.AddViewOperationCompleted == null)) {
                this.AddViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddViewOperationCompleted);
            }
            this.InvokeAsync("AddView", new object[] {
                        sessionID,
                        name,
                        description}, this.AddViewOperationCompleted, userState);
        }
        
        private void OnAddViewOperationCompleted(object arg) {
            if ((this.AddViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddViewCompleted(this, new AddViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddViewWithPermissions", RequestElementName="AddViewWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddViewWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [System.Web.Services.WebMethodAttribute(MessageName="AddView1")]
        public void AddView(string sessionID, CalendarView calendarView, CalendarViewPermission[] permissions) {
            this.Invoke("AddView1", new object[] {
                        sessionID,
                        calendarView,
                        permissions});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddView1(string sessionID, CalendarView calendarView, CalendarViewPermission[] permissions, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddView1", new object[] {
                        sessionID,
                        calendarView,
                        permissions}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddView1(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddView1Async(string sessionID, CalendarView calendarView, CalendarViewPermission[] permissions) {
            this.AddView1Async(sessionID, calendarView, permissions, null);
        }
        
        /// <remarks/>
        public void AddView1Async(string sessionID, CalendarView calendarView, CalendarViewPermission[] permissions, object userState) {
            if ((this.AddView1OperationCompleted == null)) {
                this.AddView1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddView1OperationCompleted);
            }
            this.InvokeAsync("AddView1", new object[] {
                        sessionID,
                        calendarView,
                        permissions}, this.AddView1OperationCompleted, userState);
        }
        
        private void OnAddView1OperationCompleted(object arg) {
            if ((this.AddView1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddView1Completed(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateViewWithPermissions", RequestElementName="UpdateViewWithPermissions", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="UpdateViewWithPermissionsResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateView(string sessionID, CalendarView view, CalendarViewPermission[] perms) {
            this.Invoke("UpdateView", new object[] {
                        sessionID,
                        view,
                        perms});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateView(string sessionID, CalendarView view, CalendarViewPermission[] perms, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateView", new object[] {
                        sessionID,
                        view,
                        perms}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateView(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateViewAsync(string sessionID, CalendarView view, CalendarViewPermission[] perms) {
            this.UpdateViewAsync(sessionID, view, perms, null);
        }
        
        /// <remarks/>
        public void UpdateViewAsync(string sessionID, CalendarView view, CalendarViewPermission[] perms, object userState) {
            if ((this.UpdateViewOperationCompleted == null)) {
                this.UpdateViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateViewOperationCompleted);
            }
            this.InvokeAsync("UpdateView", new object[] {
                        sessionID,
                        view,
                        perms}, this.UpdateViewOperationCompleted, userState);
        }
        
        private void OnUpdateViewOperationCompleted(object arg) {
            if ((this.UpdateViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteView", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteView(string sessionID, string viewID) {
            this.Invoke("DeleteView", new object[] {
                        sessionID,
                        viewID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteView(string sessionID, string viewID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteView", new object[] {
                        sessionID,
                        viewID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteView(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteViewAsync(string sessionID, string viewID) {
            this.DeleteViewAsync(sessionID, viewID, null);
        }
        
        /// <remarks/>
        public void DeleteViewAsync(string sessionID, string viewID, object userState) {
            if ((this.DeleteViewOperationCompleted == null)) {
                this.DeleteViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteViewOperationCompleted);
            }
            this.InvokeAsync("DeleteView", new object[] {
                        sessionID,
                        viewID}, this.DeleteViewOperationCompleted, userState);
        }
        
        private void OnDeleteViewOperationCompleted(object arg) {
            if ((this.DeleteViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllPermissionsForView", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarViewPermission[] GetAllPermissionsForView(string sessionID, string viewID) {
            object[] results = this.Invoke("GetAllPermissionsForView", new object[] {
                        sessionID,
                        viewID});
            return ((CalendarViewPermission[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetAllPermissionsForView(string sessionID, string viewID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllPermissionsForView", new object[] {
                        sessionID,
                        viewID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarViewPermission[] EndGetAllPermissionsForView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarViewPermission[])(results[0]));
        }
        
        /// <remarks/>
        public void GetAllPermissionsForViewAsync(string sessionID, string viewID) {
            this.GetAllPermissionsForViewAsync(sessionID, viewID, null);
        }
        
        /// <remarks/>
        public void GetAllPermissionsForViewAsync(string sessionID, string viewID, object userState) {
            if ((this.GetAllPermissionsForViewOperationCompleted == null)) {
                this.GetAllPermissionsForViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllPermissionsForViewOperationCompleted);
            }
            this.InvokeAsync("GetAllPermissionsForView", new object[] {
                        sessionID,
                        viewID}, this.GetAllPermissionsForViewOperationCompleted, userState);
        }
        
        private void OnGetAllPermissionsForViewOperationCompleted(object arg) {
            if ((this.GetAllPermissionsForViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllPermissionsForViewCompleted(this, new GetAllPermissionsForViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/HasPermissionToView", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool HasPermissionToView(string sessionID, string viewID, ViewPermissionType permissionType) {
            object[] results = this.Invoke("HasPermissionToView", new object[] {
                        sessionID,
                        viewID,
                        permissionType});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginHasPermissionToView(string sessionID, string viewID, ViewPermissionType permissionType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("HasPermissionToView", new object[] {
                        sessionID,
                        viewID,
                        permissionType}, callback, asyncState);
        }
        
        /// <remarks/>
        public bool EndHasPermissionToView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void HasPermissionToViewAsync(string sessionID, string viewID, ViewPermissionType permissionType) {
            this.HasPermissionToViewAsync(sessionID, viewID, permissionType, null);
        }
        
        /// <remarks/>
        public void HasPermissionToViewAsync(string sessionID, string viewID, ViewPermissionType permissionType, object userState) {
            if ((this.HasPermissionToViewOperationCompleted == null)) {
                this.HasPermissionToViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnHasPermissionToViewOperationCompleted);
            }
            this.InvokeAsync("HasPermissionToView", new object[] {
                        sessionID,
                        viewID,
                        permissionType}, this.HasPermissionToViewOperationCompleted, userState);
        }
        
        private void OnHasPermissionToViewOperationCompleted(object arg) {
            if ((this.HasPermissionToViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.HasPermissionToViewCompleted(this, new HasPermissionToViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetSubViews", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarSubview[] GetSubViews(string sessionID, string viewID) {
            object[] results = this.Invoke("GetSubViews", new object[] {
                        sessionID,
                        viewID});
            return ((CalendarSubview[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSubViews(string sessionID, string viewID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSubViews", new object[] {
                        sessionID,
                        viewID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarSubview[] EndGetSubViews(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarSubview[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSubViewsAsync(string sessionID, string viewID) {
            this.GetSubViewsAsync(sessionID, viewID, null);
        }
        
        /// <remarks/>
        public void GetSubViewsAsync(string sessionID, string viewID, object userState) {
            if ((this.GetSubViewsOperationCompleted == null)) {
                this.GetSubViewsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSubViewsOperationCompleted);
            }
            this.InvokeAsync("GetSubViews", new object[] {
                        sessionID,
                        viewID}, this.GetSubViewsOperationCompleted, userState);
        }
        
        private void OnGetSubViewsOperationCompleted(object arg) {
            if ((this.GetSubViewsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSubViewsCompleted(this, new GetSubViewsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddSubView", RequestElementName="AddSubView", RequestNamespace="http://garrenia.com/ensemble", ResponseElementName="AddSubViewResponse", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("AddSubViewResult")]
        public string AddSubview(string sessionID, CalendarSubview subview) {
            object[] results = this.Invoke("AddSubview", new object[] {
                        sessionID,
                        subview});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddSubview(string sessionID, CalendarSubview subview, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddSubview", new object[] {
                        sessionID,
                        subview}, callback, asyncState);
        }
        
        /// <remarks/>
        public string EndAddSubview(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void AddSubviewAsync(string sessionID, CalendarSubview subview) {
            this.AddSubviewAsync(sessionID, subview, null);
        }
        
        /// <remarks/>
        public void AddSubviewAsync(string sessionID, CalendarSubview subview, object userState) {
            if ((this.AddSubviewOperationCompleted == null)) {
                this.AddSubviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddSubviewOperationCompleted);
            }
            this.InvokeAsync("AddSubview", new object[] {
                        sessionID,
                        subview}, this.AddSubviewOperationCompleted, userState);
        }
        
        private void OnAddSubviewOperationCompleted(object arg) {
            if ((this.AddSubviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddSubviewCompleted(this, new AddSubviewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeleteSubview", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeleteSubview(string sessionID, string subviewID) {
            this.Invoke("DeleteSubview", new object[] {
                        sessionID,
                        subviewID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeleteSubview(string sessionID, string subviewID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteSubview", new object[] {
                        sessionID,
                        subviewID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeleteSubview(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeleteSubviewAsync(string sessionID, string subviewID) {
            this.DeleteSubviewAsync(sessionID, subviewID, null);
        }
        
        /// <remarks/>
        public void DeleteSubviewAsync(string sessionID, string subviewID, object userState) {
            if ((this.DeleteSubviewOperationCompleted == null)) {
                this.DeleteSubviewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteSubviewOperationCompleted);
            }
            this.InvokeAsync("DeleteSubview", new object[] {
                        sessionID,
                        subviewID}, this.DeleteSubviewOperationCompleted, userState);
        }
        
        private void OnDeleteSubviewOperationCompleted(object arg) {
            if ((this.DeleteSubviewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteSubviewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdateSubView", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateSubView(string sessionID, CalendarSubview subview) {
            this.Invoke("UpdateSubView", new object[] {
                        sessionID,
                        subview});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdateSubView(string sessionID, CalendarSubview subview, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateSubView", new object[] {
                        sessionID,
                        subview}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdateSubView(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdateSubViewAsync(string sessionID, CalendarSubview subview) {
            this.UpdateSubViewAsync(sessionID, subview, null);
        }
        
        /// <remarks/>
        public void UpdateSubViewAsync(string sessionID, CalendarSubview subview, object userState) {
            if ((this.UpdateSubViewOperationCompleted == null)) {
                this.UpdateSubViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSubViewOperationCompleted);
            }
            this.InvokeAsync("UpdateSubView", new object[] {
                        sessionID,
                        subview}, this.UpdateSubViewOperationCompleted, userState);
        }
        
        private void OnUpdateSubViewOperationCompleted(object arg) {
            if ((this.UpdateSubViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSubViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForCalendar", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarPermissionType GetUserPermissionsForCalendar(string sessionID, string calendarID) {
            object[] results = this.Invoke("GetUserPermissionsForCalendar", new object[] {
                        sessionID,
                        calendarID});
            return ((CalendarPermissionType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserPermissionsForCalendar(string sessionID, string calendarID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForCalendar", new object[] {
                        sessionID,
                        calendarID}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarPermissionType EndGetUserPermissionsForCalendar(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarPermissionType)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPermissionsForCalendarAsync(string sessionID, string calendarID) {
            this.GetUserPermissionsForCalendarAsync(sessionID, calendarID, null);
        }
        
        /// <remarks/>
        public void GetUserPermissionsForCalendarAsync(string sessionID, string calendarID, object userState) {
            if ((this.GetUserPermissionsForCalendarOperationCompleted == null)) {
                this.GetUserPermissionsForCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForCalendarOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissionsForCalendar", new object[] {
                        sessionID,
                        calendarID}, this.GetUserPermissionsForCalendarOperationCompleted, userState);
        }
        
        private void OnGetUserPermissionsForCalendarOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForCalendarCompleted(this, new GetUserPermissionsForCalendarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetUserPermissionsForCalendarView", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ViewPermissionType GetUserPermissionsForCalendarView(string sessionID, string viewID) {
            object[] results = this.Invoke("GetUserPermissionsForCalendarView", new object[] {
                        sessionID,
                        viewID});
            return ((ViewPermissionType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserPermissionsForCalendarView(string sessionID, string viewID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserPermissionsForCalendarView", new object[] {
                        sessionID,
                        viewID}, callback, asyncState);
        }
        
        /// <remarks/>
        public ViewPermissionType EndGetUserPermissionsForCalendarView(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ViewPermissionType)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserPermissionsForCalendarViewAsync(string sessionID, string viewID) {
            this.GetUserPermissionsForCalendarViewAsync(sessionID, viewID, null);
        }
        
        /// <remarks/>
        public void GetUserPermissionsForCalendarViewAsync(string sessionID, string viewID, object userState) {
            if ((this.GetUserPermissionsForCalendarViewOperationCompleted == null)) {
                this.GetUserPermissionsForCalendarViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserPermissionsForCalendarViewOperationCompleted);
            }
            this.InvokeAsync("GetUserPermissionsForCalendarView", new object[] {
                        sessionID,
                        viewID}, this.GetUserPermissionsForCalendarViewOperationCompleted, userState);
        }
        
        private void OnGetUserPermissionsForCalendarViewOperationCompleted(object arg) {
            if ((this.GetUserPermissionsForCalendarViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserPermissionsForCalendarViewCompleted(this, new GetUserPermissionsForCalendarViewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToCalendar", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionToCalendar(string sessionID, CalendarPermission permission) {
            this.Invoke("AddPermissionToCalendar", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionToCalendar(string sessionID, CalendarPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToCalendar", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionToCalendar(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionToCalendarAsync(string sessionID, CalendarPermission permission) {
            this.AddPermissionToCalendarAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void AddPermissionToCalendarAsync(string sessionID, CalendarPermission permission, object userState) {
            if ((this.AddPermissionToCalendarOperationCompleted == null)) {
                this.AddPermissionToCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToCalendarOperationCompleted);
            }
            this.InvokeAsync("AddPermissionToCalendar", new object[] {
                        sessionID,
                        permission}, this.AddPermissionToCalendarOperationCompleted, userState);
        }
        
        private void OnAddPermissionToCalendarOperationCompleted(object arg) {
            if ((this.AddPermissionToCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermissionToCalendarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermissionForCalendar", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePermissionForCalendar(string sessionID, CalendarPermission permission) {
            this.Invoke("UpdatePermissionForCalendar", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePermissionForCalendar(string sessionID, CalendarPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePermissionForCalendar", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePermissionForCalendar(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePermissionForCalendarAsync(string sessionID, CalendarPermission permission) {
            this.UpdatePermissionForCalendarAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void UpdatePermissionForCalendarAsync(string sessionID, CalendarPermission permission, object userState) {
            if ((this.UpdatePermissionForCalendarOperationCompleted == null)) {
                this.UpdatePermissionForCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermissionForCalendarOperationCompleted);
            }
            this.InvokeAsync("UpdatePermissionForCalendar", new object[] {
                        sessionID,
                        permission}, this.UpdatePermissionForCalendarOperationCompleted, userState);
        }
        
        private void OnUpdatePermissionForCalendarOperationCompleted(object arg) {
            if ((this.UpdatePermissionForCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePermissionForCalendarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionFromCalendar", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionFromCalendar(string sessionID, string permissionID) {
            this.Invoke("DeletePermissionFromCalendar", new object[] {
                        sessionID,
                        permissionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePermissionFromCalendar(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionFromCalendar", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePermissionFromCalendar(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePermissionFromCalendarAsync(string sessionID, string permissionID) {
            this.DeletePermissionFromCalendarAsync(sessionID, permissionID, null);
        }
        
        /// <remarks/>
        public void DeletePermissionFromCalendarAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeletePermissionFromCalendarOperationCompleted == null)) {
                this.DeletePermissionFromCalendarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionFromCalendarOperationCompleted);
            }
            this.InvokeAsync("DeletePermissionFromCalendar", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionFromCalendarOperationCompleted, userState);
        }
        
        private void OnDeletePermissionFromCalendarOperationCompleted(object arg) {
            if ((this.DeletePermissionFromCalendarCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionFromCalendarCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/AddPermissionToView", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddPermissionToView(string sessionID, CalendarViewPermission permission) {
            this.Invoke("AddPermissionToView", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAddPermissionToView(string sessionID, CalendarViewPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddPermissionToView", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndAddPermissionToView(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void AddPermissionToViewAsync(string sessionID, CalendarViewPermission permission) {
            this.AddPermissionToViewAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void AddPermissionToViewAsync(string sessionID, CalendarViewPermission permission, object userState) {
            if ((this.AddPermissionToViewOperationCompleted == null)) {
                this.AddPermissionToViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddPermissionToViewOperationCompleted);
            }
            this.InvokeAsync("AddPermissionToView", new object[] {
                        sessionID,
                        permission}, this.AddPermissionToViewOperationCompleted, userState);
        }
        
        private void OnAddPermissionToViewOperationCompleted(object arg) {
            if ((this.AddPermissionToViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddPermissionToViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/UpdatePermissionForView", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdatePermissionForView(string sessionID, CalendarViewPermission permission) {
            this.Invoke("UpdatePermissionForView", new object[] {
                        sessionID,
                        permission});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginUpdatePermissionForView(string sessionID, CalendarViewPermission permission, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePermissionForView", new object[] {
                        sessionID,
                        permission}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndUpdatePermissionForView(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void UpdatePermissionForViewAsync(string sessionID, CalendarViewPermission permission) {
            this.UpdatePermissionForViewAsync(sessionID, permission, null);
        }
        
        /// <remarks/>
        public void UpdatePermissionForViewAsync(string sessionID, CalendarViewPermission permission, object userState) {
            if ((this.UpdatePermissionForViewOperationCompleted == null)) {
                this.UpdatePermissionForViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePermissionForViewOperationCompleted);
            }
            this.InvokeAsync("UpdatePermissionForView", new object[] {
                        sessionID,
                        permission}, this.UpdatePermissionForViewOperationCompleted, userState);
        }
        
        private void OnUpdatePermissionForViewOperationCompleted(object arg) {
            if ((this.UpdatePermissionForViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdatePermissionForViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/DeletePermissionFromView", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void DeletePermissionFromView(string sessionID, string permissionID) {
            this.Invoke("DeletePermissionFromView", new object[] {
                        sessionID,
                        permissionID});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginDeletePermissionFromView(string sessionID, string permissionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeletePermissionFromView", new object[] {
                        sessionID,
                        permissionID}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndDeletePermissionFromView(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void DeletePermissionFromViewAsync(string sessionID, string permissionID) {
            this.DeletePermissionFromViewAsync(sessionID, permissionID, null);
        }
        
        /// <remarks/>
        public void DeletePermissionFromViewAsync(string sessionID, string permissionID, object userState) {
            if ((this.DeletePermissionFromViewOperationCompleted == null)) {
                this.DeletePermissionFromViewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeletePermissionFromViewOperationCompleted);
            }
            this.InvokeAsync("DeletePermissionFromView", new object[] {
                        sessionID,
                        permissionID}, this.DeletePermissionFromViewOperationCompleted, userState);
        }
        
        private void OnDeletePermissionFromViewOperationCompleted(object arg) {
            if ((this.DeletePermissionFromViewCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeletePermissionFromViewCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SaveCalendarEntryProfileAttributes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveCalendarEntryProfileAttributes(CalendarEntry entry, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] attributeValues) {
            this.Invoke("SaveCalendarEntryProfileAttributes", new object[] {
                        entry,
                        attributeValues});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSaveCalendarEntryProfileAttributes(CalendarEntry entry, byte[] attributeValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SaveCalendarEntryProfileAttributes", new object[] {
                        entry,
                        attributeValues}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndSaveCalendarEntryProfileAttributes(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void SaveCalendarEntryProfileAttributesAsync(CalendarEntry entry, byte[] attributeValues) {
            this.SaveCalendarEntryProfileAttributesAsync(entry, attributeValues, null);
        }
        
        /// <remarks/>
        public void SaveCalendarEntryProfileAttributesAsync(CalendarEntry entry, byte[] attributeValues, object userState) {
            if ((this.SaveCalendarEntryProfileAttributesOperationCompleted == null)) {
                this.SaveCalendarEntryProfileAttributesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveCalendarEntryProfileAttributesOperationCompleted);
            }
            this.InvokeAsync("SaveCalendarEntryProfileAttributes", new object[] {
                        entry,
                        attributeValues}, this.SaveCalendarEntryProfileAttributesOperationCompleted, userState);
        }
        
        private void OnSaveCalendarEntryProfileAttributesOperationCompleted(object arg) {
            if ((this.SaveCalendarEntryProfileAttributesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveCalendarEntryProfileAttributesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/SearchCalenderEntries", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CalendarEntry[] SearchCalenderEntries(string sessionId, string searchText) {
            object[] results = this.Invoke("SearchCalenderEntries", new object[] {
                        sessionId,
                        searchText});
            return ((CalendarEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSearchCalenderEntries(string sessionId, string searchText, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SearchCalenderEntries", new object[] {
                        sessionId,
                        searchText}, callback, asyncState);
        }
        
        /// <remarks/>
        public CalendarEntry[] EndSearchCalenderEntries(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CalendarEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void SearchCalenderEntriesAsync(string sessionId, string searchText) {
            this.SearchCalenderEntriesAsync(sessionId, searchText, null);
        }
        
        /// <remarks/>
        public void SearchCalenderEntriesAsync(string sessionId, string searchText, object userState) {
            if ((this.SearchCalenderEntriesOperationCompleted == null)) {
                this.SearchCalenderEntriesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchCalenderEntriesOperationCompleted);
            }
            this.InvokeAsync("SearchCalenderEntries", new object[] {
                        sessionId,
                        searchText}, this.SearchCalenderEntriesOperationCompleted, userState);
        }
        
        private void OnSearchCalenderEntriesOperationCompleted(object arg) {
            if ((this.SearchCalenderEntriesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchCalenderEntriesCompleted(this, new SearchCalenderEntriesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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
