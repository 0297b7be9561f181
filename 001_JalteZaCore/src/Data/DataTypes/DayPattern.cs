/*
 * Abstract base for day-level schedule rules. Each subclass decides through RunOnDate whether a
 * date matches, while this class holds the time-of-day patterns that apply on matching dates and
 * whether the rule includes or excludes dates. It turns its time patterns into the next run time,
 * or into a sorted list of all run times without repeats. It persists the include flag and the
 * times under "Include" and "Times", and validates the times only for including rules. The
 * XmlInclude attributes list the concrete patterns for XML serialization.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    [XmlInclude(typeof(DayOfMonthPattern))]
    [XmlInclude(typeof(DayOfWeekPattern))]
    [XmlInclude(typeof(LastDayOfMonth))]
    [XmlInclude(typeof(EveryDayPattern))]
    [XmlInclude(typeof(FirstDayOfMonth))]
    [PropertyPageJoin("Day Pattern", "Configuration", "Times")]
    [XmlInclude(typeof(DayOfYearPattern))]
    [XmlInclude(typeof(DatePattern))]
    public abstract class DayPattern : AbstractValidationObject, IStorable 
	{

        public abstract bool RunOnDate(DateTime dateTime);

        /// <summary>
        /// Starts empty rather than null; ReadFromStream and the setter can replace it with
        /// whatever is stored or passed.
        /// </summary>
        private TimePattern[] timePatterns = new TimePattern[0];
        private IncludeOrExclude includeInRunInstructions = IncludeOrExclude.Include;

        public Time GetNextRunTime()
        {
            return GetNextRunTime(Time.CurrentTime);
        }

        public Time GetNextRunTime(Time baseTime)
        {
            // Asks every time pattern for its next time after baseTime, drops null answers, and
            // returns the smallest after sorting. With no patterns, or none answering, the result
            // is null.
            if (timePatterns == null || timePatterns.Length == 0)
                return null;

            List<Time> times = new List<Time>();

            foreach (TimePattern times1 in TimePatterns)
            {
                Time time = times1.GetNextRunTime(baseTime);
                if (time != null)
                    times.Add(time);
            }

            if (times.Count == 0)
                return null;

            times.Sort();

            return times[0];
        }

        public Time[] GetAllRunTimes()
        {
            List<Time> times = new List<Time>();

            foreach (TimePattern times1 in TimePatterns)
            {
                // A time shared by several patterns appears once, because Contains filters repeats
                // before the list is sorted.
                foreach (Time time in times1.GetAllRuntimes())
                {
                    if (!times.Contains(time))
                        times.Add(time);
                }
            }

            times.Sort();

            return times.ToArray();
        }

        [Category("Times")]
        [TimePatternCollection()]
		public TimePattern[] TimePatterns
		{
			get
			{
                return timePatterns;
			}

			set
			{
                timePatterns = value;
			}
		}

        [Category("Configuration")]
        public IncludeOrExclude IncludeInRunInstructions
        {
            get
            {
                return includeInRunInstructions;
            }

            set
            {
                includeInRunInstructions = value;
            }
        }

        public virtual void ReadFromStream(ObjectReadStream stream)
        {
            includeInRunInstructions = stream.GetValue<IncludeOrExclude>("Include");
            timePatterns = stream.GetValue<TimePattern[]>("Times");
        }

        public virtual void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("Include",includeInRunInstructions);
            stream.AddValue("Times",timePatterns);
        }

        #region Implementation

        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList reasons = new InvalidReasonsList();

            // Exclude patterns only remove dates, so their times are not checked. An Include
            // pattern needs at least one time pattern, and each must be valid; each invalid one
            // adds its own reason.
            if (IncludeInRunInstructions == IncludeOrExclude.Include)
            {
                if (TimePatterns.Length == 0)
                    reasons.Add(new InvalidReasonTranslated(this, "TimePatterns cannot be empty", "TimePatterns"));

                foreach (TimePattern p in TimePatterns)
                {
                    if (!p.IsValid(true))
                        reasons.Add(new InvalidReasonTranslated(this, "TimePattern is not valid", "TimePatterns"));
                }

            }

            return reasons.GetInvalidReasons();
        }
        #endregion

    }

}
