/*
 * Serializable record naming a workflow task, its web service, its component class and its
 * component name.
 */
using System;

namespace JalteZa.Core.Models.Workflow
{
	[Serializable]
	public class WorkflowTaskResult
	{
		public string WorkflowTaskID;

		public string WebServiceName;

		public string ComponentClassName;

		public string ComponentName;
	}
}
