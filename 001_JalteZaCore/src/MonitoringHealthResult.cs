/*
 * Serializable record of one health check: the outcome path name, the component that ran it, a
 * message and details, when it ran and how long it took. Monitors create it, and RunHealthMonitor
 * fills in ExecutionLength. ToString gives a one-line translated summary.
 */
using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	[Serializable]
	public class MonitoringHealthResult
	{
		private string _health;
		private string _message;
        private string _details;
		private string _systemCheckedName;

		/// <summary>
		/// Stored as ticks; ExecutionLength converts to and from TimeSpan on each access.
		/// </summary>
		private long _executionLength = 0;
		/// <summary>
		/// Defaults to the moment the object was created, not when the check finished.
		/// </summary>
		private DateTime _executionTime = DateTime.Now;

		public MonitoringHealthResult()
		{
		}

        public MonitoringHealthResult(string health)
		{
			Health = health;
		}

		public MonitoringHealthResult(string health, string systemCheckName, string message)
		{
			Health = health;
			Message = message;
			SystemCheckedName = systemCheckName;
		}

		public string Health
		{
			get
			{
				return _health;
			}
			set
			{
				_health = value;
			}
		}

		public string Message
		{
			get
			{
				return _message;
			}
			set
			{
				_message = value;
			}
		}

        public string Details
        {
            get
            {
                return _details;
            }
            set
            {
                _details = value;
            }
        }

		public TimeSpan ExecutionLength
		{
			get
			{
				return new TimeSpan(_executionLength);
			}
			set
			{
				_executionLength = value.Ticks;
			}
		}

		public DateTime ExecutionDate
		{
			get
			{
				return _executionTime;
			}
			set
			{
				_executionTime = value;
			}
		}

		public string SystemCheckedName
		{
			get
			{
				return _systemCheckedName;
			}
			set
			{
				_systemCheckedName = value;
			}
		}

		public override string ToString()
		{
            // Details, date and length are left out of the summary, which has the form
            // "[Monitoring Health] health (system: name, message: text)".
            return "[" + Translate.This("Monitoring Health") + "] " + Health + " (" + Translate.This("system") + ": " + SystemCheckedName + ", " + Translate.This("message")+": " + Message + ")";
		}
	}
}
