/*
 * A day pattern that matches exactly one calendar date. It stores that date under "date" after the
 * base class fields, and shows it in long-date form, prefixed with a translated excluded marker
 * when the pattern is an exclusion.
 */
using System;
using System.ComponentModel;

namespace JalteZa.Core.Data.DataTypes
{
	[Serializable]
    public class DatePattern : DayPattern
	{
        private DateTime dateToSchedule;

        [Category("Configuration")]
        public DateTime DateToSchedule
        {
            get { return dateToSchedule; }
            set { dateToSchedule = value; }
        }

        public override bool RunOnDate(DateTime dateTime)
        {
            // Both sides are cut to their date part, so 2007-02-05 23:30 matches a stored
            // 2007-02-05 08:00.
            return dateTime.Date.Equals(this.dateToSchedule.Date);
        }

        public override void ReadFromStream(Framework.ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            this.dateToSchedule = stream.GetDateTime("date");
        }

        public override void WriteToStream(Framework.ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("date", this.dateToSchedule);
        }

        public override string ToString()
        {
            return string.Format("{0}{1}",
                IncludeInRunInstructions == IncludeOrExclude.Exclude ? "(" + Framework.Translation.Translate.This("Excluded") + ") " : "",
                DateToSchedule.ToString("D"));
        }
    }

}
