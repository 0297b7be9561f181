/*
 * Modal text dialog for HTML source. The caller sets HtmlText, shows the form and reads HtmlText
 * back after OK.
 */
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

			Panel buttons = DialogButtons.Create(btnOk, btnCancel);
			// With its DialogResult set, the OK button closes the form with OK and needs no click
			// handler.
			btnOk.DialogResult = DialogResult.OK;

			this.Controls.Add(txtHtml);
			this.Controls.Add(buttons);
			// Escape presses Cancel, which DialogButtons already set to close with Cancel.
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
