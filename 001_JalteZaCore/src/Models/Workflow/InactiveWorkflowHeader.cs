/*
 * Serializable summary of an archived workflow: tracking ID, archive time and type, details,
 * restartability, and the last component, model and data reached.
 */
using System;

namespace JalteZa.Core.Models.Workflow
{
	[Serializable]
	public class InactiveWorkflowHeader
	{
		public string WorkflowTrackingID;
		public DateTime ArchiveDateTime;
		public InactiveWorkflowType ArchivalType;
		public string Details;

		public bool IsRestartable;

		public string LastComponentName;
		public string LastModelName;

		public string LastComponentID;
		public string LastModelId;
		public string LastDataId;
	}
}
