/*
 * Builds the list of types a property may take by following XmlIncludeAttribute declarations down
 * from T, and keeps only the data handlers whose type is in that list.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace JalteZa.Core.Data.TypeEditors
{
    /// <summary>
    /// A <code>TypeConverter</code> that lists the type <code>T</code> (unless abstract) and
    /// the types declared on it, recursively, through <code>XmlIncludeAttribute</code>.
    /// </summary>
    public class XmlIncludeListTypeConverter<T> : AbstractTypeListTypeConverter
    {
        private Type[] allowedTypes = new Type[0];


        /// <summary>
        /// Constructor
        /// </summary>
        public XmlIncludeListTypeConverter()
        {
            allowedTypes = GetTypes(typeof(T));
        }

        /// <summary>
        /// The match is on the exact type, so a subtype that is not declared through XmlInclude is
        /// left out.
        /// </summary>
        protected override bool IncludeType(IDataHandler handler)
        {
            return (Array.IndexOf<Type>(allowedTypes, handler.DataType) != -1);
        }

        /// <summary>
        /// For example, if abstract Base declares A and A declares B, the result is A, B, because
        /// the abstract base type itself is skipped.
        /// </summary>
        private Type[] GetTypes(Type baseType)
        {
            List<Type> types = new List<Type>();
            if (!baseType.IsAbstract) types.Add(baseType);
            XmlIncludeAttribute attr;
            foreach (object type in baseType.GetCustomAttributes(typeof(XmlIncludeAttribute), false))
            {
                attr = (XmlIncludeAttribute)type;
                types.AddRange(GetTypes(attr.Type));
            }
            return types.ToArray();
        }
    }
}
