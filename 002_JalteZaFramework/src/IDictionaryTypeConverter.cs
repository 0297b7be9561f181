/*
 * Stores any IDictionary as a list of references to one DictionaryItemStorage per entry and
 * rebuilds a dictionary of the requested type from them. AddObject wraps each pair with its
 * runtime key type, its value type and whether the value is an array, then writes it through the
 * owning write stream. The wrapper's ReadFromStream later uses those types to read the key and
 * value back. Data without the ObStorage tag goes to the inherited binary reader instead.
 */
namespace JalteZa.Framework
{
	using System;
	using System.Collections;
	using JalteZa.Framework;
	using JalteZa.Framework.Translation;

    public class IDictionaryTypeConverter : SerializableTypeConverter
    {
        private static readonly string OBJECT_STORAGE_TYPE= "ObStorage";

        public override ObjectStorageObjectData AddObject(ObjectStorageContainer container, ObjectWriteStream ownerWriteStream, 
            ObjectStorageObjectData myData, string name, object value)
        {
            IDictionary dictionary = (IDictionary)value;
            int index = 0;

            // Entries are numbered "0" upward in enumeration order; reading back ignores these
            // names and follows the stored order.
            foreach (var key in dictionary.Keys)
            {
                DictionaryItemStorage item = new DictionaryItemStorage();
                item.KeyType = key.GetType();
                item.Key = key;
                var valueitem = dictionary[key];
                // A null value leaves ValueType and Value unset, and ReadFromStream then leaves
                // the value null.
                if (valueitem != null)
                {
                    item.ValueIsArray = valueitem.GetType().IsArray;
                    if (item.ValueIsArray)
                    {
                        // For an array value only the element type is recorded, with ValueIsArray
                        // set, and ReadFromStream rebuilds the array type from it.
                        item.ValueType = valueitem.GetType().GetElementType();
                    }
                    else
                    {
                        item.ValueType = valueitem.GetType();
                    }
                    item.Value = valueitem;
                }

                string refernce = ownerWriteStream.AddValue(null, item);

                myData.AddValue(index++.ToString(), refernce, ObjectStorageValueType.oref);
            }

            myData.OptionalData = OBJECT_STORAGE_TYPE;

            return myData;
        }

        public override object GetObject(ObjectStorageContainer storageContainer, ObjectStorageObjectData values, Type valueType, 
            ObjectStorageErrorHandler errorHandler)
        {
            if (values.OptionalData != OBJECT_STORAGE_TYPE)
            {
                return base.GetObject(storageContainer, values, valueType, errorHandler);
            }

            // Activator.CreateInstance needs a public parameterless constructor on the requested
            // dictionary type.
            IDictionary dictionary = (IDictionary) Activator.CreateInstance(valueType);
            foreach (ObjectStorageValue item in values.Values)
            {
                ObjectStorageObjectData o2 = storageContainer.GetObjectData(item.Value);
                // An entry already rebuilt elsewhere is reused; an Add failure here is outside the
                // try and never reaches the error handler.
                if (o2.RealReferenceObject != null)
                {
                    DictionaryItemStorage dsi = (DictionaryItemStorage)o2.RealReferenceObject;
                    dictionary.Add(dsi.Key, dsi.Value);
                    continue;
                }

                try
                {
                    DictionaryItemStorage dsi = new DictionaryItemStorage();
                    ObjectReadStream stream2 = new ObjectReadStream(storageContainer, o2);

                    // Registered before reading so nested references to this stored entry resolve
                    // to the same wrapper.
                    o2.RealReferenceObject = dsi;
                    dsi.ReadFromStream(stream2);
                    dictionary.Add(dsi.Key, dsi.Value);
                }
                catch (Exception e)
                {
                    // With a handler the failing entry is simply left out of the dictionary.
                    if (errorHandler != null)
                    {
                        errorHandler.OnObjectDeserailizeError(typeof(DictionaryItemStorage), e);
                    }
                    else
                        throw new Exception(Translate.This("exception deserializing dictionary"), e);
                }
                
            }
            return dictionary;
        }
    }

    /// <summary>
    /// Carries one dictionary entry together with the types needed to read it back, since the read
    /// stream fetches each value by name and type.
    /// </summary>
    public class DictionaryItemStorage : IStorable
    {
        private Type keyType;
        private object key;
        private bool valueIsArray;
        private Type valueType;
        private object value;

        public void ReadFromStream(ObjectReadStream stream)
        {
            // Order matters: keyType must be read before key, and valueIsArray and valueType
            // before value, because each later read is typed by an earlier one.
            this.keyType = (Type)stream.GetValue("keyType", typeof(Type));
            this.key = stream.GetValue("key", keyType);
            this.valueIsArray = stream.GetBoolean("valueIsArray");
            this.valueType = (Type)stream.GetValue("valueType", typeof(Type));

            //This needs to be a null check to overcome the null exception issue.
            if(valueType != null)
            {
                if (valueIsArray)
                {
                    // Example: valueType Int32 with valueIsArray true gives Int32[], taken from an
                    // empty array instance.
                    Type arrayType = Array.CreateInstance(valueType, 0).GetType();
                    value = stream.GetValue("value", arrayType);
                }
                else
                {
                    value = stream.GetValue("value", valueType);
                }
            }              
        }

        public void WriteToStream(ObjectWriteStream stream)
        {
            stream.AddValue("keyType", keyType);
            stream.AddValue("key", key);
            stream.AddValue("valueIsArray", valueIsArray);          
            stream.AddValue("valueType", valueType);
            stream.AddValue("value", this.value);
        }

        public Type KeyType
        {
            get { return this.keyType; }
            set { this.keyType = value; }
        }

        public object Key
        {
            get { return this.key; }
            set { this.key = value; }
        }

        public bool ValueIsArray
        {
            get { return this.valueIsArray; }
            set { this.valueIsArray = value; }
        }

        public Type ValueType
        {
            get { return this.valueType; }
            set { this.valueType = value; }
        }

        public object Value
        {
            get { return this.value; }
            set { this.value = value; }
        }


    } }
