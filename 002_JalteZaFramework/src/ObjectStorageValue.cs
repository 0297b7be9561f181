using System;
using System.Xml.Serialization;


namespace JalteZa.Framework
{
    /// <summary>
    /// One named entry of stored object data. XmlSerializer writes it as a "Value" element with id,
    /// val and type attributes and an optional "bytes" child element.
    /// </summary>
    [XmlType("Value")]
    public class ObjectStorageValue
    {
        internal static readonly ObjectStorageValue[] EmptyObjectStorageValues = new ObjectStorageValue[0];

        [XmlAttribute("id")]
        public string Name;

        [XmlAttribute("val")]
        public string Value;

        [XmlElement("bytes")]        
        public byte[] ByteValue;

        [XmlAttribute("type")]
        public ObjectStorageValueType ValueType = ObjectStorageValueType.data;
    }
}
