/*
 * Each row shown by SetInvalidReasons keeps its InvalidReason in Tag. Double-clicking a row reads
 * that Tag to open frmInvalidReasonDetails with the reason's text, details and a message type
 * taken from its level.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalteZa.Core.Properties;
using JalteZa.Framework;

namespace JalteZa.Core.PropertySheets.Internals
{
	/// <summary>
	/// Lists invalid reasons, one line each, with the error or warning icon of its level.
	/// Double-clicking a line shows the reason's details.
	/// </summary>
	public class InvalidReasonListView : ListView
	{
		private ColumnHeader reasonColumn = new ColumnHeader();

		public InvalidReasonListView()
		{
			this.View = View.Details;
			this.FullRowSelect = true;
			this.MultiSelect = false;
			this.Columns.Add(reasonColumn);
			this.SmallImageList = new ImageList();
			// The order of the images sets the indexes used below: 0 is the warning icon and 1 the
			// error icon, and only Fatal gets index 1.
			this.SmallImageList.Images.Add(Resources.Warning);
			this.SmallImageList.Images.Add(Resources.Error);
		}

		public void SetInvalidReasons(InvalidReason[] reasons)
		{
			this.BeginUpdate();
			this.Items.Clear();
			if (reasons != null)
			{
				foreach (InvalidReason reason in reasons)
				{
					ListViewItem item = new ListViewItem(reason.Reason, reason.Level == BreakLevel.Fatal ? 1 : 0);
					item.Tag = reason;
					this.Items.Add(item);
				}
			}
			// A width of -2 sizes the column to its header, and as the last column it stretches
			// over the remaining width.
			reasonColumn.Width = -2;
			this.EndUpdate();
		}

		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);
			if (this.SelectedItems.Count == 0)
				return;
			InvalidReason reason = (InvalidReason)this.SelectedItems[0].Tag;
			// Warning opens a warning-style details window, and every other level opens as
			// invalid.
			MessageType type = reason.Level == BreakLevel.Warning ? MessageType.Warning : MessageType.Invalid;
			using (frmInvalidReasonDetails frm = new frmInvalidReasonDetails(reason.Reason, reason.Details, type))
			{
				frm.ShowDialog(this);
			}
		}
	}
}
