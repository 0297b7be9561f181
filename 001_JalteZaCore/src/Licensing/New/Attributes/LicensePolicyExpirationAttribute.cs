namespace JalteZa.Core.Licensing.New.Attributes
{
    using System;

    /// <summary>
    /// Attribute used to indicate the policy should expire at a specific date and time
    /// </summary>
    [AttributeUsage(AttributeTargets.Class), Serializable]
    public class LicensePolicyExpirationAttribute : Attribute
    {
        /// <summary>
        /// expiration year portion of expiration date
        /// </summary>
        int year;

        /// <summary>
        /// expiration month portion of expiration date
        /// </summary>
        int month;

        /// <summary>
        /// expiration day portion of expiration date
        /// </summary>
        int day;

        /// <summary>
        /// expiration hour portion of expiration date
        /// </summary>
        int hour;

        /// <summary>
        /// expiration minute portion of expiration date
        /// </summary>
        int minute;

        /// <summary>
        /// expiration second portion of expiration date
        /// </summary>
        int second;

        /// <summary>
        /// Expiration year portion of full expiration date
        /// </summary>
        public int Year
        {
            get
            {
                return year;
            }
            set
            {
                year = value;
            }
        }

        /// <summary>
        /// Expiration month portion of full expiration date
        /// </summary>
        public int Month
        {
            get
            {
                return month;
            }
            set
            {
                month = value;
            }
        }

        /// <summary>
        /// Expiration day portion of full expiration date
        /// </summary>
        public int Day
        {
            get
            {
                return day;
            }
            set
            {
                day = value;
            }
        }

        /// <summary>
        /// Expiration hour portion of full expiration date
        /// </summary>
        public int Hour
        {
            get
            {
                return hour;
            }
            set
            {
                hour = value;
            }
        }

        /// <summary>
        /// Expiration minute portion of full expiration date
        /// </summary>
        public int Minute
        {
            get
            {
                return minute;
            }
            set
            {
                minute = value;
            }
        }

        /// <summary>
        /// Expiration second portion of full expiration date
        /// </summary>
        public int Second
        {
            get
            {
                return second;
            }
            set
            {
                second = value;
            }
        }

        /// <summary>
        /// Date and time when this policy will expire
        /// </summary>
        public DateTime ExpireDateTime
        {
            get
            {
                // The DateTime is built on every read, so out-of-range parts throw
                // ArgumentOutOfRangeException here, not at construction. For example, Month 13,
                // Day 31 with Month 4, or Day 29 with Month 2 in a non-leap year. Year must be 1
                // to 9999. The result has DateTimeKind.Unspecified, so comparisons must agree on
                // local or UTC time.
                return new DateTime(Year, Month, Day, Hour, Minute, Second);
            }
        }

        /// <summary>
        /// Create a new LicensePolicyExpirationAttribute
        /// </summary>
        /// <param name="year">expiration date year</param>
        /// <param name="month">expiration date month (1-12)</param>
        /// <param name="day">expiration date day (1-31)</param>
        /// <param name="hour">expiration time hour (0-23)</param>
        /// <param name="minute">expiration time minute (0-59)</param>
        /// <param name="second">expiration time second (0-59)</param>
        public LicensePolicyExpirationAttribute(int year, int month, int day, int hour, int minute, int second)
        {
            // No range checks are done here or in the setters. The ranges listed above are first
            // enforced when ExpireDateTime is read.
            this.year = year;
            this.month = month;
            this.day = day;
            this.hour = hour;
            this.minute = minute;
            this.second = second;
        }
    }
}
