using System;
using System.Collections.Generic;
using System.Drawing;
using System.Collections.Specialized;

namespace JalteZa.Framework
{
	/// <summary>
	/// Keeps a registry of object storage types.
	/// </summary>
	public class ObjectStorageTypeConverterFactory : RegistrationBase
	{
		/// <summary>
		/// Lookups go through RegistrationBase, which walks base types and interfaces. The Array,
		/// Enum and IDictionary entries therefore catch types with no converter of their own.
		/// </summary>
		static ObjectStorageTypeConverterFactory factory;

		private ObjectStorageTypeConverterFactory()
		{
			/* OLD NATIVE TYPES SUPPORT */
			//arrays
			RegisterTypeConverter(typeof(bool[]), new NativeArrayConverters.BoolArrayConverter());
			RegisterTypeConverter(typeof(DateTime[]), new NativeArrayConverters.DateTimeArrayConverter());
			RegisterTypeConverter(typeof(decimal[]), new NativeArrayConverters.DecimalArrayConverter());
			RegisterTypeConverter(typeof(double[]), new NativeArrayConverters.DoubleArrayConverter());
			RegisterTypeConverter(typeof(float[]), new NativeArrayConverters.FloatArrayConverter());
			// Exact array registrations are found before the Array entry, since the type itself is
			// checked first.
			RegisterTypeConverter(typeof(int[]), new NativeArrayConverters.IntArrayConverter());
			RegisterTypeConverter(typeof(long[]), new NativeArrayConverters.LongArrayConverter());
			RegisterTypeConverter(typeof(short[]), new NativeArrayConverters.ShortArrayConverter());
			RegisterTypeConverter(typeof(string[]), new NativeArrayConverters.StringArrayConverter());
			RegisterTypeConverter(typeof(uint[]), new NativeArrayConverters.UIntArrayConverter());
			RegisterTypeConverter(typeof(ulong[]), new NativeArrayConverters.ULongArrayConverter());
			RegisterTypeConverter(typeof(ushort[]), new NativeArrayConverters.UShortArrayConverter());

			RegisterTypeConverter(typeof(PointF[]), new PointFArrayConverter());
			// byte[] uses the same converter as the binary path rather than a native array
			// converter.
			RegisterTypeConverter(typeof(byte[]), SerializableTypeConverter.Instance);

			//native types
			RegisterTypeConverter(typeof(bool), new NativeTypeConverters.BooleanTypeConverter());
			RegisterTypeConverter(typeof(byte), new NativeTypeConverters.ByteTypeConverter());
			RegisterTypeConverter(typeof(char), new NativeTypeConverters.CharTypeConverter());
			RegisterTypeConverter(typeof(DateTime), new NativeTypeConverters.DateTimeTypeConverter());
			RegisterTypeConverter(typeof(decimal), new NativeTypeConverters.DecimalTypeConverter());
			RegisterTypeConverter(typeof(double), new NativeTypeConverters.DoubleTypeConverter());
			RegisterTypeConverter(typeof(Int16), new NativeTypeConverters.Int16TypeConverter());
			RegisterTypeConverter(typeof(Int32), new NativeTypeConverters.Int32TypeConverter());
			RegisterTypeConverter(typeof(Int64), new NativeTypeConverters.Int64TypeConverter());
			RegisterTypeConverter(typeof(sbyte), new NativeTypeConverters.SByteTypeConverter());
			RegisterTypeConverter(typeof(Single), new NativeTypeConverters.SingleTypeConverter());
			RegisterTypeConverter(typeof(string), new NativeTypeConverters.StringTypeConverter());
			RegisterTypeConverter(typeof(UInt16), new NativeTypeConverters.UInt16TypeConverter());
			RegisterTypeConverter(typeof(UInt32), new NativeTypeConverters.UInt32TypeConverter());
			RegisterTypeConverter(typeof(UInt64), new NativeTypeConverters.UInt64TypeConverter());
			RegisterTypeConverter(typeof(Guid), new NativeTypeConverters.GuidTypeConverter());

			//nullables
			NativeNullableToStringTypeConverter nullable = new NativeNullableToStringTypeConverter();
			RegisterTypeConverter(typeof(Boolean?),nullable);
			RegisterTypeConverter(typeof(Byte?),nullable);
			RegisterTypeConverter(typeof(Char?),nullable);
			RegisterTypeConverter(typeof(DateTime?),nullable);
			RegisterTypeConverter(typeof(Decimal?),nullable);
			RegisterTypeConverter(typeof(Double?),nullable);
			RegisterTypeConverter(typeof(Int16?),nullable);
			RegisterTypeConverter(typeof(Int32?),nullable);
			RegisterTypeConverter(typeof(Int64?),nullable);
			RegisterTypeConverter(typeof(SByte?),nullable);
			RegisterTypeConverter(typeof(Single?),nullable);
			RegisterTypeConverter(typeof(UInt16?),nullable);
			RegisterTypeConverter(typeof(UInt32?),nullable);
			RegisterTypeConverter(typeof(UInt64?),nullable);
			RegisterTypeConverter(typeof(Guid?),nullable);
			/* END OLD NATIVE TYPE SUPPORT */

			// .Net 2.0 Specific types.
			RegisterTypeConverter(typeof(StringCollection), new StringCollectionTypeConverter());
			
			// .Net Primitive converters
			RegisterTypeConverter(typeof(System.Collections.ArrayList), new ArrayListTypeConverter());
			RegisterTypeConverter(typeof(Array), new ArrayTypeConverter());

			//other class converters

			RegisterTypeConverter(typeof(System.Drawing.Size), new SizeTypeConverter());
			RegisterTypeConverter(typeof(System.Drawing.SizeF), new SizeFTypeConverter());
			RegisterTypeConverter(typeof(System.Drawing.Point), new PointTypeConverter());
			RegisterTypeConverter(typeof(System.Drawing.PointF), new PointFTypeConverter());
			RegisterTypeConverter(typeof(System.Drawing.Color), new ColorTypeConverter());
			RegisterTypeConverter(typeof(System.Type), new TypeTypeConverter());

			RegisterTypeConverter(typeof(System.TimeSpan), new TimespanTypeConverter());

			//this is used to fullfill true requests for enum types, as well as to serialize via type converters individual
			//enum types that we can't statically shift to ints.
			RegisterTypeConverter(typeof(Enum), new EnumConverter());
			
			//used to serialize an IDictionary of types.
			RegisterTypeConverter(typeof(System.Collections.IDictionary), new IDictionaryTypeConverter());
		}

