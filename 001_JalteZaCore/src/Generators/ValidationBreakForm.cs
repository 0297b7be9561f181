/*
 * Shows an array of InvalidReason as rows of level, source and reason in a details ListView. The
 * selected row's Details text appears in a read-only box below it. The constructor builds the
 * controls first, then adds one row per reason, storing the reason in the row's Tag, and selects
 * the first row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Generators
{
	/// <summary>
	/// Dialog that lists the reasons a build or validation broke: level, source, reason and details of each.
	/// </summary>
	public class ValidationBreakForm : Form
	{
		private ListView reasonList;
		private TextBox detailsBox;
		private Button okBtn;
		private InvalidReason[] reasons;

		public ValidationBreakForm(InvalidReason[] reasons)
		{
			// A null array is replaced by the empty array, so the loop below needs no null check.
			this.reasons = reasons ?? InvalidReason.EmptyInvalidReasons;
			InitializeComponent();
			foreach (InvalidReason reason in this.reasons)
			{
				ListViewItem item = new ListViewItem(reason.Level.ToString());
				item.SubItems.Add(reason.Source == null ? string.Empty : reason.Source.ToString());
				item.SubItems.Add(reason.Reason);
				// The selection handler reads the reason back from Tag to show its Details.
				item.Tag = reason;
				reasonList.Items.Add(item);
			}
			if (reasonList.Items.Count > 0)
				reasonList.Items[0].Selected = true;
		}

		private void InitializeComponent()
		{
			this.reasonList = new ListView();
			this.detailsBox = new TextBox();
			this.okBtn = new Button();
			this.SuspendLayout();

			this.reasonList.View = View.Details;
			this.reasonList.FullRowSelect = true;
			this.reasonList.MultiSelect = false;
			this.reasonList.Columns.Add(Translate.This("Level"), 70);
			this.reasonList.Columns.Add(Translate.This("Source"), 150);
			this.reasonList.Columns.Add(Translate.This("Reason"), 340);
			this.reasonList.Location = new Point(8, 8);
			this.reasonList.Size = new Size(576, 200);
			this.reasonList.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
			this.reasonList.SelectedIndexChanged += new EventHandler(reasonList_SelectedIndexChanged);

			this.detailsBox.Multiline = true;
			this.detailsBox.ReadOnly = true;
			this.detailsBox.ScrollBars = ScrollBars.Both;
			this.detailsBox.Location = new Point(8, 216);
			this.detailsBox.Size = new Size(576, 100);
			this.detailsBox.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;

			this.okBtn.Text = Translate.This("OK");
			this.okBtn.DialogResult = DialogResult.OK;
			this.okBtn.Location = new Point(509, 324);
			this.okBtn.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;

			this.AcceptButton = this.okBtn;
			this.ClientSize = new Size(592, 356);
			this.Controls.Add(this.reasonList);
			this.Controls.Add(this.detailsBox);
			this.Controls.Add(this.okBtn);
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = Translate.This("Validation Errors");
			this.ResumeLayout(false);
		}

		private void reasonList_SelectedIndexChanged(object sender, EventArgs e)
		{
			// MultiSelect is off, so at most one item is selected. With none selected the box is
			// cleared, and a null Details is shown as an empty string.
			if (reasonList.SelectedItems.Count == 0)
			{
				detailsBox.Text = string.Empty;
				return;
			}
			InvalidReason reason = (InvalidReason)reasonList.SelectedItems[0].Tag;
			detailsBox.Text = reason.Details ?? string.Empty;
		}
	}
}
