/*
 * NUnit test that builds a schedule from include and exclude day patterns and walks its slots
 * through February 2007. Each call to GetNextScheduledSlot starts one day after the previous
 * result. The loop ends at the first slot outside that month, or when no slot is found.
 */
using System;
using NUnit.Framework;
using System.Collections.Generic;

namespace JalteZa.Core.Data.DataTypes
{
    [TestFixture]
    public class ScheduleTests
    {
        ScheduleDataType _schedule;

        [SetUp]
        public void Init()
        {
            _schedule = new ScheduleDataType();
        }

        [Test]
        public void GetNextScheduleSlot()
        {
            TimeOfDayPattern timePattern = new TimeOfDayPattern();
            // One 23:30 time pattern is shared by all three include patterns, which is why every
            // expected slot is checked for 23:30:00.
            timePattern.RunAtTime = new Time(23, 30, 0);

            //add a weekly pattern
            DayOfWeekPattern dayOfWeek = new DayOfWeekPattern();
            dayOfWeek.Monday = true;
            dayOfWeek.Thursday = true;
            dayOfWeek.TimePatterns = new TimePattern[] { timePattern };

            //add a yearly pattern
            DayOfYearPattern yearlyDay = new DayOfYearPattern();
            yearlyDay.Day = 13;
            yearlyDay.Month = Month.February;
            yearlyDay.TimePatterns = new TimePattern[] { timePattern };

            //add a monthly pattern
            DayOfMonthPattern monthlyDay = new DayOfMonthPattern();
            // Days[i] stands for day i+1, so entries 12 and 13 select the 13th and 14th of the
            // month.
            monthlyDay.Days[12] = true;
            // Together with the yearly 13 February, this proposes 13 February twice; the result
            // must still list each day only once.
            monthlyDay.Days[13] = true;
            monthlyDay.TimePatterns = new TimePattern[] { timePattern };

            //add an exclude
            DayOfWeekPattern excludeDay = new DayOfWeekPattern();
            // The exclude patterns get no time patterns; they only remove days.
            excludeDay.IncludeInRunInstructions = IncludeOrExclude.Exclude;
            excludeDay.Tuesday = true;
            excludeDay.Saturday = true;

            //add a exclude
            FirstDayOfMonth firstDayExclude = new FirstDayOfMonth();
            firstDayExclude.IncludeInRunInstructions = IncludeOrExclude.Exclude;

            //add a exclude
            DayOfYearPattern yearlyDayExclude = new DayOfYearPattern();
            yearlyDayExclude.IncludeInRunInstructions = IncludeOrExclude.Exclude;
            yearlyDayExclude.Day = 15;
            yearlyDayExclude.Month = Month.February;

            // February 1, 2007 is a Thursday, so the weekly pattern proposes Mondays 5, 12, 19, 26
            // and Thursdays 1, 8, 15, 22, plus 13 and 14 from the day patterns.
            _schedule.DayPatterns = new DayPattern[] { dayOfWeek, yearlyDay, monthlyDay, excludeDay, 
                firstDayExclude, yearlyDayExclude };

            List<DateTime> days = new List<DateTime>();

            //get the next schedule
            DateTime? nextSchedule = _schedule.GetNextScheduledSlot(new DateTime(2007, 2, 1));
            while (nextSchedule != null && nextSchedule.Value.Year == 2007 && nextSchedule.Value.Month == 2)
            {
                days.Add(nextSchedule.Value);

                // Fails as soon as an eighth slot is collected, rather than letting a wrong
                // schedule run on.
                if (days.Count > 7) Assert.Fail("only 7 days must be scheduled");

                nextSchedule = _schedule.GetNextScheduledSlot(nextSchedule.Value.AddDays(1));
            }

            // Day 1 drops out through the first-of-month exclusion, 13 because it is a Tuesday,
            // and 15 through the yearly exclusion; 14 is a Wednesday and stays.
            int[] expectedDays = new int[] { 5, 8, 12, 14, 19, 22, 26 };

            Assert.AreEqual(7, days.Count, "7 days must be scheduled");
            for (int i = 0; i < days.Count; i++)
            {
                Assert.AreEqual(2007, days[i].Year, "Invalid year scheduled");
                Assert.AreEqual(2, days[i].Month, "Invalid month scheduled");
                Assert.AreEqual(expectedDays[i], days[i].Day, string.Format("Invalid day '{0}' scheduled", days[i].Day));
                Assert.AreEqual(23, days[i].Hour, "Invalid hour scheduled");
                Assert.AreEqual(30, days[i].Minute, "Invalid minute scheduled");
                Assert.AreEqual(0, days[i].Second, "Invalid second scheduled");
            }
        }
    }
}
