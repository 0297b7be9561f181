/*
 * Relationship converters for one-dimensional arrays of primitives, DateTime and enums. On
 * writing, each element becomes its own data value in the supplied object data, keyed by its
 * zero-based index as invariant text ("0", "1", ...), with numbers formatted in the invariant
 * culture. On reading, the converter walks values.Values in order and fills a new array of the
 * same length, so stored order, not the key, decides each position. An empty array writes no
 * values. Parse errors are not caught and reach the caller.
 */
using System;
using JalteZa.Framework;
using System.Globalization;

namespace JalteZa.Framework{
    /// <summary>
    /// A container that groups the nested converter classes; it has no members of its own and holds
    /// no state.
    /// </summary>
    public class NativeArrayConverters
    {
        /// <summary>
        /// Stores each string element as it is and reads it back without any parsing.
        /// </summary>
        public class StringArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            /// <summary>
            /// Casts value to string[], which throws InvalidCastException for any other type. It
            /// appends one data value per element to myData and returns that same object rather
            /// than a new one.
            /// </summary>
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container, ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                string[] sarr = (string[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i], ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values, Type valueType,
                ObjectStorageErrorHandler errorHandler)
            {
                // The result has one slot per stored value: an array saved under keys "0", "1" and
                // "2" comes back as three elements, filled in their stored order.
                ObjectStorageValue[] vals = values.Values;
                string[] sarr = new string[vals.Length];
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = vals[i].Value;

                return sarr;
            }
        }



