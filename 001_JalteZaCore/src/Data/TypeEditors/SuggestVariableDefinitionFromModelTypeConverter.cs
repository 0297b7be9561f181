/*
 * Offers the data definitions of the model as the only allowed values when the grid's instance is
 * an IOrchestrationComponent; for any other instance the list is empty. The values are
 * DataDefinition objects, not names, and the list is read again from the model on each call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core.Data.TypeEditors
{
    public class SuggestVariableDefinitionFromModelTypeConverter : TypeConverter
    {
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
            List<DataDefinition> lst = new List<DataDefinition>();
            if (context.Instance is IOrchestrationComponent)
            {
                DataDefinition[] defs = DataUtilities.GetAllDefinitionsInModel((context.Instance as IOrchestrationComponent).Model);
                foreach (DataDefinition def in defs)
                {
                    lst.Add(def);
                }
                // Sorted with DataDefinition's own comparison, so the drop-down follows that
                // order.
                lst.Sort();
            }
            return new StandardValuesCollection(lst);
        }
    }
}
