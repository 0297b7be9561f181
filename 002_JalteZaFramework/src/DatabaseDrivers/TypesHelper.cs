using System;
using System.Data;

namespace JalteZa.Framework.DatabaseDrivers {
    using JalteZa.Framework.Translation;

    /// <summary>
    /// This struct represents a bi-directional binding between a .Net type
    /// and a DbType. It is designed to ease the process of inserting/updating
    /// parameters. It's probably not a good general type binder since most of
    /// the bindings are ebuable.
    /// </summary>
    public sealed class TypesHelper
    {
        /// <summary>
        /// Converts from a DbType to a Type
        /// </summary>
        /// <param name="type"></param>
        /// <returns>Type</returns>
        public static Type ConvertFromDbTypeToType(DbType type) {
            // Object maps to byte[], and VarNumeric maps to ulong, so a round trip through
            // ConvertFromTypeToDbType does not return the original DbType for those, or for
            // fixed-length and ANSI strings, Currency, or Date.
            switch(type) 
			{
                case DbType.String:
				case DbType.AnsiStringFixedLength:
				case DbType.AnsiString:
				case DbType.StringFixedLength:
					return typeof(string);
                case DbType.Object:
				case DbType.Binary:
					return typeof(byte[]);
                case DbType.Boolean:
					return typeof(bool);
                case DbType.Byte:
					return typeof(byte);
                case DbType.Currency:
				case DbType.Decimal:
					return typeof(decimal);
                case DbType.DateTime:
				case DbType.Date:
					return typeof(DateTime);
                case DbType.Time:
                    return typeof(TimeSpan);
                case DbType.Double:
					return typeof(double);
                case DbType.Guid:
					return typeof(Guid);
                case DbType.Int16:
					return typeof(short);
                case DbType.Int32:
					return typeof(int);
                case DbType.Int64:
					return typeof(long);
                case DbType.SByte:
					return typeof(sbyte);
                case DbType.Single:
					return typeof(float);
                case DbType.UInt16:
					return typeof(ushort);
                case DbType.UInt32:
					return typeof(uint);
                case DbType.UInt64:
                case DbType.VarNumeric:
					return typeof(ulong);
				default:
					// DateTimeOffset, DateTime2, Xml and any other value not listed here throw.
					throw new Exception(Translate.This("Unknown DbType."));
			}
		}

		/// <summary>
		/// Converts from a type to a DbType
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public static DbType ConvertFromTypeToDbType(Type type) {
			// Only exact type matches count, so nullable types such as int? and enums fall through
			// to the exception.
			if (type == typeof(string)) 
				return DbType.String;
			else if (type == typeof(byte[])) 
				return DbType.Binary;
			else if (type == typeof(bool)) 
				return DbType.Boolean;
			else if (type == typeof(byte)) 
				return DbType.Byte;
			else if (type == typeof(DateTime)) 
				return DbType.DateTime;
			else if (type == typeof(decimal)) 
				return DbType.Decimal;
			else if (type == typeof(double)) 
				return DbType.Double;
			else if (type == typeof(Guid)) 
				return DbType.Guid;
			else if (type == typeof(short)) 
				return DbType.Int16;
			else if (type == typeof(int)) 
				return DbType.Int32;
			else if (type == typeof(long)) 
				return DbType.Int64;
			else if (type == typeof(sbyte)) 
				return DbType.SByte;
			else if (type == typeof(float)) 
				return DbType.Single;
			else if (type == typeof(ushort)) 
				return DbType.UInt16;
			else if (type == typeof(uint)) 
				return DbType.UInt32;
			else if (type == typeof(ulong)) 
				return DbType.UInt64;
			else if (type == typeof(object)) 
				return DbType.Object;
            else if (type == typeof(TimeSpan))
                return DbType.Time;
			else
				throw new Exception(Translate.This("Unknown data type."));		
        }
    }
}
