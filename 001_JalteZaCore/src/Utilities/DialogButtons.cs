using System.Windows.Forms;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities
{
	/// <summary>
	/// The OK and Cancel buttons at the bottom right of the editor dialogs; each dialog sets
	/// what OK does.
	/// </summary>
	internal static class DialogButtons
	{
		public static Panel Create(Button btnOk, Button btnCancel)
		{
			Panel buttons = new Panel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 32;
			btnOk.Text = Translate.This(Constants.BUT_TXT_OK);
			btnOk.FlatStyle = FlatStyle.System;
			btnOk.SetBounds(buttons.Width - 164, 4, 75, 23);
			btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			btnCancel.Text = Translate.This(Constants.BUT_TXT_CANCEL);
			btnCancel.FlatStyle = FlatStyle.System;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnCancel.SetBounds(buttons.Width - 84, 4, 75, 23);
			btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttons.Controls.Add(btnOk);
			buttons.Controls.Add(btnCancel);
			return buttons;
		}
	}
}
