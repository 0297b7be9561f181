/*
 * Marks a time at which a work queue item needs attention, with a trigger type, a sequence number
 * and a processed flag.
 */
using System;

namespace JalteZa.Core.Models.Workflow
{
	[Serializable]
	public class WorkQueueTrigger : IComparable
	{
		private WorkQueueTrigger()
		{
		}

		public WorkQueueTrigger(DateTime time, WorkQueueTriggerType type, int sequence)
		{
			_triggerTime = time;
			_type = type;
			_sequence = sequence;
		}

		#region Member Accessors
		private DateTime _triggerTime;
		private int _sequence;
		private WorkQueueTriggerType _type;
		private bool _processed = false;
		#endregion

		#region public manipulation methods
		/// <summary>
		/// Orders triggers by TriggerTime alone, so Array.Sort puts the earliest first. Comparing
		/// with any other object, including null, gives 0.
		/// </summary>
		public int CompareTo(object o)
		{
			if (o is WorkQueueTrigger)
			{
				return TriggerTime.CompareTo(((WorkQueueTrigger)o).TriggerTime);
			}
			return 0;
		}
		#endregion
		#region properties

		#region data dependent																																		
		#region data ready flags																																	
		public DateTime TriggerTime
		{
			get
			{
				return _triggerTime;
			}
			set
			{
				_triggerTime = value;
			}
		}
		#endregion
		#endregion

		/// <summary>
		/// WorkflowDelegate sets this to 0 for timeout triggers and to the escalation's ID for
		/// escalation triggers.
		/// </summary>
		public int Sequence
		{
			get
			{
				return _sequence;
			}
			set
			{
				_sequence = value;
			}
		}
		#region returned stuff

		public WorkQueueTriggerType TriggerType
		{
			get
			{
				return _type;
			}
		}

		public bool Processed
		{
			get
			{
				return _processed;
			}
			set
			{
				_processed = value;
			}
		}

		#endregion

		#endregion

	}
}
