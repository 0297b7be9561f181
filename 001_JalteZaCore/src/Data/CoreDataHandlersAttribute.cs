using System;
using System.Globalization;
using JalteZa.Core.Data.DataTypes;

[assembly: JalteZa.Core.Data.CoreDataHandlers]

namespace JalteZa.Core.Data
{
    /// <summary>
    /// The data handlers of the types this assembly gives every project: text, numbers, yes/no
    /// and dates as simple values, and the schedule, business time span, file and key/value
    /// types. A project that has JalteZa.Core among its libraries finds them through this
    /// assembly attribute.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public class CoreDataHandlersAttribute : DataHandlersAttribute
    {
        private static readonly Type[] simpleTypes = new Type[]
        {
            typeof(string), typeof(int), typeof(long), typeof(double), typeof(decimal), typeof(bool), typeof(DateTime)
        };

        public override IDataHandler[] DataHandlers
        {
            get
            {
                return new IDataHandler[]
                {
                    new ConvertibleValueDataHandler(typeof(string), "Text"),
                    new ConvertibleValueDataHandler(typeof(int), "Integer"),
                    new ConvertibleValueDataHandler(typeof(long), "Long Integer"),
                    new ConvertibleValueDataHandler(typeof(double), "Double"),
                    new ConvertibleValueDataHandler(typeof(decimal), "Decimal"),
                    new ConvertibleValueDataHandler(typeof(bool), "Yes/No"),
                    new ConvertibleValueDataHandler(typeof(DateTime), "Date/Time"),
                    new SimpleValueDataHandler(typeof(TimeSpanDataType), "Time Span"),
                    new MultipleValueDataHandler(typeof(ScheduleDataType), "Schedule"),
                    new MultipleValueDataHandler(typeof(BusinessTimeSpan), "Business Time Span"),
                    new MultipleValueDataHandler(typeof(FileDataType), "File"),
                    new MultipleValueDataHandler(typeof(KeyValueDataType), "Key/Value")
                };
            }
        }

        /// <summary>
        /// A simple value that converts from any of the other simple types, and from text, with
        /// the invariant culture. A new single text value is empty rather than null.
        /// </summary>
        protected class ConvertibleValueDataHandler : SimpleValueDataHandler, IConvertableFromStringDataHandler
        {
            public ConvertibleValueDataHandler(Type type, string displayName) : base(type, displayName) {}

            public override object CreateNew(bool array)
            {
                if (!array && DataType == typeof(string))
                    return string.Empty;
                return base.CreateNew(array);
            }

            public override Type[] ConvertFromTypes()
            {
                return simpleTypes;
            }

            public override object Convert(object o)
            {
                if (o == null || DataType.IsInstanceOfType(o))
                    return base.Convert(o);
                return System.Convert.ChangeType(o, DataType, CultureInfo.InvariantCulture);
            }

            public object Convert(string fromString)
            {
                return Convert((object)fromString);
            }
        }
    }
}
