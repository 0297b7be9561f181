namespace JalteZa.Core.Ensemble.Projects {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.3053")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ProjmanSoap", Namespace="http://garrenia.com/ensemble")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityBase))]
    public partial class Projman : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event AddTaskReminderCompletedEventHandler AddTaskReminderCompleted;
        
        /// <remarks/>
        public event DeleteTaskReminderByTaskIDCompletedEventHandler DeleteTaskReminderByTaskIDCompleted;
        
        /// <remarks/>
        public event DeleteTaskRemindersByUserIDCompletedEventHandler DeleteTaskRemindersByUserIDCompleted;
        
        /// <remarks/>
        public event GetProjectOpenTaskCountCompletedEventHandler GetProjectOpenTaskCountCompleted;
        
        /// <remarks/>
        public event GetProjectCloseTaskCountCompletedEventHandler GetProjectCloseTaskCountCompleted;
        
        /// <remarks/>
        public event GetProjectUnassignTaskCountCompletedEventHandler GetProjectUnassignTaskCountCompleted;
        
        /// <remarks/>
        public event GetProjectResolvedTaskCountCompletedEventHandler GetProjectResolvedTaskCountCompleted;
        
        /// <remarks/>
        public event GetProjectTaskCountByAssignmentCompletedEventHandler GetProjectTaskCountByAssignmentCompleted;
        
        /// <remarks/>
        public event GetAllProjectTaskCountByAssignmentCompletedEventHandler GetAllProjectTaskCountByAssignmentCompleted;
        
        /// <remarks/>
        public event GetProjectTaskCountByPriorityCompletedEventHandler GetProjectTaskCountByPriorityCompleted;
        
        /// <remarks/>
        public event GetProjectTaskCountByDaysOpenCompletedEventHandler GetProjectTaskCountByDaysOpenCompleted;
        
        /// <remarks/>
        public event GetAllPersonTaskCountByAssignmentCompletedEventHandler GetAllPersonTaskCountByAssignmentCompleted;
        
        /// <remarks/>
        public event GetPersonTaskCountByAssignmentCompletedEventHandler GetPersonTaskCountByAssignmentCompleted;
        
        /// <remarks/>
        public event GetAllPersonTaskCountByPriorityCompletedEventHandler GetAllPersonTaskCountByPriorityCompleted;
        
        /// <remarks/>
        public event GetPersonTaskCountByPriorityCompletedEventHandler GetPersonTaskCountByPriorityCompleted;
        
        /// <remarks/>
        public event GetPersonTaskCountByDaysOpenCompletedEventHandler GetPersonTaskCountByDaysOpenCompleted;
        
        /// <remarks/>
        public event GetTaskCountCompletedEventHandler GetTaskCountCompleted;
        
        /// <remarks/>
        public event GetTaskByStatusCompletedEventHandler GetTaskByStatusCompleted;
        
        /// <remarks/>
        public event GetTasksByDatesCompletedEventHandler GetTasksByDatesCompleted;
        
        /// <remarks/>
        public event GetDistinctTaskGroupsCompletedEventHandler GetDistinctTaskGroupsCompleted;
        
        /// <remarks/>
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        
        /// <remarks/>
        public event AddProjectCompletedEventHandler AddProjectCompleted;
        
        /// <remarks/>
        public event AddProject1CompletedEventHandler AddProject1Completed;
        
        /// <remarks/>
        public event UpdateProjectCompletedEventHandler UpdateProjectCompleted;
        
        /// <remarks/>
        public event UpdateProjectPermissionsCompletedEventHandler UpdateProjectPermissionsCompleted;
        
        /// <remarks/>
        public event UpdateProjectPermissionsRecursiveCompletedEventHandler UpdateProjectPermissionsRecursiveCompleted;
        
        /// <remarks/>
        public event DeleteProjectPermissionCompletedEventHandler DeleteProjectPermissionCompleted;
        
        /// <remarks/>
        public event AddProjectPermissionCompletedEventHandler AddProjectPermissionCompleted;
        
        /// <remarks/>
        public event UpdateProjectPermissionCompletedEventHandler UpdateProjectPermissionCompleted;
        
        /// <remarks/>
        public event DeleteProjectCompletedEventHandler DeleteProjectCompleted;
        
        /// <remarks/>
        public event GetMyProjectsCompletedEventHandler GetMyProjectsCompleted;
        
        /// <remarks/>
        public event SearchMyProjectsCompletedEventHandler SearchMyProjectsCompleted;
        
        /// <remarks/>
        public event GetMyProjectsByParentIDCompletedEventHandler GetMyProjectsByParentIDCompleted;
        
        /// <remarks/>
        public event GetProjectByIDCompletedEventHandler GetProjectByIDCompleted;
        
        /// <remarks/>
        public event GetProjectByNameCompletedEventHandler GetProjectByNameCompleted;
        
        /// <remarks/>
        public event GetProjectTeamEmailsCompletedEventHandler GetProjectTeamEmailsCompleted;
        
        /// <remarks/>
        public event GetDeveloperTeamEmailsCompletedEventHandler GetDeveloperTeamEmailsCompleted;
        
        /// <remarks/>
        public event GetProjectPermissionsCompletedEventHandler GetProjectPermissionsCompleted;
        
        /// <remarks/>
        public event GetTotalProjectPermissionInfosCompletedEventHandler GetTotalProjectPermissionInfosCompleted;
        
        /// <remarks/>
        public event GetUserPermissionsForProjectCompletedEventHandler GetUserPermissionsForProjectCompleted;
        
        /// <remarks/>
        public event TestIfUserHasPermissionForProjectCompletedEventHandler TestIfUserHasPermissionForProjectCompleted;
        
        /// <remarks/>
        public event AddTaskCompletedEventHandler AddTaskCompleted;
        
        /// <remarks/>
        public event AddTask1CompletedEventHandler AddTask1Completed;
        
        /// <remarks/>
        public event AddTask2CompletedEventHandler AddTask2Completed;
        
        /// <remarks/>
        public event UpdateTaskCompletedEventHandler UpdateTaskCompleted;
        
        /// <remarks/>
        public event MarkTaskAsResolvedCompletedEventHandler MarkTaskAsResolvedCompleted;
        
        /// <remarks/>
        public event MarkTasksAsResolvedCompletedEventHandler MarkTasksAsResolvedCompleted;
        
        /// <remarks/>
        public event CloseTaskCompletedEventHandler CloseTaskCompleted;
        
        /// <remarks/>
        public event CloseTasksCompletedEventHandler CloseTasksCompleted;
        
        /// <remarks/>
        public event ReopenTaskCompletedEventHandler ReopenTaskCompleted;
        
        /// <remarks/>
        public event ReopenTasksCompletedEventHandler ReopenTasksCompleted;
        
        /// <remarks/>
        public event CheckInTasksWithDocumentUpdateCompletedEventHandler CheckInTasksWithDocumentUpdateCompleted;
        
        /// <remarks/>
        public event CheckInTasksWithNewDocumentCompletedEventHandler CheckInTasksWithNewDocumentCompleted;
        
        /// <remarks/>
        public event ScheduleTasksCompletedEventHandler ScheduleTasksCompleted;
        
        /// <remarks/>
        public event ScheduleTasksWithAssignmentCompletedEventHandler ScheduleTasksWithAssignmentCompleted;
        
        /// <remarks/>
        public event GetMyTasksCompletedEventHandler GetMyTasksCompleted;
        
        /// <remarks/>
        public event GetMyTasksByProjectIDCompletedEventHandler GetMyTasksByProjectIDCompleted;
        
        /// <remarks/>
        public event GetTaskByIDCompletedEventHandler GetTaskByIDCompleted;
        
        /// <remarks/>
        public event GetTaskByNumberCompletedEventHandler GetTaskByNumberCompleted;
        
        /// <remarks/>
        public event GetTasksByUserEmailCompletedEventHandler GetTasksByUserEmailCompleted;
        
        /// <remarks/>
        public event GetTasksByProjectIDCompletedEventHandler GetTasksByProjectIDCompleted;
        
        /// <remarks/>
        public event GetTaskInfosByProjectIDCompletedEventHandler GetTaskInfosByProjectIDCompleted;
        
        /// <remarks/>
        public event GetNewTasksByProjectIDCompletedEventHandler GetNewTasksByProjectIDCompleted;
        
        /// <remarks/>
        public event GetNewTaskInfosByProjectIDCompletedEventHandler GetNewTaskInfosByProjectIDCompleted;
        
        /// <remarks/>
        public event GetActualTaskIDsByProjectIDCompletedEventHandler GetActualTaskIDsByProjectIDCompleted;
        
        /// <remarks/>
        public event MoveTaskToAnotherProjectCompletedEventHandler MoveTaskToAnotherProjectCompleted;
        
        /// <remarks/>
        public event MoveTasksToAnotherProjectCompletedEventHandler MoveTasksToAnotherProjectCompleted;
        
        /// <remarks/>
        public event GetProjectOpenTasksCompletedEventHandler GetProjectOpenTasksCompleted;
        
        /// <remarks/>
        public event GetProjectUnassignedTasksCompletedEventHandler GetProjectUnassignedTasksCompleted;
        
        /// <remarks/>
        public event GetProjectInReviewTasksCompletedEventHandler GetProjectInReviewTasksCompleted;
        
        /// <remarks/>
        public event GetProjectClosedTasksCompletedEventHandler GetProjectClosedTasksCompleted;
    }
}
