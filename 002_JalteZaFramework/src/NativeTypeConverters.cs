/*
 * Simple converters for the built-in scalar types, grouped as nested classes of a stateless
 * container. Most inherit invariant-culture formatting and parse with the type's own Parse method,
 * so bad or out-of-range text throws. Guid instead returns the SerializableTypeConverter instance
 * on failure. DateTime and Char replace the inherited formatting with a tick count and a
 * '#'-prefixed code, and their parsers also accept other forms.
 */
using System;
using System.Globalization;

namespace JalteZa.Framework {
    public class NativeTypeConverters {
        public class UInt64TypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return UInt64.Parse(value, CultureInfo.InvariantCulture);
            }
        }

        public class GuidTypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                try {
                    // Text the Guid constructor rejects, null included, yields
                    // SerializableTypeConverter.Instance, so the caller receives that object in
                    // place of a Guid.
                    return new Guid(value);
                }
                catch {
                    return SerializableTypeConverter.Instance;
                }
            }
        }

        public class SByteTypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return SByte.Parse(value, CultureInfo.InvariantCulture);
            }
        }

        public class DoubleTypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return Double.Parse(value, CultureInfo.InvariantCulture);
            }
        }

        public class DateTimeTypeConverter : BaseToStringTypeConverter {
            public override string ConvertToString(object o) {
                DateTime packDate = (DateTime)o;
                long ticks = packDate.Ticks;
                // Writes only the tick count through the base formatter, so DateTimeKind is not
                // stored.
                return base.ConvertToString(ticks);
            }
            public override object ConvertFromString(string value, Type t) {
                try {
                    long ticks = Int64.Parse(value, CultureInfo.InvariantCulture);
                    return new DateTime(ticks);
                }
                catch {
                    // Reached when the text is not a tick count. DateTime.Parse uses the current
                    // thread culture here, so the same text can read differently per locale, and
                    // unparseable text throws FormatException.
                    return DateTime.Parse(value);
                }
            }
        }

        public class SingleTypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return Single.Parse(value, CultureInfo.InvariantCulture);
            }
        }

        public class BooleanTypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                // Boolean.Parse is culture-free and ignores case: "true" and "False" both work,
                // and anything else throws.
                return Boolean.Parse(value);
            }
        }

        public class Int32TypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return Int32.Parse(value, CultureInfo.InvariantCulture);
            }
        }

        public class UInt16TypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return UInt16.Parse(value, CultureInfo.InvariantCulture);
            }
        }

        public class Int16TypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return Int16.Parse(value, CultureInfo.InvariantCulture);
            }
        }

        public class StringTypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                // Returns the stored text unchanged, null included.
                return value;
            }
        }

        public class ByteTypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return Byte.Parse(value, CultureInfo.InvariantCulture);
            }
        }
        public class CharTypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                // Rules in order: null or empty gives '\0', and a single character is itself, so
                // "#" alone is '#'. A '#' followed by a decimal code gives that code unit, e.g.
                // "#065" is 'A'. Other text goes to Char.Parse, which throws for more than one
                // character.
                if (String.IsNullOrEmpty(value))
                    return '\0';             
                else if (value.Length == 1)
                    return value[0];
                else if (value[0] == '#') {
                    // Codes above 65535 throw OverflowException, and non-digits after '#' throw
                    // FormatException.
                    UInt16 v = System.Convert.ToUInt16(value.Substring(1), CultureInfo.InvariantCulture);
                    return System.Convert.ToChar(v);
                }
                else
                    return Char.Parse(value);
            }

            public override string ConvertToString(object o) {
                if (o is char) {
                    char v = (char)o;
                    // Each char becomes '#' plus its decimal code padded to at least three digits:
                    // 'A' is "#065" and code 8364 is "#8364". Even whitespace and control
                    // characters are therefore stored as digits and read back through the '#'
                    // branch.
                    return "#" + System.Convert.ToUInt16(v).ToString(CultureInfo.InvariantCulture).PadLeft(3, '0');
                }
                else
                    return base.ConvertToString(o);
            }
        }
        public class Int64TypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return Int64.Parse(value, CultureInfo.InvariantCulture);
            }
        }

        public class DecimalTypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return Decimal.Parse(value, CultureInfo.InvariantCulture);
            }
        }

        public class UInt32TypeConverter : BaseToStringTypeConverter {
            public override object ConvertFromString(string value, Type t) {
                return UInt32.Parse(value, CultureInfo.InvariantCulture);
            }
        }
    }
}
