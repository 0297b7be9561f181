/*
 * Property-grid editor that opens a modal form for an embedded brivoron model value. The form type
 * is looked up from CommonTypes and built through its (project, model) constructor with the
 * current project. The edited model is returned only when the dialog ends with OK, and every
 * failure is logged and rethrown wrapped behind a translated "editor error" prefix.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.EmbeddedBrivoronModel {
    public class EmbeddedBrivoronModelEditor : UITypeEditor {

        private static Log log = new Log("JalteZa.Editors.BrivoronModel");

        /// <summary>
        /// A plain EmbeddedBrivoronModelDataType is edited on a copy made by a serialize and
        /// deserialize round trip, so Cancel leaves the original unchanged. A subclass is edited in
        /// place.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {

            try {
                // Without a context, its instance or a provider, the value is returned unchanged
                // and no form is shown.
                if (context != null && context.Instance != null && provider != null) {

                    if (value == null)
                        throw new Exception(Translate.This("You must have already created you embedded brivoron model."));

                    if (!(value is EmbeddedBrivoronModelDataType))
                        throw new Exception(Translate.This("Type must be an embedded brivoron model or subclass."));

                    Type t = CommonTypes.GetInstance()[Constants.EMBEDDED_BRIVORON_MODEL_FORM];
                    if (t == null)
                        throw new Exception(Translate.This("EmbeddedBrivoronModelForm was not found."));

                    // If the type has no such constructor, c is null and the Invoke below throws,
                    // which the catch wraps like any other error.
                    ConstructorInfo c = t.GetConstructor(new Type[] { typeof(AbstractOrchestrationProject), typeof(EmbeddedBrivoronModelDataType) });

                    DialogResult result;

                    EmbeddedBrivoronModelDataType model = ((EmbeddedBrivoronModelDataType)value);
                    // An exact type comparison, so subclasses skip the copy.
                    if (value.GetType() == typeof(EmbeddedBrivoronModelDataType)) {
                        ObjectStorage os = new ObjectStorage();

                        string components = os.SerializeToString((IStorable)value);
                        model = (EmbeddedBrivoronModelDataType)os.DeserializeFromString(components);
                    }

                    // The form gets its project from CurrentProjectHolder, not from the context.
                    Form f = (Form)c.Invoke(new object[] {CurrentProjectHolder.GetInstance().Project, model});
                    try {

                        // The editor service is used when the provider offers one; otherwise the
                        // form is shown as an ordinary modal dialog.
                        IWindowsFormsEditorService svc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
                        if (svc != null)
                            result = svc.ShowDialog(f);
                        else
                            result = f.ShowDialog();
                    } finally {
                        // The form is disposed even when showing it throws.
                        if (f != null)
                            ((IDisposable)f).Dispose();
                    }

                    // Any result other than OK returns the value that was passed in.
                    if (result == DialogResult.OK)
                        value = model;
                }
                return value;

            } catch (Exception e) {
                if(log.IsErrorEnabled) log.LogError(this, e, "editor error");
                // The original exception is kept as the inner exception and its message is
                // appended after " - ".
                throw new Exception(Translate.This("editor error") + " - " + e.Message, e);
            }
        }

        /// <summary>
        /// Modal style makes the property grid offer a button that calls EditValue.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.Modal;
        }

    }
}
