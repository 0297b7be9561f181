using System;

namespace JalteZa.Core.Data
{
    /// <summary>
    /// Declares an index over several columns on a class. Fields holds the names in the order
    /// given.
    /// </summary>
    public class RelationalMappingTableIndexAttribute:Attribute
    {
        string indexName;
        string[] fields;
        bool unique;

        public RelationalMappingTableIndexAttribute(string indexName, string[] fields, bool unique)
        {
            this.indexName = indexName;
            // The array is kept as passed, not copied, so later changes to it show through Fields.
            this.fields = fields;
            this.unique=unique;
        }

        public string IndexName
        {
            get { return indexName; }
        }

        public string[] Fields
        {
            get { return fields; }
        }

        public bool Unique
        {
            get { return unique; }
        }

        /// <summary>
        /// Get the RelationalMappingTableIndexAttribute for the given type.
        /// </summary>
        /// <param name="i">The type whose attribute should be returned</param>
        /// <returns>Returns null if there was no attribute of this type found</returns>
        public static RelationalMappingTableIndexAttribute Of(Type i)
        {
            object[] attributes = i.GetCustomAttributes(typeof(RelationalMappingTableIndexAttribute), true);
            // Only the first attribute is returned, so only one index per class is seen through
            // Of.
            if (attributes != null && attributes.Length > 0) return (RelationalMappingTableIndexAttribute)attributes[0];
            return null;
        }
    }
}
