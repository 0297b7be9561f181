using System;
using System.Windows.Forms;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Dialog that edits a schedule's day patterns, and their time patterns, in a property sheet.
	/// The schedule passed in is edited directly; the editor hands in a clone.
	/// </summary>
	public class ScheduleTypeEditorForm : Form
	{
		private PropertyGridStylePropertySheets properties = new PropertyGridStylePropertySheets();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public ScheduleTypeEditorForm(ScheduleDataType schedule)
		{
			this.Text = Translate.This("Schedule");
			properties.Dock = DockStyle.Fill;
			properties.SelectedObject = schedule;

			Panel buttons = DialogButtons.Create(btnOk, btnCancel);
			btnOk.DialogResult = DialogResult.OK;

			this.Controls.Add(properties);
			this.Controls.Add(buttons);
			this.AcceptButton = btnOk;
			this.CancelButton = btnCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(480, 420);
		}
	}
}
