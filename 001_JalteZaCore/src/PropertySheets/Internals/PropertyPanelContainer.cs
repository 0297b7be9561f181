/*
 * Hosts a PropertyPanel in a viewport with a right-docked scrollbar, scrolling by moving the panel
 * to negative Top offsets. Its layout lets the panel lay out first, then compares the panel's
 * height with the client height to show or hide the scrollbar and size the panel width. The other
 * members forward to the panel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace JalteZa.Core.PropertySheets.Internals
{
	/// <summary>
	/// Wraps a panel container so that it scrolls correctly.
	/// </summary>
	internal sealed class PropertyPanelContainer : Panel
	{
		private VScrollBar scrollbar;
		private PropertyPanel panel;

		public PropertyPanelContainer(EditorContext context)
		{
			this.Dock = DockStyle.Fill;

			panel = new PropertyPanel(context);
			panel.Location = new Point(0, 0);
			panel.Parent = this;

			scrollbar = new VScrollBar();
			scrollbar.Dock = DockStyle.Right;
			scrollbar.Visible = false;
			scrollbar.Parent = this;

			scrollbar.ValueChanged += new EventHandler(scrollbar_ValueChanged);
		}

		public void SetDisplayedItems(IEnumerable<PropertyItem> items)
		{
			if (scrollbar.Visible) scrollbar.Value = 0;
			this.SuspendLayout();
			panel.SetDisplayedItems(items);
			this.ResumeLayout();
		}

		public void UpdateConditionalHides()
		{
			panel.UpdateConditionalHides();
		}

		public void UpdateInvalidReasons()
		{
			panel.Invalidate();
			// Changed validation reasons alter item heights, so both the panel and this container
			// lay out again.
			panel.PerformLayout();
			this.PerformLayout();
		}

		public IList<PropertyItem> Properties
		{
			get
			{
				return panel.Properties;
			}
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);

			if (panel == null || scrollbar == null) return;

			panel.PerformLayout();

			Rectangle bounds = this.ClientRectangle;
			Rectangle panelSize = panel.Bounds;
			if (panel.Height > bounds.Height)
			{
				panelSize.Width = bounds.Width - scrollbar.Width;
				scrollbar.Visible = true;
				scrollbar.Maximum = panelSize.Height;
				scrollbar.LargeChange = bounds.Height;
				scrollbar.SmallChange = 25;

				// Keeps the panel's bottom from rising above the viewport bottom; for example, a
				// 600 panel in a 400 viewport at value 300 gets Y = -200.
				if (-scrollbar.Value + panelSize.Height < bounds.Height)
					panelSize.Y = -(panelSize.Height - bounds.Height);
				else
					panelSize.Y = -scrollbar.Value;
			}
			else
			{
				panelSize.Width = bounds.Width;
				panelSize.Y = 0;
				scrollbar.Visible = false;
			}
			panel.Bounds = panelSize;
		}

		private void scrollbar_ValueChanged(object sender, EventArgs e)
		{
			// Applies the same clamp as OnLayout when the scrollbar moves.
			if (-scrollbar.Value + panel.Height < this.Height)
				panel.Top = -(panel.Height - this.Height);
			else
				panel.Top = -scrollbar.Value;

			Application.DoEvents();
		}
	}
}
