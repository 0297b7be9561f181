/*
 * Drop-down of model names from the current project, limited to that list. The subclass also
 * leaves out the model that belongs to the component being edited.
 */
using System.Collections;
using System.ComponentModel;

using JalteZa.Core.Utilities;

namespace JalteZa.Core.Data.TypeEditors
{
	public class ModelNamesTypeConverter : TypeConverter
	{
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			return true;
		}

		public override System.ComponentModel.TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList values = new ArrayList();
			Model[] models = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.Models;

			IComponentModel comp = null;
			// When self is excluded and the edited object is a component, its model is remembered
			// for comparison.
			if (this.EliminateSelf && context.Instance is IOrchestrationComponent)
			{
				comp = ((IOrchestrationComponent)context.Instance).Model;
			}

			foreach (Model m in models)
			{
				// With no model to exclude, every project model is listed; otherwise models whose
				// component model is the same object are skipped.
				if (comp == null || CurrentProjectHolder.GetInstance().Project.GetComponentModel(m) != comp)
					values.Add(m.ModelName);
			}
			return new StandardValuesCollection(values);
		}

		protected virtual bool EliminateSelf
		{
			get { return false; }
		}
	}

	public class OtherModelNamesTypeConverter : ModelNamesTypeConverter
	{
		protected override bool EliminateSelf
		{
			get { return true; }
		}
	}
}
