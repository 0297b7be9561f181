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

			Panel buttons = new Panel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 32;
			btnOk.Text = Translate.This(Constants.BUT_TXT_OK);
			btnOk.FlatStyle = FlatStyle.System;
			btnOk.DialogResult = DialogResult.OK;
			btnOk.SetBounds(buttons.Width - 164, 4, 75, 23);
			btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnCancel.Text = Translate.This(Constants.BUT_TXT_CANCEL);
			btnCancel.FlatStyle = FlatStyle.System;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(buttons.Width - 84, 4, 75, 23);
			btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttons.Controls.Add(btnOk);
			buttons.Controls.Add(btnCancel);

			this.Controls.Add(properties);
			this.Controls.Add(buttons);
			this.AcceptButton = btnOk;
			this.CancelButton = btnCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(480, 420);
		}
	}
}
