/*
 * Gives a property-grid property an exclusive drop-down of strings. The choices are read from a
 * sibling property on the same object whose name is the property name followed by
 * "ListItemSource".
 */
using System.Collections;
using System.ComponentModel;
using System.Data;
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace JalteZa.Core.Utilities
{
    public class PropertyGridUtilListTypeConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {

            ArrayList a = new ArrayList();
            string propName = context.PropertyDescriptor.Name;

            // For a property "Color", this reads "ColorListItemSource". That property must exist
            // and return a non-null string[], or this call throws.
            string sourcePropNameName = propName + "ListItemSource";
            System.Reflection.PropertyInfo sourceProp = context.Instance.GetType().GetProperty(sourcePropNameName);
            string[] choices = (string[])sourceProp.GetValue(context.Instance, null);

            a.AddRange(choices);

            return new StandardValuesCollection(a);
        }
    }

}
