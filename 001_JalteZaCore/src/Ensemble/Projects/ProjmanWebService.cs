namespace JalteZa.Core.Ensemble.Projects
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProjmanSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol {

	    private System.Threading.SendOrPostCallback GetTaskHistoryByIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskHistoryDataOperationCompleted;

	    private System.Threading.SendOrPostCallback AddMilestoneOperationCompleted;

	    private System.Threading.SendOrPostCallback UpdateMilestoneOperationCompleted;

	    private System.Threading.SendOrPostCallback DeleteMilestoneOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectMilestonesOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMilestoneByIDOperationCompleted;

	    private System.Threading.SendOrPostCallback SearchTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback SearchTaskInfosOperationCompleted;

	    private System.Threading.SendOrPostCallback GetComponentsNamesOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskBrowserRootNodesOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskBrowserProjectRootNodeOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskBrowserNodeChildrenOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskBrowserNodeTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskBrowserNodeTaskInfosOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskBrowserItemsOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskBrowserItemOperationCompleted;

	    private System.Threading.SendOrPostCallback AddTaskBrowserItemOperationCompleted;

	    private System.Threading.SendOrPostCallback UpdateTaskBrowserItemOperationCompleted;

	    private System.Threading.SendOrPostCallback DeleteTaskBrowserItemOperationCompleted;

	    private System.Threading.SendOrPostCallback AddTaskTypeOperationCompleted;

	    private System.Threading.SendOrPostCallback UpdateTaskTypeOperationCompleted;

	    private System.Threading.SendOrPostCallback DeleteTaskTypeOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskTypesOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskTypeByIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskReminderByTaskIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskRemindersByUserIDOperationCompleted;

	    private System.Threading.SendOrPostCallback UpdateTaskReminderOperationCompleted;

	    private System.Threading.SendOrPostCallback AddTaskReminderOperationCompleted;

	    private System.Threading.SendOrPostCallback DeleteTaskReminderByTaskIDOperationCompleted;

	    private System.Threading.SendOrPostCallback DeleteTaskRemindersByUserIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectOpenTaskCountOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectCloseTaskCountOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectUnassignTaskCountOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectResolvedTaskCountOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectTaskCountByAssignmentOperationCompleted;

	    private System.Threading.SendOrPostCallback GetAllProjectTaskCountByAssignmentOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectTaskCountByPriorityOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectTaskCountByDaysOpenOperationCompleted;

	    private System.Threading.SendOrPostCallback GetAllPersonTaskCountByAssignmentOperationCompleted;

	    private System.Threading.SendOrPostCallback GetPersonTaskCountByAssignmentOperationCompleted;

	    private System.Threading.SendOrPostCallback GetAllPersonTaskCountByPriorityOperationCompleted;

	    private System.Threading.SendOrPostCallback GetPersonTaskCountByPriorityOperationCompleted;

	    private System.Threading.SendOrPostCallback GetPersonTaskCountByDaysOpenOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskCountOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskByStatusOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTasksByDatesOperationCompleted;

	    private System.Threading.SendOrPostCallback GetDistinctTaskGroupsOperationCompleted;

	    private System.Threading.SendOrPostCallback LoginUserOperationCompleted;

	    private System.Threading.SendOrPostCallback AddProjectOperationCompleted;

	    private System.Threading.SendOrPostCallback AddProject1OperationCompleted;

	    private System.Threading.SendOrPostCallback UpdateProjectOperationCompleted;

	    private System.Threading.SendOrPostCallback UpdateProjectPermissionsOperationCompleted;

	    private System.Threading.SendOrPostCallback UpdateProjectPermissionsRecursiveOperationCompleted;

	    private System.Threading.SendOrPostCallback DeleteProjectPermissionOperationCompleted;

	    private System.Threading.SendOrPostCallback AddProjectPermissionOperationCompleted;

	    private System.Threading.SendOrPostCallback UpdateProjectPermissionOperationCompleted;

	    private System.Threading.SendOrPostCallback DeleteProjectOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMyProjectsOperationCompleted;

	    private System.Threading.SendOrPostCallback SearchMyProjectsOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMyProjectsByParentIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectByIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectByNameOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectTeamEmailsOperationCompleted;

	    private System.Threading.SendOrPostCallback GetDeveloperTeamEmailsOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectPermissionsOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTotalProjectPermissionInfosOperationCompleted;

	    private System.Threading.SendOrPostCallback GetUserPermissionsForProjectOperationCompleted;

	    private System.Threading.SendOrPostCallback TestIfUserHasPermissionForProjectOperationCompleted;

	    private System.Threading.SendOrPostCallback AddTaskOperationCompleted;

	    private System.Threading.SendOrPostCallback AddTask1OperationCompleted;

	    private System.Threading.SendOrPostCallback AddTask2OperationCompleted;

	    private System.Threading.SendOrPostCallback UpdateTaskOperationCompleted;

	    private System.Threading.SendOrPostCallback MarkTaskAsResolvedOperationCompleted;

	    private System.Threading.SendOrPostCallback MarkTasksAsResolvedOperationCompleted;

	    private System.Threading.SendOrPostCallback CloseTaskOperationCompleted;

	    private System.Threading.SendOrPostCallback CloseTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback ReopenTaskOperationCompleted;

	    private System.Threading.SendOrPostCallback ReopenTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback CheckInTasksWithDocumentUpdateOperationCompleted;

	    private System.Threading.SendOrPostCallback CheckInTasksWithNewDocumentOperationCompleted;

	    private System.Threading.SendOrPostCallback ScheduleTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback ScheduleTasksWithAssignmentOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMyTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMyTasksByProjectIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskByIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskByNumberOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTasksByUserEmailOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTasksByProjectIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskInfosByProjectIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetNewTasksByProjectIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetNewTaskInfosByProjectIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetActualTaskIDsByProjectIDOperationCompleted;

	    private System.Threading.SendOrPostCallback MoveTaskToAnotherProjectOperationCompleted;

	    private System.Threading.SendOrPostCallback MoveTasksToAnotherProjectOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectOpenTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectUnassignedTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectInReviewTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectClosedTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectWaitingForCheckinTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectResolvedTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetProjectResolvedTasksWithDateOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMyTaskHeadersOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMyOpenTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMySubmitedTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMyInReviewTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMyClosedTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMyWaitingForCheckinTasksOperationCompleted;

	    private System.Threading.SendOrPostCallback GetMySubmitedTasksByEmailIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskAssignmentByIDOperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskAssignmentsOperationCompleted;

	    private System.Threading.SendOrPostCallback ReplaceAssignmentOperationCompleted;

	    private System.Threading.SendOrPostCallback AssignTaskToOperationCompleted;

	    private System.Threading.SendOrPostCallback AssignTasksToOperationCompleted;

	    private System.Threading.SendOrPostCallback DeleteTaskAssignmentOperationCompleted;

	    private System.Threading.SendOrPostCallback AddTaskHistoryEntryOperationCompleted;

	    private System.Threading.SendOrPostCallback AddTaskHistoryEntry1OperationCompleted;

	    private System.Threading.SendOrPostCallback GetTaskHistoryOperationCompleted;

	    private bool useDefaultCredentialsSetExplicitly;

	    public Projman() {
		    this.Url = "http://localhost/Ensembletest/projman/projman.asmx";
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

	    public event GetTaskHistoryByIDCompletedEventHandler GetTaskHistoryByIDCompleted;

	    public event GetTaskHistoryDataCompletedEventHandler GetTaskHistoryDataCompleted;

	    public event AddMilestoneCompletedEventHandler AddMilestoneCompleted;

	    public event UpdateMilestoneCompletedEventHandler UpdateMilestoneCompleted;

	    public event DeleteMilestoneCompletedEventHandler DeleteMilestoneCompleted;

	    public event GetProjectMilestonesCompletedEventHandler GetProjectMilestonesCompleted;

	    public event GetMilestoneByIDCompletedEventHandler GetMilestoneByIDCompleted;

	    public event SearchTasksCompletedEventHandler SearchTasksCompleted;

	    public event SearchTaskInfosCompletedEventHandler SearchTaskInfosCompleted;

	    public event GetComponentsNamesCompletedEventHandler GetComponentsNamesCompleted;

	    public event GetTaskBrowserRootNodesCompletedEventHandler GetTaskBrowserRootNodesCompleted;

	    public event GetTaskBrowserProjectRootNodeCompletedEventHandler GetTaskBrowserProjectRootNodeCompleted;

	    public event GetTaskBrowserNodeChildrenCompletedEventHandler GetTaskBrowserNodeChildrenCompleted;

	    public event GetTaskBrowserNodeTasksCompletedEventHandler GetTaskBrowserNodeTasksCompleted;

	    public event GetTaskBrowserNodeTaskInfosCompletedEventHandler GetTaskBrowserNodeTaskInfosCompleted;

	    public event GetTaskBrowserItemsCompletedEventHandler GetTaskBrowserItemsCompleted;

	    public event GetTaskBrowserItemCompletedEventHandler GetTaskBrowserItemCompleted;

	    public event AddTaskBrowserItemCompletedEventHandler AddTaskBrowserItemCompleted;

	    public event UpdateTaskBrowserItemCompletedEventHandler UpdateTaskBrowserItemCompleted;

	    public event DeleteTaskBrowserItemCompletedEventHandler DeleteTaskBrowserItemCompleted;

	    public event AddTaskTypeCompletedEventHandler AddTaskTypeCompleted;

	    public event UpdateTaskTypeCompletedEventHandler UpdateTaskTypeCompleted;

	    public event DeleteTaskTypeCompletedEventHandler DeleteTaskTypeCompleted;

	    public event GetTaskTypesCompletedEventHandler GetTaskTypesCompleted;

	    public event GetTaskTypeByIDCompletedEventHandler GetTaskTypeByIDCompleted;

	    public event GetTaskReminderByTaskIDCompletedEventHandler GetTaskReminderByTaskIDCompleted;

	    public event GetTaskRemindersByUserIDCompletedEventHandler GetTaskRemindersByUserIDCompleted;

	    public event UpdateTaskReminderCompletedEventHandler UpdateTaskReminderCompleted;

	    public event AddTaskReminderCompletedEventHandler AddTaskReminderCompleted;

	    public event DeleteTaskReminderByTaskIDCompletedEventHandler DeleteTaskReminderByTaskIDCompleted;

	    public event DeleteTaskRemindersByUserIDCompletedEventHandler DeleteTaskRemindersByUserIDCompleted;

	    public event GetProjectOpenTaskCountCompletedEventHandler GetProjectOpenTaskCountCompleted;

	    public event GetProjectCloseTaskCountCompletedEventHandler GetProjectCloseTaskCountCompleted;

	    public event GetProjectUnassignTaskCountCompletedEventHandler GetProjectUnassignTaskCountCompleted;

	    public event GetProjectResolvedTaskCountCompletedEventHandler GetProjectResolvedTaskCountCompleted;

	    public event GetProjectTaskCountByAssignmentCompletedEventHandler GetProjectTaskCountByAssignmentCompleted;

	    public event GetAllProjectTaskCountByAssignmentCompletedEventHandler GetAllProjectTaskCountByAssignmentCompleted;

	    public event GetProjectTaskCountByPriorityCompletedEventHandler GetProjectTaskCountByPriorityCompleted;

	    public event GetProjectTaskCountByDaysOpenCompletedEventHandler GetProjectTaskCountByDaysOpenCompleted;

	    public event GetAllPersonTaskCountByAssignmentCompletedEventHandler GetAllPersonTaskCountByAssignmentCompleted;

	    public event GetPersonTaskCountByAssignmentCompletedEventHandler GetPersonTaskCountByAssignmentCompleted;

	    public event GetAllPersonTaskCountByPriorityCompletedEventHandler GetAllPersonTaskCountByPriorityCompleted;

	    public event GetPersonTaskCountByPriorityCompletedEventHandler GetPersonTaskCountByPriorityCompleted;

	    public event GetPersonTaskCountByDaysOpenCompletedEventHandler GetPersonTaskCountByDaysOpenCompleted;

	    public event GetTaskCountCompletedEventHandler GetTaskCountCompleted;

	    public event GetTaskByStatusCompletedEventHandler GetTaskByStatusCompleted;

	    public event GetTasksByDatesCompletedEventHandler GetTasksByDatesCompleted;

	    public event GetDistinctTaskGroupsCompletedEventHandler GetDistinctTaskGroupsCompleted;

	    public event LoginUserCompletedEventHandler LoginUserCompleted;

	    public event AddProjectCompletedEventHandler AddProjectCompleted;

	    public event AddProject1CompletedEventHandler AddProject1Completed;

	    public event UpdateProjectCompletedEventHandler UpdateProjectCompleted;

	    public event UpdateProjectPermissionsCompletedEventHandler UpdateProjectPermissionsCompleted;

	    public event UpdateProjectPermissionsRecursiveCompletedEventHandler UpdateProjectPermissionsRecursiveCompleted;

	    public event DeleteProjectPermissionCompletedEventHandler DeleteProjectPermissionCompleted;

	    public event AddProjectPermissionCompletedEventHandler AddProjectPermissionCompleted;

	    public event UpdateProjectPermissionCompletedEventHandler UpdateProjectPermissionCompleted;

	    public event DeleteProjectCompletedEventHandler DeleteProjectCompleted;

	    public event GetMyProjectsCompletedEventHandler GetMyProjectsCompleted;

	    public event SearchMyProjectsCompletedEventHandler SearchMyProjectsCompleted;

	    public event GetMyProjectsByParentIDCompletedEventHandler GetMyProjectsByParentIDCompleted;

	    public event GetProjectByIDCompletedEventHandler GetProjectByIDCompleted;

	    public event GetProjectByNameCompletedEventHandler GetProjectByNameCompleted;

	    public event GetProjectTeamEmailsCompletedEventHandler GetProjectTeamEmailsCompleted;

	    public event GetDeveloperTeamEmailsCompletedEventHandler GetDeveloperTeamEmailsCompleted;

	    public event GetProjectPermissionsCompletedEventHandler GetProjectPermissionsCompleted;

	    public event GetTotalProjectPermissionInfosCompletedEventHandler GetTotalProjectPermissionInfosCompleted;

	    public event GetUserPermissionsForProjectCompletedEventHandler GetUserPermissionsForProjectCompleted;

	    public event TestIfUserHasPermissionForProjectCompletedEventHandler TestIfUserHasPermissionForProjectCompleted;

	    public event AddTaskCompletedEventHandler AddTaskCompleted;

	    public event AddTask1CompletedEventHandler AddTask1Completed;

	    public event AddTask2CompletedEventHandler AddTask2Completed;

	    public event UpdateTaskCompletedEventHandler UpdateTaskCompleted;

	    public event MarkTaskAsResolvedCompletedEventHandler MarkTaskAsResolvedCompleted;

	    public event MarkTasksAsResolvedCompletedEventHandler MarkTasksAsResolvedCompleted;

	    public event CloseTaskCompletedEventHandler CloseTaskCompleted;

	    public event CloseTasksCompletedEventHandler CloseTasksCompleted;

	    public event ReopenTaskCompletedEventHandler ReopenTaskCompleted;

	    public event ReopenTasksCompletedEventHandler ReopenTasksCompleted;

	    public event CheckInTasksWithDocumentUpdateCompletedEventHandler CheckInTasksWithDocumentUpdateCompleted;

	    public event CheckInTasksWithNewDocumentCompletedEventHandler CheckInTasksWithNewDocumentCompleted;

	    public event ScheduleTasksCompletedEventHandler ScheduleTasksCompleted;

	    public event ScheduleTasksWithAssignmentCompletedEventHandler ScheduleTasksWithAssignmentCompleted;

	    public event GetMyTasksCompletedEventHandler GetMyTasksCompleted;

	    public event GetMyTasksByProjectIDCompletedEventHandler GetMyTasksByProjectIDCompleted;

	    public event GetTaskByIDCompletedEventHandler GetTaskByIDCompleted;

	    public event GetTaskByNumberCompletedEventHandler GetTaskByNumberCompleted;

	    public event GetTasksByUserEmailCompletedEventHandler GetTasksByUserEmailCompleted;

	    public event GetTasksByProjectIDCompletedEventHandler GetTasksByProjectIDCompleted;

	    public event GetTaskInfosByProjectIDCompletedEventHandler GetTaskInfosByProjectIDCompleted;

	    public event GetNewTasksByProjectIDCompletedEventHandler GetNewTasksByProjectIDCompleted;

	    public event GetNewTaskInfosByProjectIDCompletedEventHandler GetNewTaskInfosByProjectIDCompleted;

	    public event GetActualTaskIDsByProjectIDCompletedEventHandler GetActualTaskIDsByProjectIDCompleted;

	    public event MoveTaskToAnotherProjectCompletedEventHandler MoveTaskToAnotherProjectCompleted;

	    public event MoveTasksToAnotherProjectCompletedEventHandler MoveTasksToAnotherProjectCompleted;

	    public event GetProjectOpenTasksCompletedEventHandler GetProjectOpenTasksCompleted;

	    public event GetProjectUnassignedTasksCompletedEventHandler GetProjectUnassignedTasksCompleted;

	    public event GetProjectInReviewTasksCompletedEventHandler GetProjectInReviewTasksCompleted;

	    public event GetProjectClosedTasksCompletedEventHandler GetProjectClosedTasksCompleted;

	    public event GetProjectWaitingForCheckinTasksCompletedEventHandler GetProjectWaitingForCheckinTasksCompleted;

	    public event GetProjectResolvedTasksCompletedEventHandler GetProjectResolvedTasksCompleted;

	    public event GetProjectResolvedTasksWithDateCompletedEventHandler GetProjectResolvedTasksWithDateCompleted;

	    public event GetMyTaskHeadersCompletedEventHandler GetMyTaskHeadersCompleted;

	    public event GetMyOpenTasksCompletedEventHandler GetMyOpenTasksCompleted;

	    public event GetMySubmitedTasksCompletedEventHandler GetMySubmitedTasksCompleted;

	    public event GetMyInReviewTasksCompletedEventHandler GetMyInReviewTasksCompleted;

	    public event GetMyClosedTasksCompletedEventHandler GetMyClosedTasksCompleted;

	    public event GetMyWaitingForCheckinTasksCompletedEventHandler GetMyWaitingForCheckinTasksCompleted;

	    public event GetMySubmitedTasksByEmailIDCompletedEventHandler GetMySubmitedTasksByEmailIDCompleted;

	    public event GetTaskAssignmentByIDCompletedEventHandler GetTaskAssignmentByIDCompleted;

	    public event GetTaskAssignmentsCompletedEventHandler GetTaskAssignmentsCompleted;

	    public event ReplaceAssignmentCompletedEventHandler ReplaceAssignmentCompleted;

	    public event AssignTaskToCompletedEventHandler AssignTaskToCompleted;

	    public event AssignTasksToCompletedEventHandler AssignTasksToCompleted;

	    public event DeleteTaskAssignmentCompletedEventHandler DeleteTaskAssignmentCompleted;

	    public event AddTaskHistoryEntryCompletedEventHandler AddTaskHistoryEntryCompleted;

	    public event AddTaskHistoryEntry1CompletedEventHandler AddTaskHistoryEntry1Completed;

	    public event GetTaskHistoryCompletedEventHandler GetTaskHistoryCompleted;
    }
}
