/*
 * Holds the flat list of stored object entries that make up one serialized graph, along with the
 * top object's ID and type and the referenced assembly names, in a shape XmlSerializer can write.
 * Entries refer to each other by string ID. NextID hands out the IDs while writing, FindByID
 * resolves them while reading, and RunSerializationFinalizers runs after reading to call
 * completion hooks.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
namespace JalteZa.Framework
{
    /// <summary>
    /// Container for storing objects
    /// </summary>
    public class ObjectStorageContainer
    {
        [XmlElement("TopObject")]
        public string TopObjectID;
        public string TopObjectType;
        public static readonly string SerializationVersionNumberDefault = "JalteZa Serialization Version 2.0";
        public string SerializationVersionNumber = SerializationVersionNumberDefault;
        [XmlIgnore]
        public ZipArchiveMap dataStorage;
        [XmlArray("References")]
        public ObjectStorageObjectData[] ReferenceObjectDatas
        {
            get { return references; }
            // A null from the serializer becomes the shared empty array, so loops over references
            // never see null.
            set { references = value == null ? ObjectStorageObjectData.EmptyObjectStorageObjectDatas : value; }
        }
        ObjectStorageObjectData[] references = ObjectStorageObjectData.EmptyObjectStorageObjectDatas;
        [XmlElement("ReferencedAssemblies")]
        public List<string> ReferencedAssemblies = new List<string>();
        [XmlIgnore]
        public ObjectStorageContext Context;
        Dictionary<string, ObjectStorageObjectData> objectMap;
        int currentId;
        public void Add(ObjectStorageObjectData obj)
        {
            // The array grows by exactly one on each call, and IDs are not checked for duplicates.
            Array.Resize(ref references, references.Length + 1);
            references[references.Length - 1] = obj;
        }
        public ObjectStorageObjectData FindByObjReference(object obj)
        {
            // A linear scan by reference identity, since == on object compares references.
            foreach (ObjectStorageObjectData t in references)
            {
                if (t.RealReferenceObject == obj)
                    return t;
            }
            return null;
        }
        public ObjectStorageObjectData FindByID(string id)
        {
            // The map is built on the first lookup and never rebuilt, so entries added afterwards
            // are not found by ID. If two entries share an ID, the later one wins.
            if (objectMap == null)
            {
                Dictionary<string, ObjectStorageObjectData> temp = new Dictionary<string, ObjectStorageObjectData>();
                foreach (ObjectStorageObjectData obj in references)
                    temp[obj.ID] = obj;
                objectMap = temp;
            }

            ObjectStorageObjectData result;
            objectMap.TryGetValue(id, out result);
            return result;
        }
        internal ObjectStorageObjectData GetObjectData(string id)
        {
            ObjectStorageObjectData o = FindByID(id);
            if (o == null)
                throw new Exception(Translation.Translate.This("XML data structure was edited by hand and is corrupt.  An object reference exists but object was removed"));
            return o;
        }
        public string NextID()
        {
            // The counter starts at 0 and yields "0", "1", "2" and so on. The invariant culture
            // keeps the text free of locale formatting.
            return (currentId++).ToString(CultureInfo.InvariantCulture);
        }
        internal void RunSerializationFinalizers()
        {
            foreach (ObjectStorageObjectData objData in references)
            {
                // Only entries that are fully read and not yet finalized are handled. Entries
                // whose object lacks IReadFromStorageComplete keep CompletedRun false and are
                // checked again on each call.
                if (objData.ReadComplete && !objData.CompletedRun)
                {
                    IReadFromStorageComplete completion = objData.RealReferenceObject as IReadFromStorageComplete;
                    if (completion != null)
                    {
                        completion.OnStorageReadCompletion();
                        objData.CompletedRun = true;
                    }
                }
            }
        }
    }
}
