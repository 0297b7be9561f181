using System;
using System.Xml.Serialization;

namespace JalteZa.Core.Data.DataTypes
{
	/// <summary>
	/// The XmlInclude entries let the XML serializer handle these three subclasses where a
	/// TimePattern is declared; a new subclass needs its own entry here.
	/// </summary>
	[Serializable]
    [XmlInclude(typeof(TimeOfDayIntervalPattern))]
    [XmlInclude(typeof(TimeOfDayPattern))]
    [XmlInclude(typeof(IntervalPattern))]
    public abstract class TimePattern : Framework.AbstractValidationObject, Framework.IStorable
	{
        /// <summary>
        /// Gets the all runtimes that are in this time pattern.
        /// </summary>
        public abstract Time[] GetAllRuntimes();

        public abstract void ReadFromStream(Framework.ObjectReadStream stream);

        public abstract void WriteToStream(Framework.ObjectWriteStream stream);

        /// <summary>
        /// Gets the next run time.
        /// </summary>
        public Time GetNextRunTime()
        {
            return GetNextRunTime(Time.CurrentTime);
        }

        /// <summary>
        /// Gets the next run time after the specified moment.
        /// </summary>
        /// <param name="baseTime">The time to base the next run time on.</param>
        public Time GetNextRunTime(Time baseTime)
        {
            // Run times are sorted here because subclasses may return them in any order, and the
            // loop below returns the first one later than baseTime.
            Time[] runTimes = this.GetAllRuntimes();

            Array.Sort(runTimes);

            foreach (Time time in runTimes)
            { 
                // The comparison is strictly greater, so a run time equal to baseTime is skipped;
                // null means nothing is left today.
                if (time != null && time.CompareTo(baseTime) > 0) return time;
            }

            return null;
        }
    }
}
