/*
 * Modal editor that shows a primitive value or array in a property sheet dialog. The value is
 * wrapped in an editable object, shown through the editor service when one is available or as a
 * plain dialog otherwise, and then read back from the wrapper. Any failure is logged and rethrown
 * with the translated "editor error" text.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

using JalteZa.Framework;
using JalteZa.Core.Utilities;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	public class PrimitiveAwarePropertyEditor : UITypeEditor
	{
		private static Log log = new Log("JalteZa.Data.PrimitiveAwareEditor");
		public PrimitiveAwarePropertyEditor()
		{
		}

		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			try
			{
				if (context != null)
				{
					// A null value is replaced by a new instance of the property type, which needs
					// a public parameterless constructor; otherwise the error is rethrown with a
					// translated notice.
					if (value == null)
    				{
    					try
    					{
    						value = Activator.CreateInstance(context.PropertyDescriptor.PropertyType);
    					}
    					catch ( Exception ex)
    					{
    						throw new Exception(ex.Message + " :: " + "value must be present to be edited".This());
    					}
				    }
					object o;
					// For arrays the wrapper is built from the element type with the array flag
					// set; for an int[] it uses int and true.
					if (value.GetType().IsArray)
						o = PrimitivePropertyGridUtility.GetEditableSimpleObject(value.GetType().GetElementType(), true, value);
					else
						o = PrimitivePropertyGridUtility.GetEditableSimpleObject(value.GetType(), false, value);

					using (PropertySheetsEditor editor = new PropertySheetsEditor(PropertySheetsDisplayType.Panel, "Value", o))
					{
						IWindowsFormsEditorService svc = null;
						if (provider != null)
							svc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
						if (svc != null)
							svc.ShowDialog(editor);
						else
							editor.ShowDialog();
					}

					// The value is read back from the wrapper after the dialog closes, and the
					// dialog's result is not checked.
					if (value.GetType().IsArray)
						value = PrimitivePropertyGridUtility.GetDefaultValueOnObject(o, value.GetType().GetElementType(), true);
					else
						value = PrimitivePropertyGridUtility.GetDefaultValueOnObject(o, value.GetType(), false);
				}

				return value;
			}
			catch (Exception ex)
			{
				if (log.IsErrorEnabled)
					log.LogError(this,ex, "editor error");
				// The original exception is kept as the inner exception while its message is added
				// to the new one.
				throw new Exception("editor error".This() + " - " + ex.Message, ex);
			}
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal in every context, so the grid shows a button that opens the dialog.
			return UITypeEditorEditStyle.Modal;
		}
	}
}
