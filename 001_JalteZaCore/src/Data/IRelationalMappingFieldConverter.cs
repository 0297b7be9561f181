using System;
using JalteZa.Core.Messaging.Implementations;

namespace JalteZa.Core.Data
{
    /// <summary>
    /// Converts one field of a relationally mapped object to and from the value stored in its SQL column.
    /// </summary>
    public interface IRelationalMappingFieldConverter
    {
        void SetValue(AbstractRelationalMappingObject owner, Type t, bool isArray, string fieldName, object value);
        object GetValue(AbstractRelationalMappingObject owner, Type t, bool isArray, string fieldName);
        string GetSqlDataType();
        bool CanBeUsedInQuery();
    }
}
