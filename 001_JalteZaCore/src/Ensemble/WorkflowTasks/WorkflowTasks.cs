namespace JalteZa.Core.Ensemble.WorkflowTasks
{
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute
    ("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="WorkflowTasksSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public partial class WorkflowTasks : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        
        private System.Threading.SendOrPostCallback UpdateTaskGridColumnOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaskGridColumnOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskGridColumnByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableTaskColumnsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskGridColumnsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskGridColumnNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback MoveGridColumnUpOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakeProfileDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDefaultColumnsProfileOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskBrowserItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskBrowserItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTaskBrowserItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaskBrowserItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaskBrowserItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskCountByPriorityAndReferenceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskCountByReferenceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTaskCountByPriorityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskCountByRefrenceIdAndDaysOpenOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTaskTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLeasedTaskCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchTaskCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchTaskResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchTaskResultBySessionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTasksByProjectIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyTasksByProjectIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMyLeasedTasksForReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskByNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllProcessActionTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestIfUserIsAssignedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksByProjectIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksByPriorityOperationCompleted;
        
        private System.Threading.SendOrPostCallback LeaseTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback BreakLeaseOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTask1OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTask2OperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveProfileAttributeValuesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTask3OperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTask4OperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTask1OperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback CompleteTaskByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskInfoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksByUserEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserTasksByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserTaskInfosByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserTasksByDelegationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserTasksByPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserTaskInfosByPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserTasksByOrganizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserTaskInfosByOrganizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTaskInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTasksAssignedByOrganizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTaskInfosAssignedByOrganizationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTasksAssignedByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTaskInfosAssignedByGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTasksAssignedByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTaskInfosAssignedByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllAssignedUserEmailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllAssignedGroupNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllAssignedPermissionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllAssignedOUOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllTasksAssignedByPermissionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksBySessionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveTasksBySessionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnassignedTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnassignedTaskInfosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksByReferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllLeasedTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchTasksOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTaskAssigmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaskAssigmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaskAssigmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaskAssigmentByTaskIdAndReferenceIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskAssignmentsByTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskAssignmentByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTaskResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaskResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaskResponseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskResponsesByTaskOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskResponseByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTaskDelegationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaskDelegationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaskDelegationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDelegationsFromUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDelegationsToUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDelegationsToUser1OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDelegationsToUser2OperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskDelegationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTaskAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaskAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaskAttributeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskAttributeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskAttributesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskAttributeNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTaskAttributeValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTaskAttributeValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteTaskAttributeValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskAttributeValueByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskAttributeValuesByTaskIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTaskGridColumnOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;

        public WorkflowTasks()
        {
            this.Url = "http://localhost/ProcessManager/WorkflowTasks/WorkflowTasks.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true))
            {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else
            {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new string Url
        {
            get { return base.Url; }
            set
            {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true)
                            && (this.useDefaultCredentialsSetExplicitly == false))
                            && (this.IsLocalFileSystemWebService(value) == false)))
                {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }

        public new bool UseDefaultCredentials
        {
            get { return base.UseDefaultCredentials; }
            set
            {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }

        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        private bool IsLocalFileSystemWebService(string url)
        {
            if (((url == null)
                        || (url == string.Empty)))
            {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024)
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0)))
            {
                return true;
            }
            return false;
        }

        public event UpdateTaskGridColumnCompletedEventHandler UpdateTaskGridColumnCompleted;

        public event DeleteTaskGridColumnCompletedEventHandler DeleteTaskGridColumnCompleted;

        public event GetTaskGridColumnByIDCompletedEventHandler GetTaskGridColumnByIDCompleted;

        public event GetAvailableTaskColumnsCompletedEventHandler GetAvailableTaskColumnsCompleted;

        public event GetTaskGridColumnsCompletedEventHandler GetTaskGridColumnsCompleted;

        public event GetTaskGridColumnNamesCompletedEventHandler GetTaskGridColumnNamesCompleted;

        public event MoveGridColumnUpCompletedEventHandler MoveGridColumnUpCompleted;

        public event MakeProfileDefaultCompletedEventHandler MakeProfileDefaultCompleted;

        public event GetDefaultColumnsProfileCompletedEventHandler GetDefaultColumnsProfileCompleted;

        public event GetTaskBrowserItemsCompletedEventHandler GetTaskBrowserItemsCompleted;

        public event GetTaskBrowserItemCompletedEventHandler GetTaskBrowserItemCompleted;

        public event AddTaskBrowserItemCompletedEventHandler AddTaskBrowserItemCompleted;

        public event UpdateTaskBrowserItemCompletedEventHandler UpdateTaskBrowserItemCompleted;

        public event DeleteTaskBrowserItemCompletedEventHandler DeleteTaskBrowserItemCompleted;

        public event GetTaskCountByPriorityAndReferenceIdCompletedEventHandler GetTaskCountByPriorityAndReferenceIdCompleted;

        public event GetTaskCountByReferenceIdCompletedEventHandler GetTaskCountByReferenceIdCompleted;

        public event GetAllTaskCountByPriorityCompletedEventHandler GetAllTaskCountByPriorityCompleted;

        public event GetTaskCountByRefrenceIdAndDaysOpenCompletedEventHandler GetTaskCountByRefrenceIdAndDaysOpenCompleted;

        public event GetAllTaskTypesCompletedEventHandler GetAllTaskTypesCompleted;

        public event GetTaskCountCompletedEventHandler GetTaskCountCompleted;

        public event GetLeasedTaskCountCompletedEventHandler GetLeasedTaskCountCompleted;

        public event GetSearchTaskCountCompletedEventHandler GetSearchTaskCountCompleted;

        public event GetSearchTaskResultCompletedEventHandler GetSearchTaskResultCompleted;

        public event GetSearchTaskResultBySessionIDCompletedEventHandler GetSearchTaskResultBySessionIDCompleted;

        public event GetAllTasksByProjectIDCompletedEventHandler GetAllTasksByProjectIDCompleted;

        public event GetMyTasksByProjectIDCompletedEventHandler GetMyTasksByProjectIDCompleted;

        public event GetMyLeasedTasksForReportCompletedEventHandler GetMyLeasedTasksForReportCompleted;

        public event GetTaskByNumberCompletedEventHandler GetTaskByNumberCompleted;

        public event GetUsersTaskCompletedEventHandler GetUsersTaskCompleted;

        public event GetAllProcessActionTasksCompletedEventHandler GetAllProcessActionTasksCompleted;
    }
}
