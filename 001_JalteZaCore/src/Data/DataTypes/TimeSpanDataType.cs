/*
 * A storable, comparable wrapper around a TimeSpan that exposes its Days, Hours, Minutes and
 * Seconds parts for editing. Only the tick count is persisted, under "ticks", so a read restores
 * the exact stored value. Each part setter rebuilds the TimeSpan from the unchanged parts plus the
 * new one.
 */
using System;
using JalteZa.Framework;

namespace JalteZa.Core.Data.DataTypes
{
	[Serializable]
	public class TimeSpanDataType : IStorable, IComparable
	{
		private TimeSpan timeSpan;

		#region IStorable Members
		public void WriteToStream(ObjectWriteStream stream)
		{
			// Ticks keep full precision, unlike the part setters, which rebuild at millisecond
			// resolution.
			stream.AddValue("ticks", this.timeSpan.Ticks);
        }

		public void ReadFromStream(ObjectReadStream stream)
		{
			this.timeSpan = new TimeSpan(stream.GetInt64("ticks"));
		}

		#endregion


		public TimeSpanDataType()
		{
            this.timeSpan = new TimeSpan(0);
		}

		public TimeSpanDataType(TimeSpan timeSpan)
		{
			this.timeSpan = timeSpan;
		}

		public TimeSpanDataType(long ticks)
		{
			this.timeSpan = new TimeSpan(ticks);
		}

		public TimeSpanDataType(int days, int hours, int minutes, 
			int seconds, int milliseconds)
		{
			this.timeSpan = new TimeSpan(days, hours, minutes, seconds, milliseconds);
		}

		#region Properties
		public int Days
		{
			get 
			{
				return this.timeSpan.Days;
			}
			set
			{
				if (this.timeSpan.Days == value) return;
				// The rebuild drops ticks below one millisecond, and an out-of-range part carries
				// over: setting Hours to 25 on 1 day gives 2 days 1 hour. The equality check above
				// skips the rebuild, so setting an unchanged part keeps those ticks.
				this.timeSpan = 
					new TimeSpan(value, this.timeSpan.Hours, this.timeSpan.Minutes, 
					this.timeSpan.Seconds, this.timeSpan.Milliseconds);
			}
		}

		public int Hours
		{
            get
            {
                return this.timeSpan.Hours;
            }
            set
            {
                if (this.timeSpan.Hours == value) return;
                this.timeSpan =
                    new TimeSpan(this.timeSpan.Days, value, this.timeSpan.Minutes,
                    this.timeSpan.Seconds, this.timeSpan.Milliseconds);
            }
		}

		public int Minutes
		{
            get
            {
                return this.timeSpan.Minutes;
            }
            set
            {
                if (this.timeSpan.Minutes == value) return;
                this.timeSpan =
                    new TimeSpan(this.timeSpan.Days, this.timeSpan.Hours, value,
                    this.timeSpan.Seconds, this.timeSpan.Milliseconds);
            }
		}

		public int Seconds
		{
            get
            {
                return this.timeSpan.Seconds;
            }
            set
            {
                if (this.timeSpan.Seconds == value) return;
                this.timeSpan =
                    new TimeSpan(this.timeSpan.Days, this.timeSpan.Hours, this.timeSpan.Minutes,
                    value, this.timeSpan.Milliseconds);
            }
		}

		public long Ticks
		{
			get { return this.timeSpan.Ticks; }
		}

		public TimeSpan SystemTimeSpan
		{
			get { return this.timeSpan; }
		}
		#endregion


		public override string ToString()
		{
			return this.timeSpan.ToString();
		}

		public override bool Equals(object obj)
		{
			// Equal to another TimeSpanDataType or to a TimeSpan of the same value.
			if (obj is TimeSpanDataType)
				return timeSpan.Equals(((TimeSpanDataType)obj).timeSpan);
			// Any other object, null included, goes to TimeSpan.Equals, which is true only for a
			// boxed TimeSpan of the same length.
			return timeSpan.Equals(obj);
		}

		public override int GetHashCode()
		{
			return timeSpan.GetHashCode();
		}

		/// <summary>
		/// Only a plain TimeSpan is accepted on the right, and a null left side throws when its
		/// field is read. Two TimeSpanDataType operands match no overload here, so == between them
		/// compares references.
		/// </summary>
		public static bool operator ==(TimeSpanDataType ts1, TimeSpan ts2)
		{
			return ts1.timeSpan == ts2;
		}

		public static bool operator !=(TimeSpanDataType ts1, TimeSpan ts2)
		{
			return ts1.timeSpan != ts2;
		}

		#region IComparable Members

		/// <summary>
		/// Values compare by duration. A plain TimeSpan or any other type makes this throw
		/// ArgumentException, although Equals accepts a TimeSpan.
		/// </summary>
		public int CompareTo(object obj)
		{
            // The same reference gives 0, and null sorts before every instance.
            if (obj == this) return 0;
            if (obj == null) return 1;

            TimeSpanDataType to = obj as TimeSpanDataType;

            if(to == null) throw new ArgumentException(Framework.Translation.Translate.This("Argument must be of type TimeSpanDataType."),"obj");

            return this.timeSpan.CompareTo(to.timeSpan);
		}

		#endregion
	}
}
