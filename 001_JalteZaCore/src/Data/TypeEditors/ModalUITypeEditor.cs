/*
 * Base editor for property-grid values that are edited in a modal dialog. GetEditStyle reports
 * Modal, and ShowDialog opens the given form through the host's editor service when one exists,
 * otherwise through the form's own ShowDialog. It returns whether the user confirmed with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.Remoting;
using System.Runtime.Serialization.Formatters.Soap;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Xml.Serialization;
using System.Xml.Xsl;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
    public class ModalUITypeEditor : UITypeEditor
    {
        protected static bool ShowDialog(IServiceProvider serviceProvider, Form form)
        {
            DialogResult dr = DialogResult.Cancel;
            IWindowsFormsEditorService svc = null;

            if (serviceProvider != null)
                svc = (IWindowsFormsEditorService)serviceProvider.GetService(typeof(IWindowsFormsEditorService));

            if (svc != null)
                dr = svc.ShowDialog(form);
            else
                dr = form.ShowDialog();

            // Any result other than OK, such as Cancel or closing the form, yields false.
            return dr == DialogResult.OK;
        }

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

    }
}
