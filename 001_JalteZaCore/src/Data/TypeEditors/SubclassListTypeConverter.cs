/*
 * Converts between a type derived from T and a short display name, and offers all public types
 * found for T as an exclusive, sorted drop-down. GetStandardValues rebuilds the name list and the
 * name-to-type Hashtable that ConvertFrom and ConvertTo call it to refresh before each lookup. A
 * type is shown by its simple name unless two types share that name; then both switch to full
 * names, numbered if those still clash.
 */
using System;
using System.ComponentModel;
using System.Collections;
using JalteZa.Framework;
using System.Collections.Generic;
using System.Globalization;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core.Data.TypeEditors
{
    public class SubclassListTypeConverter<T> : TypeConverter
    {
        /// <summary>
        /// Display name to Type; list holds the same names for the drop-down.
        /// </summary>
        private Hashtable mapping;
        private ArrayList list;
        #region TypeConverter Members

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            list = new ArrayList();
            mapping = new Hashtable();
            Type[] types = TypeUtilities.FindAllPublicTypes(typeof(T));
            GetFriendlyTypeNames(types);
            list.Sort();
            return new StandardValuesCollection(list);
        }
        private void GetFriendlyTypeNames(Type[] types)
        {
            list.Clear();
            mapping.Clear();

            foreach (Type type in types)
            {
                // Example: Ns1.Widget then Ns2.Widget first adds "Widget", then replaces it with
                // "Ns1.Widget" and "Ns2.Widget". A third Ns3.Widget finds no "Widget" key left and
                // is added plainly as "Widget".
                if (!(mapping.ContainsKey(type.Name)))
                {
                    list.Add(type.Name);
                   mapping[type.Name] = type;
                }
                else
                {
                    Type otherType = (Type)mapping[type.Name];
                    mapping.Remove(type.Name);
                    list.Remove(type.Name);
                    AddFullName(otherType.FullName, otherType);
                    AddFullName(type.FullName, type);
                }
            }
        }

        private void AddFullName(string name, Type type)
        {
            string originalname = name;
            int i = 1;
            // Numbering starts at 1: a second "A.B" becomes "A.B (1)" and a third becomes "A.B
            // (2)".
            while (mapping.ContainsKey(name))
                name = string.Format("{0} ({1})", originalname, i++);
            list.Add(name);
            mapping.Add(name, type);
        }
        #endregion

        #region TypeConverter Members



        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                GetStandardValues(context);
                // A name not in the mapping gives null, because the Hashtable indexer returns null
                // for a missing key.
                return mapping[value];
            }
            else return base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string)) return true;
            else return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                GetStandardValues(context);
                foreach (DictionaryEntry entry in mapping)
                {
                    // Compares Type references; a type that is not in the mapping falls through to
                    // the base conversion.
                    if (entry.Value == value) return entry.Key;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType.Equals(typeof(string))) return true;
            else return base.CanConvertFrom(context, sourceType);
        }
        #endregion
    }
}
