using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JalteZa.Core.Data.DataTypes
{
    /// <summary>
    /// Time rule that repeats every Interval starting at midnight and stops at the end of the day.
    /// </summary>
    [Serializable]
    public class IntervalPattern : TimePattern
    {
        TimeSpan interval = TimeSpan.Zero;

        /// <summary>
        /// Gets or sets the interval.
        /// </summary>
        /// <value>The interval.</value>
        [Category("Time Pattern")]
        [XmlIgnore]
        public TimeSpan Interval
        {
            get { return this.interval; }
            set { this.interval = value; }
        }

        /// <summary>
        /// This property is only used for serialization to XML
        /// </summary>
        [XmlElement("Interval", DataType="duration")]
        [Browsable(false)]
        public string XmlInterval
        {
            get { return Interval.ToString(); }
            set { Interval = TimeSpan.Parse(value); }
        }

        public override Time[] GetAllRuntimes()
        {
            List<Time> runTimes = new List<Time>();

            //add the first run time
            for (Time nextTime = new Time(0, 0, 0); nextTime.Hour < 24; nextTime = nextTime.AddTimeSpan(Interval))
            {
                runTimes.Add(nextTime);
                // With a zero Interval nextTime never changes, so only midnight is returned.
                if (Interval == TimeSpan.Zero) break;
            }

            return runTimes.ToArray();
        }

        /// <summary>
        /// Both checks keep GetAllRuntimes meaningful: a zero interval or one of 24 hours or more
        /// would only ever yield midnight.
        /// </summary>
        protected override global::JalteZa.Framework.InvalidReason[] RunValidation()
        {
            if (Interval.TotalHours >= 24)
                return new JalteZa.Framework.InvalidReason[] { new JalteZa.Framework.InvalidReasonTranslated(this, "Interval time must be smaller than 24 hours") };

            if (Interval.TotalMilliseconds == 0)
                return new JalteZa.Framework.InvalidReason[] { new JalteZa.Framework.InvalidReasonTranslated(this, "Interval time cannot be 0") };

            return new JalteZa.Framework.InvalidReason[0];
        }

        public override void ReadFromStream(Framework.ObjectReadStream stream)
        {
            this.interval = stream.GetValue<TimeSpan>("interval");
        }

        public override void WriteToStream(Framework.ObjectWriteStream stream)
        {
            stream.AddValue("interval", this.interval);
        }

        /// <summary>
        /// The interval is shown in TimeSpan's default format, for example "Interval (00:15:00)".
        /// </summary>
        public override string ToString()
        {
            return string.Format(Framework.Translation.Translate.This("Interval") + " ({0})", Interval.ToString());
        }
    }
}
