using System;
using System.Drawing.Design;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using System.Windows.Forms.Design;
using JalteZa.Framework;
using System.Windows.Forms;
using JalteZa.Framework.Translation;


namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Edits a ScheduleDataType value in a modal schedule form.
	/// </summary>
	public class ScheduleTypeEditor : UITypeEditor
	{

        private static Log log = new Log("JalteZa.Editors.ScheduleTypeEditor");

        /// <summary>
        /// The schedule form is found by name; a host that registered its own keeps it.
        /// </summary>
        static ScheduleTypeEditor()
        {
            if (CommonTypes.GetCommonType("ScheduleTypeEditorForm") == null)
                CommonTypes.AddCommonType("ScheduleTypeEditorForm", typeof(ScheduleTypeEditorForm));
        }


        // Indicates whether the UITypeEditor provides a form-based (modal) 
        // dialog, drop down dialog, or no UI outside of the 
        // properties window.
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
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
                    // Only ScheduleDataType or a type derived from it is accepted.
                    if (!typeof(ScheduleDataType).IsAssignableFrom(context.PropertyDescriptor.PropertyType))
                        throw new ArgumentException(Translate.This("this editor should only be used on ScheduleDataType"));

                    // Uses the IWindowsFormsEditorService to display a 
                    // modal dialog from the Properties window.
                    IWindowsFormsEditorService editorService =
                        (IWindowsFormsEditorService)
                        provider.GetService(typeof(IWindowsFormsEditorService));

                    if (editorService != null)
                    {
                        if (value == null)
                        {
                            try
                            {
                                // A null value is replaced by a default instance from the property
                                // type's parameterless constructor. That new instance is returned
                                // even if the dialog is cancelled.
                                value = Activator.CreateInstance(context.PropertyDescriptor.PropertyType);
                            }
                            catch (Exception exc)
                            {
                                throw new Exception(exc.Message + " :: " + Translate.This("value must be present to be edited"));
                            }
                        }

                        // The form type is looked up by name at runtime. It must have a
                        // constructor that takes the schedule object as its only argument.
                        Type t = JalteZa.Framework.CommonTypes.GetCommonType("ScheduleTypeEditorForm");
                        if (t == null)
                            throw new ArgumentException(Translate.This("ScheduleTypeEditorForm type wasn't loaded"));
                        // The form edits a clone, so Cancel leaves the original schedule
                        // untouched; the clone replaces it only on OK.
                        object newValue = ((ScheduleDataType)value).Clone();
                        Form form = (Form)Activator.CreateInstance(t,new object[]{newValue});
                     
                        if (editorService.ShowDialog(form) == DialogResult.OK)
                        {
                            value = newValue;
                        }
                    }
                }
                return value;
            }
            catch (Exception exc)
            {
                // Logged, then rethrown unchanged.
                if (log.IsErrorEnabled)
                    log.LogError(this, exc); 
                throw;
            }
        }
    }
}
