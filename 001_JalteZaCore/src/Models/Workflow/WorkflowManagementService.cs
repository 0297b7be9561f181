/*
 * Exposes workflow management as ASMX SOAP web methods. Each method is a one-line pass-through: it
 * hands its arguments, in the same order, to the WorkflowManagementServiceImpl in the impl field
 * and returns that object's result, or nothing for the void calls. The service adds no checks,
 * state or error handling of its own, so argument validation and exceptions come from the
 * implementation, and ASP.NET turns an uncaught exception into a SOAP fault for the caller. The
 * calls cover task assignments, triggers and timeouts, running processes, and inactive workflows
 * that can be counted, inspected and restarted.
 */
using System;
using System.Web.Services;

namespace JalteZa.Core.Models.Workflow
{
	/// <summary>
	/// Web service deployed with every workflow as WorkflowManagementService.asmx; each web method
	/// hands the call to a WorkflowManagementServiceImpl.
	/// </summary>
	[WebService]
	public class WorkflowManagementService : System.Web.Services.WebService
	{
		/// <summary>
		/// ASMX creates a new service object for each request, so each call gets a fresh
		/// implementation object, and anything that must last between calls has to be kept outside
		/// this field.
		/// </summary>
		private WorkflowManagementServiceImpl impl = new WorkflowManagementServiceImpl();

		/// <summary>
		/// Parameters and return values travel as XML, so the types in these signatures, such as
		/// Assignment and the enums, must be serializable by XmlSerializer for the methods to be
		/// callable.
		/// </summary>
		[WebMethod]
		public int GetUnassignedTasksCount()
		{
			return impl.GetUnassignedTasksCount();
		}

		[WebMethod]
		public Assignment[] GetAssignments(TaskAssignmentType type)
		{
			return impl.GetAssignments(type);
		}

		[WebMethod]
		public void AddAssignment(string taskID, string name, TaskAssignmentType type)
		{
			impl.AddAssignment(taskID, name, type);
		}

		[WebMethod]
		public void RemoveAssignment(string taskID, string name, TaskAssignmentType type)
		{
			impl.RemoveAssignment(taskID, name, type);
		}

		[WebMethod]
		public WorkQueueTrigger[] GetTriggersForWorkflowItem(string workflowTaskID)
		{
			return impl.GetTriggersForWorkflowItem(workflowTaskID);
		}

		[WebMethod]
		public void RemoveTrigger(string workflowTaskID, int number)
		{
			impl.RemoveTrigger(workflowTaskID, number);
		}

		/// <summary>
		/// newTime is read from an XML dateTime, so its Kind depends on how the client wrote it,
		/// and it reaches the implementation as it arrived.
		/// </summary>
		[WebMethod]
		public void ChangeTriggerTiming(string workflowTaskID, int number, DateTime newTime)
		{
			impl.ChangeTriggerTiming(workflowTaskID, number, newTime);
		}

		[WebMethod]
		public void RemoveAllTriggers(string workflowTaskID)
		{
			impl.RemoveAllTriggers(workflowTaskID);
		}

		[WebMethod]
		public void PostponeTimeout(string workflowTaskID, DateTime tillWhen)
		{
			impl.PostponeTimeout(workflowTaskID, tillWhen);
		}

		[WebMethod]
		public TaskAssignmentStructure[] GetUnassignedTasks()
		{
			return impl.GetUnassignedTasks();
		}

		[WebMethod]
		public TaskAssignmentStructure[] GetTasks(string name, TaskAssignmentType type)
		{
			return impl.GetTasks(name, type);
		}

		[WebMethod]
		public WorkflowProcess[] GetCurrentProcesses()
		{
			return impl.GetCurrentProcesses();
		}

		[WebMethod]
		public TaskAssignmentStructure[] GetTasksForProcess(string workflowTrackingId)
		{
			return impl.GetTasksForProcess(workflowTrackingId);
		}

		[WebMethod]
		public TaskAssignmentStructure GetTaskAssignment(string taskID)
		{
			return impl.GetTaskAssignment(taskID);
		}

		[WebMethod]
		public int GetWorkflowProcessCount()
		{
			return impl.GetWorkflowProcessCount();
		}

		[WebMethod]
		public bool CheckTimeoutsAndEscalations()
		{
			return impl.CheckTimeoutsAndEscalations();
		}

		[WebMethod]
		public WorkStatus TrackStatus(string workflowTrackingId)
		{
			return impl.TrackStatus(workflowTrackingId);
		}

		[WebMethod]
		public WorkflowTaskResult[] GetCurrentWorkflowTasks(string workflowTrackingId)
		{
			return impl.GetCurrentWorkflowTasks(workflowTrackingId);
		}

		[WebMethod]
		public string[] GetCurrentWorkflowTaskIDs(string workflowTrackingId)
		{
			return impl.GetCurrentWorkflowTaskIDs(workflowTrackingId);
		}

		[WebMethod]
		public void AbortWorkflowProcess(string workflowTrackingId)
		{
			impl.AbortWorkflowProcess(workflowTrackingId);
		}

		[WebMethod]
		public bool CheckAutoStart()
		{
			return impl.CheckAutoStart();
		}

		[WebMethod]
		public long GetInactiveWorkflowCount(InactiveWorkflowType type)
		{
			return impl.GetInactiveWorkflowCount(type);
		}

		[WebMethod]
		public InactiveWorkflowHeader[] GetInactiveWorkflowWorkflows(InactiveWorkflowType type, bool count)
		{
			return impl.GetInactiveWorkflowWorkflows(type, count);
		}

		[WebMethod]
		public WorkflowComponentHistoryStructure[] GetInactiveWorkflowHistory(string inactiveWorkflowID)
		{
			return impl.GetInactiveWorkflowHistory(inactiveWorkflowID);
		}

		[WebMethod]
		public void RestartWorkflow(string inactiveWorkflowID)
		{
			impl.RestartWorkflow(inactiveWorkflowID);
		}

		/// <summary>
		/// All four IDs are passed straight through, and the implementation decides how they select
		/// the restart point.
		/// </summary>
		[WebMethod]
		public void RestartWorkflowAt(string inactiveWorkflowID, string dataID, string modelID, string componentID)
		{
			impl.RestartWorkflowAt(inactiveWorkflowID, dataID, modelID, componentID);
		}
	}
}
