/*
 * A dialog whose constructor does all the work: an icon chosen from the message type, a read-only
 * scrolling details box and an OK button, laid out for a 420 by 220 client area.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalteZa.Framework.Translation;

namespace JalteZa.Framework
{
	/// <summary>
	/// Shows one invalid reason: its text as the title, its details below, with the icon of its
	/// message type.
	/// </summary>
	public class frmInvalidReasonDetails : Form
	{
		private PictureBox imgType = new PictureBox();
		private TextBox txtDetails = new TextBox();
		private Button btnOK = new Button();

		public frmInvalidReasonDetails(string title, string text, MessageType type)
		{
			this.Text = title;
			this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new Size(420, 220);

			// Invalid shows the error icon, Warning shows the warning icon, and any other type
			// shows the information icon.
			switch (type)
			{
				case MessageType.Invalid:
					imgType.Image = SystemIcons.Error.ToBitmap();
					break;
				case MessageType.Warning:
					imgType.Image = SystemIcons.Warning.ToBitmap();
					break;
				default:
					imgType.Image = SystemIcons.Information.ToBitmap();
					break;
			}
			imgType.SizeMode = PictureBoxSizeMode.CenterImage;
			imgType.SetBounds(8, 8, 40, 40);

			txtDetails.Multiline = true;
			txtDetails.ReadOnly = true;
			txtDetails.ScrollBars = ScrollBars.Both;
			// With no details the reason itself is shown.
			txtDetails.Text = string.IsNullOrEmpty(text) ? title : text;
			// The box spans x 56 to 412, which leaves an 8-pixel right margin; its four anchors
			// make it grow with the form.
			txtDetails.SetBounds(56, 8, 356, 172);
			txtDetails.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;

			btnOK.Text = "OK";
			btnOK.DialogResult = DialogResult.OK;
			btnOK.SetBounds(337, 188, 75, 24);
			btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

			this.Controls.Add(imgType);
			this.Controls.Add(txtDetails);
			this.Controls.Add(btnOK);
			// Enter and Escape both press OK, so either one closes the dialog with
			// DialogResult.OK.
			this.AcceptButton = btnOK;
			this.CancelButton = btnOK;
			// Only the button caption goes through translation; the title and details are shown as
			// given.
			Translate.TranslateControls(new Control[] { this.btnOK });
		}
	}
}
