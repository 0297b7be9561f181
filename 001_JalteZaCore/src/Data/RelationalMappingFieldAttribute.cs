/*
 * Marks a member as a mapped column and resolves its column name, SQL type and converter. Each
 * comes from an override given to the constructor, or else from a default. The name defaults to
 * CamelCaseSpliter's conversion of the member name, and the converter defaults to the factory
 * entry for the member's data type. The SQL type defaults to that converter's GetSqlDataType, so
 * GetFieldSqlDataType depends on GetConverter when no type is overridden.
 */
using System;
using System.Reflection;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data
{
    public class RelationalMappingFieldAttribute : Attribute
    {
        string overrideFieldName;
        string overrideFieldSqlDataType;
        IRelationalMappingFieldConverter overrideConverter;

        public RelationalMappingFieldAttribute()
        {
        }

        public RelationalMappingFieldAttribute(string overrideFieldName)
        {
            this.overrideFieldName = overrideFieldName;
        }

        public RelationalMappingFieldAttribute(string overrideFieldName, string overrideFieldSqlDataType)
        {
            this.overrideFieldName = overrideFieldName;
            this.overrideFieldSqlDataType = overrideFieldSqlDataType;
        }

        public RelationalMappingFieldAttribute(string overrideFieldName, string overrideFieldSqlDataType, Type overrideConverterType)
        {
            this.overrideFieldName = overrideFieldName;
            this.overrideFieldSqlDataType = overrideFieldSqlDataType;
            // The converter is created once, when the attribute is built. Its type needs a
            // parameterless constructor and must implement IRelationalMappingFieldConverter, or
            // this cast fails.
            if (overrideConverterType != null) overrideConverter = (IRelationalMappingFieldConverter)Activator.CreateInstance(overrideConverterType);
        }

        public RelationalMappingFieldAttribute(Type overrideConverterType)
        {
            if (overrideConverterType != null) overrideConverter = (IRelationalMappingFieldConverter)Activator.CreateInstance(overrideConverterType);
        }

        public string GetFieldName(PropertyOrVariableInfo info){
            if (overrideFieldName != null) return overrideFieldName;
            else return GetFieldNameFromPropertyName(info.Name);
        }

        public static string GetFieldNameFromPropertyName(string propertyName)
        {
            return CamelCaseSpliter.GetDataBaseFieldNameFromPropertyName(propertyName);
        }

        public string GetFieldSqlDataType(PropertyOrVariableInfo info)
        {
            // An overridden SQL type wins even when a converter override is also set, so the two
            // are not checked against each other.
            if (overrideFieldSqlDataType != null) return overrideFieldSqlDataType;
            else return GetConverter(info).GetSqlDataType();
        }

        public IRelationalMappingFieldConverter GetConverter(PropertyOrVariableInfo info)
        {
            if (overrideConverter != null) return overrideConverter;
            else
            {
                IRelationalMappingFieldConverter converter= RelationalMappingConverterFactory.GetInstance().GetTypeConverter(info.DataType);
                // A missing converter is an error that names the field and its type, rather than a
                // null result.
                if (converter == null) throw new Exception(Translate.This("could not find converter for") + String.Format(" Field:{0} Type:{1}",info.Name,info.DataType));
                return converter;
            }
        }

        /// <summary>
        /// Get the RelationalMappingFieldAttribute for the given Member.
        /// </summary>
        /// <param name="i">The type whose attribute should be returned</param>
        /// <returns>Returns null if there was no attribute of this type found</returns>
        public static RelationalMappingFieldAttribute Of(MemberInfo i)
        {
            object[] attributes = i.GetCustomAttributes(typeof(RelationalMappingFieldAttribute), true);
            // Inherited attributes are included, and only the first match is used; returns null
            // when the member has none.
            if (attributes != null && attributes.Length>0) return (RelationalMappingFieldAttribute)attributes[0];
            return null;
        }
    }
}
