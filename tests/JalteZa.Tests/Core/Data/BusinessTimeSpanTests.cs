/*
 * Tests business-time arithmetic against a calendar with a Saturday and Sunday weekend and one
 * Wednesday holiday. The tests add three business hours to a start moment, count business seconds
 * between two moments through the machine-wide calendar, save and load the calendar from a folder,
 * and expect a begin hour after the end hour to be rejected. Calendar builds a new config on each
 * call, so when one test changes the hours to 8:00 to 18:00, the other tests are not affected.
 */
using System;
using System.IO;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Messaging.Remoting;
using JalteZa.Tests.Core.Licensing;
using NUnit.Framework;

namespace JalteZa.Tests.Core.Data
{
    [TestFixture]
    public class BusinessTimeSpanTests
    {
        private static BusinessTimeSpanConfig Calendar()
        {
            BusinessTimeSpanConfig config = new BusinessTimeSpanConfig();
            config.Weekends = new BusinessTimeSpanConfig.WeekendInfo[]
            {
                new BusinessTimeSpanConfig.WeekendInfo(DayOfWeek.Saturday),
                new BusinessTimeSpanConfig.WeekendInfo(DayOfWeek.Sunday)
            };
            config.Holidays = new BusinessTimeSpanConfig.HolidayInfo[]
            {
                new BusinessTimeSpanConfig.HolidayInfo(new DateTime(2007, 2, 14), "Company day")
            };
            return config;
        }

        /// <summary>
        /// Builds a span that uses the custom calendar, skips weekends and holidays and keeps the
        /// end inside business hours. The 9:00 to 17:00 day that the expected results rely on is
        /// never set here, so it comes from the config's defaults.
        /// </summary>
        private static BusinessTimeSpan ThreeBusinessHours()
        {
            BusinessTimeSpan span = new BusinessTimeSpan(TimeSpan.FromHours(3));
            span.BusinessTimeSpanConfigUsage = BusinessTimeSpanConfigUsage.UseCustom;
            span.BusinessTimeSpanConfig = Calendar();
            span.SkipWeekends = true;
            span.SkipHolidays = true;
            span.AllowEndTimeToFallOutsideBusinessHours = false;
            return span;
        }

        [Test]
        public void BusinessTimeSkipsClosingHoursWeekendsAndHolidays()
        {
            BusinessTimeSpan span = ThreeBusinessHours();
            // Friday 16:00 plus three business hours (9:00 to 17:00) ends Monday 11:00.
            Assert.AreEqual(new DateTime(2007, 2, 12, 11, 0, 0), span.ProcessDateTimeFrom(new DateTime(2007, 2, 9, 16, 0, 0)));
            // Tuesday 16:00: Wednesday the 14th is a holiday, so Thursday 11:00.
            Assert.AreEqual(new DateTime(2007, 2, 15, 11, 0, 0), span.ProcessDateTimeFrom(new DateTime(2007, 2, 13, 16, 0, 0)));
            // Within one business day nothing is skipped.
            Assert.AreEqual(new DateTime(2007, 2, 12, 13, 0, 0), span.ProcessDateTimeFrom(new DateTime(2007, 2, 12, 10, 0, 0)));
        }

        [Test]
        public void BusinessTimeBetweenDatesFollowsTheGlobalCalendar()
        {
            // The global calendar lives on this machine's messaging server, served here as the
            // server extensions host does.
            LicensingHost.Start();
            // The global calendar is read and written through this machine's messaging server, so
            // the licensing host and the server are started before GetExchangeConfig. The calendar
            // found there is kept in before and written back in finally, so later tests see it
            // unchanged.
            MessagingServerAccessor.StartServer();
            BusinessTimeSpanConfig before = BusinessTimeSpanConfig.GetExchangeConfig();
            BusinessTimeSpanConfig calendar = Calendar();
            // These hours give a ten-hour business day, and both counts below depend on it.
            calendar.BeginBusinessHours = TimeSpan.FromHours(8);
            calendar.EndBusinessHours = TimeSpan.FromHours(18);
            BusinessTimeSpanConfig.StoreLocalConfig(calendar);
            try
            {
                // Tuesday 15:00 to Thursday 10:00: three hours on Tuesday, the holiday, two hours on Thursday.
                DateTime tuesday = new DateTime(2007, 2, 13, 15, 0, 0);
                DateTime thursday = new DateTime(2007, 2, 15, 10, 0, 0);
                Assert.AreEqual(5 * 3600, BusinessTimeSpan.CalculateDateRange(tuesday, thursday, true, true, true));
                // With the first flag false the result is 15 hours instead of 5: the ten business
                // hours of the Wednesday holiday (8:00 to 18:00) are counted too, giving 3 + 10 +
                // 2. So this flag decides whether holidays are skipped.
                Assert.AreEqual(15 * 3600, BusinessTimeSpan.CalculateDateRange(tuesday, thursday, false, true, true));
            }
            finally
            {
                BusinessTimeSpanConfig.StoreLocalConfig(before);
            }
        }

        [Test]
        public void TheCalendarIsSavedAndLoaded()
        {
            // A new folder for each run means the load can only find the calendar saved here; the
            // folder and its contents are deleted in finally.
            DirectoryInfo folder = new DirectoryInfo(Path.Combine(Path.GetTempPath(), "calendar-" + Guid.NewGuid().ToString("N")));
            folder.Create();
            try
            {
                BusinessTimeSpanConfig.SaveBusinessTimeSpanConfig(folder, Calendar());
                BusinessTimeSpanConfig loaded = BusinessTimeSpanConfig.LoadBusinessTimeSpanConfig(folder.FullName);
                // IsHoliday gives an object, not a bool, so a non-null result shows that the
                // holiday came back from the file.
                Assert.IsNotNull(loaded.IsHoliday(new DateTime(2007, 2, 14, 10, 0, 0)));
                Assert.IsTrue(loaded.IsWeekend(DayOfWeek.Sunday));
                Assert.IsFalse(loaded.IsWeekend(DayOfWeek.Monday));
                // Calendar never sets EndBusinessHours, so 17:00 is the default value that
                // survived the save and the load.
                Assert.AreEqual(TimeSpan.FromHours(17), loaded.EndBusinessHours);
            }
            finally
            {
                folder.Delete(true);
            }
        }

        [Test]
        [ExpectedException(typeof(OverflowException))]
        public void BusinessHoursCannotBeginAfterTheyEnd()
        {
            // With the default end of 17:00, setting the begin to 18:00 is expected to throw
            // OverflowException.
            Calendar().BeginBusinessHours = TimeSpan.FromHours(18);
        }
    }
}
