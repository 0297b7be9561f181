/*
 * Keeps one shared table that maps a .NET type to a converter. Each converter moves a member of
 * that type between an object and a database column and names the column's SQL type. GetInstance
 * builds the table on first use, and the private constructor fills it with converters for the
 * built-in value types, string, Guid, byte arrays and their nullable forms. RegisterTypeConverter
 * can add further entries, and callers such as RelationalMappingFieldAttribute fetch a converter
 * by a member's data type through GetTypeConverter. All the nested converters read and write the
 * member through DataUtilities.GetInfoForProperty, using fieldName as the member name.
 */
using System;
using System.Data.SqlTypes;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Core.Messaging.Implementations;

namespace JalteZa.Core.Data
{
    public class RelationalMappingConverterFactory:RegistrationBase
    {
        /// <summary>
        /// Lazily created single instance, shared by every caller of GetInstance.
        /// </summary>
        static RelationalMappingConverterFactory factory;

        public static RelationalMappingConverterFactory GetInstance()
        {
            // The first check lets later calls skip the lock. The second check, inside the lock,
            // keeps a thread that waited on the lock from building another factory.
            if (factory == null)
            {
                // Locks on the factory's type object, which is the same for every caller.
                lock (typeof(RelationalMappingConverterFactory))
                {
                    if (factory == null)
                    {
                        factory = new RelationalMappingConverterFactory();
                    }
                }
            }
            return factory;
        }

        /// <summary>
        /// Private, so instances come only from GetInstance; each registration below pairs a type
        /// with the SQL column type used to store it.
        /// </summary>
        private RelationalMappingConverterFactory()
        {
            // normal
            RegisterTypeConverter(typeof(bool), new GenericRelationalMappingFieldConverter("bit", typeof(bool), true));
            RegisterTypeConverter(typeof(byte), new GenericRelationalMappingFieldConverter("tinyint", typeof(byte), true));
            RegisterTypeConverter(typeof(char), new GenericRelationalMappingFieldConverter("nchar(1)", typeof(char), true));
            // Non-nullable DateTime gets its own converter, which clamps values too early for the
            // datetime column.
            RegisterTypeConverter(typeof(DateTime), new DateTimeRelationalMappingFieldConverter());
            RegisterTypeConverter(typeof(TimeSpanDataType), new TimeSpanDataTypeRelationalMappingFieldConverter());
            // decimal(38,19) keeps 38 digits in all, 19 after the point, which leaves 19 before
            // it.
            RegisterTypeConverter(typeof(decimal), new GenericRelationalMappingFieldConverter("decimal(38,19)", typeof(decimal), true));
            RegisterTypeConverter(typeof(double), new GenericRelationalMappingFieldConverter("float", typeof(double), true));
            RegisterTypeConverter(typeof(short), new GenericRelationalMappingFieldConverter("smallint", typeof(short), true));
            RegisterTypeConverter(typeof(int), new GenericRelationalMappingFieldConverter("int", typeof(int), true));
            RegisterTypeConverter(typeof(long), new GenericRelationalMappingFieldConverter("bigint", typeof(long), true));
            // sbyte goes to int rather than tinyint, because SQL Server's tinyint holds only 0 to
            // 255 and so can't keep negative values.
            RegisterTypeConverter(typeof(sbyte), new GenericRelationalMappingFieldConverter("int", typeof(sbyte), true));
            RegisterTypeConverter(typeof(float), new GenericRelationalMappingFieldConverter("real", typeof(float), true));
            RegisterTypeConverter(typeof(string), new GenericRelationalMappingFieldConverter("nvarchar(254)", typeof(string), true));
            // The Enum base type is registered as a text column; the generic converter parses text
            // back by the member's own enum type.
            RegisterTypeConverter(typeof(Enum), new GenericRelationalMappingFieldConverter("nvarchar(254)", typeof(Enum), true));
            // ushort and uint are widened one step (to int and bigint) because their top values
            // exceed the signed SQL type of the same width; for example, 65535 is above smallint's
            // 32767.
            RegisterTypeConverter(typeof(ushort), new GenericRelationalMappingFieldConverter("int", typeof(ushort), true));
            RegisterTypeConverter(typeof(uint), new GenericRelationalMappingFieldConverter("bigint", typeof(uint), true));
            // ulong can exceed bigint, so it is stored as a 38-digit decimal with no fraction.
            RegisterTypeConverter(typeof(ulong), new GenericRelationalMappingFieldConverter("decimal(38,0)", typeof(ulong), true));
            RegisterTypeConverter(typeof(Guid), new GenericRelationalMappingFieldConverter("uniqueidentifier", typeof(Guid), true));
            // byte arrays map to the image column type, and Convert.ChangeType returns an array
            // unchanged when it is already of the target type.
            RegisterTypeConverter(typeof(byte[]), new GenericRelationalMappingFieldConverter("image", typeof(byte[]), true));

            // nullable
            RegisterTypeConverter(typeof(Nullable<bool>), new GenericRelationalMappingFieldConverter("bit", typeof(Nullable<bool>), true));
            RegisterTypeConverter(typeof(Nullable<byte>), new GenericRelationalMappingFieldConverter("tinyint", typeof(Nullable<byte>), true));
            RegisterTypeConverter(typeof(Nullable<char>), new GenericRelationalMappingFieldConverter("nchar(1)", typeof(Nullable<char>), true));
            // Nullable DateTime uses the generic converter, so it is stored without the
            // lower-bound clamp that the non-nullable DateTime converter applies.
            RegisterTypeConverter(typeof(Nullable<DateTime>), new GenericRelationalMappingFieldConverter("datetime", typeof(Nullable<DateTime>),true));
            RegisterTypeConverter(typeof(Nullable<decimal>), new GenericRelationalMappingFieldConverter("decimal(38,19)", typeof(Nullable<decimal>), true));
            RegisterTypeConverter(typeof(Nullable<double>), new GenericRelationalMappingFieldConverter("float", typeof(Nullable<double>), true));
            RegisterTypeConverter(typeof(Nullable<short>), new GenericRelationalMappingFieldConverter("smallint", typeof(Nullable<short>), true));
            RegisterTypeConverter(typeof(Nullable<int>), new GenericRelationalMappingFieldConverter("int", typeof(Nullable<int>), true));
            RegisterTypeConverter(typeof(Nullable<long>), new GenericRelationalMappingFieldConverter("bigint", typeof(Nullable<long>), true));
            RegisterTypeConverter(typeof(Nullable<sbyte>), new GenericRelationalMappingFieldConverter("int", typeof(Nullable<sbyte>), true));
            RegisterTypeConverter(typeof(Nullable<float>), new GenericRelationalMappingFieldConverter("real", typeof(Nullable<float>), true));
            RegisterTypeConverter(typeof(Nullable<ushort>), new GenericRelationalMappingFieldConverter("int", typeof(Nullable<ushort>), true));
            RegisterTypeConverter(typeof(Nullable<uint>), new GenericRelationalMappingFieldConverter("bigint", typeof(Nullable<uint>), true));
            RegisterTypeConverter(typeof(Nullable<ulong>), new GenericRelationalMappingFieldConverter("decimal(38,0)", typeof(Nullable<ulong>), true));
            RegisterTypeConverter(typeof(Nullable<Guid>), new GenericRelationalMappingFieldConverter("uniqueidentifier", typeof(Nullable<Guid>), true));
        }

