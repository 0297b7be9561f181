/*
 * Reads the named values of one stored object back into .NET objects. ReadValue sends each value
 * down one path. A nil value gives null, and an IStorable type is created and fills itself from a
 * new ObjectReadStream over its own entry. A type with a registered converter goes through that
 * converter, and any other storable type is read as XML or binary. An object value holds the ID of
 * another entry in the shared ObjectStorageContainer, whose RealReferenceObject caches the
 * instance built for it. Failures go to the context's ErrorHandler, which makes the read yield
 * null; with no handler they are thrown.
 */
using System;
using System.IO;
using System.Xml;
namespace JalteZa.Framework
{
    public class ObjectReadStream
    {
        /// <summary>
        /// Holds every object entry of the stored graph plus the context, and is shared by every
        /// nested stream created while reading.
        /// </summary>
        private readonly ObjectStorageContainer container;
        /// <summary>
        /// The entry whose named values this stream reads.
        /// </summary>
        private readonly ObjectStorageObjectData containingObjectData;
        public ObjectReadStream(ObjectStorageContainer storageContainer, ObjectStorageObjectData containingObjectData)
        {
            container = storageContainer;
            this.containingObjectData = containingObjectData;
        }
        public ObjectStorageContainer StorageContainer
        {
            get { return container; }
        }
        public ObjectStorageObjectData ObjectData
        {
            get { return containingObjectData; }
        }
        /// <summary>
        /// Null when the context has none. Every read path checks it and throws instead of
        /// reporting when it is null.
        /// </summary>
        public ObjectStorageErrorHandler ErrorHandler
        {
            get { return container.Context.ErrorHandler; }
        }
        public ObjectStorageContext Context
        {
            get { return container.Context; }
        }
        public bool ContainsValue(string name)
        {
            return containingObjectData.ContainsValue(name);
        }
        /// <summary>
        /// The order matters. IStorable is tested before converters, so an IStorable type never
        /// reaches a converter registered for it, and the general storable check runs last.
        /// </summary>
        private object ReadValue(ObjectStorageValue objValue, Type type)
        {
            if (objValue.ValueType == ObjectStorageValueType.nil)
                return null;
            if (typeof(IStorable).IsAssignableFrom(type))
                return ReadIStorable(objValue, type);
            ObjectStorageTypeConverter converter = ObjectStorageTypeConverterFactory.GetInstance().GetTypeConverter(type);
            if (converter != null)
                return ReadConverter(objValue, type, converter);
            // they write their own serilization code which isn't IStorable...check for that
            if (ObjectStorage.IsStorable(type))
                return ReadSerializable(objValue, type);
            // unable to serialize
            throw new Exception(Translation.Translate.This("type is not serializable: " + type.FullName));
        }
        /// <summary>
        /// objValue.Value is the ID of the referenced entry in the container, not the data itself.
        /// </summary>
        private object ReadIStorable(ObjectStorageValue objValue, Type type)
        {
            ObjectStorageObjectData objData = container.GetObjectData(objValue.Value);
            // Returning the cached instance makes two values that point to the same ID yield one
            // shared object.
            if (objData.RealReferenceObject != null)
                return objData.RealReferenceObject;
            IStorable obj = null;
            try
            {
                // The type is taken from the stored entry, so a value asked for as a base or
                // interface type can come back as a subclass.
                Type typeToUse = ObjectStorage.LocateType(objData.ObjectType);
                if (typeToUse == null && ErrorHandler != null)
                {
                    ErrorHandler.OnTypeNotFound(objData.ObjectType);
                }
                else if (typeToUse == null)
                    throw new Exception(Translation.Translate.This("could not find type ") + objData.ObjectType);
                else if (!typeof(IStorable).IsAssignableFrom(typeToUse))
                    throw new Exception(Translation.Translate.This("could not create type ") + objData.ObjectType);
                obj = (IStorable)Activator.CreateInstance(typeToUse);
            }
            catch (Exception e)
            {
                if (ErrorHandler != null)
                {
                    ErrorHandler.OnObjectDeserailizeError(type, e);
                }
                else
                    throw new Exception(Translation.Translate.This("could not create type ") + type.FullName, e);
            }
            // Reached when a handler took the error. The value reads as null and the entry stays
            // uncached.
            if (obj == null)
                return null;
            // Cached before ReadFromStream so that a cycle leading back to this ID returns the
            // instance being filled instead of creating it again.
            objData.RealReferenceObject = obj;
            obj.ReadFromStream(new ObjectReadStream(container, objData));
            // Marks the entry for ObjectStorageContainer.RunSerializationFinalizers, which only
            // runs completion callbacks on entries read this far.
            objData.ReadComplete = true;
            return obj;
        }
        private object ReadConverter(ObjectStorageValue objValue, Type type, ObjectStorageTypeConverter converter)
        {
            // Any converter that is not a simple one is cast to the relationship kind, so a
            // converter of another kind would throw an InvalidCastException here.
            ObjectStorageSimpleTypeConverter simpleConv = converter as ObjectStorageSimpleTypeConverter;
            return simpleConv == null ? ReadRelationshipConverter(objValue, type, (ObjectStorageRelationshipTypeConverter)converter)
                : ReadSimpleConverter(objValue, type, simpleConv);
        }
        private object ReadSimpleConverter(ObjectStorageValue objValue, Type type, ObjectStorageSimpleTypeConverter converter)
        {
            try
            {
                // A simple converter may return a relationship converter instead of a value. In
                // that case the stored string is treated as an entry ID and read through that
                // converter.
                object result = converter.ConvertFromString(objValue.Value, type);
                ObjectStorageRelationshipTypeConverter realConverter = result as ObjectStorageRelationshipTypeConverter;
                if (realConverter != null)
                {
                    return ReadRelationshipConverter(objValue, type, realConverter);
                }
                return result;
            }
            catch (Exception e)
            {
                if (ErrorHandler != null)
                {
                    ErrorHandler.OnValueDeserializationError(objValue.Name, type, e);
                    return null;
                }
                throw new ValueDeserializationError(type, objValue.Name, e);
            }
        }
        private object ReadRelationshipConverter(ObjectStorageValue objValue, Type type, ObjectStorageRelationshipTypeConverter converter)
        {
            // The lookup sits outside the try, so a missing ID throws from GetObjectData even when
            // a handler is set.
            ObjectStorageObjectData objData = container.GetObjectData(objValue.Value);
            try
            {
                return converter.GetObject(container, objData, type, ErrorHandler);
            }
            catch (Exception e)
            {
                if (ErrorHandler != null)
                {
                    ErrorHandler.OnObjectDeserailizeError(type, e);
                    return null;
                }
                throw new ObjectDeserializationError(type, e);
            }
        }
        private object ReadSerializable(ObjectStorageValue objValue, Type type)
        {
            ObjectStorageObjectData objData = container.GetObjectData(objValue.Value);
            // XML is used when the entry was tagged "xml" when written or when the type now
            // prefers XML; otherwise binary is used.
            if (objData.OptionalData == "xml"
                || ObjectStorage.GetStoragePreference(type) == SerializationPreferenceType.XML)
            {
                return ReadXml(objValue, type, objData);
            }
            return ReadBinary(objValue, type, objData);
        }
        private object ReadXml(ObjectStorageValue objValue, Type type, ObjectStorageObjectData objData)
        {
            try
            {
                // get the value
                ObjectStorageValue value = objData.GetValueByName("value");
                // If there is no "value" entry, a NullReferenceException is thrown here, and the
                // outer catch treats it like any other XML failure.
                if (value.ByteValue == null)
                {
                    throw new Exception("Not XML");
                }
                XmlReader reader = null;
                // The bytes are read to the end only to confirm they are well-formed XML. The
                // parsed content is not kept, because XMLTypeConverter reads the entry itself.
                try
                {
                    // Create an XmlReader instance from the string
                    reader = XmlReader.Create(new MemoryStream(value.ByteValue));
                    while (reader.Read()) { ; }; // try to parse it all the way through
                }
                catch (Exception e)
                {
                    throw new Exception("Not valid xml", e);
                }
                // A null handler is passed so that a converter failure throws into the catch below
                // and the binary fallback can run.
                return XMLTypeConverter.Instance.GetObject(container, objData, type, null);
            }
            catch (Exception e)
            {
                // This catch covers data that is not XML as well as XML that fails to convert, for
                // instance an entry written as binary whose type now prefers XML.
                log.LogInfo(null, "could not get as xml, getting as binary (" + objValue.Name + ")" + e.ToString());
                try
                {
                    return SerializableTypeConverter.Instance.GetObject(container, objData, type, null);
                }
                catch (Exception ie)
                {
                    log.LogInfo(null, "could not get as binary");
                    if (ErrorHandler != null)
                    {
                        ErrorHandler.OnValueDeserializationError(objValue.Name, type, e);
                        // Both failures are reported, the XML one first. Without a handler, the
                        // thrown error wraps only the XML failure, and the binary one reaches only
                        // the log.
                        ErrorHandler.OnValueDeserializationError(objValue.Name, type, ie);
                        return null;
                    }
                    log.LogException(null, e);
                    log.LogException(null, ie);
                    throw new ValueDeserializationError(type, objValue.Name, e);
                }
            }
        }
        private object ReadBinary(ObjectStorageValue objValue, Type type, ObjectStorageObjectData objData)
        {
            try
            {
                // Here the handler is passed on, so the converter can report nested errors itself.
                return SerializableTypeConverter.Instance.GetObject(container, objData, type, ErrorHandler);
            }
            catch (Exception e)
            {
                if (ErrorHandler != null)
                {
                    ErrorHandler.OnValueDeserializationError(objValue.Name, type, e);
                    return null;
                }
                log.LogException(null, e);
                throw new ValueDeserializationError(type, objValue.Name, e);
            }
        }
        #region Strongly Typed Get Values
        /// <summary>
        /// Each typed getter goes through GetValue&lt;T&gt;, so a stored nil, or a missing value
        /// when a handler is set, yields the type's default, such as 0 for GetInt32.
        /// </summary>
        public ulong GetUInt64(string name)
        {
            return GetValue<ulong>(name);
        }
        public sbyte GetSByte(string name)
        {
            return GetValue<sbyte>(name);
        }
        public double GetDouble(string name)
        {
            return GetValue<double>(name);
        }
        public DateTime GetDateTime(string name)
        {
            return GetValue<DateTime>(name);
        }
        public float GetSingle(string name)
        {
            return GetValue<float>(name);
        }
        public bool GetBoolean(string name)
        {
            return GetValue<bool>(name);
        }
        public int GetInt32(string name)
        {
            return GetValue<int>(name);
        }
        public ushort GetUInt16(string name)
        {
            return GetValue<ushort>(name);
        }
        public short GetInt16(string name)
        {
            return GetValue<short>(name);
        }
        /// <summary>
        /// Uses the non-generic overload, so a missing or nil string comes back as null.
        /// </summary>
        public string GetString(string name)
        {
            return ((string)GetValue(name, typeof(string)));
        }
        public byte GetByte(string name)
        {
            return GetValue<byte>(name);
        }
        public char GetChar(string name)
        {
            return GetValue<char>(name);
        }
        public long GetInt64(string name)
        {
            return GetValue<long>(name);
        }
        public decimal GetDecimal(string name)
        {
            return GetValue<decimal>(name);
        }
        public uint GetUInt32(string name)
        {
            return GetValue<uint>(name);
        }
        #endregion
        /// <summary>
        /// Get a value by its name and type
        /// </summary>
        /// <param name="name">name of the field being returned</param>
        public object GetValue(string name, System.Type type)
        {
            // A null result means no value has this name.
            ObjectStorageValue objValue = containingObjectData.GetValueByName(name);
            if (objValue == null)
            {
                // With a handler, the missing value is reported along with the entry's stored type
                // name and read as null. Without one, ValueNotFoundException is thrown.
                if (ErrorHandler != null)
                {
                    ErrorHandler.OnValueMissing(name, containingObjectData.ObjectType, type);
                    return null;
                }
                throw new ValueNotFoundException(name, type);
            }
            return ReadValue(objValue, type);
        }
        /// <summary>
        /// A missing value yields defaultValue without any handler call, but a stored nil still
        /// yields null rather than defaultValue.
        /// </summary>
        public object GetValue(string name, Type type, object defaultValue)
        {
            ObjectStorageValue objValue = containingObjectData.GetValueByName(name);
            if (objValue == null)
                return defaultValue;
            return ReadValue(objValue, type);
        }
        public T GetValue<T>(string name)
        {
            // A null result becomes default(T). For example, a missing int with a handler set
            // gives 0 instead of failing the unboxing cast.
            return (T)(GetValue(name, typeof(T)) ?? default(T));
        }
        /// <summary>
        /// Unlike GetValue&lt;T&gt;(name), the read result is cast directly with no default(T)
        /// substitution, and a missing value skips the handler.
        /// </summary>
        public T GetValue<T>(string name, T defaultValue)
        {
            ObjectStorageValue objValue = containingObjectData.GetValueByName(name);
            if (objValue == null)
                return defaultValue;
            return (T)ReadValue(objValue, typeof(T));
        }
        /// <summary>
        /// Shared by all streams, and used for the XML-to-binary fallback messages and for errors
        /// logged before throwing.
        /// </summary>
        static readonly Log log = new Log("JalteZa.ObjectStorage.ReadStream");
    }
}
