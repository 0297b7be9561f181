/*
 * A one-row control for a user-defined property. It shows a label with the property name, first
 * letter upper-cased and followed by a colon, and a browse button at the right edge. The button
 * opens a property sheet dialog on the property info and then raises PropertyChanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;

namespace JalteZa.Core.Utilities
{
    public class PropertyEditorPanel : UserControl
    {
        UserDefinedPropertyInfo propertyInfo;

        public PropertyEditorPanel(UserDefinedPropertyInfo propertyInfo)
        {
            this.propertyInfo = propertyInfo;
            this.Size = new System.Drawing.Size(300, 25);
            this.Dock = DockStyle.Top;
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Text = propertyInfo.PropertyName.Substring(0, 1).ToUpper() + propertyInfo.PropertyName.Substring(1) + ":";
            // Centres the label vertically in the 25-pixel row, using the heights known at
            // construction.
            lbl.Location = new System.Drawing.Point(0, (this.Height-lbl.Height)/2);
            lbl.TextAlign = ContentAlignment.MiddleLeft;
            lbl.Anchor = AnchorStyles.Left;
            this.Controls.Add(lbl);
            Button b = new Button();
            b.Size = new System.Drawing.Size(23, 23);
            // Places the 23-pixel button flush with the right edge of the 300-pixel row; the Right
            // anchor keeps it there when the row is resized.
            b.Location=new System.Drawing.Point(this.Width-b.Width, (this.Height-b.Height)/2);
            b.Anchor = AnchorStyles.Right | AnchorStyles.Top | AnchorStyles.Bottom;
            b.Image=JalteZa.Core.Properties.Resources.BrowseDots;
            b.Click+=new EventHandler(btnEdit_Click);
            this.Controls.Add(b);
        }

        void btnEdit_Click(object sender, EventArgs e)
        {
            using (PropertySheetsEditor editor = new PropertySheetsEditor(propertyInfo))
            {
                editor.ShowDialog();
            }
            // Raised with the name "Mapping" after the dialog closes, whichever button closed it,
            // so listeners must re-read the values.
            if (this.propertyChanged != null)
                propertyChanged(this, new PropertyChangedEventArgs("Mapping"));
        }

        event PropertyChangedEventHandler propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }
    }
}