        /// <summary>
        /// Same layout as the string converter, with each int written in the invariant culture,
        /// e.g. -42 is stored as "-42".
        /// </summary>
        public class IntArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                int[] sarr = (int[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].ToString(CultureInfo.InvariantCulture),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                int[] sarr = new int[vals.Length];
                // int.Parse with the invariant culture accepts only an optional sign, digits and
                // surrounding whitespace. "1,000" or "3.5" throws FormatException, and
                // "3000000000" throws OverflowException.
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = int.Parse(vals[i].Value, CultureInfo.InvariantCulture);

                return sarr;
            }
        }

        /// <summary>
        /// Long elements use the same index-keyed layout; formatting and parsing share the
        /// invariant culture, so the sign and digits match in both directions.
        /// </summary>
        public class LongArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                long[] sarr = (long[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].ToString(CultureInfo.InvariantCulture),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                long[] sarr = new long[vals.Length];
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = long.Parse(vals[i].Value, CultureInfo.InvariantCulture);

                return sarr;
            }
        }


        public class ShortArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                short[] sarr = (short[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].ToString(CultureInfo.InvariantCulture),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                short[] sarr = new short[vals.Length];
                // A stored value outside -32768..32767, such as "40000", throws OverflowException
                // instead of wrapping around.
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = short.Parse(vals[i].Value, CultureInfo.InvariantCulture);

                return sarr;
            }
        }

        /// <summary>
        /// Decimal elements keep their scale, e.g. 1.50m is written as "1.50" and parses back with
        /// two decimal places.
        /// </summary>
        public class DecimalArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                decimal[] sarr = (decimal[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].ToString(CultureInfo.InvariantCulture),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                decimal[] sarr = new decimal[vals.Length];
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = decimal.Parse(vals[i].Value, CultureInfo.InvariantCulture);

                return sarr;
            }
        }

        /// <summary>
        /// Double elements use the default format in the invariant culture, so the decimal
        /// separator is always '.' whatever the current locale is.
        /// </summary>
        public class DoubleArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                double[] sarr = (double[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].ToString(CultureInfo.InvariantCulture),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                double[] sarr = new double[vals.Length];
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = double.Parse(vals[i].Value, CultureInfo.InvariantCulture);

                return sarr;
            }
        }

        /// <summary>
        /// Same pattern for float, with '.' as the separator on both writing and reading.
        /// </summary>
        public class FloatArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                float[] sarr = (float[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].ToString(CultureInfo.InvariantCulture),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                float[] sarr = new float[vals.Length];
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = float.Parse(vals[i].Value, CultureInfo.InvariantCulture);

                return sarr;
            }
        }

        /// <summary>
        /// Unsigned 64-bit elements in the index-keyed layout.
        /// </summary>
        public class ULongArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                ulong[] sarr = (ulong[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].ToString(CultureInfo.InvariantCulture),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                ulong[] sarr = new ulong[vals.Length];
                // A stored negative value such as "-1" throws OverflowException.
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = ulong.Parse(vals[i].Value, CultureInfo.InvariantCulture);

                return sarr;
            }
        }

        /// <summary>
        /// Writes DateTime elements as tick counts, but reads them through a fallback parser that
        /// also accepts date text.
        /// </summary>
        public class DateTimeArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                DateTime[] sarr = (DateTime[])value;
                // Only Ticks is written, so the DateTimeKind is not kept. new DateTime(ticks) on
                // reading gives Kind Unspecified, so a UTC value returns with the same ticks but
                // without its UTC marker.
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].Ticks.ToString(CultureInfo.InvariantCulture),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                DateTime[] sarr = new DateTime[vals.Length];
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = ParseDateTimeString(vals[i].Value);

                return sarr;
            }

            /// <summary>
            /// Created once and shared by all instances; it is used only for date text that
            /// contains no '/'.
            /// </summary>
            private static readonly CultureInfo enGBculture = new CultureInfo("en-GB");
            /// <summary>
            /// Tries the readings in order and returns the first that succeeds. Anything left over
            /// throws FormatException with the text in the message.
            /// </summary>
            private DateTime ParseDateTimeString(string value)
            {
                // Any string that parses as a long counts as ticks, even if it looks like a date.
                // Eight digits in yyyyMMdd form, for example, become a count of about twenty
                // million ticks, roughly two seconds after DateTime.MinValue.
                long val;
                // Attempt to parse ticks
                if (long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out val))
                    return new DateTime(val);

                // The presence of '/' chooses the culture. With a '/', the invariant culture reads
                // the first number as the month; without one, en-GB rules apply.
                DateTime parsedDate;
                // Attempt to parse US style date
                if (value.IndexOf('/') != -1)
                {
                    // If the invariant parse fails, en-GB is not tried; control falls through to
                    // the exception.
                    if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDate))
                        return parsedDate;
                }
                else
                {
                    // Attempt to parse UK style date
                    if (DateTime.TryParse(value, enGBculture, DateTimeStyles.None, out parsedDate))
                        return parsedDate;

                }
                // Fallback exception
                throw new FormatException("Cannot parse the date time string '" + value + "'");
            }  
        }

        /// <summary>
        /// Booleans are written with bool.ToString, which gives "True" or "False" regardless of
        /// culture.
        /// </summary>
        public class BoolArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                bool[] sarr = (bool[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].ToString(),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                bool[] sarr = new bool[vals.Length];
                // bool.Parse accepts those words in any letter case and throws FormatException for
                // anything else, including "1" and "0".
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = bool.Parse(vals[i].Value);

                return sarr;
            }
        }

        /// <summary>
        /// ushort elements in the same layout.
        /// </summary>
        public class UShortArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                ushort[] sarr = (ushort[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].ToString(CultureInfo.InvariantCulture),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                ushort[] sarr = new ushort[vals.Length];
                // "-1" or "70000" throws OverflowException here.
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = ushort.Parse(vals[i].Value, CultureInfo.InvariantCulture);

                return sarr;
            }
        }

        /// <summary>
        /// uint elements in the same layout; a stored value above 4294967295 throws
        /// OverflowException on reading.
        /// </summary>
        public class UIntArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                uint[] sarr = (uint[])value;
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr[i].ToString(CultureInfo.InvariantCulture),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                uint[] sarr = new uint[vals.Length];
                for (int i = 0; i < vals.Length; i++)
                    sarr[i] = uint.Parse(vals[i].Value, CultureInfo.InvariantCulture);

                return sarr;
            }
        }

        /// <summary>
        /// Handles arrays of any enum type through System.Array, because the element type is known
        /// only at run time.
        /// </summary>
        public class EnumArrayConverter : ObjectStorageRelationshipTypeConverter
        {
            public ObjectStorageObjectData AddObject(ObjectStorageContainer container,
                ObjectWriteStream ownerWriteStream, ObjectStorageObjectData myData, string name, object value)
            {
                Array sarr = (Array)value;
                // Each element is written with Enum.ToString. That gives the member name, a
                // comma-separated list for a flag combination, or the number when no member
                // matches.
                for (int i = 0; i < sarr.Length; i++)
                    myData.AddValue(i.ToString(CultureInfo.InvariantCulture), sarr.GetValue(i).ToString(),
                        ObjectStorageValueType.data);

                return myData;
            }

            public object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
                Type valueType, ObjectStorageErrorHandler errorHandler)
            {
                ObjectStorageValue[] vals = values.Values;
                // valueType must be the array type itself, because its element type both sizes the
                // new array and drives parsing. For a non-array valueType, GetElementType returns
                // null and CreateInstance throws ArgumentNullException.
                Array earr = Array.CreateInstance(valueType.GetElementType(), vals.Length);
                // Enum.Parse here is case-sensitive, unlike EnumConverter. It accepts every form
                // written above, including numeric text and comma-separated names.
                for (int i = 0; i < vals.Length; i++)
                    earr.SetValue(Enum.Parse(valueType.GetElementType(), vals[i].Value), i);

                return earr;
            }
        }
    }
}
