/*
 * Writes log entries under a named source while sharing application-wide settings: the application
 * name, process id, logging level and plugin are static, so changing them affects every Log. Each
 * Log* method first makes sure messaging is set up through CheckConfiguration, hands the entry to
 * the plugin whatever the level, and then, if the level is enabled, sends a LoggingDataMessage to
 * the "loggingBus" NotificationBus. Error and Fatal entries are also written to the Windows event
 * log. Failures after the plugin call are caught, so sending to the event log or the bus does not
 * raise to the caller.
 */
using System;
using System.Reflection;

namespace JalteZa.Framework
{

    /// <summary>
    /// Standard logging library implemented on top of NotificationBus.
    /// </summary>
    public class Log
    {
        private static string uniqueApplicationName = AppDomain.CurrentDomain.FriendlyName;

        public static string UniqueApplicationName
        {
            get { return uniqueApplicationName; }
            set { 
                // Strips '-', '/' and '\' characters; for example "my-app/x" is stored as
                // "myappx". A null value throws from Replace.
                uniqueApplicationName = value.Replace("-","").Replace("/","").Replace("\\",""); 
            }
        }

        /// <summary>
        /// Defaults to the current process id as text.
        /// </summary>
        private static string uniqueApplicationID = System.Diagnostics.Process.GetCurrentProcess().Id.ToString();

        public static string UniqueApplicationID
        {
            get { return uniqueApplicationID; }
            set { uniqueApplicationID = value; }
        }

        /// <summary>
        /// Default Error enables Error and Fatal entries only, unless the plugin enables more.
        /// </summary>
        private static LogSeverity loggingLevel = LogSeverity.Error;

        /// <summary>
        /// Use this to manually specify the level of logging.
        /// </summary>
        public static LogSeverity LoggingLevel
        {
            get { return loggingLevel; }
            set { loggingLevel = value; }
        }


        private string loggerName;  // This shows up as the "Source" in the notification bus log
    
        public Log(string name)
        {
            loggerName = name;
        }

        public Log(Type type)
        {
            loggerName = type.FullName;
        }

        private static bool alreadConfigured;

        private void LogMessageToNotificationBus(LoggingDataMessage message)
        {
            // Check to see if messaging has been set-up yet
            CheckConfiguration();

            
            // Any failure writing to the event log, such as a source the process cannot create, is
            // swallowed so the bus still receives the message.
            if (message.Level == LogSeverity.Error || message.Level == LogSeverity.Fatal)
            {
                try
                {
                    System.Diagnostics.EventLog log = new System.Diagnostics.EventLog();

                    log.Source = message.ApplicationUniqueName;

                    log.WriteEntry(message.ToString(), System.Diagnostics.EventLogEntryType.Error);
                }
                catch(Exception e) { e.ToString(); }
            }

            NotificationBus.GetInstance("loggingBus").Notify(message);
        }

        /// <summary>
        /// Looks for a type named JalteZa.Core.Messaging.LocalSetup in the loaded assemblies and
        /// creates one instance of it. The flag is set only when the type is found, so until then
        /// every call scans the assemblies again and a later-loaded assembly can still be picked
        /// up. A failing constructor is ignored and not retried, since the flag is already set.
        /// </summary>
        private static void CheckConfiguration()
        {
            if (!alreadConfigured)
            {
                Type type = null;
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    type = assembly.GetType("JalteZa.Core.Messaging.LocalSetup");
                    if (type != null)
                    {
                        alreadConfigured = true;
                        break;
                    }
                }

                if (type != null)
                {
                    try { 
                        Activator.CreateInstance(type);
                    } catch(Exception) { }
                }
            }
        }

