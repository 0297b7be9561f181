using System;
using System.Globalization;
using System.Windows.Forms;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Dialog that edits the text of a merge template. The variables in scope are listed beside
	/// the text; double-clicking one inserts it as a [!name!] field, which OK turns into a merge
	/// field of the template.
	/// </summary>
	public class HTextMergeForm : Form
	{
		private AbstractMergeDataType merge;
		private TextBox txtText = new TextBox();
		private ListBox lstVariables = new ListBox();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public HTextMergeForm(DataDefinition[] definitions, AbstractMergeDataType merge)
		{
			this.merge = merge;
			this.Text = Translate.This("Merge Text");

			txtText.Multiline = true;
			txtText.AcceptsReturn = true;
			txtText.ScrollBars = ScrollBars.Both;
			txtText.Dock = DockStyle.Fill;
			txtText.Text = merge.GetPreMergedData(CultureInfo.InvariantCulture.Name);

			lstVariables.Dock = DockStyle.Right;
			lstVariables.Width = 160;
			lstVariables.IntegralHeight = false;
			if (definitions != null)
				foreach (DataDefinition definition in definitions)
					lstVariables.Items.Add(definition.Name);
			lstVariables.DoubleClick += new EventHandler(lstVariables_DoubleClick);

			Panel buttons = DialogButtons.Create(btnOk, btnCancel);
			btnOk.Click += new EventHandler(btnOk_Click);

			this.Controls.Add(txtText);
			this.Controls.Add(lstVariables);
			this.Controls.Add(buttons);
			this.CancelButton = btnCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(560, 400);
		}

		private void lstVariables_DoubleClick(object sender, EventArgs e)
		{
			if (lstVariables.SelectedItem == null)
				return;
			txtText.SelectedText = Constants.MERGE_TEXT_DELIMITER_START + lstVariables.SelectedItem + Constants.MERGE_TEXT_DELIMITER_END;
		}

		/// <summary>
		/// The text replaces the template's text, and its [!name!] fields become merge fields.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			merge.SetPreMergedData(txtText.Text, CultureInfo.InvariantCulture.Name);
			merge.CheckForOldStyleAndMigrate();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
