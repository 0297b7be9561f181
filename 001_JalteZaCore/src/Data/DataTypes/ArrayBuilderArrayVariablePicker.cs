/*
 * Adapts the variable editor to an embedded multiple mapping: the selectable definitions are the
 * mapping's DesignDataDefinitions, and the allowed type is its SourceArrayType with the array flag
 * set.
 */
using System.ComponentModel;
using JalteZa.Core.Data.TypeEditors;

namespace JalteZa.Core.Data.DataTypes
{
	public class ArrayBuilderArrayVariablePicker : VariableTypeEditor
	{
        protected override DataDefinition[] GetDataDefinitions( ITypeDescriptorContext context )
        {
            return ((EmbeddedMultipleMappingDef)context.Instance).DesignDataDefinitions;
        }

        protected override VariableType GetVariableType( ITypeDescriptorContext context )
        {
            return new VariableType( ((EmbeddedMultipleMappingDef)(context.Instance)).SourceArrayType, true );
        }
	}
}
