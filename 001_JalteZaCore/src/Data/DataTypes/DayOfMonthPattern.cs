/*
 * Day pattern that matches the calendar days of the month chosen in a 31-flag array, where index 0
 * is the 1st. It stores the flags under "daysOfMonth" after the base pattern fields and renders
 * the chosen days as a comma list.
 */
using System;
using System.ComponentModel;
using System.Data;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    public class DayOfMonthPattern : DayPattern
	{
        private bool[] days = new bool[31];

        [PropertyEditor(typeof(MonthDaysChooserEditor))]
        [Category("Configuration")]
        public bool[] Days
        {
            get
            {
                return days;
            }

            set
            {
                days = value;
            }
        }


        public override bool RunOnDate(DateTime dateTime)
        {
            // Day of month is 1-based, so the 15th reads days[14]; index 30 stands for the 31st
            // and is only reached in months that have one.
            bool ok = days[dateTime.Day - 1];

            return ok;

            
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            days = stream.GetValue<bool[]>("daysOfMonth");
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("daysOfMonth",days);
        }

        public override string ToString()
        {
            // Builds "1,15,31," from the set flags and then trims the last comma. With nothing
            // set, the text says no days were selected, with the excluded marker in front when the
            // pattern excludes.
            string daysStr = "";

            for (int i = 0; i < days.Length; i++)
            {
                if (days[i])
                    daysStr += (i + 1).ToString() + ",";
            }

            daysStr = daysStr.TrimEnd(',');

            string excluded = IncludeInRunInstructions == IncludeOrExclude.Exclude ? "(" + Translate.This("Excluded") + ") " : "";

            if (daysStr == null || daysStr.Length==0)
                return excluded + Translate.This("No days were selected");

            return excluded + string.Format(Translate.This("Days") + " : {0}", daysStr);
        }

	}

}
