/*
 * Stores a mapped member as XML text. GetValue serializes the member with an XmlSerializer built
 * for childPropertyType. SetValue deserializes the stored text with the same type and assigns the
 * result to the member named by fieldName. When isChildArray is set, both directions switch to the
 * array of that type, so reads and writes must be given the same type and flag.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using JalteZa.Core.Messaging.Implementations;

namespace JalteZa.Core.Data
{
    public class RelationalMappingXmlSerializedFieldConverter : IRelationalMappingFieldConverter
    {
        public void SetValue(AbstractRelationalMappingObject owner, Type childPropertyType, bool isChildArray, string fieldName, object value)
        {
            if (value == null) return;
            // For an array child, for example childPropertyType Foo, the serializer works on
            // Foo[].
            if (isChildArray)
            {
                childPropertyType = childPropertyType.MakeArrayType();
            }
            XmlSerializer serializer = new XmlSerializer(childPropertyType);
            StringReader reader = new StringReader(value.ToString());
            XmlReaderSettings settings = new XmlReaderSettings();
            // Prohibit makes the reader throw on any DTD in the stored text, and a null
            // XmlResolver stops it from loading external resources.
            settings.DtdProcessing = DtdProcessing.Prohibit;
            settings.XmlResolver = null;
            object childProperty = serializer.Deserialize(XmlReader.Create(reader, settings));
            PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
            info.SetValue(owner, childProperty);
        }

        public object GetValue(AbstractRelationalMappingObject owner, Type childPropertyType, bool isChildArray, string fieldName)
        {
            if (isChildArray)
            {
                childPropertyType = childPropertyType.MakeArrayType();
            }
            XmlSerializer serializer = new XmlSerializer(childPropertyType);

            PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
            object childProperty = info.GetValue(owner);
            // A null member becomes a null column rather than serialized XML.
            if (childProperty == null) return null;

            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, childProperty);
            return writer.ToString();
        }

        public string GetSqlDataType()
        {
            return "nvarcharmax";
        }

        /// <summary>
        /// Returns false, so the XML column is not offered for queries.
        /// </summary>
        public bool CanBeUsedInQuery()
        {
            return false;
        }
    }
}
