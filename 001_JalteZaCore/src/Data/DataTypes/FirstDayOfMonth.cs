/*
 * Day pattern that matches the 1st of each month, optionally only when that day is a weekday. It
 * stores the weekday flag under "businessDay" after the base pattern fields.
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
    public class FirstDayOfMonth : DayPattern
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

            // The weekend test runs first and does not move the run to another day. With
            // BusinessDay set, a month whose 1st is a Saturday or Sunday gets no match from this
            // pattern, because the 2nd and 3rd fail the day check.
            if (BusinessDay && (dateTime.DayOfWeek == DayOfWeek.Saturday|| dateTime.DayOfWeek == DayOfWeek.Sunday))
                return false;

            return dateTime.Day == 1;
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
            return excluded + Translate.This("First Day Of Month Pattern");
        }

	}

}
