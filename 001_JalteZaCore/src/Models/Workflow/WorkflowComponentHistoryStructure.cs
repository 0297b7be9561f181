/*
 * Records one step of a workflow's execution history. The component and model names read "(not
 * found)" until they are set.
 */
using System;

namespace JalteZa.Core.Models.Workflow
{
	[Serializable]
	public class WorkflowComponentHistoryStructure
	{
		public int ExecutionHistoryOrder;
		public string DataID;

		public string ModelID;

		public string ComponentID;

		public string ComponentName = "(not found)";

		public string ModelName = "(not found)";

		public bool IsRestartPoint;

	}
}
