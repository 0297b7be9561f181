using System.ComponentModel;
using System;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Represents an editor that will operate upon properties of orchestrators
	/// </summary>
	public class ArrayBuilderTypeEditor : ModalUITypeEditor
	{
		/// <summary>
		/// Gets the data definitions
		/// </summary>
		/// <param name="context">A context that actually represents the orchestrator being edited</param>
		protected virtual DataDefinition[] GetDataDefinitions(ITypeDescriptorContext context)
		{
			//Get the data definitions in scope for the current orchestration
			return DataUtilities.GetDataDefinitionsForComponent(
				(IOrchestrationComponent)context.Instance,
				CurrentProjectHolder.GetInstance().Project.ProjectSetupData,
				false,
				false);
		}

		/// <summary>
		/// Gets the types that the data builder is allowing control over.
		/// </summary>
		/// <param name="context">The context starting the edit request</param>
		/// <returns></returns>
		protected virtual Type[] GetTypes(ITypeDescriptorContext context)
		{
			// If the property carries more than one VariableTypeAttribute, the last one found
			// wins.
			VariableTypeAttribute variableTypeAttribute = null;
			foreach (Attribute attribute in context.PropertyDescriptor.Attributes)
			{
				if (attribute is VariableTypeAttribute)
					variableTypeAttribute = (VariableTypeAttribute)attribute;
			}
			if (variableTypeAttribute == null)
				throw new Exception(Translate.This("you must specify the variable type using the VariableTypeAttribute"));
			// make sure this is an array item
			if (!variableTypeAttribute.IsArray((IOrchestrationComponent)context.Instance))
				throw new Exception(Translate.This("you cannot use the variable or value type with a non-array type variable, use the VariableOrValue type instead"));
			return variableTypeAttribute.GetTypes((IOrchestrationComponent)context.Instance);
		}

		/// <summary>
		/// Edits the array value
		/// </summary>
		/// <param name="context">The context containing the data definitions and variable types to edit</param>
		/// <param name="provider">The provider</param>
		/// <param name="value">The value to edit</param>
		/// <returns>The value as modified by the user</returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Without an instance being edited there are no definitions in scope, so the value
			// comes back unchanged.
			if (context == null || context.Instance == null)
				return value;
			// Get the data definitions
			DataDefinition[] dataDefinitions = GetDataDefinitions(context);
			// Get the type set
			Type[] types = GetTypes(context);
			// context.Instance is passed through as, so an instance that is not an orchestration
			// component arrives as a null component.
			return EditValue(context.Instance as IOrchestrationComponent, dataDefinitions, types, value, context, provider);
		}

		/// <summary>
		/// Edits the data using a configuration this is intended for orchestration controls that do not reside in the orchestration
		/// </summary>
		/// <param name="dataDefinitions">List of data definitions in scope for the builder</param>
		/// <param name="types">Types that are valid for the builder</param>
		/// <param name="value"></param>
		/// <param name="context"></param>
		/// <param name="provider"></param>
		/// <returns></returns>
		public static object EditValue(
			DataDefinition[] dataDefinitions,
			Type[] types,
			object value,
			ITypeDescriptorContext context,
			IServiceProvider provider)
		{
			// Entry point for callers that are not inside an orchestration, so no owning component
			// is passed.
			return EditValue(null, dataDefinitions, types, value, context, provider);
		}

		/// <summary>
		/// Only types[0] is used as the element type, so types must hold at least one entry.
		/// </summary>
		private static object EditValue(IOrchestrationComponent component, DataDefinition[] dataDefinitions, Type[] types, object value, ITypeDescriptorContext context, IServiceProvider provider)
		{
			// We support only one current type
			if (value == null)
				value = new ArrayBuilderDataType(types[0]);
			else
				((ArrayBuilderDataType)value).DataType = types[0];
			// Clone the value
			ArrayBuilderDataType array = ObjectStorage.DeepClone((ArrayBuilderDataType)value);
			array.DesignDataDefinitions = dataDefinitions;

			// Create the data builder context and start the user interface
			VariableTypeEditor.VariableEditingContext variableContext = new VariableTypeEditor.VariableEditingContext();
			variableContext.Component = component;
			variableContext.DataDefinitions = dataDefinitions;
			variableContext.Types = types;
			variableContext.ArrayBuilder = array;

			// Type.GetType returns null if that assembly cannot be loaded, and the following
			// GetConstructor call then fails.
			Type formType = Type.GetType("JalteZa.Tool.VariableEditor.ArrayVariableEditorForm, JalteZa.ToolShared");
			ConstructorInfo formConstructor = formType.GetConstructor(new Type[] { typeof(VariableTypeEditor.VariableEditingContext) });
			// the form lives in another assembly, so it is created by reflection
			using (Form form = (Form)formConstructor.Invoke(new object[] { variableContext }))
			{
				// Its an optional context
				if (context != null)
					form.Text = string.Format("'{0}' " + Translate.This("Array Variable"), CamelCaseSpliter.SplitCamelCaseString(context.PropertyDescriptor.Name));
				// edit and set
				if (ShowDialog(provider, form))
					value = variableContext.ArrayBuilder;
			}
			// Returns the edited clone on OK; otherwise the original value, which may already have
			// been created or retyped above.
			return value;
		}
	}
}
