/*
 * A type converter that lets a property grid pick a data type by name from a closed list.
 * GetStandardValues rebuilds a sorted name list and a name-to-type table from every registered
 * data handler that the subclass's IncludeType accepts. Each type is named by friendly name, short
 * type name or full type name, according to a designer preference. ConvertFrom and ConvertTo both
 * rebuild that table first, then map a name to its type or a type back to its name.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework.SharePoint;
using System.Globalization;

namespace JalteZa.Core.Data.TypeEditors
{
    public abstract class AbstractTypeListTypeConverter : TypeConverter
    {
        /// <summary>
        /// Both fields are replaced on every GetStandardValues call and read by the conversion
        /// methods, so each conversion reflects the handlers registered at that moment.
        /// </summary>
        private Hashtable mapping;//mapping between display name and type
        private ArrayList list;

        protected abstract bool IncludeType(IDataHandler handler);

        #region TypeConverter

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
            AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;

            list = new ArrayList();
            mapping = new Hashtable();

            // Without a current project the list stays empty. ConvertFrom then yields null for any
            // name, and ConvertTo falls back to the base conversion.
            if (project != null)
            {
                IDataHandler[] handlers = ComponentClassHandler.GetInstance().GetAllDataHandlers();
                //recieve all possible data handlers

                if(DisplayType == DisplayDataTypes.FriendlyName) GetFriendlyTypeNames(handlers);
                else if (DisplayType == DisplayDataTypes.ShortTypeName) GetShortTypeNames(handlers);
                else if (DisplayType == DisplayDataTypes.FullTypeName) GetFullTypeNames(handlers);
            }

            // The list is sorted only after the names are chosen, so the drop-down order follows
            // the names, not the handler order.
            list.Sort();
            return new StandardValuesCollection(list);
        }

        private void GetFriendlyTypeNames(IDataHandler[] handlers)
        {
            list.Clear();
            mapping.Clear();

            foreach (IDataHandler handler in handlers)
            {
                if (!IncludeType(handler))
                    continue;
                else if (!mapping.ContainsKey(handler.DisplayName))
                {
                    list.Add(handler.DisplayName);
                    mapping[handler.DisplayName] = handler.DataType;
                }
                else
                {
                    // On a clash both types are relisted under their full type names; two handlers
                    // shown as "Order" become the full names of their two types. A third handler
                    // with that display name then finds the plain name free again and is added
                    // under it.
                    Type existingType = (Type)mapping[handler.DisplayName];
                    mapping.Remove(handler.DisplayName);
                    list.Remove(handler.DisplayName);

                    AddFullName(existingType.FullName, existingType);
                    AddFullName(handler.DataType.FullName, handler.DataType);
                }
            }
        }

        private void AddFullName(string name, Type type)
        {
            string original = name;
            //if we already have a unknown type, then we add the full type name
            //because we expect the type name is already in the dictionary,
            //we search for the first name free type name
            int i = 1;
            // Suffixes start at 1: a second entry for the same full name becomes "Name (1)", and a
            // third becomes "Name (2)".
            while (mapping.ContainsKey(name))
                name = string.Format("{0} ({1})", original, i++);

            list.Add(name);
            mapping.Add(name, type);
        }

        private void GetShortTypeNames(IDataHandler[] handlers)
        {
            list.Clear();
            mapping.Clear();

            foreach (IDataHandler handler in handlers)
            {
                if (!IncludeType(handler))
                    continue;
                else if (!mapping.ContainsKey(handler.DataType.Name))
                {
                    list.Add(handler.DataType.Name);
                    mapping[handler.DataType.Name] = handler.DataType;
                }
                else
                {
                    Type existingType = (Type)mapping[handler.DataType.Name];
                    mapping.Remove(handler.DataType.Name);
                    list.Remove(handler.DataType.Name);

                    AddFullName(existingType.FullName, existingType);
                    AddFullName(handler.DataType.FullName, handler.DataType);
                }
            }
        }

        private void GetFullTypeNames(IDataHandler[] handlers)
        {
            list.Clear();
            mapping.Clear();

            foreach (IDataHandler handler in handlers)
            {
                if (!IncludeType(handler))
                    continue;
                else
                    AddFullName(handler.DataType.FullName,handler.DataType);
            }
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is string)
            {
                GetStandardValues(context);
                // An unknown name yields null, since a Hashtable returns null for a missing key.
                return mapping[value];
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(string)) return true;
            return base.CanConvertTo(context, destinationType);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                GetStandardValues(context);
                foreach (DictionaryEntry de in mapping)
                {
                    // Types are matched by reference. If two entries hold the same type, the key
                    // found first in the Hashtable's unordered enumeration is returned.
                    if (de.Value == value) return de.Key;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType.Equals(typeof(string)))
                return true;
            return base.CanConvertFrom(context, sourceType);
        }

        #endregion

        public static DisplayDataTypes DisplayType
        {
            get
            {
                // With no stored preference the friendly name is used; a stored value is cast
                // directly, with no check.
                object value = DesignerPreferencesAccessor.GetValue("DisplayDataType");
                if (value == null) return DisplayDataTypes.FriendlyName;
                return (DisplayDataTypes)value;
            }
        }
    }
}
