/*
 * Stores a value as BinaryFormatter bytes and reads it back. The bytes go inline into the object's
 * data, or, when the container has a data storage, into a shared entry there referenced by key. On
 * reading, the value name tells the two cases apart: "value" holds inline bytes and "reference"
 * holds a data storage key.
 */
namespace JalteZa.Framework
{
	using System;
	using System.IO;
	using System.Runtime.Serialization.Formatters.Binary;
	using JalteZa.Framework.Utilities;

	public class SerializableTypeConverter : ObjectStorageRelationshipTypeConverter
	{
		public static readonly SerializableTypeConverter Instance = new SerializableTypeConverter();

		BinaryFormatter _formatter;

		BinaryFormatter Formatter
		{
			get
			{
				if( _formatter == null )
					_formatter = new BinaryFormatter();

				// The binder is replaced with a new JalteZaTranslationBinder on every access, not
				// only when the formatter is first created.
				_formatter.Binder = new JalteZaTranslationBinder();
				return _formatter;
			}
		}

        public virtual ObjectStorageObjectData AddObject(ObjectStorageContainer container, ObjectWriteStream ownerWriteStream,
			                                             ObjectStorageObjectData dataHolder, string name, object value)
		{
			ObjectStorageValue v = new ObjectStorageValue();

            if (container.dataStorage != null)
            {
				// A byte[] goes into the data storage raw, without the formatter, and GetObject
				// returns such an entry unchanged when byte[] is requested.
				byte[] datavalue =  value as byte[];
				if(datavalue == null)
				{
					MemoryStream ms = new MemoryStream();
                    Formatter.Serialize(ms, value);
					datavalue = ms.ToArray();
				}

                string datakey = dataHolder.ID;
                v.Name = "reference";

                v.ValueType = ObjectStorageValueType.data;


				// Each add compares against every stored entry; identical bytes reuse that entry's
				// key, so two holders with the same content share one entry, and the Put below
				// rewrites it with the same bytes.
				foreach(string existkey in container.dataStorage.Names)
				{
					byte[] existdata = container.dataStorage.Get(existkey);
					if(existdata != null)
					{
                        if (FileUtilities.CompareByteArrays(existdata, datavalue))
						{
							datakey = existkey;
							break;
						}
					}
				}

                v.Value = datakey;
                container.dataStorage.Put(v.Value, datavalue);
            }
            else
            {
                MemoryStream ms = new MemoryStream();
                Formatter.Serialize(ms, value);
                v.Name = "value";
                v.ValueType = ObjectStorageValueType.bytes;
                v.ByteValue = ms.ToArray(); 
            }

			dataHolder.AddValue(v);

			return dataHolder;
        }

        public virtual object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values, Type valueType,
			                            ObjectStorageErrorHandler errorHandler)
		{
			ObjectStorageValue v = values.GetValueByName("value");

            ObjectStorageValue v1 = values.GetValueByName("reference");

            if (v == null && v1 == null)
			{
				if (errorHandler != null)
				{
					errorHandler.OnValueMissing("value", typeof (System.Runtime.Serialization.ISerializable).FullName, typeof (byte[]));
					return null;
				}
				else
					throw new ValueNotFoundException("value", typeof (byte[]));
			}

			// Inline bytes win when both names are present.
			if (v != null)
			{
				if (v.ByteValue == null)
				{
					throw new Exception(Translation.Translate.This("data corruption"));
				}

				MemoryStream ms = new MemoryStream(v.ByteValue);
                return this.Formatter.Deserialize(ms);

			}
			else
			{
				string key = v1.Value;
				// A "reference" value can only be resolved through the container's data storage.
				if (storageContainer.dataStorage == null)
					throw new Exception(Translation.Translate.This("data storage corrupt, it is expecting the value to come from the zip map"));
				byte[] data = storageContainer.dataStorage.Get(key);
				if (valueType == typeof (byte[]))
				{
					return data;
				}
				else
				{
					MemoryStream ms = new MemoryStream(data);
                    return this.Formatter.Deserialize(ms);
				}
			}
        }
	}
}
