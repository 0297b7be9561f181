/*
 * Day pattern that matches by weekday. Seven flags, one per day, are checked against the date's
 * DayOfWeek, stored under short keys after the base pattern fields, and listed by translated name
 * in ToString. The flags are plain properties in the "Days of Week" category, indexed 0 to 6 from
 * Monday to Sunday.
 */
using System;
using System.ComponentModel;
using System.Data;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    [PropertyPageJoin("Day Pattern", "Days of Week")]
    public class DayOfWeekPattern : DayPattern
    {

        /// <summary>
        /// One flag per weekday. All start false, so a new pattern matches no date until at least
        /// one is set.
        /// </summary>
        private bool monday;
        private bool tuesday;
        private bool wednesday;
        private bool thursday;
        private bool friday;
        private bool saturday;
        private bool sunday;

        [PropertyIndex(0)]
        [Category("Days of Week")]
        public bool Monday
        {
            get
            {
                return monday;
            }

            set
            {
                monday = value;
            }
        }

        [PropertyIndex(1)]
        [Category("Days of Week")]
        public bool Tuesday
        {
            get
            {
                return tuesday;
            }

            set
            {
                tuesday = value;
            }
        }

        [PropertyIndex(2)]
        [Category("Days of Week")]
        public bool Wednesday
        {
            get
            {
                return wednesday;
            }

            set
            {
                wednesday = value;
            }
        }

        [PropertyIndex(3)]
        [Category("Days of Week")]
        public bool Thursday
        {
            get
            {
                return thursday;
            }

            set
            {
                thursday = value;
            }
        }

        [PropertyIndex(4)]
        [Category("Days of Week")]
        public bool Friday
        {
            get
            {
                return friday;
            }

            set
            {
                friday = value;
            }
        }

        [PropertyIndex(5)]
        [Category("Days of Week")]
        public bool Saturday
        {
            get
            {
                return saturday;
            }

            set
            {
                saturday = value;
            }
        }

        [PropertyIndex(6)]
        [Category("Days of Week")]
        public bool Sunday
        {
            get
            {
                return sunday;
            }

            set
            {
                sunday = value;
            }
        }

        public override bool RunOnDate(DateTime dateTime)
        {
            // Each test pairs a weekday with its flag, and at most one weekday can hold for a
            // given date. The first match returns true, and a date whose weekday flag is off falls
            // through to false. Example: a Wednesday with only Monday and Friday set fails all
            // seven tests and returns false.
            if (dateTime.DayOfWeek == DayOfWeek.Monday && Monday)
                return true;

            if (dateTime.DayOfWeek == DayOfWeek.Tuesday && Tuesday)
                return true;

            if (dateTime.DayOfWeek == DayOfWeek.Wednesday && Wednesday)
                return true;

            if (dateTime.DayOfWeek == DayOfWeek.Thursday && Thursday)
                return true;

            if (dateTime.DayOfWeek == DayOfWeek.Friday && Friday)
                return true;

            if (dateTime.DayOfWeek == DayOfWeek.Saturday && Saturday)
                return true;

            if (dateTime.DayOfWeek == DayOfWeek.Sunday && Sunday)
                return true;

            return false;
        }

        public override void ReadFromStream(ObjectReadStream stream)
        {

            // The base fields (include or exclude, and the times) are read first, in the same
            // order WriteToStream writes them; the weekday keys must stay in step with those
            // written below.
            base.ReadFromStream(stream);

            monday = stream.GetBoolean("mon");
            tuesday = stream.GetBoolean("tues");
            wednesday = stream.GetBoolean("wed");
            thursday = stream.GetBoolean("thurs");
            friday = stream.GetBoolean("fri");
            saturday = stream.GetBoolean("sat");
            sunday = stream.GetBoolean("sun");

        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            // The keys are abbreviations of the day names; renaming one stops data written under
            // the old key from being read back.
            stream.AddValue("mon", monday);
            stream.AddValue("tues", tuesday);
            stream.AddValue("wed", wednesday);
            stream.AddValue("thurs", thursday);
            stream.AddValue("fri", friday);
            stream.AddValue("sat", saturday);
            stream.AddValue("sun", sunday);
         }

        protected override InvalidReason[] RunValidation()
        {
            

            // Adds no weekday checks, so a pattern with no day selected still passes as long as
            // the base time checks hold.
            return base.RunValidation();
        }

        public override string ToString()
        {
            // Starts with "Days of week :" and appends each selected day with a comma, in
            // Monday-to-Sunday order. In the untranslated text this gives "Days of week
            // :Monday,Friday" once the trailing comma is trimmed; with no day selected, only the
            // heading remains.
            string messageBase = Translate.This("Days of week") + " :";
            if (Monday)
                messageBase += Translate.This("Monday") + ",";
            if (Tuesday)
                messageBase += Translate.This("Tuesday") + ",";
            if (Wednesday)
                messageBase += Translate.This("Wednesday") + ",";
            if (Thursday)
                messageBase += Translate.This("Thursday") + ",";
            if (Friday)
                messageBase += Translate.This("Friday") + ",";
            if (Saturday)
                messageBase += Translate.This("Saturday") + ",";
            if (Sunday)
                messageBase += Translate.This("Sunday") + ",";

            // Same excluded prefix as the other day patterns, placed in front of the whole list.
            string excluded = IncludeInRunInstructions == IncludeOrExclude.Exclude ? "(" + Translate.This("Excluded") + ") " : "";

            return excluded + messageBase.TrimEnd(',');
        }
    }

}
