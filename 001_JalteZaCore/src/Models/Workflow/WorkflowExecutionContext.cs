/*
 * Execution context that carries a workflow tracking ID. When none was given, the first read
 * adopts the context's own ID and keeps it.
 */
using System;
using JalteZa.Core.ExecutionEngine;

namespace JalteZa.Core.Models.Workflow
{
	[Serializable]
	public class WorkflowExecutionContext : TLExecutionContext
	{
		private string _workflowTrackingID;

		public WorkflowExecutionContext()
		{
		}

		public WorkflowExecutionContext(string trackingID)
		{
			_workflowTrackingID = trackingID;
		}

		public string WorkflowTrackingID
		{
			get
			{
				if (null == _workflowTrackingID)
				{
					_workflowTrackingID = ID;
				}
				return _workflowTrackingID;
			}
		}



	}
}
