/*
 * Tests how ScheduleDataType finds run times from day patterns (weekdays or single dates, each
 * included or excluded) that carry time patterns. WorkdayMornings gives half-hourly slots from
 * 8:00 to 9:00 on Mondays and Wednesdays and excludes one Wednesday. With it the tests check that
 * the excluded day is skipped when finding the next slot, when listing slots and when listing the
 * patterns on a date.
 */
using System;
using JalteZa.Core.Data.DataTypes;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    [TestFixture]
    public class ScheduleDataTypeTests
    {
        private static ScheduleDataType WorkdayMornings()
        {
            TimeOfDayIntervalPattern mornings = new TimeOfDayIntervalPattern();
            mornings.StartTime = new Time(8, 0, 0);
            mornings.EndTime = new Time(9, 0, 0);
            mornings.Interval = TimeSpan.FromMinutes(30);

            DayOfWeekPattern workdays = new DayOfWeekPattern();
            workdays.Monday = true;
            workdays.Wednesday = true;
            workdays.TimePatterns = new TimePattern[] { mornings };

            DatePattern holiday = new DatePattern();
            holiday.IncludeInRunInstructions = IncludeOrExclude.Exclude;
            holiday.DateToSchedule = new DateTime(2007, 2, 7);

            ScheduleDataType schedule = new ScheduleDataType();
            schedule.DayPatterns = new DayPattern[] { workdays, holiday };
            return schedule;
        }

        [Test]
        public void NextRunTimesFollowTheDayAndTimePatternsAndSkipExcludedDays()
        {
            ScheduleDataType schedule = WorkdayMornings();

            // Monday 5 February 2007, 08:10: the next slot is the same morning at 08:30.
            Assert.AreEqual(new DateTime(2007, 2, 5, 8, 30, 0), schedule.GetNextScheduledSlot(new DateTime(2007, 2, 5, 8, 10, 0)));
            // After the last slot of Monday, Wednesday the 7th is excluded, so Monday the 12th is next.
            Assert.AreEqual(new DateTime(2007, 2, 12, 8, 0, 0), schedule.GetNextScheduledSlot(new DateTime(2007, 2, 5, 9, 15, 0)));
            // No slot within two days.
            Assert.IsNull(schedule.GetNextScheduledSlot(2, new DateTime(2007, 2, 5, 9, 15, 0)));

            // A pattern whose interval is not set yet gives its start time only.
            TimeOfDayIntervalPattern unset = new TimeOfDayIntervalPattern();
            unset.StartTime = new Time(8, 0, 0);
            unset.EndTime = new Time(9, 0, 0);
            // Without an interval the pattern gives only its StartTime, one run instead of a slot
            // every so often up to 9:00.
            Assert.AreEqual(1, unset.GetAllRuntimes().Length);
        }

        [Test]
        public void TheFirstDayCountsOnlyTimesAfterTheGivenMoment()
        {
            TimeOfDayPattern evening = new TimeOfDayPattern();
            evening.RunAtTime = new Time(23, 30, 0);
            DayOfWeekPattern monday = new DayOfWeekPattern();
            monday.Monday = true;
            // The expected result shows that the TimeOfDayPattern with no run time set adds no
            // slot of its own.
            monday.TimePatterns = new TimePattern[] { evening, new TimeOfDayPattern() };
            ScheduleDataType schedule = new ScheduleDataType();
            schedule.DayPatterns = new DayPattern[] { monday };

            // Monday 23:45 is past the Monday slot, so the next one is a week later.
            Assert.AreEqual(new DateTime(2007, 2, 12, 23, 30, 0), schedule.GetNextScheduledSlot(new DateTime(2007, 2, 5, 23, 45, 0)));
        }

        [Test]
        public void ExcludedDaysHaveNoPatterns()
        {
            ScheduleDataType schedule = WorkdayMornings();
            // Monday matches only the workdays pattern; on the excluded Wednesday the exclusion
            // removes the workdays pattern too, so none is left.
            Assert.AreEqual(1, schedule.GetDayPatternsOnDate(new DateTime(2007, 2, 5)).Length);
            Assert.AreEqual(0, schedule.GetDayPatternsOnDate(new DateTime(2007, 2, 7)).Length);
        }

        [Test]
        public void AllSlotsStayWithinTheGivenDaysAndSkipExcludedDays()
        {
            ScheduleDataType schedule = WorkdayMornings();
            DayOfWeekPattern noWednesdays = new DayOfWeekPattern();
            noWednesdays.IncludeInRunInstructions = IncludeOrExclude.Exclude;
            noWednesdays.Wednesday = true;
            // Keeps the workdays pattern and replaces the single-date exclusion with one covering
            // every Wednesday, so only Monday slots can remain.
            schedule.DayPatterns = new DayPattern[] { schedule.DayPatterns[0], noWednesdays };

            // Slots are counted from the current moment for ten days, so the bound below is also
            // taken from DateTime.Now; each slot must come before the start of the tenth day after
            // today.
            DateTime[] slots = schedule.GetAllScheduledSlots(10);
            Assert.IsNotEmpty(slots);
            foreach (DateTime slot in slots)
            {
                Assert.Less(slot, DateTime.Now.Date.AddDays(10));
                Assert.AreEqual(DayOfWeek.Monday, slot.DayOfWeek);
            }
        }
    }
}
