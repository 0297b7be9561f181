/*
 * Declares a SOAP-over-HTTP client class for a workflow task service, with one completion event
 * per named operation: tasks, leases, assignments, responses, delegations and attributes, along
 * with user login and profile attribute saving. The class is partial and derives from
 * SoapHttpClientProtocol, so settings such as Url, Timeout and Credentials live on the base class
 * and are shared by every operation on one instance. A caller subscribes a handler to the event
 * that matches an operation, and each event has its own delegate type.
 */
namespace JalteZa.Core.Ensemble.WorkflowTasks {
    public partial class WorkflowTasks : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Each field-like event starts out null until a handler is added with +=. Several handlers
        /// can be combined on one event, and they run in the order they were added when it is
        /// raised.
        /// </summary>
        public event RemoveTaskCompletedEventHandler RemoveTaskCompleted;
        public event TestIfUserIsAssignedCompletedEventHandler TestIfUserIsAssignedCompleted;
        public event GetTasksByProjectIDCompletedEventHandler GetTasksByProjectIDCompleted;
        public event GetTasksByPriorityCompletedEventHandler GetTasksByPriorityCompleted;
        /// <summary>
        /// LeaseTask and BreakLease are a pair of separate events. A caller that tracks both must
        /// subscribe to each one.
        /// </summary>
        public event LeaseTaskCompletedEventHandler LeaseTaskCompleted;
        public event BreakLeaseCompletedEventHandler BreakLeaseCompleted;
        /// <summary>
        /// LoginUser and SaveProfileAttributeValues sit among the task events but have their own
        /// handler types, so they must be handled apart from task results.
        /// </summary>
        public event LoginUserCompletedEventHandler LoginUserCompleted;
        public event AddTaskCompletedEventHandler AddTaskCompleted;
        /// <summary>
        /// AddTask, AddTask1 through AddTask4, UpdateTask and UpdateTask1 are distinct events with
        /// distinct delegate types. A handler on AddTask is never called for an AddTask2
        /// completion, so each numbered variant needs its own subscription.
        /// </summary>
        public event AddTask1CompletedEventHandler AddTask1Completed;
        public event AddTask2CompletedEventHandler AddTask2Completed;
        public event SaveProfileAttributeValuesCompletedEventHandler SaveProfileAttributeValuesCompleted;
        public event AddTask3CompletedEventHandler AddTask3Completed;
        public event AddTask4CompletedEventHandler AddTask4Completed;
        public event DeleteTaskCompletedEventHandler DeleteTaskCompleted;
        public event UpdateTaskCompletedEventHandler UpdateTaskCompleted;
        public event UpdateTask1CompletedEventHandler UpdateTask1Completed;
        public event CompleteTaskCompletedEventHandler CompleteTaskCompleted;
        /// <summary>
        /// CompleteTask and CompleteTaskByUser are independent events, so one handler does not
        /// cover both.
        /// </summary>
        public event CompleteTaskByUserCompletedEventHandler CompleteTaskByUserCompleted;
        public event GetTaskInfoByIDCompletedEventHandler GetTaskInfoByIDCompleted;
        public event GetTaskByIDCompletedEventHandler GetTaskByIDCompleted;
        public event GetTasksByUserEmailCompletedEventHandler GetTasksByUserEmailCompleted;
        /// <summary>
        /// The Tasks and TaskInfos query pairs, for example GetUserTasksByGroup and
        /// GetUserTaskInfosByGroup, use separate events and handler types. Subscribe to the variant
        /// that matches the call being made.
        /// </summary>
        public event GetUserTasksByGroupCompletedEventHandler GetUserTasksByGroupCompleted;
        public event GetUserTaskInfosByGroupCompletedEventHandler GetUserTaskInfosByGroupCompleted;
        public event GetUserTasksByDelegationCompletedEventHandler GetUserTasksByDelegationCompleted;
        public event GetUserTasksByPermissionCompletedEventHandler GetUserTasksByPermissionCompleted;
        public event GetUserTaskInfosByPermissionCompletedEventHandler GetUserTaskInfosByPermissionCompleted;
        public event GetUserTasksByOrganizationCompletedEventHandler GetUserTasksByOrganizationCompleted;
        public event GetUserTaskInfosByOrganizationCompletedEventHandler GetUserTaskInfosByOrganizationCompleted;
        public event GetAllTasksCompletedEventHandler GetAllTasksCompleted;
        public event GetAllTaskInfosCompletedEventHandler GetAllTaskInfosCompleted;
        public event GetAllTasksAssignedByOrganizationCompletedEventHandler GetAllTasksAssignedByOrganizationCompleted;
        public event GetAllTaskInfosAssignedByOrganizationCompletedEventHandler GetAllTaskInfosAssignedByOrganizationCompleted;
        public event GetAllTasksAssignedByGroupCompletedEventHandler GetAllTasksAssignedByGroupCompleted;
        public event GetAllTaskInfosAssignedByGroupCompletedEventHandler GetAllTaskInfosAssignedByGroupCompleted;
        public event GetAllTasksAssignedByUserCompletedEventHandler GetAllTasksAssignedByUserCompleted;
        public event GetAllTaskInfosAssignedByUserCompletedEventHandler GetAllTaskInfosAssignedByUserCompleted;
        /// <summary>
        /// These four events cover user emails, group names, permissions and OU. They are declared
        /// apart from the task-list queries around them.
        /// </summary>
        public event GetAllAssignedUserEmailsCompletedEventHandler GetAllAssignedUserEmailsCompleted;
        public event GetAllAssignedGroupNamesCompletedEventHandler GetAllAssignedGroupNamesCompleted;
        public event GetAllAssignedPermissionsCompletedEventHandler GetAllAssignedPermissionsCompleted;
        public event GetAllAssignedOUCompletedEventHandler GetAllAssignedOUCompleted;
        public event GetAllTasksAssignedByPermissionCompletedEventHandler GetAllTasksAssignedByPermissionCompleted;
        /// <summary>
        /// GetTasksBySessionID and GetActiveTasksBySessionID are two separate events, so a handler
        /// on one does not receive results for the other.
        /// </summary>
        public event GetTasksBySessionIDCompletedEventHandler GetTasksBySessionIDCompleted;
        public event GetActiveTasksBySessionIDCompletedEventHandler GetActiveTasksBySessionIDCompleted;
        public event GetUnassignedTasksCompletedEventHandler GetUnassignedTasksCompleted;
        public event GetUnassignedTaskInfosCompletedEventHandler GetUnassignedTaskInfosCompleted;
        public event GetTasksByReferenceCompletedEventHandler GetTasksByReferenceCompleted;
        public event GetAllLeasedTasksCompletedEventHandler GetAllLeasedTasksCompleted;
        public event SearchTasksCompletedEventHandler SearchTasksCompleted;
        /// <summary>
        /// The assignment events must be named exactly as declared, including the Assigment
        /// spelling. DeleteTaskAssigmentByTaskIdAndReferenceId is a separate event from
        /// DeleteTaskAssigment.
        /// </summary>
        public event AddTaskAssigmentCompletedEventHandler AddTaskAssigmentCompleted;
        public event UpdateTaskAssigmentCompletedEventHandler UpdateTaskAssigmentCompleted;
        public event DeleteTaskAssigmentCompletedEventHandler DeleteTaskAssigmentCompleted;
        public event DeleteTaskAssigmentByTaskIdAndReferenceIdCompletedEventHandler DeleteTaskAssigmentByTaskIdAndReferenceIdCompleted;
        public event GetTaskAssignmentsByTaskCompletedEventHandler GetTaskAssignmentsByTaskCompleted;
        public event GetTaskAssignmentByIDCompletedEventHandler GetTaskAssignmentByIDCompleted;
        /// <summary>
        /// The task response events follow the same add, update, delete and lookup grouping as the
        /// assignment events, each with its own event.
        /// </summary>
        public event AddTaskResponseCompletedEventHandler AddTaskResponseCompleted;
        public event UpdateTaskResponseCompletedEventHandler UpdateTaskResponseCompleted;
        public event DeleteTaskResponseCompletedEventHandler DeleteTaskResponseCompleted;
        public event GetTaskResponsesByTaskCompletedEventHandler GetTaskResponsesByTaskCompleted;
        public event GetTaskResponseByIDCompletedEventHandler GetTaskResponseByIDCompleted;
        public event AddTaskDelegationCompletedEventHandler AddTaskDelegationCompleted;
        public event UpdateTaskDelegationCompletedEventHandler UpdateTaskDelegationCompleted;
        public event DeleteTaskDelegationCompletedEventHandler DeleteTaskDelegationCompleted;
        public event GetDelegationsFromUserCompletedEventHandler GetDelegationsFromUserCompleted;
        public event GetDelegationsToUserCompletedEventHandler GetDelegationsToUserCompleted;
        /// <summary>
        /// GetDelegationsToUser, GetDelegationsToUser1 and GetDelegationsToUser2 are three
        /// independent events, each with its own handler type.
        /// </summary>
        public event GetDelegationsToUser1CompletedEventHandler GetDelegationsToUser1Completed;
        public event GetDelegationsToUser2CompletedEventHandler GetDelegationsToUser2Completed;
        public event GetTaskDelegationCompletedEventHandler GetTaskDelegationCompleted;
        /// <summary>
        /// The task attribute events end the list with add, update, delete and lookup by ID.
        /// </summary>
        public event AddTaskAttributeCompletedEventHandler AddTaskAttributeCompleted;
        public event UpdateTaskAttributeCompletedEventHandler UpdateTaskAttributeCompleted;
        public event DeleteTaskAttributeCompletedEventHandler DeleteTaskAttributeCompleted;
        public event GetTaskAttributeByIDCompletedEventHandler GetTaskAttributeByIDCompleted;
    }
}
