/*
 * Holds business calendar settings (holiday dates, weekend days and daily business hours) and
 * moves them between a message exchange queue, a config file and the current project. The static
 * ExchConfig property caches the copy read from the local exchange and refreshes it every two
 * minutes. StoreDefaultConfig replaces the queued copy and drops that cache so the next read
 * reloads. GetExchangeConfig, GetProjectConfig and LoadBusinessTimeSpanConfig fall back on that
 * cache when no project or file config is available, while IsWeekend and IsHoliday answer calendar
 * queries against one instance.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Framework;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Messaging;
using JalteZa.Core.Messaging.Remoting;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    [PropertyPageOrder( "Holidays", "Weekends", "Business Hours" )]
    [ComponentName( "BusinessTimeSpan Configuration" )]
    public class BusinessTimeSpanConfig
        : AbstractValidationObject, IStorable, ICloneable
    {
        private static readonly Log log = new Log( typeof( BusinessTimeSpanConfig ) );

        #region HolidayInfo

        /// <summary>
        /// One holiday entry; a Date left at DateTime.MinValue counts as not filled in, which
        /// RunValidation reports.
        /// </summary>
        [Serializable]
        public class HolidayInfo
            : AbstractValidationObject, IStorable
        {
            internal const string TABLE_NAME = "Holiday";
            
            private DateTime date = DateTime.MinValue;
            private string description = string.Empty;
            /// <summary>
            /// holidayID is neither written to nor read from the stream, so it does not survive a
            /// WriteToStream/ReadFromStream round trip.
            /// </summary>
            private string holidayID;

            public HolidayInfo()
            { }

            public HolidayInfo( DateTime date, string description )
            {
                this.date = date;
                this.description = description;
            }

            public string HolidayID
            {
                get { return holidayID; }
                set { holidayID = value; }
            }

            [NullValueRule("Please fill in holiday date")]
            [Category("Holiday Info")]
            [VariableType(typeof(DateTime))]
            public DateTime Date
            {
                get { return date; }
                set { date = value; }
            }

            [Category("Holiday Info")]
            public string Description
            {
                get { return description; }
                set { description = value; }
            }
           
            /// <summary>
            /// Formats as the long date followed by the quoted description when there is one; a
            /// null or empty description gives only the date.
            /// </summary>
            public override string ToString()
            {
                if( !string.IsNullOrEmpty( description ) )
                    return string.Format( "{0}, \"{1}\"", date.ToLongDateString(), description );
                else
                    return date.ToLongDateString();
            }

            /// <summary>
            /// Returns null rather than an empty array when valid; the parent's RunValidation
            /// checks for null before adding reasons.
            /// </summary>
            protected override InvalidReason[] RunValidation()
            {
                if(System.DateTime.MinValue == date)
                {
                    return new InvalidReason[] {new InvalidReason(this, "Holiday date is empty.")};
                }
                else
                {
                    return null;
                }
            }
            #region IStorable Members

            /// <summary>
            /// Reads by the same key names that WriteToStream uses.
            /// </summary>
            public void ReadFromStream(ObjectReadStream stream)
            {
                description = stream.GetString("description");
                date = stream.GetDateTime("date");
            }

            public void WriteToStream(ObjectWriteStream stream)
            {
                stream.AddValue("date", date);
                stream.AddValue("description", this.description);
            }

            #endregion
        }

        #endregion

        #region WeekendInfo
        /// <summary>
        /// One weekend day; an instance built without arguments defaults to Monday.
        /// </summary>
        [Serializable]
        public class WeekendInfo
            : AbstractValidationObject, IStorable
        {
            internal const string TABLE_NAME = "Weekend";
            
            private DayOfWeek day = DayOfWeek.Monday;
            private string weekendID;

            public WeekendInfo()
            { }

            public string WeekendID
            {
                get { return weekendID; }
                set { weekendID = value; }
            }

            public WeekendInfo(DayOfWeek day)
            {
                this.day = day;
            }

            [Category("Weekend Info")]
            public DayOfWeek Day
            {
                get { return day; }
                set { day = value; }
            }

            public override string ToString()
            {
                return day.ToString(); 
            }
            protected override InvalidReason[] RunValidation()
            {
                return null;
            }
            #region IStorable Members

            /// <summary>
            /// Tries the typed enum read first and, if that throws, parses the stored value as a
            /// name ignoring case, so "saturday" becomes Saturday. If both fail, the exception is
            /// swallowed and day keeps its current value, which is Monday for a freshly constructed
            /// instance.
            /// </summary>
            public void ReadFromStream(ObjectReadStream stream)
            {
                try
                {
                    day = stream.GetValue<DayOfWeek>("day");
                }
                catch
                {
                    try
                    {
                       day = (DayOfWeek)Enum.Parse(typeof(DayOfWeek), stream.GetString("day"), true );
                    }
                    catch
                    {}

                }
            }

            public void WriteToStream(ObjectWriteStream stream)
            {
                stream.AddValue("day", day );
            }

            #endregion
            public void AddWeekendInfo(WeekendInfo info)
            {}
        }
        #endregion

        /// <summary>
        /// Both arrays start empty rather than null, but the setters and ReadFromStream may store
        /// null, which IsWeekend, IsHoliday and ToString allow for.
        /// </summary>
        private HolidayInfo[] holidays = new HolidayInfo[ 0 ];
       
        private WeekendInfo[] weekends = new WeekendInfo[ 0 ];
        /// <summary>
        /// File name used by SaveBusinessTimeSpanConfig and LoadBusinessTimeSpanConfig inside the
        /// given directory.
        /// </summary>
        public const string BTS_CONFIG_FILE = "businesstimespan.tsconfig";
        public const string OLD_FILE_NAME = "businesstimespan.config";
        
        /// <summary>
        /// Business hours are kept as tick counts of the time of day, defaulting to 9:00 and 17:00;
        /// the properties convert to and from TimeSpan.
        /// </summary>
        private long beginBusinessHours = new TimeSpan( 0, 9, 0, 0, 0 ).Ticks;
        private long endBusinessHours = new TimeSpan( 0, 17, 0, 0, 0 ).Ticks;
        public BusinessTimeSpanConfig()
        {
        }

        /// <summary>
        /// Builds a sample with New Year on 1 January of the year after the current one and
        /// Christmas on 25 December of the current year, plus Saturday and Sunday as weekend days.
        /// Business hours stay at the defaults.
        /// </summary>
        public static BusinessTimeSpanConfig BuildSampleConfig()
        {
            BusinessTimeSpanConfig config = new BusinessTimeSpanConfig();

            List<HolidayInfo> holidayDates = new List<HolidayInfo>();
            int nextYear = DateTime.Now.Year;

            holidayDates.Add( new HolidayInfo( new DateTime( nextYear + 1, 1, 1 ), "New Year." ) );
            holidayDates.Add( new HolidayInfo( new DateTime( nextYear, 12, 25 ), "Christmas." ) );

            config.Holidays = holidayDates.ToArray();

            config.Weekends = new WeekendInfo[] { new WeekendInfo( DayOfWeek.Saturday ), new WeekendInfo( DayOfWeek.Sunday ) };

            return config;
        }

        /// <summary>
        /// Replaces whatever the exchange at queueName holds with this config. Existing messages
        /// are removed first so only the new one remains, which matters because ExchConfig only
        /// loads when the count is exactly one. Failures are logged, not thrown, so callers get no
        /// sign of an unsaved config.
        /// </summary>
        internal static void StoreDefaultConfig( BusinessTimeSpanConfig config, string queueName )
        {
            try
            {
                log.LogInfo( typeof( BusinessTimeSpanConfig ), "StoreDefaultConfig()" );
                IMessageExchange exch = MessageExchangeFactory.GetExchange( queueName );
                
                log.LogInfo( typeof( BusinessTimeSpanConfig ), "Do exchange clean up" );
                exch.Remove( exch.List );

                log.LogInfo( typeof( BusinessTimeSpanConfig ), "Store off default config" );
                exch.Put( new Message( config ) );

                // Drops the cached copy so the next ExchConfig access reloads from the exchange
                // instead of waiting for the two-minute refresh; this happens whichever queue was
                // written.
                exchConfig = null;
            }
            catch( Exception ex )
            {
                log.LogError( typeof( BusinessTimeSpanConfig ), ex, "Error storing default time span config." );
            }
        }
        public static void StoreConfig( string server, BusinessTimeSpanConfig config )
        {
            StoreDefaultConfig( config, server + MessagingServer.Q_TimeSpanConfig );
        }

        public static void StoreLocalConfig( BusinessTimeSpanConfig config )
        {
            StoreDefaultConfig( config, "lme://127.0.0.1/" + MessagingServer.Q_TimeSpanConfig );
        }

        /// <summary>
        /// Time of the last ExchConfig load; together with exchConfig it forms a process-wide cache
        /// shared by all callers.
        /// </summary>
        private static DateTime exchConfigLoaded = DateTime.MinValue;

        private static BusinessTimeSpanConfig exchConfig = null;
        private static volatile object lockObject = new object();

        /// <summary>
        /// Reloads when there is no cached config or the last load is more than two minutes old.
        /// For example, after a load at 10:00, a read at 10:01 returns the cache and one at 10:03
        /// reads the exchange again. A count other than exactly one, or any exception, yields a new
        /// default config with no holidays, no weekends and 9:00 to 17:00 hours. The load time is
        /// updated either way, so a failing exchange is retried only after two more minutes.
        /// Callers receive the shared instance itself.
        /// </summary>
        public static BusinessTimeSpanConfig ExchConfig
        {
            get
            {
                if( exchConfig == null || exchConfigLoaded.AddMinutes( 2 ) < DateTime.Now )
                {
                    lock( lockObject )
                    {
                        try
                        {
                            log.LogDebug( typeof( BusinessTimeSpan ), "Loading global configuration" );
                            IMessageExchange exch =
                                MessageExchangeFactory.GetExchange( "lme://127.0.0.1/" + MessagingServer.Q_TimeSpanConfig );
                            if( exch.Count == 1 )
                            {
                                log.LogDebug( typeof( BusinessTimeSpan ), "Configuration found." );
                                Message[] m = exch.Get( 1 );
                                // If the payload is not a BusinessTimeSpanConfig, the as-cast
                                // leaves exchConfig null, which is returned and makes the next
                                // access reload.
                                exchConfig = m[ 0 ].PayLoad as BusinessTimeSpanConfig;
                                log.LogDebug( typeof( BusinessTimeSpan ), "Configuration loaded." );
                            }
                            else
                            {
                                log.LogDebug( typeof( BusinessTimeSpan ), string.Format("Configuration not loaded. Number of configurations in exchange is {0}.", exch.Count) );
                                exchConfig = new BusinessTimeSpanConfig();
                            }
                        }
                        catch( Exception ex )
                        {
                            log.LogError( typeof( BusinessTimeSpanConfig ), ex, "Error loading configuration from exchange server." );
                            exchConfig = new BusinessTimeSpanConfig();
                        }
                    }
                    exchConfigLoaded = DateTime.Now;
                }
                return exchConfig;
            }
        }

        /// <summary>
        /// Returns a clone so callers can change it without altering the shared cache; the clone
        /// still shares its entry objects, see Clone.
        /// </summary>
        public static BusinessTimeSpanConfig GetExchangeConfig()
        {
            return (BusinessTimeSpanConfig)ExchConfig.Clone();
        }

        /// <summary>
        /// Prefers the config held by the current project's deployment info. Otherwise it returns
        /// the shared ExchConfig instance itself, not a clone, so changes to it affect every other
        /// user of the cache until the next reload.
        /// </summary>
        public static BusinessTimeSpanConfig GetProjectConfig()
        {
            log.LogDebug( typeof( BusinessTimeSpanConfig ), "loading project time span config" );
            if( CurrentProjectHolder.GetInstance().Project != null && CurrentProjectHolder.GetInstance().Project.DeploymentInfoObject is IBusinessTimeSpanConfig )
                return ( CurrentProjectHolder.GetInstance().Project.DeploymentInfoObject as IBusinessTimeSpanConfig ).BusinessTimeSpanConfig;
            else
            {
                log.LogWarn( typeof( BusinessTimeSpanConfig ), "project is null or deployment info is not IBusinessTimeSpanConfig, returning global configuration" );
                return BusinessTimeSpanConfig.ExchConfig;
            }
        }

        /// <summary>
        /// Serializes config to BTS_CONFIG_FILE in location; any exception is logged and swallowed.
        /// </summary>
        public static void SaveBusinessTimeSpanConfig( DirectoryInfo location, BusinessTimeSpanConfig config )
        {
            try
            {
                ObjectStorage objectStorage = new ObjectStorage();
                objectStorage.Serialize( config, new FileInfo( Path.Combine( location.FullName, BTS_CONFIG_FILE ) ) );
            }
            catch( Exception ex )
            {
                log.LogError( typeof( BusinessTimeSpanConfig ), ex, "Error saving SaveBusinessTimeSpanConfig." );
            }
        }

        
        /// <summary>
        /// Unwraps the holder and saves its config; a null holder is ignored.
        /// </summary>
        public static void SaveBusinessTimeSpanConfig( DirectoryInfo location, IBusinessTimeSpanConfig config )
        {
            if( config != null )
                SaveBusinessTimeSpanConfig( location, config.BusinessTimeSpanConfig );
        }

        /// <summary>
        /// Reads BTS_CONFIG_FILE from directory; when the file is missing or fails to deserialize,
        /// it falls back to a clone of the exchange config.
        /// </summary>
        public static BusinessTimeSpanConfig LoadBusinessTimeSpanConfig( string directory )
        {
            FileInfo configFile = new FileInfo( Path.Combine( directory, BTS_CONFIG_FILE ) );
            if( configFile.Exists )
            {
                try
                {
                    ObjectStorage objectStorage = new ObjectStorage();
                    return (BusinessTimeSpanConfig)objectStorage.Deserialize( configFile );
                }
                catch( Exception ex )
                {
                    log.LogError( typeof( BusinessTimeSpanConfig ), ex, "Error loading SaveBusinessTimeSpanConfig." );
                    return BusinessTimeSpanConfig.GetExchangeConfig();
                }
                
            }
            else
            {
                return BusinessTimeSpanConfig.GetExchangeConfig();
            }
        }

        [PropertyIndex( 0 )]
        [Category( "Holidays" )]
        public HolidayInfo[] Holidays
        {
            get { return holidays; }
            set { holidays = value; }
        }

        [Category( "Weekends" )]
        [PropertyIndex( 1 )]
        public WeekendInfo[] Weekends
        {
            get { return weekends; }
            set { weekends = value; }
        }

        /// <summary>
        /// Begin may equal the end but never exceed it. Because each setter checks against the
        /// other's current value, moving hours from 9–17 to 18–22 must set EndBusinessHours first;
        /// setting BeginBusinessHours to 18:00 while the end is still 17:00 throws
        /// OverflowException.
        /// </summary>
        [PropertyIndex( 2 )]
        [Editor( typeof( TimeSpanTypeEditor ), typeof( UITypeEditor ) )]
        [Category( "Business Hours" )]
        public TimeSpan BeginBusinessHours
        {
            get { return new TimeSpan(beginBusinessHours); }
            set
            {
                if( value.Ticks > endBusinessHours )
                    throw new OverflowException( Translate.This( "Begin of business hours can't be after the end of business hours" ) );
                beginBusinessHours = value.Ticks;
            }
        }

        [Editor( typeof( TimeSpanTypeEditor ), typeof( UITypeEditor ) )]
        [PropertyIndex( 3 )]
        [Category( "Business Hours" )]
        public TimeSpan EndBusinessHours
        {
            get { return new TimeSpan(endBusinessHours); }
            set
            {
                // Mirror of the begin check: an end earlier than the current begin throws, while
                // an equal end is allowed.
                if( value.Ticks < beginBusinessHours )
                    throw new OverflowException( Translate.This( "End of business hours can't be before the begin of business hours" ) );
                endBusinessHours = value.Ticks;
            }
        }

        /// <summary>
        /// Returns the counts, e.g. "Holidays: 2, Weekend: 2" for the sample config, or an empty
        /// string if either array is null.
        /// </summary>
        public override string ToString()
        {
            if( this.Holidays != null && this.Weekends != null )
                return string.Format( "Holidays: {0}, Weekend: {1}", Holidays.Length, Weekends.Length );
            else
                return "";
        }

        /// <summary>
        /// Linear scan over the weekend entries; a null array means no weekend days.
        /// </summary>
        public bool IsWeekend( DayOfWeek day )
        {
            if( weekends == null )
                return false;

            foreach( WeekendInfo info in weekends )
            {
                if( info.Day == day )
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Compares only the date parts, so any time of day on a holiday matches. It returns the
        /// first matching entry, or null when none matches or the array is null.
        /// </summary>
        public HolidayInfo IsHoliday( DateTime date )
        {
            if( holidays == null )
                return null;

            foreach( HolidayInfo ho in holidays )
            {
                if( ho.Date.Date == date.Date )
                    return ho;
            }
            
            return null;
        }
        #region IStorable Members

        /// <summary>
        /// Holidays and weekends are always read, but the business-hour keys are optional, so a
        /// stream written without them keeps the 9:00–17:00 defaults. The tick values are assigned
        /// directly, bypassing the begin/end ordering check in the properties.
        /// </summary>
        public void ReadFromStream( ObjectReadStream stream )
        {
            Holidays = stream.GetValue<HolidayInfo[]>( "holidays" );
            Weekends = stream.GetValue<WeekendInfo[]>( "weekends" );
            if( stream.ContainsValue( "beginbizhour" ) )
                beginBusinessHours = stream.GetInt64( "beginbizhour" );
            if( stream.ContainsValue( "endbizhour" ) )
                endBusinessHours = stream.GetInt64( "endbizhour" );
        }

        public void WriteToStream( ObjectWriteStream stream )
        {
            stream.AddValue( "holidays", Holidays );
            stream.AddValue( "weekends", Weekends );
            stream.AddValue( "beginbizhour", beginBusinessHours );
            stream.AddValue( "endbizhour", endBusinessHours );
        }

        #endregion

        /// <summary>
        /// Flags every repeat of a weekend day after its first occurrence, so Saturday, Sunday,
        /// Saturday yields one reason for the second Saturday. It then adds each holiday's own
        /// reasons, such as an empty date.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            InvalidReasonsList invalids = new InvalidReasonsList();
            List<DayOfWeek> dayOfWeekList = new List<DayOfWeek>(); 
            foreach( WeekendInfo info  in this.Weekends )
            {
                if( dayOfWeekList.Contains(info.Day ))
                {
                    invalids.Add( new InvalidReason( info, string.Format( "Weekend duplicates, '{0}' already in weekends", info.Day ) ) );
                }
                else
                {
                    dayOfWeekList.Add( info.Day );
                }
            }

            foreach( HolidayInfo holidayInfo in this.holidays )
            {
                if( holidayInfo.GetInvalidReasons() != null )
                    invalids.AddRange( holidayInfo.GetInvalidReasons() );
            }

            return invalids.GetInvalidReasons();
        }

        /// <summary>
        /// Array.Clone copies only the arrays, so the clone has its own arrays but shares the
        /// HolidayInfo and WeekendInfo objects. Editing an entry in place changes both configs,
        /// while replacing array elements or whole arrays does not.
        /// </summary>
        public object Clone()
        {
            return new BusinessTimeSpanConfig()
                       {
                           Holidays = this.Holidays.Clone() as HolidayInfo[],
                           Weekends = this.Weekends.Clone() as WeekendInfo[],
                           beginBusinessHours = this.beginBusinessHours,
                           endBusinessHours = this.endBusinessHours
                       };
        }

        /// <summary>
        /// Unlike ExchConfig, this accepts any non-zero count and takes the first message. An empty
        /// exchange is seeded with BuildSampleConfig, which is also returned. Errors are not caught
        /// here, and the local cache is not touched.
        /// </summary>
        public static BusinessTimeSpanConfig GetConfigForServer( string server )
        {
            log.LogDebug( typeof( BusinessTimeSpanConfig ), string.Format( "GetConfigForServer('{0}')", server ) );
            IMessageExchange exch =
                MessageExchangeFactory.GetExchange( server + MessagingServer.Q_TimeSpanConfig );

            BusinessTimeSpanConfig config = null;
            if( exch.Count > 0 )
            {
                log.LogDebug( typeof( BusinessTimeSpanConfig ), "Configuration found." );
                Message[] m = exch.Get( 1 );
                config = m[ 0 ].PayLoad as BusinessTimeSpanConfig;
                log.LogDebug( typeof( BusinessTimeSpanConfig ), "Configuration loaded." );
            }
            else
            {
                config = BuildSampleConfig();
                Message m = new Message( config );
                exch.Put( m );
            }
            return config;
        }
    }
}
