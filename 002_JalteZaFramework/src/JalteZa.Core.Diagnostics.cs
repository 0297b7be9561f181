/*
 * Process-wide logging front end that keeps one Log per Type and prefixes every message line with
 * a bracketed location. Each LogX method gets the cached logger and checks the matching level
 * flag. It then applies String.Format only when arguments are given, adds the header to each line
 * and passes the text to the Log method of the same level. The location comes from regex filters
 * tried in the order they were added, and matches are cached by type name.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

using JalteZa.Framework.DatabaseDrivers;

namespace JalteZa.Framework
{
    public sealed class Log4netHelper
    {
        private Log4netHelper() { }

        private static Log4netHelper helper = null;
        /// <summary>
        /// Created on first access and then shared by every caller.
        /// </summary>
        public static Log4netHelper Instance
        {
            get
            {
                if (helper == null)
                    helper = new Log4netHelper();
                return helper;
            }
        }

        private int indent = 0;
        private const int INDENT_MULTIPLIER = 4;
        private const char INDENT_CHAR = ' ';

        public void IncreaseIndent()
        {
            indent++;
        }
        public void IncreaseIndent(int step)
        {
            indent += step;
        }
        public void DecreaseIndent()
        {
            indent--;
        }

        public void DecreaseIndent(int step)
        {
            indent -= step;
        }

        private string GetIndentString()
        {
            return String.Empty;
        }

        /// <summary>
        /// Maps a type name to its resolved location. StringDictionary keys are case-insensitive,
        /// so names differing only in case share an entry.
        /// </summary>
        private StringDictionary locationFiltersCache = new StringDictionary();
        private ArrayList locationFilters = new ArrayList();
        /// <summary>
        /// Allows you to set the location of different types of log
        /// </summary>
        /// <param name="pattern">The regular expression pattern matching pattern for the name of ever type that you wish to affect.</param>
        /// <param name="location">The place where you would like these to be sent.</param>
        public void AddLocationFilter(string pattern, string location)
        {
            // Singleline lets "." also match newlines in the type name.
            Regex regex = new Regex(pattern, RegexOptions.Singleline);
            locationFilters.Add(new DictionaryEntry(regex, location));
            // After any new filter, every type name is resolved again against the full filter
            // list.
            locationFiltersCache.Clear();
        }
        private string GetLocationString(string typeName)
        {
            // A pad length of 0 leaves the location string unchanged when padded.
            const int locationsPadLength = 0;
            string location = String.Empty;
            if (locationFiltersCache.ContainsKey(typeName))
                location = locationFiltersCache[typeName];
            else
            {
                // The first matching filter wins. With "^JalteZa\.Data" → "db" added before
                // "^JalteZa" → "core", JalteZa.Data.X resolves to "db".
                foreach (object entryObj in locationFilters)
                {
                    if (entryObj is DictionaryEntry)
                    {
                        DictionaryEntry entry = (DictionaryEntry)entryObj;
                        if (entry.Key is Regex && entry.Value is string)
                        {
                            Regex regex = (Regex)entry.Key;
                            if (regex.IsMatch(typeName))
                            {
                                location = (string)entry.Value;
                                locationFiltersCache[typeName] = location;
                                break;
                            }
                        }
                    }
                }
                // An unmatched name gets "unknown" and is not cached, so the filters are checked
                // again on the next call.
                if (location == String.Empty)
                    location = "unknown";
            }
            return location.PadRight(locationsPadLength, INDENT_CHAR);
        }

        private string FormatMessage(Type type, string message, string logType)
        {

            // A null type falls back to Log4netHelper itself for both the logger and the location.
            if (type == null)
                type = this.GetType();
            // Types whose full name starts with "ASP." are replaced by base types until a name
            // without that prefix is reached or no base is left.
            while (type.FullName.StartsWith("ASP.") && type.BaseType != null)
                type = type.BaseType;

            string typename = type.FullName;
            string header = String.Format("[{0}] ", GetLocationString(typename));
            if (message != null && message.Length > 0)
            {
                // Splits on '\n' and trims '\r', so LF and CRLF input both work. With location
                // "db", "a\r\nb" becomes "[db] a" and "[db] b" joined by Environment.NewLine.
                string[] lines = message.Split('\n');
                for (int i = 0; i < lines.Length; i++)
                    lines[i] = header + lines[i].Trim('\n', '\r');
                message = String.Join(Environment.NewLine, lines);
            }
            // A newline is always appended; a null or empty message becomes just a newline with no
            // header.
            message += Environment.NewLine;
            return message;
        }

        private Hashtable loggers = new Hashtable();
        /// <summary>
        /// Loggers are cached per Type but named by the short Type.Name, so same-named types in
        /// different namespaces get separate Log objects with the same name.
        /// </summary>
        private Log GetLogger(Type t)
        {
            if (t == null)
            {
                t = this.GetType();
            }
            if (loggers.ContainsKey(t))
            {
                return (Log)loggers[t];
            }
            else
            {
                Log logger = new Log(t.Name);
                loggers[t] = logger;
                return logger;
            }
        }
        /// <summary>
        /// ex must not be null, because its ToString() text is appended under a separator line
        /// after the formatted message.
        /// </summary>
        public void LogError(System.Type type, System.Exception ex, string message, params object[] args)
        {
            Log log = GetLogger(type);
            if (log.IsErrorEnabled)
            {
                // Without args the message is passed on as given, so literal braces are safe; with
                // args it must be a valid format string.
                if (args != null && args.Length > 0)
                    message = String.Format(message, args);
                string errTxt = ex.ToString();
                message = message + Environment.NewLine + "-- error.ToString() --" + Environment.NewLine + errTxt;
                message = FormatMessage(type, message, "error");
                log.LogError(null, message);
            }
        }
        public void LogDebug(Type type, string message, params object[] args)
        {
            Log log = GetLogger(type);
            if (log.IsDebugEnabled)
            {
                if (args != null && args.Length > 0)
                    message = String.Format(message, args);
                message = FormatMessage(type, message, "debug");
                log.LogDebug(null, message);
            }
        }
        public void LogInfo(Type type, string message, params object[] args)
        {
            Log log = GetLogger(type);
            if (log.IsInfoEnabled)
            {
                if (args != null && args.Length > 0)
                    message = String.Format(message, args);
                message = FormatMessage(type, message, "info ");
                log.LogInfo(null, message);
            }
        }

        public void LogWarning(Type type, string message, params object[] args)
        {
            Log log = GetLogger(type);
            if (log.IsWarnEnabled)
            {
                if (args != null && args.Length > 0)
                    message = String.Format(message, args);
                message = FormatMessage(type, message, "warn ");
                log.LogWarn(null, message);
            }
        }
        public void LogFatal(Type type, string message, params object[] args)
        {
            Log log = GetLogger(type);
            if (log.IsFatalEnabled)
            {
                if (args != null && args.Length > 0)
                    message = String.Format(message, args);
                message = FormatMessage(type, message, "warn ");
                log.LogFatal(null, message);
            }
        }
    }
}