        public void LogFatal(object sourceObject, string message, Exception ex)
        {
            CheckConfiguration();

            if (Plugin != null)
            {
                // The plugin call sits outside the try, so an exception from the plugin reaches
                // the caller.
                Plugin.OnLogMessage(sourceObject, message, ex, LogSeverity.Fatal);
            }
			try
			{
				// The message and ex.ToString() are joined with no separator; a null ex throws
				// inside the try and the entry goes only to the plugin.
				if(IsFatalEnabled)
					LogMessageToNotificationBus(new LoggingDataMessage(UniqueApplicationName, DateTime.Now,
					                                                   LogSeverity.Fatal,
					                                                   message + ex.ToString(), loggerName));
            }
			catch{}
        }

        public void LogFatal(object sourceObject, string message)
        {
            CheckConfiguration();

            if (Plugin != null)
            {
                Plugin.OnLogMessage(sourceObject, message, null, LogSeverity.Fatal);
            }
			
			try
			{
				if( IsFatalEnabled )
					LogMessageToNotificationBus(new LoggingDataMessage(UniqueApplicationName, DateTime.Now,
					                                                   LogSeverity.Fatal, message,	loggerName));
            }
			catch(Exception){}
        }

        public void LogException(object sourceObject, Exception ex)
        {
            CheckConfiguration();

            if (Plugin != null)
            {
                Plugin.OnLogMessage(sourceObject, null, ex, LogSeverity.Error);
            }
            try
            {
                if (IsErrorEnabled)
                    LogMessageToNotificationBus(new LoggingDataMessage(UniqueApplicationName, DateTime.Now,
                                                                       LogSeverity.Error,
                                                                       ex.ToString(), loggerName));
            }
			catch{}
        }


        public void LogException(object sourceObject, Exception ex, string message)
        {
            CheckConfiguration();

            if (Plugin != null)
            {
                Plugin.OnLogMessage(sourceObject, message, ex, LogSeverity.Error);
            }
			
			try
			{
				// Unlike LogFatal, a space separates the message from the exception text.
				if(IsErrorEnabled)
					LogMessageToNotificationBus(new LoggingDataMessage(UniqueApplicationName, DateTime.Now,
					                                                   LogSeverity.Error, 
					                                                   message + " " + ex.ToString(), 
					                                                   loggerName));
            }
			catch(Exception){}

        }

        public void LogException(object sourceObject, string message)
        {
            CheckConfiguration();

            if (Plugin != null)
            {
                Plugin.OnLogMessage(sourceObject, message, null, LogSeverity.Error);
            }
			try
			{
				if (IsErrorEnabled)
					LogMessageToNotificationBus(new LoggingDataMessage(UniqueApplicationName, DateTime.Now, LogSeverity.Error,
					                                                   message, loggerName));
            }
			catch(Exception){}
        }


        /// <summary>
        /// The LogError overloads are Error-level entries handled exactly as the matching
        /// LogException overloads.
        /// </summary>
        public void LogError(object sourceObject, Exception ex)
        {
            LogException(sourceObject, ex);
        }

        public void LogError(object sourceObject, Exception ex, string message)
        {
            LogException(sourceObject, ex, message);
        }

        public void LogError(object sourceObject, string message)
        {
            LogException(sourceObject, message);
        }

        public void LogDebug(object sourceObject, string debug)
        {
            CheckConfiguration();

            if (Plugin != null)
            {
                Plugin.OnLogMessage(sourceObject, debug, null, LogSeverity.Debug);
            }
			try
			{
				if (IsDebugEnabled)
					LogMessageToNotificationBus(new LoggingDataMessage(UniqueApplicationName, DateTime.Now,
					                                                   LogSeverity.Debug, debug, loggerName));
            }
			catch(Exception){}
        }

        public void LogInfo(object sourceObject, string Info)
        {
            CheckConfiguration();

            if (Plugin != null)
            {
                Plugin.OnLogMessage(sourceObject, Info, null, LogSeverity.Info);
            }
			try
			{
				if (IsInfoEnabled)
					LogMessageToNotificationBus(new LoggingDataMessage(UniqueApplicationName, DateTime.Now, LogSeverity.Info,
					                                                   Info, loggerName));
            }
			catch(Exception){}
        }

