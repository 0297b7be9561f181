/*
 * Names the table that an object type maps to, and the key column derived from that name. Without
 * an explicit name, the table name comes from the type name through CamelCaseSpliter.
 */
using System;
using JalteZa.Framework;

namespace JalteZa.Core.Data
{
    public class RelationalMappingTableAttribute:Attribute
    {
        string tableName;

        public RelationalMappingTableAttribute(string tableName)
        {
            this.tableName = tableName;
        }

        public RelationalMappingTableAttribute()
        {
        }

        public string GetTableName(Type objectType)
        {
            // A null tableName, left by the parameterless constructor, means the type name is
            // used.
            return (tableName == null) ? GetTableNameFromTypeName(objectType.Name) : tableName;
        }

        public static string GetTableNameFromTypeName(string typeName)
        {
            return CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(typeName);
        }

        public string GetKeyName(Type objectType)
        {
            return GetKeyNameFromTableName(GetTableName(objectType));
        }

        public static string GetKeyNameFromTableName(string tableName)
        {
            // The key column is the table name plus "_id"; for example, table "orders" gives
            // "orders_id".
            return tableName + "_id";
        }

        /// <summary>
        /// Get the RelationalMappingTableAttribute for the given type.
        /// </summary>
        /// <param name="i">The type whose attribute should be returned</param>
        /// <returns>Returns null if there was no attribute of this type found</returns>
        public static RelationalMappingTableAttribute Of(Type i)
        {
            object[] attributes = i.GetCustomAttributes(typeof(RelationalMappingTableAttribute), true);
            // Looks up inherited attributes too and uses only the first one found; returns null
            // when the type has none.
            if (attributes != null && attributes.Length > 0) return (RelationalMappingTableAttribute)attributes[0];
            return null;
        }

    }
}
