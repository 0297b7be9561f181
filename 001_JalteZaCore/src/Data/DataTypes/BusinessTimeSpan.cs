/*
 * Adds a configurable span to a date and can skip holidays and weekends and keep the result inside
 * business hours. It also measures elapsed business time between two dates. ProcessDateTimeFrom
 * reads the flags set through the properties and asks GetActiveConfig which BusinessTimeSpanConfig
 * supplies the hours, the holiday list and the weekend days. The static CalculateDateRange and
 * SkipDate use the global ExchConfig instead and return whole seconds, which
 * ConvertSecondsToString can render as text. WriteToStream and ReadFromStream persist the
 * settings, and ReadFromStream accepts streams that lack the optional keys.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
    [
    Editor(typeof(PropertyGridPropertyEditor), typeof(UITypeEditor)),
    ComponentUsage("A business time span defines a time span with some special considerations like 'Add 2 days and don't skip weekends, but skip holidays.'"),
    ComponentHelpAttribute("For more information on a Business Time Span, see JalteZa: Users Guide.")
    ]
    [Serializable]
    public class BusinessTimeSpan : IStorable
    {
        static readonly Log log = new Log("JalteZa.Data.BusinessTimeSpan");

        /// <summary>
        /// Chooses which config GetActiveConfig returns; the default is the global config.
        /// </summary>
        BusinessTimeSpanConfigUsage businessTimeSpanConfigUsage = BusinessTimeSpanConfigUsage.UseGlobal;
        /// <summary>
        /// Backing field for the custom config. The BusinessTimeSpanConfig getter fills it from the
        /// project config when it is null.
        /// </summary>
        BusinessTimeSpanConfig btsConfig = null;

        /// <summary>
        /// The span is kept as raw ticks so it can be streamed as a long; the TimeSpan property
        /// wraps and unwraps it.
        /// </summary>
        long timeSpanTicks;
        bool skipWeekends;
        bool skipHolidays;
        /// <summary>
        /// When true (the default), the result may land outside business hours. When false, both
        /// the start and the added time of day are pushed into the configured hours.
        /// </summary>
        bool allowEndTimeToFallOutsideBusinessHours = true;
        int minimumHoursToWork = 0;

        public BusinessTimeSpan()
        {
        }

        public BusinessTimeSpan(TimeSpan timeSpan)
        {
            TimeSpan = new TimeSpanDataType(timeSpan);
        }

        /// <summary>
        /// Each setting is written under a fixed key. The allow-outside-hours flag goes under the
        /// key onlyInBusinessHours, and ReadFromStream must read it back under that same name.
        /// </summary>
        public void WriteToStream(ObjectWriteStream info)
        {
            info.AddValue("onlyInBusinessHours", allowEndTimeToFallOutsideBusinessHours);
            info.AddValue("skipholidays", skipHolidays);
            info.AddValue("skipweekends", skipWeekends);
            info.AddValue("timespanticks", timeSpanTicks);
            info.AddValue("BusinessTimeSpanConfigUsage", (object)BusinessTimeSpanConfigUsage);
            // This goes through the property getter, so a null config is first replaced by the
            // project config, and that config is what gets stored.
            info.AddValue("BusinessTimeSpanConfig", (object)BusinessTimeSpanConfig);
            info.AddValue("MinimumHoursToWork", minimumHoursToWork);
        }

        /// <summary>
        /// The first four keys are required. The config usage, the config and the minimum hours are
        /// read only when present; otherwise the current field values stay.
        /// </summary>
        public void ReadFromStream(ObjectReadStream info)
        {
            allowEndTimeToFallOutsideBusinessHours = info.GetBoolean("onlyInBusinessHours");
            skipHolidays = info.GetBoolean("skipholidays");
            skipWeekends = info.GetBoolean("skipweekends");
            timeSpanTicks = info.GetInt64("timespanticks");
            if (info.ContainsValue("BusinessTimeSpanConfigUsage"))
                BusinessTimeSpanConfigUsage = (BusinessTimeSpanConfigUsage)info.GetValue("BusinessTimeSpanConfigUsage", typeof(BusinessTimeSpanConfigUsage));
            if (info.ContainsValue("BusinessTimeSpanConfig"))
            {
                BusinessTimeSpanConfig = (BusinessTimeSpanConfig)info.GetValue("BusinessTimeSpanConfig", typeof(BusinessTimeSpanConfig));
                // Separate beginbusinesshours and endbusinesshours entries, when present, override
                // the hours in the config that was just read.
                if (info.ContainsValue("beginbusinesshours"))
                    BusinessTimeSpanConfig.BeginBusinessHours = new TimeSpan(info.GetInt64("beginbusinesshours"));
                if (info.ContainsValue("endbusinesshours"))
                    BusinessTimeSpanConfig.EndBusinessHours = new TimeSpan(info.GetInt64("endbusinesshours"));
            }
            if (info.ContainsValue("MinimumHoursToWork"))
                minimumHoursToWork = info.GetInt32("MinimumHoursToWork");
        }

        [Category("Business Time Span Configuration")]
        [PropertyIndex(6)]
        public BusinessTimeSpanConfigUsage BusinessTimeSpanConfigUsage
        {
            get { return businessTimeSpanConfigUsage; }
            set { businessTimeSpanConfigUsage = value; }
        }

        [Category("Business Time Span Configuration")]
        [PropertyIndex(7)]
        [HideIfValueIsNot("BusinessTimeSpanConfigUsage", BusinessTimeSpanConfigUsage.UseCustom)]
        public BusinessTimeSpanConfig BusinessTimeSpanConfig
        {
            get
            {
                // With no config assigned, the project config is loaded on the first read and
                // cached, so a UseCustom span starts from the project settings.
                if (btsConfig == null)
                    btsConfig = BusinessTimeSpanConfig.GetProjectConfig();
                return btsConfig;
            }
            set
            {
                btsConfig = value;
            }

        }
        [Category("Time Span")]
        [Editor(typeof(TimeSpanTypeEditor), typeof(UITypeEditor))]
        [PropertyIndex(0)]
        public virtual TimeSpanDataType TimeSpan
        {
            get
            {
                // Changes to the returned value do not reach this span unless it is assigned back
                // through the setter.
                return new TimeSpanDataType(timeSpanTicks);
            }
            set
            {
                timeSpanTicks = value.Ticks;
            }
        }

        [PropertyIndex(1)]
        [Category("Skip Days")]
        public bool SkipWeekends
        {
            get { return skipWeekends; }
            set { skipWeekends = value; }
        }

        [PropertyIndex(2)]
        [Category("Skip Days")]
        public bool SkipHolidays
        {
            get { return skipHolidays; }
            set { skipHolidays = value; }
        }

        [Category("Business Hours")]
        [PropertyIndex(3)]
        public bool AllowEndTimeToFallOutsideBusinessHours
        {
            get { return allowEndTimeToFallOutsideBusinessHours; }
            set { allowEndTimeToFallOutsideBusinessHours = value; }
        }

        [Category("Business Hours")]
        public int MinimumHoursToWork
        {
            get { return minimumHoursToWork; }
            set { minimumHoursToWork = value; }
        }

        public override string ToString()
        {
            return TimeSpan.ToString();
        }
        /// <summary>
        /// Returns dateTime plus the span. The whole-day part and the time-of-day part are added
        /// separately so each can be adjusted. The start is moved into business hours and past
        /// skipped days, the days are added, and the time of day is added with any overflow carried
        /// into the next business day. Then every skipped date in the covered range pushes the
        /// result one more day.
        /// </summary>
        public DateTime ProcessDateTimeFrom(DateTime dateTime)
        {
            TimeSpan timeSpan = new TimeSpan(TimeSpan.Ticks);
            // Splits the span; for example, 1 day and 3 hours becomes a daySpan of 1 day and a
            // timeOfDaySpan of 3 hours.
            TimeSpan daySpan = System.TimeSpan.FromDays(timeSpan.Days);
            TimeSpan timeOfDaySpan = timeSpan - daySpan;

            DateTime result = dateTime;

            // With no business-hour limit and no skipping, the result is plain addition and no
            // config is needed.
            if (allowEndTimeToFallOutsideBusinessHours
                 && !skipHolidays && !skipWeekends)
                return result + timeSpan;

            BusinessTimeSpanConfig activeConfig = GetActiveConfig();
            // With a zero or negative span, the start adjustment below is skipped.
            if (daySpan.Ticks > 0 || timeOfDaySpan.Ticks > 0)
            {
                if (!allowEndTimeToFallOutsideBusinessHours)
                {
                    // A start before opening moves to opening time that day, and a start after
                    // closing moves to opening time the next day. For example, with hours
                    // 09:00-17:00, 07:30 becomes 09:00 and 18:00 becomes 09:00 tomorrow.
                    if (result.TimeOfDay < activeConfig.BeginBusinessHours)
                    {
                        result = result.Date + activeConfig.BeginBusinessHours;
                    }
                    else if (result.TimeOfDay > activeConfig.EndBusinessHours)
                    {
                        result = result.Date + System.TimeSpan.FromDays(1) + activeConfig.BeginBusinessHours;
                    }
                }
                if (skipHolidays || skipWeekends)
                {
                    // Skip to first valid date
                    DateTime tmp = result;
                    BusinessTimeSpanConfig.HolidayInfo holiday = null;
                    bool isWeekend = false;

                    // Cope with start date being a holiday or weekend
                    do
                    {
                        // The first pass only tests the start date; a day is added only on later
                        // passes, after a holiday or weekend was found. The flag of a skipping
                        // rule that is switched off is cleared so it cannot keep the loop going.
                        if (!skipHolidays) holiday = null;
                        if (!skipWeekends) isWeekend = false;
                        if (holiday != null || isWeekend)
                        {
                            // Advances to midnight of the next day, or to its opening time when
                            // business hours are enforced.
                            tmp = tmp.Date + System.TimeSpan.FromDays(1)
                                  + (allowEndTimeToFallOutsideBusinessHours ? System.TimeSpan.Zero : activeConfig.BeginBusinessHours);
                        }

                        // A continue inside a do-while jumps to the loop condition, which is true
                        // here, so the next pass advances another day. Because || short-circuits,
                        // a found holiday leaves isWeekend unevaluated on that pass.
                        if ((skipHolidays && (holiday = activeConfig.IsHoliday(tmp)) != null)
                            || (skipWeekends && (isWeekend = activeConfig.IsWeekend(tmp.DayOfWeek))))
                        {
                            continue;
                        }

                        // Reached only on a valid day, where both flags are false, so the loop
                        // ends with result on the first day that is neither a skipped holiday nor
                        // a skipped weekend.
                        if (tmp != result)
                            result = tmp;
                    }
                    while (holiday != null || isWeekend);
                }
            }
            // Continue adding...
            DateTime tempResult = result;
            if (daySpan.Ticks > 0)
            {
                tempResult += daySpan;
            }

            if (timeOfDaySpan.Ticks > 0)
            {
                // Without enforced hours this sum can pass 24 hours; Date plus the sum then rolls
                // into the next day. For example, 20:00 plus 10 hours gives 06:00 the next day.
                TimeSpan timeOfDay = tempResult.TimeOfDay + timeOfDaySpan;
                if (!allowEndTimeToFallOutsideBusinessHours)
                {
                    if (timeOfDay < activeConfig.BeginBusinessHours)
                    {
                        timeOfDay = activeConfig.BeginBusinessHours;
                    }
                    else if (timeOfDay >= activeConfig.EndBusinessHours)
                    {
                        // Overflow past closing is carried into the next day. For example, with
                        // hours 09:00-17:00, a 16:00 start plus 3 hours gives 19:00; the 2 hours
                        // over closing make the result 11:00 the next day. An overflow longer than
                        // a business day is capped at closing time.
                        timeOfDay -= activeConfig.EndBusinessHours;
                        timeOfDay += activeConfig.BeginBusinessHours;
                        if (timeOfDay > activeConfig.EndBusinessHours)
                            timeOfDay = activeConfig.EndBusinessHours;
                        timeOfDay += System.TimeSpan.FromDays(1);
                    }
                }

                tempResult = tempResult.Date + timeOfDay;
            }

            if (skipWeekends || skipHolidays)
            {
                // Skip days that shouldn't count
                DateTime tmp = result;
                // tempResult grows inside the loop, so the loop bound moves with it and the days
                // reached by a push are checked too. For example, a Friday start plus 1 day gives
                // Saturday; Saturday pushes to Sunday, Sunday pushes to Monday, and the loop ends
                // after checking Monday.
                for (; tmp.Date <= tempResult.Date; tmp = tmp.AddDays(1))
                {
                    if (skipHolidays && (activeConfig.IsHoliday(tmp) != null))
                    {
                        tempResult = tempResult.AddDays(1);
                    }
                    else if (skipWeekends && activeConfig.IsWeekend(tmp.DayOfWeek))
                    {
                        tempResult = tempResult.AddDays(1);
                    }
                }
            }

            // A business result earlier than plain addition is logged and replaced by plain
            // addition.
            if (tempResult.Ticks < dateTime.Add(new System.TimeSpan(TimeSpan.Ticks)).Ticks)
            {
                log.LogException(this, "timespan not computing right");
                return dateTime.Add(new System.TimeSpan(TimeSpan.Ticks));
            }
            else
                return tempResult;

        }

        /// <summary>
        /// UseProject reloads the project config on every call, while UseCustom returns the
        /// property, which caches its config.
        /// </summary>
        protected BusinessTimeSpanConfig GetActiveConfig()
        {
            switch (businessTimeSpanConfigUsage)
            {
                case BusinessTimeSpanConfigUsage.UseGlobal:
                    return BusinessTimeSpanConfig.ExchConfig;
                case BusinessTimeSpanConfigUsage.UseProject:
                    return BusinessTimeSpanConfig.GetProjectConfig();
                case BusinessTimeSpanConfigUsage.UseCustom:
                    return BusinessTimeSpanConfig;
                default:
                    throw new InvalidOperationException("Unknown config usage type.");
            }

        }

        /// <summary>
        /// Returns the seconds of counted time from first to second, or 0 when first is later. With
        /// useBusinessHours each day counts only between the global opening and closing times;
        /// otherwise it counts the full 24 hours. Dates rejected by SkipDate add nothing. For
        /// example, with no business hours or skipping, Monday 22:00 to Wednesday 02:00 gives 2 +
        /// 24 + 2 hours, which is 100800 seconds.
        /// </summary>
        public static long CalculateDateRange(DateTime first, DateTime second, bool skipHolidays, bool skipWeekends, bool useBusinessHours)
        {
            if (first > second)
                return 0;
            double result = 0;
            TimeSpan businessDayBegin = (useBusinessHours ? BusinessTimeSpanConfig.ExchConfig.BeginBusinessHours : new TimeSpan(0));
            TimeSpan businessDayEnd = (useBusinessHours ? BusinessTimeSpanConfig.ExchConfig.EndBusinessHours : new TimeSpan(1, 0, 0, 0));

            TimeSpan start = first.TimeOfDay;
            TimeSpan end = second.TimeOfDay;
            //Calculate last portion of first date.
            if (!SkipDate(first, skipHolidays, skipWeekends))
            {
                // time1 is the start clamped into the range from opening to closing. time2 is
                // closing time when the range continues to a later date; otherwise it is the end
                // clamped the same way. A same-day range therefore counts only its overlap with
                // business hours.
                TimeSpan time1 = start > businessDayBegin
                             ? (start > businessDayEnd ? businessDayEnd : start)
                             : businessDayBegin;
                TimeSpan time2 = (second.Date > first.Date
                             ? businessDayEnd
                             : (end < businessDayEnd ? (end < businessDayBegin ? businessDayBegin : end) : businessDayEnd));

                if (time1 < time2)
                    result += time2.Subtract(time1).TotalSeconds;
            }

            //Get number of seconds in a whole day (business day)
            double secondsPerDay = businessDayEnd.Subtract(businessDayBegin).TotalSeconds;

            //Add together all days in-between two dates.
            int numberOfDays = (int)second.Date.Subtract(first.Date).TotalDays - 1;
            for (int i = 0; i < numberOfDays; i++)
            {
                // first is a local copy. After the loop it sits on the day before second's date,
                // and the check below relies on that.
                first = first.AddDays(1);
                if (!SkipDate(first, skipHolidays, skipWeekends))
                    result += secondsPerDay;
            }

            //Calculate first portion of date.
            if (second.Date.Subtract(first.Date).TotalDays > 0)
            {
                first = first.AddDays(1);
                if (!SkipDate(first, skipHolidays, skipWeekends))
                {
                    TimeSpan time1 = businessDayBegin;
                    TimeSpan time2 = (end < businessDayEnd ? (end < businessDayBegin ? businessDayBegin : end) : businessDayEnd);
                    if (time1 < time2)
                        result += time2.Subtract(time1).TotalSeconds;
                }
            }

            return Convert.ToInt64(result);
        }

        /// <summary>
        /// Always consults the global config, whatever an instance has selected.
        /// </summary>
        private static bool SkipDate(DateTime date, bool skipHolidays, bool skipWeekends)
        {
            return (skipHolidays && BusinessTimeSpanConfig.ExchConfig.IsHoliday(date) != null)
                   || (skipWeekends && BusinessTimeSpanConfig.ExchConfig.IsWeekend(date.DayOfWeek));
        }

        /// <summary>
        /// Splits a second count into days, hours, minutes and seconds. A smaller unit is shown
        /// only when the next larger unit is below 2 and all units above that are zero. For
        /// example, 90061 gives 1, 1, 1, 1 and renders as "1 day(s) and 1 hour(s)". Zero or
        /// negative input yields "0".
        /// </summary>
        public static string ConvertSecondsToString(long totalSeconds)
        {
            long d = totalSeconds / 86400;
            long h = ((totalSeconds - (d * 60 * 60 * 24)) / 3600);
            long m = ((totalSeconds - ((d * 24 + h) * 60 * 60)) / 60);
            long s = (totalSeconds - (((d * 24 * 60) + (h * 60) + m) * 60));

            string ret = "";
            if (d > 0)
                ret = d + " day(s)";
            if (h > 0 && d < 2)
            {
                if (d > 0)
                    ret += " and ";
                ret += h + " hour(s)";
            }
            if (m > 0 && d == 0 && h < 2)
            {
                if (h > 0)
                    ret += " and ";
                ret += m + " minute(s)";
            }
            if (s > 0 && d == 0 && h == 0 && m < 2)
            {
                if (m > 0)
                    ret += " and ";
                ret += s + " second(s)";
            }
            if (ret == "")
                ret = "0";
            return ret;
        }
    }
}