        public void LogWarn(object sourceObject, string message)
        {
            CheckConfiguration();

            if (Plugin != null)
            {
                Plugin.OnLogMessage(sourceObject, message, null, LogSeverity.Warn);
            }
			try
			{
				if (IsWarnEnabled)
					LogMessageToNotificationBus(new LoggingDataMessage(UniqueApplicationName, DateTime.Now, LogSeverity.Warn,
					                                                   message, loggerName));
            }
			catch(Exception e){ Console.WriteLine(e); }
        }

        /// <summary>
        /// Determines if logging is enabled for this module at the Fatal log severity level
        /// </summary>
        public bool IsFatalEnabled
        {
            get
            {
                if (plugin != null && plugin.IsLevelEnabled(LogSeverity.Fatal))
                {
                    return true;
                }
              
            	// Enabled for every level setting listed, so Fatal entries pass at All, Fatal,
            	// Error, Warn, Info or Debug.
            	return (loggingLevel == LogSeverity.All ||
                           (loggingLevel == LogSeverity.Fatal || loggingLevel == LogSeverity.Error ||
                            loggingLevel == LogSeverity.Warn || loggingLevel == LogSeverity.Info) ||
                           loggingLevel == LogSeverity.Debug);
            }
        }

        /// <summary>
        /// Determines if logging is enabled for this module at the Error log severity level
        /// </summary>
        public bool IsErrorEnabled
        {
            get
            {
                if (plugin != null && plugin.IsLevelEnabled(LogSeverity.Error))
                {
                    return true;
                }

            	// Setting LoggingLevel to Fatal disables Error entries; Warn, Info, Debug and All
            	// still enable them.
            	return (loggingLevel == LogSeverity.All ||
                           (loggingLevel == LogSeverity.Error || loggingLevel == LogSeverity.Warn ||
                            loggingLevel == LogSeverity.Info) || loggingLevel == LogSeverity.Debug);
            }
        }

        /// <summary>
        /// Determines if logging is enabled for this module at the Warn log severity level
        /// </summary>
        public bool IsWarnEnabled
        {
            get
            {
                if (plugin != null && plugin.IsLevelEnabled(LogSeverity.Warn))
                {
                    return true;
                }

            	// For example LoggingLevel Warn enables Fatal, Error and Warn but not Info or
            	// Debug.
            	return (loggingLevel == LogSeverity.All ||
                           (loggingLevel == LogSeverity.Warn || loggingLevel == LogSeverity.Info)) ||
                       loggingLevel == LogSeverity.Debug;
            }
        }

        /// <summary>
        /// Determines if logging is enabled for this module at the Info log severity level
        /// </summary>
        public bool IsInfoEnabled
        {
            get
            {
                if (plugin != null && plugin.IsLevelEnabled(LogSeverity.Info))
                {
                    return true;
                }

                return (loggingLevel == LogSeverity.All || loggingLevel == LogSeverity.Info) ||
                       loggingLevel == LogSeverity.Debug;
            }
        }

        /// <summary>
        /// Determines if logging is enabled for this module at the Debug log severity level
        /// </summary>
        public bool IsDebugEnabled
        {
            get
            {
                if (plugin != null && plugin.IsLevelEnabled(LogSeverity.Debug))
                {
                    return true;
                }

            	// Only All or Debug enable Debug entries unless the plugin enables them.
            	return (loggingLevel == LogSeverity.All || loggingLevel == LogSeverity.Debug);
            }
        }

        /// <summary>
        /// A single slot shared by all Log instances; assigning a new plugin replaces the old one.
        /// </summary>
        private static ILogPlugin plugin;

        /// <summary>
        /// Only allows one plugin to be registered.
        /// </summary>
        public static ILogPlugin Plugin
        {
            get
            {
                return plugin;
            }
            set
            {
                plugin = value;
            }
        }

    }
}
