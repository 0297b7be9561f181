/*
 * Serializable record of a workflow process's tracking ID and start time, as returned by
 * GetCurrentProcesses.
 */
using System;


namespace JalteZa.Core.Models.Workflow
{
    [Serializable()]
    public class WorkflowProcess
	{
		private DateTime startedDateTime;
		private string trackingID;

        public DateTime StartedDateTime
		{
		    get { return(startedDateTime); }
			set { startedDateTime = value; }
		}
		
		public string TrackingID
		{
		    get { return(trackingID); }
			set { trackingID = value; }
		}
	}
}