		/// <summary>
		/// Returns a singleton instance of the factory.
		/// </summary>
		/// <returns></returns>
		public static ObjectStorageTypeConverterFactory GetInstance()
		{
			if (factory == null)
			{
				lock (typeof(ObjectStorageTypeConverter))
				{
					// Checked again inside the lock so only one thread builds the registry.
					if (factory == null)
					{
						factory = new ObjectStorageTypeConverterFactory();
					}
				}
			}
			return factory;
		}

		/// <summary>
		///Registers a type converter for the indicated type.
		/// </summary>
		/// <param name="type">the type for references of which the converter will handle the serialize activity</param>
		/// <param name="factory">the object storage type converter which will handle the serialize logic</param>
		public void RegisterTypeConverter(Type type, ObjectStorageTypeConverter factory)
		{
			// Registering a type again replaces its earlier converter and clears the lookup cache.
			RegisterObjectForType(type, factory);
		}
		/// <summary>
		/// Queries the type converter registry for a converter for the specific type
		/// requested.
		/// </summary>
		/// <param name="type">the type to locate an ObjectStorageTypeConverter object for.</param>
		/// <returns>the ObjectStorageTypeConverter for the specified type, or null if one has not been registered</returns>
		public ObjectStorageTypeConverter GetTypeConverter(Type type)
		{
			// Returns null when nothing fits the type, its base types or their interfaces.
			return(ObjectStorageTypeConverter) GetObject(type);
		}
	}
}