        /// <summary>
        /// Since the factory is a single shared instance, a registration here affects every later
        /// lookup through GetInstance.
        /// </summary>
        public void RegisterTypeConverter(Type type, IRelationalMappingFieldConverter converter)
        {
            RegisterObjectForType(type,converter);
        }

        /// <summary>
        /// Fetches the entry for type from the base registry and casts it to the converter
        /// interface.
        /// </summary>
        public IRelationalMappingFieldConverter GetTypeConverter(Type type)
        {
            return (IRelationalMappingFieldConverter)GetObject(type);
        }



        /// <summary>
        /// Converter for non-nullable DateTime members stored in a datetime column.
        /// </summary>
        public class DateTimeRelationalMappingFieldConverter : IRelationalMappingFieldConverter
    {


            public void SetValue(AbstractRelationalMappingObject owner, Type t, bool array, string fieldName, object value)
            {
                PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
                // Convert.ChangeType turns the column value into a DateTime before it is assigned.
                info.SetValue(owner, Convert.ChangeType(value, typeof(DateTime)));
            }

            public object GetValue(AbstractRelationalMappingObject owner, Type t, bool array, string fieldName)
            {
                PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
                // The cast requires the member to hold a DateTime; a null here fails.
                System.DateTime res = (System.DateTime)info.GetValue(owner);
                // Values earlier than the smallest SqlDateTime are written as that minimum,
                // because the datetime column can't hold them. For example, DateTime.MinValue, the
                // default of an unset member, becomes the SqlDateTime minimum.
                if (res < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                    return System.Data.SqlTypes.SqlDateTime.MinValue.Value;
                else return res;
            }

