/*
 * Stores a value as XmlSerializer output in an inline "value" entry and reads it back with a
 * serializer built for the requested type. When XML serialization fails, AddObject falls back to
 * the binary converter, whose output this GetObject does not read. Callers such as the array
 * converter therefore catch the failure and retry with the binary reader.
 */
namespace JalteZa.Framework
{
	using System.Xml.Serialization;
	using System;
	using System.IO;

    public class XMLTypeConverter : ObjectStorageRelationshipTypeConverter
	{
		public static readonly XMLTypeConverter Instance = new XMLTypeConverter();
		static readonly Log log = new Log("JalteZa.ObjectStorage.Converters.XML");

		public virtual ObjectStorageObjectData AddObject(ObjectStorageContainer container, ObjectWriteStream ownerWriteStream,
			                                             ObjectStorageObjectData dataHolder, string name, object value)
		{
            if (log.IsInfoEnabled)
				log.LogInfo(null, "storing object as xml");
			try
			{
				// Any exception, including one thrown while building the serializer for an
				// unsupported type, leads to the binary fallback below.
				XmlSerializer xs = new XmlSerializer(value.GetType());
				MemoryStream ms = new MemoryStream();

				xs.Serialize(ms, value);

				ObjectStorageValue v = new ObjectStorageValue();
				v.Name = "value";
                v.ValueType = ObjectStorageValueType.bytes;
				v.ByteValue = ms.ToArray();

				dataHolder.AddValue(v);

				return dataHolder;
			}
			catch (Exception x)
			{
				// The debug and info messages are both gated on the info level.
				if (log.IsInfoEnabled)
				{
					log.LogDebug(null, "storing object as xml failed " + x.ToString());
					log.LogInfo(null, "storing object as binary because XML storage failed ");
				}

				return SerializableTypeConverter.Instance.AddObject(container, ownerWriteStream, dataHolder, name, value);
			}
		}

        public virtual object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values, Type valueType, ObjectStorageErrorHandler errorHandler)
		{
			XmlSerializer x = new XmlSerializer(valueType);

			ObjectStorageValue v = values.GetValueByName("value");

			if (v == null)
			{
				if (errorHandler != null)
				{
					errorHandler.OnValueMissing("value", typeof (System.Runtime.Serialization.ISerializable).FullName, typeof (byte[]));
					return null;
				}
				else
					throw new ValueNotFoundException("value", typeof (byte[]));
			}
			if (v.ByteValue == null)
			{
				throw new Exception(Translation.Translate.This("data corruption"));
			}

			MemoryStream ms = new MemoryStream(v.ByteValue);
			try
			{
				return x.Deserialize(ms);
			}
			catch (Exception e)
			{
				log.LogError(this, e);
				// Deserialization errors are logged and rethrown wrapped; unlike a missing value,
				// they never go to the error handler.
				throw new Exception("could not deserialize type " + valueType.Name, e);
			}
		}
	}
}
