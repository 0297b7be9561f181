using System;
using System.Drawing.Design;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using System.Windows.Forms.Design;
using JalteZa.Framework;
using System.Windows.Forms;
using JalteZa.Framework.Translation;


namespace JalteZa.Core.Data.TypeEditors
{
    /// <summary>
    /// Edits a property value in a modal property sheet dialog.
    /// </summary>
    public class PropertyGridPropertyEditor : UITypeEditor
    {

        private static Log log = new Log("JalteZa.Editors.PropertyGridPropertyEditor");


        // Indicates whether the UITypeEditor provides a form-based (modal)
        // dialog, drop down dialog, or no UI outside of the
        // properties window.
        public override UITypeEditorEditStyle GetEditStyle
            (ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        // Displays the UI for value selection.
        public override object EditValue(ITypeDescriptorContext context,
            IServiceProvider provider, object value)
        {
            try
            {
                // Ensures the value to edit and other objects needed to display the UI
                // for value selection are supplied.
                if ((value != null || context != null) && provider != null)
                {
                    // Uses the IWindowsFormsEditorService to display a 
                    // modal dialog from the Properties window.
                    IWindowsFormsEditorService editorService =
                        (IWindowsFormsEditorService)
                        provider.GetService(typeof(IWindowsFormsEditorService));

                    if (editorService != null)
                    {
                        // A null value only reaches this point together with a context, so the
                        // property type is available to build a default instance.
                        object v = value;
                        if (v == null)
                        {
                            try
                            {
                                // Needs a public parameterless constructor on the property type;
                                // any failure is rethrown with the original message plus a
                                // translated hint.
                                v = Activator.CreateInstance(context.PropertyDescriptor.PropertyType);
                            }
                            catch (Exception exc)
                            {
                                throw new Exception(exc.Message + " :: " + Translate.This("value must be present to be edited"));
                            }
                        }

                        // The sheet edits v in place, so changes are kept whichever button closes
                        // the dialog.
                        using (PropertySheetsEditor pse = new PropertySheetsEditor(PropertySheetsDisplayType.Panel, "Edit Value", v))
                        {
                            editorService.ShowDialog(pse);
                        }
                        // Returning v hands a newly created instance back to the grid when the
                        // original value was null.
                        value = v;
                    }
                }
                // Without a provider, an editor service, or at least one of value and context, the
                // value comes back untouched.
                return value;
            }
            catch (Exception exc)
            {
                // Logged, then rethrown unchanged so the grid still reports the error.
                if (log.IsErrorEnabled)
                    log.LogError(this, exc);
                throw;
            }
        }
    }
}
