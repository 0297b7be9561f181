using System;
using System.ComponentModel;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System.Windows.Forms;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary> 
	/// Modal editor for data definition collections and arrays.
	/// </summary>
	public class DataDefinitionCollectionEditor : ModalUITypeEditor
	{
		/// <summary>
		/// Edits the collection.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="provider">The provider.</param>
		/// <param name="value">The value.</param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// The array path is chosen when the value is an array or the property is declared as
			// one, so a null array still edits as an array.
			if(value is DataDefinition[] || (context != null && context.PropertyDescriptor.PropertyType == typeof(DataDefinition[])))
				return this.EditArray(context, provider, (DataDefinition[]) value);
			else
				return this.EditCollection(context, provider, (DataDefinitionCollection) value);
		}

		/// <summary>
		/// Edits the collection.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="provider">The provider.</param>
		/// <param name="collection">The collection.</param>
		/// <returns></returns>
		private object EditCollection(ITypeDescriptorContext context, IServiceProvider provider, DataDefinitionCollection collection)
		{
			if (collection == null)
			{
				MessageBox.Show(Translate.This("DataDefinitionCollectionEditor: The data definition collection cannot be null."));
			}
			else
			{
                using(DataDefinitionCollectionEditorForm editor = new DataDefinitionCollectionEditorForm(Translate.This("Edit Parameters"), collection))
                {
                    // The result of the dialog is ignored; the form edits the collection in place,
                    // so cancelled changes are not rolled back here.
                    ShowDialog(provider, editor);

                    if (context != null)
                    {
                        // Revalidation runs after every edit so the owner can refresh its validity
                        // state.
                        IValid validInstance = context.Instance as IValid;
                        if (validInstance != null)
                            validInstance.IsValid(true);
                    }
                }
			}
			return collection;
		}

		/// <summary>
		/// Edits the array.
		/// </summary>
		/// <param name="context">The context.</param>
		/// <param name="provider">The provider.</param>
		/// <param name="array">The array.</param>
		/// <returns></returns>
		private object EditArray(ITypeDescriptorContext context, IServiceProvider provider, DataDefinition[] array)
		{
			// The array is wrapped in a temporary collection so the same editing form can be used
			// for both shapes.
			DataDefinitionCollection collection = new DataDefinitionCollection();
			try
			{
				if (array != null)
					collection.AddRange(array);
				this.EditCollection(context, provider, collection);
				// The definitions are read before the finally block clears the collection; the
				// returned value must not depend on the cleared collection.
				return collection.Definitions;
			}
			finally
			{
				collection.Clear();
			}
		}
	}
}
