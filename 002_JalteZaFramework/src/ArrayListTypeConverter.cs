/*
 * Stores an IList in one of three layouts and rebuilds it, recording the layout in OptionalData. A
 * list that is empty or starts with an IStorable becomes references to separately written objects
 * (XSer). A list whose first item has a simple converter becomes numbered strings tagged with that
 * item's type name. Anything else becomes the inherited binary blob of the whole list (ISer).
 * GetObject picks its path from that tag, so both methods must use the same tags.
 */
namespace JalteZa.Framework
{
	using System;
	using System.Collections;
	using System.Globalization;
    using JalteZa.Framework;
	using JalteZa.Framework.Translation;

	public class ArrayListTypeConverter : SerializableTypeConverter
	{
		static readonly string XSerFormat = "XSer";
		static readonly string ISerFormat = "ISer";


		public override ObjectStorageObjectData AddObject(ObjectStorageContainer container, ObjectWriteStream ownerWriteStream,
			                                          ObjectStorageObjectData myData, string name, object value)
		{
			IList arrayList = (IList)value;
			int i = 0;
			// The first item decides the layout for the whole list; a null first item is not
			// IStorable, gets no converter in the else branch, and sends the list to the binary
			// blob.
			if (arrayList.Count == 0 || arrayList[0] is IStorable)
			{
				i = 0;
				foreach (object o in arrayList)
				{
					IStorable st = o as IStorable;
					if (st == null)
					{
						throw new Exception(Translate.This("you can only add value objects that are ObjectStorage"));
					}
					// Each item is written as its own object and only its key is kept here, under
					// names "0", "1" and so on.
					string key = ownerWriteStream.AddValue(null, st);

					myData.AddValue(i++.ToString(), key, ObjectStorageValueType.oref);
				}

				myData.OptionalData = XSerFormat;
			}
			else
			{
        		Type itemType = arrayList[0] == null ? null : arrayList[0].GetType();
				ObjectStorageTypeConverter converter = itemType == null ? null : ObjectStorageTypeConverterFactory.GetInstance().GetTypeConverter(itemType);

				if (converter != null && converter is ObjectStorageSimpleTypeConverter)
				{
					ObjectStorageSimpleTypeConverter c = converter as ObjectStorageSimpleTypeConverter;

					// Only the first item's type is recorded, and GetObject converts every string
					// back with that type's converter; two Int32 items give OptionalData
					// "System.Int32" and values named "1" and "2".
					myData.OptionalData = itemType.FullName;
					Int32 index = 0;
					foreach (object o in arrayList)
					{
						index++;
						myData.AddValue(index.ToString(CultureInfo.InvariantCulture), c.ConvertToString(o), ObjectStorageValueType.data);
					}

					return myData;
				}
                else
                {
                    base.AddObject(container, ownerWriteStream, myData, name, value);
                        myData.OptionalData = ISerFormat;
                }
            }


            return myData;
		}

        public override object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values,
			                         Type valueType, ObjectStorageErrorHandler errorHandler)
		{
			if (values.OptionalData == ISerFormat)
				return base.GetObject(storageContainer, values, valueType, errorHandler);

			IList list;
			if(valueType == typeof(ArrayList))
				list = new ArrayList(values.Values.Length);
			else 
				list = (IList) Activator.CreateInstance(valueType);

			if (values.OptionalData == XSerFormat)
			{
				foreach (ObjectStorageValue ost in values.Values)
				{
					ObjectStorageObjectData sd = storageContainer.GetObjectData(ost.Value);

					// An object already rebuilt from this stored data is reused, so one stored
					// object referenced twice yields one shared instance.
					if (sd.RealReferenceObject != null)
					{
						list.Add(sd.RealReferenceObject);
						continue;
					}

					string objectType = sd.ObjectType;
					Type type = ObjectStorage.LocateType(objectType);
					if (type == null)
					{
						if (errorHandler != null)
						{
							errorHandler.OnTypeNotFound(objectType);
							continue;
						}
						else
							throw new Exception(Translate.This("could not find type ") + objectType);
					}

					try
					{
						IStorable ist = (IStorable) Activator.CreateInstance(type);
						ObjectReadStream stream2 = new ObjectReadStream(storageContainer, sd);

						// The instance is registered before ReadFromStream, so a nested reference
						// back to this stored object, met while reading, finds it through the
						// check above.
						sd.RealReferenceObject = ist;
						ist.ReadFromStream(stream2);
						list.Add(ist);
					}
					catch (Exception e)
					{
						if (errorHandler != null)
						{
							errorHandler.OnObjectDeserailizeError(type, e);
						}
						else
							throw new Exception(Translate.This("exception deserializing array"), e);
					}
				}
			}
			else
			{
				// In the simple layout an empty list returns without looking up the type at all.
				foreach (ObjectStorageValue value in values.Values)
				{
					Type type = ObjectStorage.LocateType(values.OptionalData);
					if (type == null)
					{
						throw new Exception(Translate.This("could not find type ") + values.OptionalData);
					}

					ObjectStorageSimpleTypeConverter converter =
						ObjectStorageTypeConverterFactory.GetInstance().GetTypeConverter(type) as ObjectStorageSimpleTypeConverter;
					if (converter == null)
					{
						throw new Exception(Translate.This("could not find type converter for ") + type.FullName);
					}

					list.Add(converter.ConvertFromString(value.Value, type));
				}
			}
			return list;
        }
	}
}
