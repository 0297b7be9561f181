/*
 * Pairs a workflow tracking ID with a report process ID, both set through the constructor.
 */
namespace JalteZa.Core.Models.Workflow
{
	public struct TrackingIDProcessIDResultHolder
	{
		public string WorkflowTrackingID;
		public string ReportProcessID;

		public TrackingIDProcessIDResultHolder(string workflowTrackingID, string reportProcessID)
		{
			WorkflowTrackingID = workflowTrackingID;
			ReportProcessID = reportProcessID;
		}
	}
}
