/*
 * Stores a mapped member as text produced by ObjectStorage. GetValue serializes the member, which
 * must implement IStorable, into a string. SetValue turns that stored string back into an object
 * and assigns it to the member named by fieldName. The child type and array flag are not used.
 */
using System;
using JalteZa.Framework;
using JalteZa.Core.Messaging.Implementations;

namespace JalteZa.Core.Data
{
    public class RelationalMappingIStorableFieldConverter : IRelationalMappingFieldConverter
    {
        public void SetValue(AbstractRelationalMappingObject owner, Type childPropertyType, bool isChildArray, string fieldName, object value)
        {
            // A null column value leaves the member unchanged.
            if (value == null) return;
            ObjectStorage storage =new ObjectStorage();
            object childProperty =storage.DeserializeFromString(value.ToString());
            PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
            info.SetValue(owner, childProperty);
        }

        public object GetValue(AbstractRelationalMappingObject owner, Type childPropertyType, bool isChildArray, string fieldName)
        {
            ObjectStorage storage = new ObjectStorage();

            PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(owner.GetType(), fieldName);
            object childProperty = info.GetValue(owner);
            if (childProperty == null) return null;
            // A non-null member that is not IStorable raises an exception instead of being
            // written.
            if (childProperty is IStorable)
                return storage.SerializeToString((IStorable)childProperty);
            else throw new Exception("object must be IStorable");
        }

        public string GetSqlDataType()
        {
            return "nvarcharmax";
        }

        /// <summary>
        /// Returns false, so this text column is not offered for queries.
        /// </summary>
        public bool CanBeUsedInQuery()
        {
            return false;
        }
    }
}
