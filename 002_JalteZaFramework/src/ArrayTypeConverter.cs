/*
 * Stores an Array and rebuilds it with the element type the caller asks for, recording the layout
 * in OptionalData. Empty arrays and arrays starting with an IStorable are tagged XSer, arrays
 * whose first element has a simple converter are kept as strings tagged with that type name, and
 * the rest are tagged ISer. XSer and ISer both write every element as its own referenced object.
 * On reading, elements that cannot be rebuilt are dropped and the array is shrunk to fit.
 */
namespace JalteZa.Framework
{
	using System;
	using System.Globalization;
    using JalteZa.Framework;
	using JalteZa.Framework.Translation;

    public class ArrayTypeConverter : SerializableTypeConverter
	{
		internal static readonly string XSerFormat = "XSer";
		internal static readonly string ISerFormat = "ISer";

		public override ObjectStorageObjectData AddObject(ObjectStorageContainer container, ObjectWriteStream ownerWriteStream,
			                                          ObjectStorageObjectData myData, string name, object value)
		{
			Array array = (Array)value;

			if (array.Length == 0 || array.GetValue(0) is IStorable)
			{
				myData.OptionalData = XSerFormat;
			}
			else
			{
				// A null first element falls back to the declared element type, so the converter
				// lookup still has a type to work with.
				Type itemType = array.GetValue(0) != null ? array.GetValue(0).GetType() : array.GetType().GetElementType();
				ObjectStorageTypeConverter converter = ObjectStorageTypeConverterFactory.GetInstance().GetTypeConverter(itemType);

				if (converter != null && converter is ObjectStorageSimpleTypeConverter)
				{
					ObjectStorageSimpleTypeConverter c = converter as ObjectStorageSimpleTypeConverter;

					myData.OptionalData = itemType.FullName;
					Int32 index = 0;
					foreach (object o in array)
					{
						index++;
						myData.AddValue(index.ToString(CultureInfo.InvariantCulture), c.ConvertToString(o), ObjectStorageValueType.data);
					}

					// The simple layout returns here and skips the reference loop below.
					return myData;
				}
				else
				{
					myData.OptionalData = ISerFormat;
				}
			}

			// Shared by XSer and ISer: each element, of any type, is written through
			// ownerWriteStream and only its key is kept, under names "1" to n; unlike the IList
			// converter, ISer here writes no single blob for the whole array.
			int i = 0;
			foreach (object o in array)
			{
				i++;
				string key2 = ownerWriteStream.AddValue(null, o);

				myData.AddValue(i.ToString(CultureInfo.InvariantCulture), key2, ObjectStorageValueType.oref);
			}

			return myData;
		}

        public override object GetObject(ObjectStorageContainer container, ObjectStorageObjectData values,
                                     Type arrayType, ObjectStorageErrorHandler errorHandler)
        {
            ObjectStorageValue[] vals = values.Values;

            Type elementType = arrayType.GetElementType();
            // Sized for every stored value; the reference layouts may fill fewer slots and trim at
            // the end.
            Array result = Array.CreateInstance(elementType, vals.Length);

            // An empty array returns before OptionalData is checked, so its tag does not matter.
            if (vals.Length == 0)
                return result;

            if (values.OptionalData == ISerFormat)
            {
                int index = 0;
                foreach (ObjectStorageValue l in vals)
                {
                    ObjectStorageObjectData o2 = container.GetObjectData(l.Value);

                    if (o2.RealReferenceObject != null)
                    {
                        result.SetValue(o2.RealReferenceObject, index++);
                        continue;
                    }

                    object parsedObject = null;

                    // Element data tagged "xml", or an element type that prefers XML, is tried
                    // with the XML converter first; that call gets no error handler, so a missing
                    // value throws there and lands in the binary fallback.
                    if (o2.OptionalData == "xml" || ObjectStorage.GetStoragePreference(arrayType.GetElementType()) ==
                        SerializationPreferenceType.XML)
                    {
                        try
                        {
                            parsedObject = XMLTypeConverter.Instance.GetObject(container, o2, arrayType.GetElementType(), null);
                        }
                        catch
                        {
                            parsedObject = base.GetObject(container, o2, arrayType.GetElementType(), errorHandler);
                        }
                    }
                    else
                    {
                        parsedObject = base.GetObject(container, o2, arrayType.GetElementType(), errorHandler);
                    }
                    // A null result, such as base.GetObject returning null after the handler
                    // reports a missing value, leaves no gap because index only advances on stored
                    // elements.
                    if (parsedObject != null)
                        result.SetValue(parsedObject, index++);
                }
                // Example: three stored references where one yields null fill two slots, so a new
                // two-element array receives those two and is returned.
                if (index < result.Length)
                {
                    Array shortResult = Array.CreateInstance(elementType, index);
                    Array.Copy(result, shortResult, index);
                    return shortResult;
                }
            }
            else if (values.OptionalData == XSerFormat)
            {
                int index = 0;
                foreach (ObjectStorageValue v in vals)
                {
                    ObjectStorageObjectData sd = container.GetObjectData(v.Value);

                    if (sd.RealReferenceObject != null)
                    {
                        result.SetValue(sd.RealReferenceObject, index++);
                        continue;
                    }

                    Type type = ObjectStorage.LocateType(sd.ObjectType);
                    if (type == null)
                    {
                        if (errorHandler != null)
                        {
                            errorHandler.OnTypeNotFound(sd.ObjectType);
                            // With a handler, an unknown type or a failed read skips the element,
                            // and the trimming below removes the unused slots.
                            continue;
                        }
                        else
                            throw new Exception(Translate.This("could not find type ") + sd.ObjectType);
                    }

                    try
                    {
                        IStorable ist = (IStorable)Activator.CreateInstance(type);
                        sd.RealReferenceObject = ist;
                        ObjectReadStream stream2 = new ObjectReadStream(container, sd);

                        ist.ReadFromStream(stream2);
                        result.SetValue(ist, index++);
                    }
                    catch (Exception e)
                    {
                        if (errorHandler != null)
                            errorHandler.OnObjectDeserailizeError(type, e);
                        else throw new Exception(Translate.This("exception deserializing array"), e);
                    }
                }
                if (index < result.Length)
                {
                    Array shortResult = Array.CreateInstance(elementType, index);
                    Array.Copy(result, shortResult, index);
                    return shortResult;
                }
            }
            else
            {
                Type elementType2 = arrayType.GetElementType();
                // The converter comes from the declared element type and only falls back to the
                // type named in OptionalData when none is found; values are then assigned by
                // position, not by their stored names.
                ObjectStorageSimpleTypeConverter converter = (ObjectStorageSimpleTypeConverter)
                    ObjectStorageTypeConverterFactory.GetInstance().GetTypeConverter(elementType2);

                if (converter == null)
                {
                    elementType2 = ObjectStorage.LocateType(values.OptionalData);
                    if (elementType2 == null)
                        throw new Exception(Translate.This("could not find type ") + values.OptionalData);

                    converter = (ObjectStorageSimpleTypeConverter)
                        ObjectStorageTypeConverterFactory.GetInstance().GetTypeConverter(elementType2);
                }

                if (converter == null)
                    throw new Exception(Translate.This("could not find type converter for ") + elementType2.FullName);
                for (int i = 0; i < vals.Length; i++)
                    result.SetValue(converter.ConvertFromString(vals[i].Value, elementType2), i);
            }
            return result;
        }
	}
}
