/*
 * Suggests the sorted names of the model's data definitions for a property of an
 * IOrchestrationComponent. The list is not exclusive, so a name outside it can still be entered.
 * Any other instance gets an empty list, and the names are read from the model again on each call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core.Data.TypeEditors
{
    public class SuggestVariableNameFromModelTypeConverter : TypeConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // False lets the grid accept text that is not in the suggested list.
            return false;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> lst = new List<string>();
            if (context.Instance is IOrchestrationComponent)
            {
                DataDefinition[] defs = DataUtilities.GetAllDefinitionsInModel((context.Instance as IOrchestrationComponent).Model);
                foreach (DataDefinition def in defs)
                {
                    lst.Add(def.Name);
                }
                // Sorted with the default string comparison; names that occur more than once stay
                // repeated.
                lst.Sort();
            }
            return new StandardValuesCollection(lst);
        }
    }
}
