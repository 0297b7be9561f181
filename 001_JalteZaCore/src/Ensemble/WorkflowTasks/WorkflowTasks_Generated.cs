#pragma warning disable 1591

namespace JalteZa.Core.Ensemble.WorkflowTasks {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class WorkflowTasks : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        public void DeleteTaskBrowserItemAsync(string sessionID, string boxID) {
            this.DeleteTaskBrowserItemAsync(sessionID, boxID, null);
        }
        
        public void DeleteTaskBrowserItemAsync(string sessionID, string boxID, object userState) {
            if ((this.DeleteTaskBrowserItemOperationCompleted == null)) {
                this.DeleteTaskBrowserItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteTaskBrowserItemOperationCompleted);
            }
            this.InvokeAsync("DeleteTaskBrowserItem", new object[] {
                        sessionID,
                        boxID}, this.DeleteTaskBrowserItemOperationCompleted, userState);
        }
        
        private void OnDeleteTaskBrowserItemOperationCompleted(object arg) {
            if ((this.DeleteTaskBrowserItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteTaskBrowserItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskCountByPriorityAndReferenceId", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskCountByPriority[] GetTaskCountByPriorityAndReferenceId(string ReferenceID, int Priority) {
            object[] results = this.Invoke("GetTaskCountByPriorityAndReferenceId", new object[] {
                        ReferenceID,
                        Priority});
            return ((TaskCountByPriority[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskCountByPriorityAndReferenceId(string ReferenceID, int Priority, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskCountByPriorityAndReferenceId", new object[] {
                        ReferenceID,
                        Priority}, callback, asyncState);
        }
        
        public TaskCountByPriority[] EndGetTaskCountByPriorityAndReferenceId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskCountByPriority[])(results[0]));
        }
        
        public void GetTaskCountByPriorityAndReferenceIdAsync(string ReferenceID, int Priority) {
            this.GetTaskCountByPriorityAndReferenceIdAsync(ReferenceID, Priority, null);
        }
        
        public void GetTaskCountByPriorityAndReferenceIdAsync(string ReferenceID, int Priority, object userState) {
            if ((this.GetTaskCountByPriorityAndReferenceIdOperationCompleted == null)) {
                this.GetTaskCountByPriorityAndReferenceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskCountByPriorityAndReferenceIdOperationCompleted);
            }
            this.InvokeAsync("GetTaskCountByPriorityAndReferenceId", new object[] {
                        ReferenceID,
                        Priority}, this.GetTaskCountByPriorityAndReferenceIdOperationCompleted, userState);
        }
        
        private void OnGetTaskCountByPriorityAndReferenceIdOperationCompleted(object arg) {
            if ((this.GetTaskCountByPriorityAndReferenceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskCountByPriorityAndReferenceIdCompleted(this, new GetTaskCountByPriorityAndReferenceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskCountByReferenceId", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskCountByPriority[] GetTaskCountByReferenceId(string ReferenceID) {
            object[] results = this.Invoke("GetTaskCountByReferenceId", new object[] {
                        ReferenceID});
            return ((TaskCountByPriority[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskCountByReferenceId(string ReferenceID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskCountByReferenceId", new object[] {
                        ReferenceID}, callback, asyncState);
        }
        
        public TaskCountByPriority[] EndGetTaskCountByReferenceId(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskCountByPriority[])(results[0]));
        }
        
        public void GetTaskCountByReferenceIdAsync(string ReferenceID) {
            this.GetTaskCountByReferenceIdAsync(ReferenceID, null);
        }
        
        public void GetTaskCountByReferenceIdAsync(string ReferenceID, object userState) {
            if ((this.GetTaskCountByReferenceIdOperationCompleted == null)) {
                this.GetTaskCountByReferenceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskCountByReferenceIdOperationCompleted);
            }
            this.InvokeAsync("GetTaskCountByReferenceId", new object[] {
                        ReferenceID}, this.GetTaskCountByReferenceIdOperationCompleted, userState);
        }
        
        private void OnGetTaskCountByReferenceIdOperationCompleted(object arg) {
            if ((this.GetTaskCountByReferenceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskCountByReferenceIdCompleted(this, new GetTaskCountByReferenceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTaskCountByPriority", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskCountByPriority[] GetAllTaskCountByPriority() {
            object[] results = this.Invoke("GetAllTaskCountByPriority", new object[0]);
            return ((TaskCountByPriority[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllTaskCountByPriority(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllTaskCountByPriority", new object[0], callback, asyncState);
        }
        
        public TaskCountByPriority[] EndGetAllTaskCountByPriority(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskCountByPriority[])(results[0]));
        }
        
        public void GetAllTaskCountByPriorityAsync() {
            this.GetAllTaskCountByPriorityAsync(null);
        }
        
        public void GetAllTaskCountByPriorityAsync(object userState) {
            if ((this.GetAllTaskCountByPriorityOperationCompleted == null)) {
                this.GetAllTaskCountByPriorityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTaskCountByPriorityOperationCompleted);
            }
            this.InvokeAsync("GetAllTaskCountByPriority", new object[0], this.GetAllTaskCountByPriorityOperationCompleted, userState);
        }
        
        private void OnGetAllTaskCountByPriorityOperationCompleted(object arg) {
            if ((this.GetAllTaskCountByPriorityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllTaskCountByPriorityCompleted(this, new GetAllTaskCountByPriorityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskCountByRefrenceIdAndDaysOpen", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskCountByDaysOpen[] GetTaskCountByRefrenceIdAndDaysOpen(string ReferenceId, int DaysFrom, int DaysTo) {
            object[] results = this.Invoke("GetTaskCountByRefrenceIdAndDaysOpen", new object[] {
                        ReferenceId,
                        DaysFrom,
                        DaysTo});
            return ((TaskCountByDaysOpen[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskCountByRefrenceIdAndDaysOpen(string ReferenceId, int DaysFrom, int DaysTo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskCountByRefrenceIdAndDaysOpen", new object[] {
                        ReferenceId,
                        DaysFrom,
                        DaysTo}, callback, asyncState);
        }
        
        public TaskCountByDaysOpen[] EndGetTaskCountByRefrenceIdAndDaysOpen(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskCountByDaysOpen[])(results[0]));
        }
        
        public void GetTaskCountByRefrenceIdAndDaysOpenAsync(string ReferenceId, int DaysFrom, int DaysTo) {
            this.GetTaskCountByRefrenceIdAndDaysOpenAsync(ReferenceId, DaysFrom, DaysTo, null);
        }
        
        public void GetTaskCountByRefrenceIdAndDaysOpenAsync(string ReferenceId, int DaysFrom, int DaysTo, object userState) {
            if ((this.GetTaskCountByRefrenceIdAndDaysOpenOperationCompleted == null)) {
                this.GetTaskCountByRefrenceIdAndDaysOpenOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskCountByRefrenceIdAndDaysOpenOperationCompleted);
            }
            this.InvokeAsync("GetTaskCountByRefrenceIdAndDaysOpen", new object[] {
                        ReferenceId,
                        DaysFrom,
                        DaysTo}, this.GetTaskCountByRefrenceIdAndDaysOpenOperationCompleted, userState);
        }
        
        private void OnGetTaskCountByRefrenceIdAndDaysOpenOperationCompleted(object arg) {
            if ((this.GetTaskCountByRefrenceIdAndDaysOpenCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskCountByRefrenceIdAndDaysOpenCompleted(this, new GetTaskCountByRefrenceIdAndDaysOpenCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTaskTypes", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TaskType[] GetAllTaskTypes(string sessionID) {
            object[] results = this.Invoke("GetAllTaskTypes", new object[] {
                        sessionID});
            return ((TaskType[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllTaskTypes(string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllTaskTypes", new object[] {
                        sessionID}, callback, asyncState);
        }
        
        public TaskType[] EndGetAllTaskTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((TaskType[])(results[0]));
        }
        
        public void GetAllTaskTypesAsync(string sessionID) {
            this.GetAllTaskTypesAsync(sessionID, null);
        }
        
        public void GetAllTaskTypesAsync(string sessionID, object userState) {
            if ((this.GetAllTaskTypesOperationCompleted == null)) {
                this.GetAllTaskTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTaskTypesOperationCompleted);
            }
            this.InvokeAsync("GetAllTaskTypes", new object[] {
                        sessionID}, this.GetAllTaskTypesOperationCompleted, userState);
        }
        
        private void OnGetAllTaskTypesOperationCompleted(object arg) {
            if ((this.GetAllTaskTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllTaskTypesCompleted(this, new GetAllTaskTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetTaskCount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetTaskCount(string groupBy, string ProjectId, string sessionID, bool isMyTask) {
            object[] results = this.Invoke("GetTaskCount", new object[] {
                        groupBy,
                        ProjectId,
                        sessionID,
                        isMyTask});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetTaskCount(string groupBy, string ProjectId, string sessionID, bool isMyTask, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetTaskCount", new object[] {
                        groupBy,
                        ProjectId,
                        sessionID,
                        isMyTask}, callback, asyncState);
        }
        
        public int EndGetTaskCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetTaskCountAsync(string groupBy, string ProjectId, string sessionID, bool isMyTask) {
            this.GetTaskCountAsync(groupBy, ProjectId, sessionID, isMyTask, null);
        }
        
        public void GetTaskCountAsync(string groupBy, string ProjectId, string sessionID, bool isMyTask, object userState) {
            if ((this.GetTaskCountOperationCompleted == null)) {
                this.GetTaskCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaskCountOperationCompleted);
            }
            this.InvokeAsync("GetTaskCount", new object[] {
                        groupBy,
                        ProjectId,
                        sessionID,
                        isMyTask}, this.GetTaskCountOperationCompleted, userState);
        }
        
        private void OnGetTaskCountOperationCompleted(object arg) {
            if ((this.GetTaskCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaskCountCompleted(this, new GetTaskCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetLeasedTaskCount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetLeasedTaskCount(string GroupBy, string projectID, string sessionID) {
            object[] results = this.Invoke("GetLeasedTaskCount", new object[] {
                        GroupBy,
                        projectID,
                        sessionID});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetLeasedTaskCount(string GroupBy, string projectID, string sessionID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetLeasedTaskCount", new object[] {
                        GroupBy,
                        projectID,
                        sessionID}, callback, asyncState);
        }
        
        public int EndGetLeasedTaskCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetLeasedTaskCountAsync(string GroupBy, string projectID, string sessionID) {
            this.GetLeasedTaskCountAsync(GroupBy, projectID, sessionID, null);
        }
        
        public void GetLeasedTaskCountAsync(string GroupBy, string projectID, string sessionID, object userState) {
            if ((this.GetLeasedTaskCountOperationCompleted == null)) {
                this.GetLeasedTaskCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLeasedTaskCountOperationCompleted);
            }
            this.InvokeAsync("GetLeasedTaskCount", new object[] {
                        GroupBy,
                        projectID,
                        sessionID}, this.GetLeasedTaskCountOperationCompleted, userState);
        }
        
        private void OnGetLeasedTaskCountOperationCompleted(object arg) {
            if ((this.GetLeasedTaskCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLeasedTaskCountCompleted(this, new GetLeasedTaskCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetSearchTaskCount", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetSearchTaskCount(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string groupBy, string ProjectId, string userid, string[] keys, string[] values) {
            object[] results = this.Invoke("GetSearchTaskCount", new object[] {
                        canViewAll,
                        isAdvance,
                        searchStr,
                        priority,
                        dueDate,
                        lateDate,
                        groupBy,
                        ProjectId,
                        userid,
                        keys,
                        values});
            return ((int)(results[0]));
        }
        
        public System.IAsyncResult BeginGetSearchTaskCount(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string groupBy, string ProjectId, string userid, string[] keys, string[] values, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSearchTaskCount", new object[] {
                        canViewAll,
                        isAdvance,
                        searchStr,
                        priority,
                        dueDate,
                        lateDate,
                        groupBy,
                        ProjectId,
                        userid,
                        keys,
                        values}, callback, asyncState);
        }
        
        public int EndGetSearchTaskCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        public void GetSearchTaskCountAsync(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string groupBy, string ProjectId, string userid, string[] keys, string[] values) {
            this.GetSearchTaskCountAsync(canViewAll, isAdvance, searchStr, priority, dueDate, lateDate, groupBy, ProjectId, userid, keys, values, null);
        }
        
        public void GetSearchTaskCountAsync(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string groupBy, string ProjectId, string userid, string[] keys, string[] values, object userState) {
            if ((this.GetSearchTaskCountOperationCompleted == null)) {
                this.GetSearchTaskCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchTaskCountOperationCompleted);
            }
            this.InvokeAsync("GetSearchTaskCount", new object[] {
                        canViewAll,
                        isAdvance,
                        searchStr,
                        priority,
                        dueDate,
                        lateDate,
                        groupBy,
                        ProjectId,
                        userid,
                        keys,
                        values}, this.GetSearchTaskCountOperationCompleted, userState);
        }
        
        private void OnGetSearchTaskCountOperationCompleted(object arg) {
            if ((this.GetSearchTaskCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSearchTaskCountCompleted(this, new GetSearchTaskCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetSearchTaskResult", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetSearchTaskResult(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string userid, string[] keys, string[] values) {
            object[] results = this.Invoke("GetSearchTaskResult", new object[] {
                        canViewAll,
                        isAdvance,
                        searchStr,
                        priority,
                        dueDate,
                        lateDate,
                        userid,
                        keys,
                        values});
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSearchTaskResult(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string userid, string[] keys, string[] values, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSearchTaskResult", new object[] {
                        canViewAll,
                        isAdvance,
                        searchStr,
                        priority,
                        dueDate,
                        lateDate,
                        userid,
                        keys,
                        values}, callback, asyncState);
        }
        
        public Task[] EndGetSearchTaskResult(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetSearchTaskResultAsync(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string userid, string[] keys, string[] values) {
            this.GetSearchTaskResultAsync(canViewAll, isAdvance, searchStr, priority, dueDate, lateDate, userid, keys, values, null);
        }
        
        public void GetSearchTaskResultAsync(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string userid, string[] keys, string[] values, object userState) {
            if ((this.GetSearchTaskResultOperationCompleted == null)) {
                this.GetSearchTaskResultOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchTaskResultOperationCompleted);
            }
            this.InvokeAsync("GetSearchTaskResult", new object[] {
                        canViewAll,
                        isAdvance,
                        searchStr,
                        priority,
                        dueDate,
                        lateDate,
                        userid,
                        keys,
                        values}, this.GetSearchTaskResultOperationCompleted, userState);
        }
        
        private void OnGetSearchTaskResultOperationCompleted(object arg) {
            if ((this.GetSearchTaskResultCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSearchTaskResultCompleted(this, new GetSearchTaskResultCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetSearchTaskResultBySessionID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetSearchTaskResultBySessionID(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string userid, string[] keys, string[] values, string executionContextID) {
            object[] results = this.Invoke("GetSearchTaskResultBySessionID", new object[] {
                        canViewAll,
                        isAdvance,
                        searchStr,
                        priority,
                        dueDate,
                        lateDate,
                        userid,
                        keys,
                        values,
                        executionContextID});
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetSearchTaskResultBySessionID(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string userid, string[] keys, string[] values, string executionContextID, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSearchTaskResultBySessionID", new object[] {
                        canViewAll,
                        isAdvance,
                        searchStr,
                        priority,
                        dueDate,
                        lateDate,
                        userid,
                        keys,
                        values,
                        executionContextID}, callback, asyncState);
        }
        
        public Task[] EndGetSearchTaskResultBySessionID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetSearchTaskResultBySessionIDAsync(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string userid, string[] keys, string[] values, string executionContextID) {
            this.GetSearchTaskResultBySessionIDAsync(canViewAll, isAdvance, searchStr, priority, dueDate, lateDate, userid, keys, values, executionContextID, null);
        }
        
        public void GetSearchTaskResultBySessionIDAsync(bool canViewAll, bool isAdvance, string searchStr, string priority, System.DateTime dueDate, System.DateTime lateDate, string userid, string[] keys, string[] values, string executionContextID, object userState) {
            if ((this.GetSearchTaskResultBySessionIDOperationCompleted == null)) {
                this.GetSearchTaskResultBySessionIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSearchTaskResultBySessionIDOperationCompleted);
            }
            this.InvokeAsync("GetSearchTaskResultBySessionID", new object[] {
                        canViewAll,
                        isAdvance,
                        searchStr,
                        priority,
                        dueDate,
                        lateDate,
                        userid,
                        keys,
                        values,
                        executionContextID}, this.GetSearchTaskResultBySessionIDOperationCompleted, userState);
        }
        
        private void OnGetSearchTaskResultBySessionIDOperationCompleted(object arg) {
            if ((this.GetSearchTaskResultBySessionIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSearchTaskResultBySessionIDCompleted(this, new GetSearchTaskResultBySessionIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetAllTasksByProjectID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetAllTasksByProjectID(string sessionID, string ProjectId, string groupBy, int taskCount) {
            object[] results = this.Invoke("GetAllTasksByProjectID", new object[] {
                        sessionID,
                        ProjectId,
                        groupBy,
                        taskCount});
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetAllTasksByProjectID(string sessionID, string ProjectId, string groupBy, int taskCount, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAllTasksByProjectID", new object[] {
                        sessionID,
                        ProjectId,
                        groupBy,
                        taskCount}, callback, asyncState);
        }
        
        public Task[] EndGetAllTasksByProjectID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetAllTasksByProjectIDAsync(string sessionID, string ProjectId, string groupBy, int taskCount) {
            this.GetAllTasksByProjectIDAsync(sessionID, ProjectId, groupBy, taskCount, null);
        }
        
        public void GetAllTasksByProjectIDAsync(string sessionID, string ProjectId, string groupBy, int taskCount, object userState) {
            if ((this.GetAllTasksByProjectIDOperationCompleted == null)) {
                this.GetAllTasksByProjectIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAllTasksByProjectIDOperationCompleted);
            }
            this.InvokeAsync("GetAllTasksByProjectID", new object[] {
                        sessionID,
                        ProjectId,
                        groupBy,
                        taskCount}, this.GetAllTasksByProjectIDOperationCompleted, userState);
        }
        
        private void OnGetAllTasksByProjectIDOperationCompleted(object arg) {
            if ((this.GetAllTasksByProjectIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAllTasksByProjectIDCompleted(this, new GetAllTasksByProjectIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyTasksByProjectID", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetMyTasksByProjectID(string sessionID, string ProjectId, string groupBy, int taskCount, string userid) {
            object[] results = this.Invoke("GetMyTasksByProjectID", new object[] {
                        sessionID,
                        ProjectId,
                        groupBy,
                        taskCount,
                        userid});
            return ((Task[])(results[0]));
        }
        
        public System.IAsyncResult BeginGetMyTasksByProjectID(string sessionID, string ProjectId, string groupBy, int taskCount, string userid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetMyTasksByProjectID", new object[] {
                        sessionID,
                        ProjectId,
                        groupBy,
                        taskCount,
                        userid}, callback, asyncState);
        }
        
        public Task[] EndGetMyTasksByProjectID(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Task[])(results[0]));
        }
        
        public void GetMyTasksByProjectIDAsync(string sessionID, string ProjectId, string groupBy, int taskCount, string userid) {
            this.GetMyTasksByProjectIDAsync(sessionID, ProjectId, groupBy, taskCount, userid, null);
        }
        
        public void GetMyTasksByProjectIDAsync(string sessionID, string ProjectId, string groupBy, int taskCount, string userid, object userState) {
            if ((this.GetMyTasksByProjectIDOperationCompleted == null)) {
                this.GetMyTasksByProjectIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMyTasksByProjectIDOperationCompleted);
            }
            this.InvokeAsync("GetMyTasksByProjectID", new object[] {
                        sessionID,
                        ProjectId,
                        groupBy,
                        taskCount,
                        userid}, this.GetMyTasksByProjectIDOperationCompleted, userState);
        }
        
        private void OnGetMyTasksByProjectIDOperationCompleted(object arg) {
            if ((this.GetMyTasksByProjectIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetMyTasksByProjectIDCompleted(this, new GetMyTasksByProjectIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://garrenia.com/ensemble/GetMyLeasedTasksForReport", RequestNamespace="http://garrenia.com/ensemble", ResponseNamespace="http://garrenia.com/ensemble", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Task[] GetMyLeasedTasksForReport(string sessionID, string executionContextID) {
            object[] results = this.Invoke("GetMyLeasedTasksForReport", new object[] {
                        sessionID,
                        executionContextID});
            return ((Task[])(results[0]));
        }
    }
}

#pragma warning restore 1591
