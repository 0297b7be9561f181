using System;
using System.Reflection;

namespace JalteZa.Core.Data
{
    /// <summary>
    /// Marks a single column for an index. The parameterless form leaves IndexName null and Unique
    /// false.
    /// </summary>
    public class RelationalMappingFieldIndexAttribute : Attribute
    {
        string indexName;
        bool unique;

        public RelationalMappingFieldIndexAttribute()
        {
        }

        public RelationalMappingFieldIndexAttribute(string indexName, bool unique)
        {
            this.indexName = indexName;
            this.unique = unique;
        }

        public string IndexName
        {
            get { return indexName; }
        }

        public bool Unique
        {
            get { return unique; }
        }

        /// <summary>
        /// Get the RelationalMappingFieldIndexAttribute for the given Member.
        /// </summary>
        /// <param name="i">The type whose attribute should be returned</param>
        /// <returns>Returns null if there was no attribute of this type found</returns>
        public static RelationalMappingFieldIndexAttribute Of(MemberInfo i)
        {
            object[] attributes = i.GetCustomAttributes(typeof(RelationalMappingFieldIndexAttribute), true);
            // When a member carries several of these attributes, only the first reflection reports
            // is used.
            if (attributes != null && attributes.Length>0) return (RelationalMappingFieldIndexAttribute)attributes[0];
            return null;
        }

    }
}
