/*
 * An in-place property editor for a property whose value is an array of UserDefinedPropertyInfo.
 * Init reads that value through the property getter. It builds one PropertyEditorPanel row per
 * entry, or a "No properties" label when the array is null or empty. Change events from every row
 * are re-raised from this control, and PropertyChangedOutsideEditor rebuilds the rows from the
 * current value.
 */
using JalteZa.Core.PropertySheets;
using System.Windows.Forms;
using JalteZa.Framework.Translation;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;

namespace JalteZa.Core.Utilities
{
    public class PropertyEditorPanelInPlaceEditor : UserControl, IEditor
    {
        public bool HandlesUITypeEditors
        {
            get { return true; }
        }

        object instance;
        PropertyInfo propertyInfo;

        #region IEditor Members

        public void Init(object instance, PropertyInfo propertyInfo)
        {
            this.instance = instance;
            this.propertyInfo = propertyInfo;
            DataMappingInit();
        }

        private void DataMappingInit()
        {
            // The getter result is cast directly, so the edited property must return
            // UserDefinedPropertyInfo[]. Controls is cleared next so that a rebuild replaces the
            // old rows.
            UserDefinedPropertyInfo[] l = (UserDefinedPropertyInfo[])propertyInfo.GetGetMethod().Invoke(this.instance, null);
            this.Controls.Clear();
            if (l == null || l.Length==0)
            {
                this.Size = new System.Drawing.Size(300, 22);
                Label lbl = new Label();
                lbl.Text = Translate.This("No properties");
                lbl.Dock=DockStyle.Fill;
                lbl.TextAlign=ContentAlignment.MiddleLeft;
                this.Controls.Add(lbl);
            }
            else
            {
                // One handler instance is shared by every row.
                PropertyChangedEventHandler handler = new PropertyChangedEventHandler(editor_PropertyChanged);
                foreach (UserDefinedPropertyInfo i in l)
                {
                    PropertyEditorPanel editor = new PropertyEditorPanel(i);
                    editor.PropertyChanged += handler;
                    this.Controls.Add(editor);
                }
                // The height matches the 25-pixel rows; for example, 4 entries give 100 pixels.
                this.Size = new System.Drawing.Size(300, 25 * l.Length);
            }
        }

        public Control EditorControl
        {
            get { return this; }
        }

        event PropertyChangedEventHandler propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        public void PropertyChangedOutsideEditor()
        {
            DataMappingInit();
        }

        #endregion

        void editor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Forwards a row's event with this control as the sender, keeping the row's property
            // name in the event args.
            if (propertyChanged != null)
                propertyChanged(this, e);
        }
    }
}
