using System;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
	/// <summary>
	/// Time of day with no date. The hour is not bounded by its setter, so only validation catches
	/// values above 23.
	/// </summary>
	[Serializable]
	public class Time : Framework.AbstractValidationObject, IComparable, Framework.IStorable
	{
        int hour, minute, second;

        public Time()
        {}

        public Time(int hour, int minute, int second)
        {
            this.hour = hour;
            this.minute = minute;
            this.second = second;
        }

        [PropertyIndex(0)]
		public int Hour
		{
			get { return hour; }
            set { hour = value; }
		}

        [PropertyIndex(1)]
        public int Minute
        {
            get { return minute; }
            set 
            {
                // Negative values are not rejected by either setter.
                if (value > 59) throw new Exception(Framework.Translation.Translate.This("Minute value cannot be greater than 60"));
                minute = value; 
            }
        }

        [PropertyIndex(2)]
        public int Second
        {
            get { return second; }
            set 
            {
                if (value > 59) throw new Exception(Framework.Translation.Translate.This("Second value cannot be greater than 60"));
                second = value; 
            }
        }

        #region IComparable Members

        /// <summary>
        /// Compares the current instance with another Time object and returns an 
        /// integer that indicates whether the current instance precedes, 
        /// follows, or occurs in the same position in the sort order as the other Time.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return 1;

            // Fields are compared in the order hour, minute, second, so 9:59:59 sorts before
            // 10:00:00.
            if (obj is Time)
            {
                Time time = (Time)obj;
                if (time.Hour != this.Hour) return this.Hour.CompareTo(time.Hour);
                if (time.Minute != this.Minute) return this.Minute.CompareTo(time.Minute);
                if (time.Second != this.Second) return this.Second.CompareTo(time.Second);
                return 0;
            }
            else
            {
                throw new ArgumentException(Framework.Translation.Translate.This("argument 'obj' type must be Time"));
            }
        }

        #endregion

        /// <summary>
        /// Merges this time with the specified DateTime object and returns it.
        /// </summary>
        public DateTime ToDateTime(DateTime baseDate)
        {
            // Throws ArgumentOutOfRangeException when Hour is above 23, as the sums from
            // AddTimeSpan can be.
            return new DateTime(baseDate.Year, baseDate.Month, baseDate.Day, Hour, Minute, Second);
        }

        /// <summary>
        /// Adds a timespan to this Time object and returns the new Time object.
        /// </summary>
        /// <param name="ts">The ts.</param>
        public Time AddTimeSpan(TimeSpan ts)
        {
            // Any overflow past midnight stays in the result as hours, for example 23:00 plus 2
            // hours gives hour 25, not 1.
            ts = ToTimeSpan().Add(ts);
            return FromTimeSpan(ts);
        }

        /// <summary>
        /// Determines whether this instance [can add] the specified TimeSpan.
        /// </summary>
        /// <param name="ts"><see cref="TimeSpan"/></param>
        /// <returns>
        /// 	<c>true</c> if this instance can add the specified TimeSpan - else, <c>false</c>.
        /// </returns>
        public bool CanAdd(TimeSpan ts)
        {
            ts = ToTimeSpan().Add(ts);
            // True only while the sum stays under 24 hours; 23:30 plus 1 hour gives Days 1 and
            // returns false.
            return ts.Days == 0;
        }

        /// <summary>
        /// Converts this Time object to a TimeSpan object.
        /// </summary>
        public TimeSpan ToTimeSpan()
        {
            return new TimeSpan(Hour, Minute, Second);
        }

        /// <summary>
        /// Creates new Time object based on a TimeSpanObject
        /// </summary>
        /// <param name="ts">The ts.</param>
        /// <returns>New Time object</returns>
        public static Time FromTimeSpan(TimeSpan ts)
        {
            // Whole days are turned into hours, so 1 day and 2 hours gives hour 26.
            return new Time(ts.Hours + (ts.Days * 24), ts.Minutes, ts.Seconds);
        }

		public override string ToString()
		{
			// The parts are not padded, so 9:05:00 prints as "9:5:0".
			return string.Format("{0}:{1}:{2}", Hour.ToString(), Minute.ToString(), Second.ToString());
		}

        /// <summary>
        /// Gets the current time.
        /// </summary>
        /// <value>The current time.</value>
        public static Time CurrentTime
        {
            get
            {
                // Uses local wall-clock time.
                DateTime dt = DateTime.Now;
                return new Time(dt.Hour, dt.Minute, dt.Second);
            }
        }

        #region IValid Members

        protected override Framework.InvalidReason[] RunValidation()
        {
            if (Hour > 23)
            {
                return new JalteZa.Framework.InvalidReason[] { new JalteZa.Framework.InvalidReasonTranslated(this, "Time is a maximum of 24 hours") };
            }
            // Null is returned on success here rather than an empty array.
            return null;
        }
        #endregion

        #region IStorable Members

        public void ReadFromStream(Framework.ObjectReadStream stream)
        {
            this.hour = stream.GetInt32("hour");
            // The minute is stored under the key "min".
            this.minute = stream.GetInt32("min");
            this.second = stream.GetInt32("second");
        }

        public void WriteToStream(Framework.ObjectWriteStream stream)
        {
            stream.AddValue("hour", this.hour);
            stream.AddValue("min", this.minute);
            stream.AddValue("second", this.second);
        }

        #endregion
    }
}
