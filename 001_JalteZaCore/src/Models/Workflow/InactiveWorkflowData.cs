/*
 * Holds an archived workflow's header fields together with its execution context and resulting
 * data.
 */
using System;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Data;

namespace JalteZa.Core.Models.Workflow
{
	[Serializable]
	public class InactiveWorkflowData : InactiveWorkflowHeader
	{
		public TLExecutionContext ExecutionContext;
		public IData ResultingData;

		/// <summary>
		/// Copies every header field into a new plain header, leaving out the execution context and
		/// resulting data.
		/// </summary>
		public InactiveWorkflowHeader GetHeaderData()
		{
			return new InactiveWorkflowHeader()
				{
					WorkflowTrackingID = WorkflowTrackingID,
					ArchiveDateTime = ArchiveDateTime,
					ArchivalType = ArchivalType,
					Details = Details,
					IsRestartable=IsRestartable,
					LastComponentName=LastComponentName,
					LastModelName=LastModelName,

					LastComponentID=LastComponentID,
					LastModelId=LastModelId,
					LastDataId=LastDataId
	};
		}
	}
}
