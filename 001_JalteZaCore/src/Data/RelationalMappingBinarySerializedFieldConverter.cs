/*
 * Stores a mapped member as one binary column. GetValue reads the member named by fieldName from
 * the owner and serializes it with BinaryFormatter into a byte array. SetValue turns such a byte
 * array back into an object and assigns it to the same member. The child type and array flag are
 * not used, since the serialized stream carries the object's type itself.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using JalteZa.Core.Messaging.Implementations;

namespace JalteZa.Core.Data
{
    public class RelationalMappingBinarySerializedFieldConverter : IRelationalMappingFieldConverter
    {
        public void SetValue(AbstractRelationalMappingObject owner, Type childPropertyType, bool isChildArray, string fieldName, object value)
        {
            // A null column value leaves the member as it was rather than setting it to null.
            if (value == null) return;
            BinaryFormatter ser = new BinaryFormatter();
            // The stored value must arrive as a byte array; any other type fails at this cast.
            MemoryStream stream = new MemoryStream((byte[])value);
            object childProperty = ser.Deserialize(stream);
            PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
            info.SetValue(owner, childProperty);
        }

        public object GetValue(AbstractRelationalMappingObject owner, Type childPropertyType, bool isChildArray, string fieldName)
        {
            BinaryFormatter ser = new BinaryFormatter();

            PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
            object childProperty = info.GetValue(owner);
            // A null member is written as a null column rather than as a serialized null.
            if (childProperty == null) return null;

            MemoryStream stream = new MemoryStream();
            ser.Serialize(stream, childProperty);
            return stream.ToArray();
        }

        public string GetSqlDataType()
        {
            return "Image";
        }

        /// <summary>
        /// Returns false, so this binary column is not offered for querying.
        /// </summary>
        public bool CanBeUsedInQuery()
        {
            return false;
        }
    }

}
