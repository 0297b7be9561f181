using System;
using System.Runtime.Serialization;

namespace JalteZa.Framework.DataLayer
{
    /// <summary>
    /// Thrown by the data layer for invalid queries and failed database calls. The message is a
    /// format string filled with args.
    /// </summary>
    [Serializable]
    public class DataLayerException : Exception
    {
        public DataLayerException(string format, params object[] args)
            : base(Format(format, args))
        {
        }

        public DataLayerException(Exception innerException, string format, params object[] args)
            : base(Format(format, args), innerException)
        {
        }

        /// <summary>
        /// Deserialization-aware constructor
        /// </summary>
        protected DataLayerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        /// <summary>
        /// Without args the text is taken as it is, so braces in a plain message (for example a
        /// searched value) need no escaping.
        /// </summary>
        private static string Format(string format, object[] args)
        {
            if (args == null || args.Length == 0 || format == null)
                return format;
            return string.Format(format, args);
        }
    }
}
