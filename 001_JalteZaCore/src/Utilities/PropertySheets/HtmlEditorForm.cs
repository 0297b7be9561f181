using System;
using System.Windows.Forms;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities.PropertySheets
{
	/// <summary>
	/// Dialog that edits HTML source as text; the HtmlEditor opens it through its HtmlText
	/// property.
	/// </summary>
	public class HtmlEditorForm : Form
	{
		private TextBox txtHtml = new TextBox();
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public HtmlEditorForm()
		{
			this.Text = Translate.This("HTML");
			txtHtml.Multiline = true;
			txtHtml.AcceptsReturn = true;
			txtHtml.AcceptsTab = true;
			txtHtml.ScrollBars = ScrollBars.Both;
			txtHtml.Dock = DockStyle.Fill;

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

			this.Controls.Add(txtHtml);
			this.Controls.Add(buttons);
			this.CancelButton = btnCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(560, 400);
		}

		public string HtmlText
		{
			get { return txtHtml.Text; }
			set { txtHtml.Text = value; }
		}
	}
}
