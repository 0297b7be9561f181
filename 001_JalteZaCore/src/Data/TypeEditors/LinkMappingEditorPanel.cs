/*
 * One row that edits a single link return mapping: a label with the source variable name, a
 * read-only text box with the current target, and a browse button. The button opens the variable
 * picker, limited to the component's data definitions and the mapping's source type and array
 * flag. A new choice is written straight into the mapping object, the text is redrawn, and
 * PropertyChanged is raised with "Mapping". A host can set LabelWidth on several rows so their
 * text boxes line up.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalteZa.Framework;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core.Data.TypeEditors
{
	public class LinkMappingEditorPanel : UserControl
	{

		private LinkReturnMappingDataType mapping;
		private IOrchestrationComponent comp;
		private Label label;
		private TextBox txt = new TextBox();

		public LinkMappingEditorPanel(IOrchestrationComponent comp, LinkReturnMappingDataType mapping)
		{
			Size = new Size(300, 22);

			Dock = DockStyle.Top;

			this.mapping = mapping;
			this.comp = comp;

			Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point);

			label = new Label();
			label.AutoSize = true;
			label.Text = mapping.MapFromVariableName + ":";
			// Centres the label vertically in the 22-pixel row, e.g. a 13-pixel label gets a top
			// of (22 - 13) / 2 = 4.
			label.Location = new Point(0, (Height - label.Height) / 2);
			label.TextAlign = ContentAlignment.MiddleLeft;
			label.Anchor = AnchorStyles.Left;
			Controls.Add(label);

			//-- button --
			Button button = new Button();
			button.Size = new Size(20, 20);
			button.Location = new Point(Width - button.Width, (Height - button.Height) / 2);
			button.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			button.Image = Properties.Resources.BrowseDots;
			button.Click += new EventHandler(b_Click);
			Controls.Add(button);

			//--- text ---
			txt.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			// The text box fills the gap between label and button: with a 60-pixel label it is 300
			// - 20 - 60 - 4 = 216 wide.
			txt.Size = new Size(Width - button.Width - label.Width - 4, txt.Height);
			txt.Location = new Point(label.Right + 2, (Height - txt.Height) / 2);
			txt.ReadOnly = true;
			Controls.Add(txt);

			this.SetTxtText();
		}

		public int LabelWidth
		{
			get
			{
				return this.label.Width;
			}
			set
			{
				this.label.AutoSize = false;
				this.label.Width = value;

				// The right edge is saved first so the text box can shrink or grow from the left
				// while its right side stays next to the button.
				int rBound = this.txt.Right;

				this.txt.Left = this.label.Right + 2;
				this.txt.Width = rBound - this.txt.Left;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;


		private void b_Click(object sender, System.EventArgs e)
		{
			string newValue = VariableTypeEditor.EditValue(
				this, this.mapping.MapToVariableName,
				DataUtilities.GetDataDefinitionsForComponent(comp), this.mapping.MapFromType, this.mapping.IsArray, true, true
					);

			// Picking the same variable again returns early, so no event fires and the mapping is
			// left unchanged.
			if (newValue == this.mapping.MapToVariableName)
				return;

			this.mapping.MapToVariableName = newValue;
			this.SetTxtText();

			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs("Mapping"));
		}

		private void SetTxtText()
		{
			if (this.txt == null || this.mapping == null)
				return;
			string str = this.mapping.ToString();
			// If the mapping's text begins with the source name and " = ", that prefix is cut off;
			// for source "Total" and text "Total = Sum" the box shows "Sum".
			string strSearch = this.mapping.MapFromVariableName + " = ";
			if (str.StartsWith(strSearch))
				str = str.Substring(strSearch.Length);
			this.txt.Text = str;
		}
	}
}
