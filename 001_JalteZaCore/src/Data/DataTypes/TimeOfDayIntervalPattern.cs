/*
 * A time pattern that yields run times from StartTime, stepping by Interval, up to and including
 * EndTime. GetAllRuntimes keeps stepping while each Time reports itself valid and does not pass
 * EndTime. Validation rejects only a zero interval. The three values are stored under "startTime",
 * "endTime" and "interval".
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    public class TimeOfDayIntervalPattern : TimePattern
    {
        Time startTime;
        Time endTime;
        TimeSpan interval = TimeSpan.Zero;

        [PropertyEditor(typeof(JalteZa.Core.Utilities.PropertySheets.TimeEditor))]
        [Category("Time Pattern")]
        [PropertyIndex(0)]
        public Time StartTime
        {
            get { return this.startTime; }
            set { this.startTime = value; }
        }

        [PropertyEditor(typeof(JalteZa.Core.Utilities.PropertySheets.TimeEditor))]
        [Category("Time Pattern")]
        [PropertyIndex(1)]
        public Time EndTime
        {
            get { return this.endTime; }
            set { this.endTime = value; }
        }

        [Category("Time Pattern")]
        [PropertyIndex(2)]
        [TypeConverter(typeof(Framework.TimespanTypeConverter))]
        [XmlIgnore]
        public TimeSpan Interval
        {
            get { return this.interval; }
            set { this.interval = value; }
        }

        /// <summary>
        /// This property is only used for serialization to XML
        /// </summary>
        [Browsable(false)]
        [XmlElement("Interval", DataType = "duration")]
        public string XmlInterval
        {
            // XML serialization goes through this text form because Interval is marked XmlIgnore.
            // The setter uses TimeSpan.Parse, so malformed text throws.
            get { return Interval.ToString(); }
            set { Interval = TimeSpan.Parse(value); }
        }

        /// <summary>
        /// For example, StartTime 08:00, EndTime 09:00 and Interval 00:20 yield 08:00, 08:20, 08:40
        /// and 09:00. The step to 09:20 compares later than EndTime and ends the loop.
        /// </summary>
        public override Time[] GetAllRuntimes()
        {
            List<Time> runTimes = new List<Time>();

            //add the first run time
            Time nextTime = startTime;
            // StartTime is added without being compared to EndTime, so a start later than the end
            // still yields that one time. A null StartTime fails at this call, and a null EndTime
            // fails at the comparison below once Interval is non-zero.
            while (nextTime.IsValid(true))
            {
                runTimes.Add(nextTime);

                // With a zero Interval nextTime never changes, so only StartTime is returned.
                if (Interval == TimeSpan.Zero) break;
                nextTime = nextTime.AddTimeSpan(Interval);
                // A negative result means the new step lies after EndTime; a step equal to EndTime
                // is still added on the next pass.
                if (endTime.CompareTo(nextTime) < 0) break;
            }

            return runTimes.ToArray();
        }

        protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
        {
            // Only a zero interval is rejected here; Interval has no upper limit, and StartTime
            // and EndTime are not checked.
            if (Interval.TotalMilliseconds == 0)
                return new JalteZa.Framework.InvalidReason[] { new JalteZa.Framework.InvalidReasonTranslated(this, "Interval time cannot be 0") };
            return null;
        }

        /// <summary>
        /// TimePattern declares these methods abstract, so only the three fields here are stored;
        /// there are no base fields to read.
        /// </summary>
        public override void ReadFromStream(Framework.ObjectReadStream stream)
        {
            this.startTime = stream.GetValue<Time>("startTime");
            this.endTime = stream.GetValue<Time>("endTime");
            this.interval = stream.GetValue<TimeSpan>("interval");
        }

        public override void WriteToStream(Framework.ObjectWriteStream stream)
        {
            stream.AddValue("startTime", this.startTime);
            stream.AddValue("endTime", this.endTime);
            stream.AddValue("interval", this.interval);
        }

        public override string ToString()
        {
            return Framework.Translation.Translate.This("Time Of Day Interval");
        }
    }
}
