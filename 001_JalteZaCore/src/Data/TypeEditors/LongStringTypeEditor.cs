using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Drop-down editor that edits a string property in a 300x300 multi-line text box with both
	/// scroll bars.
	/// </summary>
	public class LongStringTypeEditor : System.Drawing.Design.UITypeEditor
	{
        IWindowsFormsEditorService edSvc = null;

		public LongStringTypeEditor()
		{
		}

		/// <summary>
		/// Edits the specified object's value using the editor style indicated by the <see cref="M:System.Drawing.Design.UITypeEditor.GetEditStyle"></see> method.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that can be used to gain additional context information.</param>
		/// <param name="provider">An <see cref="T:System.IServiceProvider"></see> that this editor can use to obtain services.</param>
		/// <param name="value">The object to edit.</param>
		/// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			// Without a context instance, a provider or the editor service, the value passed in
			// comes back untouched.
			if (context != null && context.Instance != null && provider != null)
			{
                edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                if (edSvc != null)
                {
					TextBox ctrl = new TextBox();
					ctrl.Multiline = true;
					ctrl.Size = new Size(300, 300);
					ctrl.ScrollBars = ScrollBars.Both;
					// Starts from the property's current value read through the descriptor, not
					// from the value argument.
					ctrl.Text = (string)context.PropertyDescriptor.GetValue(context.Instance);

					// Blocks until the drop-down closes; whatever text is then in the box becomes
					// the new value, with no cancel path.
					edSvc.DropDownControl(ctrl);

					value = ctrl.Text;
                }
            }

            return value;
		}

		/// <summary>
		/// Gets the editor style used by the <see cref="M:System.Drawing.Design.UITypeEditor.EditValue(System.IServiceProvider,System.Object)"></see> method. 
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that can be used to gain additional context information.</param>
		/// <returns>A <see cref="T:System.Drawing.Design.UITypeEditorEditStyle"></see> value that indicates the editor style used by the <see cref="M:System.Drawing.Design.UITypeEditor.EditValue(System.ComponentModel.ITypeDescriptorContext,System.IServiceProvider,System.Object)"></see> method. If the <see cref="T:System.Drawing.Design.UITypeEditor"></see> does not support this method, then <see cref="M:System.Drawing.Design.UITypeEditor.GetEditStyle"></see> returns <see cref="F:System.Drawing.Design.UITypeEditorEditStyle.None"></see>.</returns>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
		{
			// Only offers the drop-down when there is an instance to read the current value from.
			if (context != null && context.Instance != null)
				return System.Drawing.Design.UITypeEditorEditStyle.DropDown;
			return base.GetEditStyle (context);
		}	
	}
}
