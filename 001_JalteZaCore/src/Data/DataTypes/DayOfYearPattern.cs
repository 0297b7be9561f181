/*
 * A day pattern that matches one month and day every year, defaulting to January 1. Month and day
 * are stored under "month" and "day" after the base class fields. The text form shows the enum
 * name of the month followed by the day number, marked when excluded.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    public class DayOfYearPattern : DayPattern
    {
        Month month = Month.January;
        int day = 1;

        [Category("Configuration")]
        [PropertyIndex(0)]
        public Month Month
        {
            get { return month; }
            set { month = value; }
        }

        [Category("Configuration")]
        [PropertyIndex(1)]
        public int Day
        {
            get { return day; }
            set { day = value; }
        }

        public override bool RunOnDate(DateTime dateTime)
        {
            // Both month and day must match. Day is compared as stored, with no range check, so a
            // day the month never has, such as 30 with February, matches no date.
            if (dateTime.Month == (int)Month)
                if (dateTime.Day == Day) return true;
            return false;
        }

        public override void ReadFromStream(Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            this.month = stream.GetValue<Month>("month");
            this.day = stream.GetInt32("day");
        }

        public override void WriteToStream(Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("month", this.month);
            stream.AddValue("day", this.day);
        }

        public override string ToString()
        {
            return string.Format("{0}{1} {2}",
                this.IncludeInRunInstructions == IncludeOrExclude.Exclude ? "(" + Framework.Translation.Translate.This("Excluded") + ") " : "",
                Enum.GetName(typeof(Month), this.Month), Day);
        }
    }
}