            public string GetSqlDataType()
            {
                return "datetime";
            }

            public bool CanBeUsedInQuery()
            {
                return true;
            }
        }

        /// <summary>
        /// Stores a TimeSpanDataType as its tick count in a bigint column and rebuilds it from that
        /// count.
        /// </summary>
        public class TimeSpanDataTypeRelationalMappingFieldConverter : IRelationalMappingFieldConverter
        {
            public void SetValue(AbstractRelationalMappingObject owner, Type t, bool array, string fieldName, object value)
            {
                PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
                // Unboxing requires the column value to arrive boxed as exactly a long, which
                // matches the bigint column.
                info.SetValue(owner, new TimeSpanDataType((long)value));
            }

            public object GetValue(AbstractRelationalMappingObject owner, Type t, bool array, string fieldName)
            {
                PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
                // A null member becomes a null column.
                if (info.GetValue(owner) != null)
                {
                    TimeSpanDataType ts = (TimeSpanDataType)info.GetValue(owner);
                    return ts.Ticks;
                }
                else { 
                    return null;
                }
            }

            public string GetSqlDataType()
            {
                return "bigint";
            }

            public bool CanBeUsedInQuery()
            {
                return true;
            }
        }


        /// <summary>
        /// Stores an enum as text and parses it back with Enum.Parse against the type passed as t.
        /// </summary>
        public class EnumDataTypeRelationalMappingFieldConverter : IRelationalMappingFieldConverter
        {
            public void SetValue(AbstractRelationalMappingObject owner, Type t, bool array, string fieldName, object value)
            {
                PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
                // String.Concat gives the stored value as text, and Enum.Parse accepts either a
                // member name or its number as text, so both "Red" and "1" resolve.
                info.SetValue(owner, Enum.Parse(t, String.Concat(value)));
            }

            public object GetValue(AbstractRelationalMappingObject owner, Type t, bool array, string fieldName)
            {
                PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
                if (info.GetValue(owner) != null)
                {
                   // ToString gives the enum member's name, or its number when the value matches
                   // no named member.
                   return info.GetValue(owner).ToString();
                }
                else return null;
            }

            public string GetSqlDataType()
            {
                return "nvarchar(254)";
            }

            public bool CanBeUsedInQuery()
            {
                return true;
            }
        }

        /// <summary>
        /// General converter whose SQL type and query flag are fixed at construction; objectType
        /// decides the .NET type that column values are converted to when read back.
        /// </summary>
        public class GenericRelationalMappingFieldConverter : IRelationalMappingFieldConverter
        {
            string fieldType;
            Type objectType;
            bool canBeUsedInQuery=false;
            

            public GenericRelationalMappingFieldConverter(string fieldType,Type objectType,bool canBeUsedInQuery)
            {
                this.fieldType = fieldType;
                this.objectType = objectType;
                this.canBeUsedInQuery = canBeUsedInQuery;
            }

            public void SetValue(AbstractRelationalMappingObject owner, Type childPropertyType, bool isChildArray, string fieldName, object value)
            {
                PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName,true, false);
                // The member's own declared type is checked first, so an enum member is parsed
                // from text whatever objectType was registered.
                if (info.DataType.IsEnum)
                {
                    Object val = Enum.Parse(info.DataType, value.ToString());
                    info.SetValue(owner,val);
                }
                else
                {
                    // For a nullable objectType the conversion targets the underlying type,
                    // because Convert.ChangeType can't target Nullable directly. For example, with
                    // Nullable<int>, a long 5 becomes an int 5, which then fits the nullable
                    // member.
                    info.SetValue(owner,Convert.ChangeType(value, Nullable.GetUnderlyingType(objectType) ?? objectType));
                }
            }

            public object GetValue(AbstractRelationalMappingObject owner, Type childPropertyType, bool isChildArray, string fieldName)
            {
                PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName, true, false);
                object res = info.GetValue(owner);
                // Enum members are written as their text to match the nvarchar column; every other
                // value, null included, goes out unchanged.
                if (info.DataType.IsEnum && res !=null)
                {
                    return res.ToString();
                }
                return res;
            }

            public string GetSqlDataType()
            {
                return this.fieldType;
            }

            public bool CanBeUsedInQuery()
            {
                return this.canBeUsedInQuery;
            }
        }

        
    }
}
