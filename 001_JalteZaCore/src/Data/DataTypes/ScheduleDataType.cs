/*
 * Schedule built from a list of day patterns, each marked to include or exclude dates. A date is
 * scheduled when no Exclude pattern matches it and an Include pattern does; the time patterns of
 * the matching Include patterns then give the times of day. The type lists all slots over a span
 * of days, finds the next slot, or returns the patterns active on a date. Assigning DayPatterns
 * through the property notifies a named bus with the schedule. The patterns are persisted under
 * "Days", and validation requires at least one pattern, each of them valid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using JalteZa.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    public class ScheduleDataType : AbstractValidationObject, IStorable, ICloneable
    {
        /// <summary>
        /// Bus name notified from the DayPatterns setter; the direct field writes in ReadFromStream
        /// and Clone do not notify.
        /// </summary>
        public const string SCHEDULE_NOTIFICATION_BUS = "Schedule Notification Bus";

        /// <summary>
        /// Scans DaysCount days from now. Dates that an Exclude pattern matches are skipped, and
        /// every Include pattern matching a date contributes its times. On day 0 only times
        /// strictly after the current time are kept.
        /// </summary>
        public DateTime[] GetAllScheduledSlots(int DaysCount)
        {
            List<DateTime> AllScheduledSlots = new List<DateTime>();

            // Read once, so every day in the span counts from the same start, and day 0's time
            // cut-off is taken close to it.
            DateTime startDate = DateTime.Now;

            Time currentTime = Time.CurrentTime; 

            DayPattern[] Include = GetDayPatterns(IncludeOrExclude.Include);
            DayPattern[] Exclude = GetDayPatterns(IncludeOrExclude.Exclude);

            for (int i = 0; i < DaysCount; i++)
            {
                DateTime currentDate = startDate.AddDays(i);
                if (RunOnDate(currentDate, Exclude))
                    continue;

                foreach (DayPattern currentDayPattern in Include)
                {
                    if (currentDayPattern.RunOnDate(currentDate))
                    {
                        foreach (TimePattern currentTimePattern in currentDayPattern.TimePatterns)
                        {
                            foreach (Time currentDayPatternTime in currentTimePattern.GetAllRuntimes())
                            {
                                // Slots are added in day order, then pattern order, then each
                                // pattern's own order, with no sorting and no removal of repeats.
                                // Two Include patterns that match the same day and share a time
                                // therefore give that slot twice.
                                if (currentDayPatternTime != null && (i > 0 || (currentDayPatternTime.CompareTo(currentTime))>0))
                                    AllScheduledSlots.Add(currentDayPatternTime.ToDateTime(currentDate));
                            }
                        }
                    }
                }
            }

            return AllScheduledSlots.ToArray();
        }


        public DateTime? GetNextScheduledSlot()
        {
            // These overloads default to a 365-day search from the current clock.
            return GetNextScheduledSlot(365);
        }
        public DateTime? GetNextScheduledSlot(DateTime Now)
        {
            return GetNextScheduledSlot(365, Now);
        }

        public DateTime? GetNextScheduledSlot(int DaysCount)
        {
            return GetNextScheduledSlot(DaysCount, DateTime.Now);
        }
        
        /// <summary>
        /// Day 0 uses each pattern's next time after the time of day of the passed Now. Later
        /// days ask for the next time after a base of 0:0:-1, so the earliest time of
        /// that day qualifies. The first day with any time returns its earliest; null if there are
        /// no Include patterns or none match within DaysCount.
        /// </summary>
        public DateTime? GetNextScheduledSlot(int DaysCount, DateTime Now)
        {

            

            // Filled only for the day being scanned: the first day that adds anything returns at
            // once, so nothing is carried into the next day.
            List<Time> ScheduledTimesInADay = new List<Time>();

            DateTime now = Now;

            // Split once, up front. A schedule with no Include patterns can never produce a slot,
            // so it returns null before any scanning.
            DayPattern[] Include = GetDayPatterns(IncludeOrExclude.Include);
            DayPattern[] Exclude = GetDayPatterns(IncludeOrExclude.Exclude);

            if (Include.Length == 0)
                return null;

            for (int i = 0; i < DaysCount; i++)
            {
                DateTime dateTime = now.AddDays(i);

                if (!RunOnDate(dateTime, Exclude))
                {

                    foreach (DayPattern day in Include)
                    {
                        if (day.RunOnDate(dateTime))
                        {
                            Time time = null;
                            if (i==0)
                            {
                                // Precision is whole seconds: with Now at 14:30:15.800 the base is
                                // 14:30:15, because milliseconds are dropped.
                                time = day.GetNextRunTime(new Time(now.Hour, now.Minute, now.Second));
                            }
                            else
                            {
                                time = day.GetNextRunTime(new Time(0,0,-1));
                            }
                            if (time != null)
                            {
                                ScheduledTimesInADay.Add(time);
                            }
                        }
                    }

                    if (ScheduledTimesInADay.Count > 0)
                    {
                        ScheduledTimesInADay.Sort();
                        return ScheduledTimesInADay[0].ToDateTime(dateTime);
                    }
                }
            }

            return null;
        }

        public DayPattern[] GetDayPatternsOnDate(DateTime datetime)
        {
            DayPattern[] Include = GetDayPatterns(IncludeOrExclude.Include);
            DayPattern[] Exclude = GetDayPatterns(IncludeOrExclude.Exclude);

            // Any matching Exclude pattern wins and gives an empty array; otherwise the result is
            // the Include patterns that match, in list order.
            if (!RunOnDate(datetime, Exclude))
                return GetDayPatternsOnDate(datetime, Include);

            return new DayPattern[0];
        }

        private DayPattern[] GetDayPatternsOnDate(DateTime datetime, DayPattern[] days)
        {
            List<DayPattern> dayPatterns = new List<DayPattern>();
            foreach (DayPattern day in days)
            {
                if (day.RunOnDate(datetime))
                    dayPatterns.Add(day);
            }

            return dayPatterns.ToArray();
        }

        /// <summary>
        /// True as soon as one pattern matches. An empty array gives false, so a schedule without
        /// Exclude patterns blocks no date.
        /// </summary>
        private bool RunOnDate(DateTime datetime, DayPattern[] days)
        {
            foreach (DayPattern day in days)
            {
                if (day.RunOnDate(datetime))
                    return true;
            }

            return false;
        }

        [Category("Schedule")]
        [DayPatternCollection]
        public DayPattern[] DayPatterns
        {
            get
            {
                return dayPatterns;
            }
            set
            {
                dayPatterns = value;
                NotificationBus.GetInstance(SCHEDULE_NOTIFICATION_BUS).Notify(this);
            }
        }

        public DayPattern[] GetDayPatterns(IncludeOrExclude includeOrExclude)
        {
            List<DayPattern> days = new List<DayPattern>();
            // Keeps the list order of DayPatterns.
            foreach (DayPattern day in DayPatterns)
                if (day.IncludeInRunInstructions == includeOrExclude)
                    days.Add(day);

            return days.ToArray();
        }

        #region Implementation

        protected override InvalidReason[] RunValidation()
        {
            List<InvalidReason> reasons = new List<InvalidReason>();

            // An empty schedule adds a reason, and each invalid pattern adds its own, so two bad
            // patterns give two identical messages; a valid schedule returns an empty array.
            if (DayPatterns.Length == 0)
                reasons.Add(new InvalidReasonTranslated(this, "DayPatterns cannot be empty", "DayPatterns"));

            foreach (DayPattern day in DayPatterns)
            {
                if (!day.IsValid(true))
                    reasons.Add(new InvalidReasonTranslated(this, "DayPattern is not valid", "DayPatterns"));
            }

            return reasons.ToArray();
        }

        public void ReadFromStream(ObjectReadStream stream)
        {
            dayPatterns = stream.GetValue<DayPattern[]>("Days");
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("Days", dayPatterns);
        }

        #endregion


        #region ICloneable Members

        public object Clone()
        {
            // Array.Clone copies only the array, so the clone shares the same DayPattern objects,
            // and editing one pattern changes both schedules.
            return new ScheduleDataType() { dayPatterns = (DayPattern[])dayPatterns.Clone() };
        }

        #endregion

        /// <summary>
        /// Starts empty, so lookups and validation run on a new schedule without a null check.
        /// </summary>
        private DayPattern[] dayPatterns = new DayPattern[0];
    }
}
