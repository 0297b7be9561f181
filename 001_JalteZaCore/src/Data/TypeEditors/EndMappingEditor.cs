/*
 * Opens the mapping dialog from a property grid for an orchestration component's
 * DataMappingCollection, or shows a message when there is nothing to edit. The original value is
 * always returned, because the dialog edits the mappings in place; afterwards IsValid(true) is
 * called on the component.
 */
using System;
using System.ComponentModel;

using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	public class EndMappingEditor : ModalUITypeEditor
	{
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (context == null || context.Instance == null)
				return value;

			DataMappingCollection mappings = (DataMappingCollection)context.PropertyDescriptor.GetValue(context.Instance);

			if(mappings == null || mappings.Count == 0)
				System.Windows.Forms.MessageBox.Show(Translate.This("There are no mappings to edit."));
			else
			{
				// The edited instance must implement IOrchestrationComponent, or this cast throws.
				IOrchestrationComponent comp = (IOrchestrationComponent)context.Instance;
				using(EndComponentMappingForm form = new EndComponentMappingForm(mappings, comp))
				{
					ModalUITypeEditor.ShowDialog(provider, form);
				}
				comp.IsValid(true);
			}

			return value;
		}
	}
}
