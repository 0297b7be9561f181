/*
 * Property-grid editor for embedded dialog model properties that opens a modal form editor on a
 * copy of the model. The editor form type is looked up through CommonTypes and built by reflection
 * with the current project and the cloned model. The clone is returned only when the form closes
 * with OK, so any other result leaves the original value in place. Every failure is logged and
 * rethrown wrapped.
 */
using JalteZa.Core.Models.Workflow.EmbeddedDialogModel;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using System;
using System.Reflection;
using System.Drawing.Design;
using JalteZa.Framework.Translation;
using System.Windows.Forms.Design;

namespace JalteZa.Core.Models.Workflow.EmbeddedDialogModel
{
    /// <summary>
    /// This class is an editor that runs the Embedded dialog editor for a particular dialog. The editor
    /// makes sure that there are appropriate in and out parameters, and does some validation behind the
    /// scenes.
    /// </summary>
    public class EmbeddedDialogModelEditor : UITypeEditor
    {
        #region declaration section
        private static Framework.Log log = new Log("JalteZa.Editors.DialogModel");
        #endregion

        #region Override PlugIn methods

        public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            // Without a descriptor context there is no property type to check, so the value is
            // returned unedited.
            if (context == null) return value;
            try
            {
                if (context.PropertyDescriptor.PropertyType != typeof(EmbeddedDialogModelDataType)
                    && context.PropertyDescriptor.PropertyType != typeof(SubDialogEmbeddedModelDataType)) throw new Exception("dialog editor can only be placed on embedded dialog models");
                if (value == null) throw new Exception("you must have already created you embedded Dialog model");
                Type dialogModelEditorType = Framework.CommonTypes.GetInstance()[Core.Utilities.Constants.EMBEDDED_DIALOG_MODEL_EDITOR];
                if (dialogModelEditorType == null) throw new Exception("editor type is null");

                IWindowsFormsEditorService edSvc = null;
                if (provider != null)
                    edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

                // The editor form type must expose a constructor taking an
                // AbstractOrchestrationProject and an EmbeddedDialogModelDataType, in that order.
                ConstructorInfo info = dialogModelEditorType.GetConstructor(new Type[] { typeof(AbstractOrchestrationProject), typeof(EmbeddedDialogModelDataType) });
                // Editing happens on a clone, so a cancelled edit leaves the property's model
                // untouched.
                object data = ((ICloneable)value).Clone();
                using (System.Windows.Forms.Form f = (System.Windows.Forms.Form)info.Invoke(new object[] { CurrentProjectHolder.GetInstance().Project, data }))
                {
                    // The designer's editor service is preferred so the form is parented to the
                    // host. Without a provider, or if it offers no service, the form is shown as a
                    // plain modal dialog.
                    if (edSvc != null)
                        edSvc.ShowDialog(f);
                    else
                        f.ShowDialog();
                    if (f.DialogResult != System.Windows.Forms.DialogResult.OK) return value;
                    return data;
                }
            }
            catch (Exception ex)
            {
                // Each exception, including the validation ones above, is logged and rethrown with
                // its message prefixed and the original kept as inner exception.
                if (log.IsErrorEnabled) log.LogError(this, ex, "editor error");
                throw new Exception("editor error - " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Modal makes the property grid show a button that opens the editor, rather than a
        /// drop-down.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(System.ComponentModel.ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }


        #endregion
    }
}
