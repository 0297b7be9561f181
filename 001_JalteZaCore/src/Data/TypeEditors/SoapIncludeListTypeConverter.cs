/*
 * Limits a type list to the handlers whose DataType is T, or a type reached from T through
 * SoapIncludeAttribute chains. The base class asks IncludeType for each data handler, and this set
 * decides it.
 */
namespace JalteZa.Core.Data.TypeEditors
{
	using System;
    using System.Collections.Generic;
    using System.Xml.Serialization;

    /// <summary>
    /// Handles converting a collection of types.
    /// </summary>
    public class SoapIncludeListTypeConverter<T> : AbstractTypeListTypeConverter
    {
        private Type[] allowedTypes = new Type[0];

        /// <summary>
        /// Creates a new instance of the SoapIncludeListTypeConverter.
        /// </summary>
        public SoapIncludeListTypeConverter()
        {
            allowedTypes = GetTypes(typeof(T));
        }

        protected override bool IncludeType(IDataHandler handler)
        {
           return Array.IndexOf(allowedTypes,handler.DataType) != -1;
        }

        /// <summary>
        /// Recurses through the SoapInclude attributes, leaving abstract types out while still
        /// following their includes. Example: an abstract Shape that includes Circle and Square
        /// yields {Circle, Square}.
        /// </summary>
        private Type[] GetTypes(Type baseType)
        {
            List<Type> typeList = new List<Type>();

            if (!baseType.IsAbstract)
                typeList.Add(baseType);
            foreach (SoapIncludeAttribute attr in baseType.GetCustomAttributes(typeof(SoapIncludeAttribute), false))
            {
                typeList.AddRange(GetTypes(attr.Type));
            }
            return typeList.ToArray();
        }
    }
}
