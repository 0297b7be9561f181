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
	/// Edits a VariableOrValueDataType property: the variables to take the value from, or a
	/// constant, in the variable editor form.
	/// </summary>
	public class VariableOrValueTypeEditor : ModalUITypeEditor
	{
		/// <summary>
		/// The data definitions in scope for the component being edited.
		/// </summary>
		protected virtual DataDefinition[] GetDataDefinitions(ITypeDescriptorContext context)
		{
			return DataUtilities.GetDataDefinitionsForComponent(
				(IOrchestrationComponent)context.Instance,
				CurrentProjectHolder.GetInstance().Project.ProjectSetupData,
				false,
				false);
		}

		/// <summary>
		/// The types the value may have, from the property's VariableTypeAttribute.
		/// </summary>
		protected virtual Type[] GetTypes(ITypeDescriptorContext context)
		{
			VariableTypeAttribute variableTypeAttribute = null;
			foreach (Attribute attribute in context.PropertyDescriptor.Attributes)
			{
				if (attribute is VariableTypeAttribute)
					variableTypeAttribute = (VariableTypeAttribute)attribute;
			}
			if (variableTypeAttribute == null)
				throw new Exception(Translate.This("you must specify the variable type using the VariableTypeAttribute"));
			if (variableTypeAttribute.IsArray((IOrchestrationComponent)context.Instance))
				throw new Exception(Translate.This("you cannot use the variable or value type with an array type variable, use the ArrayBuilder type instead"));
			return variableTypeAttribute.GetTypes((IOrchestrationComponent)context.Instance);
		}

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (context == null || context.Instance == null)
				return value;
			return EditValue(context.Instance as IOrchestrationComponent, GetDataDefinitions(context), GetTypes(context), value, context, provider);
		}

		/// <summary>
		/// Edits the value for callers that are not inside an orchestration.
		/// </summary>
		public static object EditValue(DataDefinition[] dataDefinitions, Type[] types, object value, ITypeDescriptorContext context)
		{
			return EditValue(null, dataDefinitions, types, value, context, null);
		}

		/// <summary>
		/// Only types[0] is used as the value type, so types must hold at least one entry.
		/// </summary>
		private static object EditValue(IOrchestrationComponent component, DataDefinition[] dataDefinitions, Type[] types, object value, ITypeDescriptorContext context, IServiceProvider provider)
		{
			if (value == null)
				value = new VariableOrValueDataType(types[0]);
			else
				((VariableOrValueDataType)value).DataType = types[0];
			// The form edits a clone, so Cancel leaves the original untouched.
			VariableOrValueDataType variableOrValue = ObjectStorage.DeepClone((VariableOrValueDataType)value);
			variableOrValue.DesignDataDefinitions = dataDefinitions;

			VariableTypeEditor.VariableEditingContext variableContext = new VariableTypeEditor.VariableEditingContext();
			variableContext.Component = component;
			variableContext.DataDefinitions = dataDefinitions;
			variableContext.Types = types;
			variableContext.VariableOrValue = variableOrValue;

			// the form lives in another assembly, so it is created by reflection
			Type formType = Type.GetType("JalteZa.Tool.VariableEditor.VariableEditorForm, JalteZa.ToolShared");
			if (formType == null)
				throw new Exception(Translate.This("the variable editor form could not be loaded"));
			ConstructorInfo formConstructor = formType.GetConstructor(new Type[] { typeof(VariableTypeEditor.VariableEditingContext) });
			using (Form form = (Form)formConstructor.Invoke(new object[] { variableContext }))
			{
				if (context != null && context.PropertyDescriptor != null)
					form.Text = string.Format("'{0}' " + Translate.This("Variable"), CamelCaseSpliter.SplitCamelCaseString(context.PropertyDescriptor.Name));
				if (ShowDialog(provider, form))
					value = variableContext.VariableOrValue;
			}
			return value;
		}
	}
}
