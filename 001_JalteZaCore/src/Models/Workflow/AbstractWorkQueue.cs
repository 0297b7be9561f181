/*
 * Defines the base for work queue storage. Concrete queues supply storage, lookup, removal,
 * in-process counters and trigger scans, and the base builds AddTrigger on top of GetItem and
 * Store. Items are keyed by a service ID plus an item ID, and configuration arrives through
 * SetProperties.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core.Models.Workflow
{
	public abstract class AbstractWorkQueue : IWorkQueue
	{
		public abstract void Store(string serviceID, WorkQueueItem item);
		public abstract void AddWorkQueueItem(string serviceID, WorkQueueItem item);
		public abstract void AddWorkflowProcess(string trackingId);
		public abstract void AddInProcessIndicator(string workflowTrackingID, string contextID);
		public abstract void RemoveInProcessIndicator(string workflowTrackingID, string contextID);
		public abstract int GetInProcessIndicatorCountFor(string workflowTrackingID);
		public abstract void RemoveWorkQueueItem(string serviceID, string id);
		public abstract WorkQueueItem GetItem(string serviceID, string id);
		public abstract string[]  GetCurrentWorkflowTaskIDs(string serviceID, string workflowTrackingID);
		public abstract WorkflowTaskResult[] GetCurrentWorkflowTasks(string serviceID, string workflowTrackingID);
		public abstract string [] GetTriggerItemIds(string serviceID, int maxNumber);
		public abstract void ClearWorkflow(string serviceID, string workflowTrackingID);
		public abstract PropertyRequirement[] RequiredProperties { get; }
		public abstract void SetProperties (IData properties);
		/// <summary>
		/// Appends a trigger by reading the item, rebuilding its trigger array with the new trigger
		/// last, and writing the whole item back through Store. If GetItem throws or returns null,
		/// the method returns without any change.
		/// </summary>
		public void AddTrigger(string serviceID, string workflowTaskID, WorkQueueTrigger trigger)
		{
			WorkQueueItem item = null;
			try
			{
				item = GetItem(serviceID, workflowTaskID);
			}
			catch
			{
				//cannot add a trigger if there is no item.
				return;
			}
			if ( item == null)
				return;
			System.Collections.ArrayList triggers = new System.Collections.ArrayList();
			if ( item.Triggers != null)
				triggers.AddRange(item.Triggers);
			triggers.Add(trigger);
			item.Triggers = (WorkQueueTrigger[])triggers.ToArray(typeof(WorkQueueTrigger));
			Store(serviceID, item);
		}
	}
}
