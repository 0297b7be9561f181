/*
 * Day pattern that matches the last day of each month, optionally only when that day is a weekday.
 * It stores the flag under "businessDay" after the base pattern fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    public class LastDayOfMonth : DayPattern
	{
        private bool businessDay = false;

        [Category("Configuration")]
        public bool BusinessDay
        {
            get
            {
                return businessDay;
            }

            set
            {
                businessDay = value;
            }
        }

        public override bool RunOnDate(DateTime dateTime)
		{

            if (BusinessDay && (dateTime.DayOfWeek == DayOfWeek.Saturday || dateTime.DayOfWeek == DayOfWeek.Sunday))
                return false;

            // A date is the last of its month when the next day falls in another month. For
            // example, 31 January goes to 1 February and 28 February 2023 goes to 1 March, but 28
            // February 2024 stays in February. A weekend last day with BusinessDay set has already
            // returned false, and no earlier weekday stands in for it.
            if (dateTime.AddDays(1).Month != dateTime.Month)
			{
                return true;
			}
			else
			{
				return false;
			}
		}

        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);

            businessDay = stream.GetBoolean("businessDay");

                
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);

            stream.AddValue("businessDay",businessDay);
        }

        public override string ToString()
        {
            string excluded = IncludeInRunInstructions == IncludeOrExclude.Exclude ? "(" + Translate.This("Excluded") + ") " : "";
            return excluded + Translate.This("Last Day Of Month Pattern");
        }

	}

}
