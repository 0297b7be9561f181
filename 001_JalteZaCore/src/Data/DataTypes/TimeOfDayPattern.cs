/*
 * A time pattern with exactly one run time, RunAtTime, which validation requires to be set. It
 * stores that Time under "runAtTime". Its text form shows that Time, or falls back to the default
 * object text while it is unset.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    public class TimeOfDayPattern : TimePattern
    {
        Time runAtTime;

        [PropertyEditor(typeof(JalteZa.Core.Utilities.PropertySheets.TimeEditor))]
        [Category("Time Pattern")]
        public Time RunAtTime
        {
            get { return this.runAtTime; }
            set { this.runAtTime = value; }
        }

        public override Time[] GetAllRuntimes()
        {
            // The array holds RunAtTime even when it is null; TimePattern.GetNextRunTime skips
            // null entries.
            return new Time[] { this.runAtTime };
        }

        protected override Framework.InvalidReason[] RunValidation()
        {
            // Null is the only state reported here; any Time, including one with an hour past 23,
            // passes this check.
            if (RunAtTime == null)
                return new JalteZa.Framework.InvalidReason[] { new JalteZa.Framework.InvalidReasonTranslated(this, "RunAtTime must be filled in", "RunAtTime") };
            else
                return new JalteZa.Framework.InvalidReason[0];
        }

        public override void ReadFromStream(Framework.ObjectReadStream stream)
        {
            this.runAtTime = stream.GetValue<Time>("runAtTime");
        }

        public override void WriteToStream(Framework.ObjectWriteStream stream)
        {
            stream.AddValue("runAtTime", this.runAtTime);
        }

        public override string ToString()
        {
            if (RunAtTime == null) return base.ToString();
            return string.Format(Framework.Translation.Translate.This("Time Of Day") + " ({0})", RunAtTime.ToString());
        }
    }
}
