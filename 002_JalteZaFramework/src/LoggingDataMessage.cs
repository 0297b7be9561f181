using System;
using System.Diagnostics;
using System.Net.Sockets;
namespace JalteZa.Framework
{
    /// <summary>
    /// this is class LoggingDataMessage
    /// </summary>
    [Serializable]
    public class LoggingDataMessage
    {
        /// <summary>
        /// Field names and types are part of the [Serializable] shape, so renaming or retyping one
        /// changes what serialized instances carry.
        /// </summary>
        private DateTime whenLoggingHappened;
        private LogSeverity level;
        private string logCategory;
        private string message;
        private string applicationName;
        private int processID;
        private string machineName;
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LoggingDataMessage"/> class.
        /// </summary>
        public LoggingDataMessage() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="LoggingDataMessage"/> class.
        /// </summary>
        public LoggingDataMessage(string applicationName, System.DateTime whenLoggingHappened, LogSeverity level, string message, string category)
        {
            this.whenLoggingHappened = whenLoggingHappened;
            this.level = level;
            this.logCategory = category;
            this.message = message;
            ApplicationUniqueName = applicationName;
            // Process ID and machine name are taken from the process that builds the message, not
            // from the caller's arguments.
            processID = Process.GetCurrentProcess().Id;
            // Get Machine Name
            machineName =System.Environment.MachineName;
        }
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the When Logging HappenedProperty
        /// </summary>
        public DateTime WhenLoggingHappened
        {
            get { return whenLoggingHappened; }
            set { whenLoggingHappened = value; }
        }
        /// <summary>
        /// Gets or sets the Severity Property
        /// </summary>
        public LogSeverity Level
        {
            get { return level; }
            set { level = value; }
        }

        /// <summary>
        /// Gets or sets the Category Property
        /// </summary>
        public string LogCategory
        {
            get { return logCategory; }
            set { logCategory = value; }
        }
        /// <summary>
        /// Gets or sets the Message Property
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        /// <summary>
        /// Gets or sets the ProcessID Property
        /// </summary>
        public int ProcessID
        {
            get { return processID; }
            set { processID = value; }
        }
        /// <summary>
        /// Gets or sets the Application Unique Name Property
        /// </summary>
        public string ApplicationUniqueName
        {
            get { return applicationName; }
            set { applicationName = value; }
        }
        /// <summary>
        /// Gets or sets the MachineName Property
        /// </summary>
        public string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }
        #endregion
        #region Methods
        // converts the object to a string versions
        public override string ToString()
        {
            // Produces Level,LongDate LongTime,Message in the current culture. Neither the message
            // nor the long date form is escaped, and both can contain commas, so splitting on
            // commas can give more than three fields.
            return string.Format("{0},{1},{2}", this.Level, this.WhenLoggingHappened.ToLongDateString() + " " + this.WhenLoggingHappened.ToLongTimeString(), this.Message);
        }
        #endregion
    }
}
