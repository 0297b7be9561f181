/*
 * Shows a vertical property sheet: each visible item gets a label painted on the left and an
 * editor control placed to its right, grouped under painted category captions. SetDisplayedItems
 * sorts the items, drops child controls that no new item owns, and calls RebuildEditControls. That
 * method gets missing editors from the EditorContext and then runs LayoutEditControls, which
 * stores Top, Height and validation message rows on each item. Painting and mouse hit tests read
 * those stored values, so they only match the screen after a layout pass. The panel's own Height
 * is set to the total content height.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using JalteZa.Framework;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.PropertySheets.Internals
{
	internal class PropertyPanel : ContainerControl
	{
		/// <summary>
		/// Labels and captions are painted rather than hosted in controls, so ResizeRedraw and
		/// double buffering make the whole surface repaint cleanly when the width changes; icons
		/// are drawn at 16x16.
		/// </summary>
		public PropertyPanel(EditorContext context)
		{
			this.context = context;
			this.Size = new Size(400, 400);
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			this.imageSize = new Size(16, 16);
		}

		private static Image exceptionImage;
		private static Image warningImage;
		private EditorContext context;
		/// <summary>
		/// Index into properties of the label under the cursor, or -1; it is only set for items
		/// that have some help text.
		/// </summary>
		private int hoverProperty = -1;
		private Size imageSize;
		/// <summary>
		/// Width in pixels of the widest measured DisplayName; 0 means not yet measured. Edit
		/// controls start just right of it.
		/// </summary>
		private int cachedLabelWidth;
		private List<PropertyItem> properties = new List<PropertyItem>();
		/// <summary>
		/// Validation message row under the cursor; it drives the details tooltip and the
		/// double-click dialog.
		/// </summary>
		private InvalidReasonItem hoverInvalidItem;

		#region Properties

		public IList<PropertyItem> Properties
		{
			get
			{
				// A read-only wrapper, because TabIndex values and hoverProperty are positions in
				// this list.
				return this.properties.AsReadOnly();
			}
		}

		public void SetDisplayedItems(IEnumerable<PropertyItem> items)
		{
			List<PropertyItem> res = new List<PropertyItem>(items);
			// Sorting by page first lets GetCategoryOrdering walk pages alphabetically, so the
			// categories of earlier pages get lower numbers.
			res.Sort(
				delegate(PropertyItem x, PropertyItem y)
					{
						return String.Compare(x.Page, y.Page, true);
					});

			// For example, if page "A" declares ["General","Layout"] and an item uses the
			// undeclared "Misc", the result is General 0, Layout 1, Misc 2.
			Dictionary<string, int> categoryOrder = this.GetCategoryOrdering(res);

			res.Sort(
				delegate(PropertyItem x, PropertyItem y)
					{
						if (!String.Equals(x.Category, y.Category, StringComparison.CurrentCultureIgnoreCase))
						{
							// Every item's category has an entry because GetCategoryOrdering adds
							// undeclared ones; that dictionary ignores case, as the Equals test
							// above does.
							int xc = categoryOrder[x.Category];
							int yc = categoryOrder[y.Category];

							return xc.CompareTo(yc);
						}
						else if (x.Index != y.Index)
						{
							// Within a category, sort by index
							return x.Index.CompareTo(y.Index);
						}
						else
						{
							// Left over items within the category order alphabetically
							return String.Compare(x.DisplayName, y.DisplayName, true);
						}
					});

			// Used as a set of controls already parented to this panel that still belong to an
			// item in the new list.
			Dictionary<Control, bool> existing = new Dictionary<Control, bool>();
			foreach (PropertyItem i in res)
			{
				// Initialize hide status
				i.IsHidden = i.PeekIsHidden();

				// Remember controls created for this panel
				if (i.EditControl != null && i.EditControl.Parent == this)
					existing[i.EditControl] = true;
			}

			// The old hover index pointed into the previous list, so it is reset.
			properties = res;
			this.hoverProperty = -1;

			// Display names have changed, so label widths are measured again even if a cached
			// width exists.
			EnsureLabelWidthCache(true);

			this.SuspendLayout();

			// Remove controls that are no longer needed
			for (int i = this.Controls.Count - 1; i >= 0; i--)
			{
				// Child controls owned by no new item, such as editors of items no longer shown,
				// are removed; the loop runs backwards so removals don't shift entries not yet
				// visited.
				if (!existing.ContainsKey(this.Controls[i]))
				{
					this.Controls.RemoveAt(i);
					if (i < this.Controls.Count - 1) i++;
				}
			}

			RebuildEditControls();

			this.Invalidate();
			this.ResumeLayout();
		}

		/// <summary>
		/// Gets an ordered and index list of all categories in the item collection.
		/// </summary>
		private Dictionary<string, int> GetCategoryOrdering(List<PropertyItem> items)
		{
			// Keep track of the categories we've processed
			Dictionary<string, int> res = 
				new Dictionary<string,int>(StringComparer.CurrentCultureIgnoreCase);
			
			// Page names are sorted before categories, so go through 
			// these sorted lists and generate the list of sorted categories
			string currentPage = null;
			// When the page changes, the page's declared categories are numbered in their declared
			// order; a category already seen keeps its first number.
			foreach (PropertyItem p in items)
			{
				if (currentPage != p.Page)
				{
					currentPage = p.Page;
					IList<string> cats = 
						context.TypeInfo.GetPageCategories(p.Page);
					for (int i = 0; i < cats.Count; i++)
					{
						string cat = cats[i];
						if (!res.ContainsKey(cat))
							res[cat] = res.Count;
					}
				}
			}

			// Generate a secondary list of all categories not in Pages
			List<string> remnantCategories = new List<string>();
			// Categories that no page declares are collected here and numbered after the declared
			// ones in sorted order; a repeated name simply gets a later number.
			foreach (PropertyItem p in items)
			{
				if (!res.ContainsKey(p.Category))
					remnantCategories.Add(p.Category);
			}
			remnantCategories.Sort();

			int j = res.Count;
			foreach (string str in remnantCategories)
			{
				res[str] = j++;
			}

			// res : category -> display order
			return res;
		}

		/// <summary>
		/// Walks the visible items in sorted order. Controls not parented here are queued for
		/// re-adding, and items without an editor get one from context.CreateEditor, using the
		/// panel font, disabled when ReadOnly, and with an initial height. TabIndex equals the list
		/// position, so tabbing follows display order.
		/// </summary>
		public void RebuildEditControls()
		{
			List<Control> newControls = new List<Control>(this.properties.Count);
			for (int index = 0; index < properties.Count; index++)
			{
				PropertyItem item = this.properties[index];
				// Hidden items get no editor here; LayoutEditControls keeps any existing control
				// of theirs invisible.
				if (item.IsHidden) continue;

				if (item.EditControl != null)
				{
					// Reset the parent; it might generate errors if this  item was removed from the Controls
					// collection.
					if (item.EditControl.Parent != this)
					{
						item.EditControl.Parent = null;
						newControls.Add(item.EditControl);
					}
				}
				else
				{
					// Need to get an edit control for this item
					item.Editor = context.CreateEditor(item);
					item.EditControl = item.Editor.EditorControl;
					item.EditControl.Font = this.Font;
					item.EditControl.Enabled = !item.ReadOnly;
					item.Height = item.EditControl.Height;
					newControls.Add(item.EditControl);
				}

				// Set the tab order for this item
				item.EditControl.TabIndex = index;
			}

			// Layout runs before AddRange, so new controls already have their final bounds when
			// they appear.
			LayoutEditControls();
			this.Controls.AddRange(newControls.ToArray());
		}

		/// <summary>
		/// Checks PeekIsHidden again for every item; a change forces layout, and OnLayout then
		/// rebuilds, creating editors for newly shown items and restacking the rest.
		/// </summary>
		public void UpdateConditionalHides()
		{
			bool change = false;
			foreach (PropertyItem item in this.properties)
			{
				bool newHideState = item.PeekIsHidden();
				if (newHideState != item.IsHidden)
				{
					item.IsHidden = newHideState;
					change = true;
				}
			}
			this.Invalidate();
			if (change) this.PerformLayout();
		}

		/// <summary>
		/// Every layout pass rebuilds and restacks the editors, which also refreshes the validation
		/// rows and the panel height.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout(e);
		
			RebuildEditControls();
		}

		#endregion

		#region Layout

		/// <summary>
		/// Stacks visible items from the top. Caption space is added when the category changes
		/// (ignoring case). A control sits at x = label width + 2, y = top + padding, and is at
		/// least 20 wide. Worked example with padding 2, control height 20 and no reasons:
		/// invalidTop = 22, raised to the minimum 26, so Height = 26 + 2 = 28.
		/// </summary>
		private void LayoutEditControls()
		{
			EnsureLabelWidthCache(false);

			int top = 0;
			string lastCategory = null;
			foreach (PropertyItem item in properties)
			{
				// Keep edit controls synchronized with IsHidden
				if (item.EditControl != null)
					item.EditControl.Visible = !item.IsHidden;

				if (item.EditControl == null || item.IsHidden) continue;

				if (!String.Equals(item.Category, lastCategory, StringComparison.InvariantCultureIgnoreCase))
				{
					// We don't need to draw the caption here, just make space for it
					top += CategoryHeight;
					lastCategory = item.Category;
				}

				Rectangle bounds = item.EditControl.Bounds;
				bounds.X = cachedLabelWidth + 2;
				bounds.Y = top + context.VerticalPadding;
				bounds.Width = Math.Max(this.Width - 8 - cachedLabelWidth, 20);

				InvalidReason[] reasons = context.GetInvalidReasons(item);
				InvalidReasonItem[] items = new InvalidReasonItem[reasons.Length];
				// Validation rows follow the control, each one font height plus 2 pixels tall;
				// with font height 13, two reasons push invalidTop from 22 to 52.
				int invalidTop = top + bounds.Height + context.VerticalPadding;
				for (int i = 0; i < reasons.Length; i++)
				{
					items[i] = new InvalidReasonItem(reasons[i]);
					items[i].Bounds = new Rectangle(2, invalidTop, this.Width - 4, this.Font.Height + 2);
					invalidTop += items[i].Bounds.Height;
				}
				item.InvalidReasonItems = items;

				if (invalidTop < top + bounds.Height + 6) invalidTop = top + bounds.Height + 6;

				item.EditControl.Bounds = bounds;
				item.Top = top;
				item.Height = invalidTop - top + context.VerticalPadding;
				top = top + item.Height;
			}
			// The height equals the content height so the hosting container can decide whether to
			// scroll.
			this.Height = top;
		}

		/// <summary>
		/// Measures every item, hidden ones included, and keeps the maximum; without forceUpdate a
		/// width already measured is reused.
		/// </summary>
		private void EnsureLabelWidthCache(bool forceUpdate)
		{
			if (cachedLabelWidth > 0 
				&& !forceUpdate)
			{
				return;
			}
			cachedLabelWidth = 0;
			foreach (PropertyItem prop in properties)
			{
				Size labelSize = TextRenderer.MeasureText(prop.DisplayName, this.Font);
				cachedLabelWidth = Math.Max(labelSize.Width, cachedLabelWidth);
			}
		}

		#endregion

		#region Painting

		/// <summary>
		/// A caption is drawn above the first visible item of each category at item.Top minus
		/// CategoryHeight, which is the space LayoutEditControls reserved.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			string lastCategory = null;
			for (int i = 0; i < this.properties.Count; i++)
			{
				PropertyItem item = this.properties[i];
				if (item.IsHidden || item.EditControl == null) continue;

				if (!String.Equals(item.Category, lastCategory, StringComparison.InvariantCultureIgnoreCase))
				{
					lastCategory = item.Category;
					// Draw category caption
					this.DrawCategoryCaption(e.Graphics, item.Category, item.Top - CategoryHeight);
				}
				// Draw property
				this.DrawPropertyItem(e.Graphics, item, i);
			}
		}

		private void DrawCategoryCaption(Graphics g, string category, int y)
		{
			Rectangle rect = new Rectangle(0, y, this.Width, CategoryHeight);
			g.FillRectangle(SystemBrushes.ControlDark, rect);
			using (Font f = new Font(this.Font, FontStyle.Bold))
			{
				TextRenderer.DrawText(g, 
					category,
					f,
					rect,
					SystemColors.ControlLightLight,
					TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter);
			}
		}

		/// <summary>
		/// For example, font height 13 with padding 2 gives 13 + 2*2 = 17 pixels.
		/// </summary>
		private int CategoryHeight
		{
			get
			{
				return this.Font.Height + context.VerticalPadding * 2;
			}
		}

		private void DrawPropertyItem(Graphics g, PropertyItem item, int i)
		{
			string label = item.DisplayName + ":";
			Rectangle labelRect = new Rectangle(0, item.Top, this.cachedLabelWidth, item.EditControl.Height);
			// For controls taller than two text lines, the label shrinks to one line near the top
			// instead of centring on the whole control.
			if (labelRect.Height > 2 * this.Font.Height)
			{
				labelRect.Height = this.Font.Height;
				labelRect.Y += 3;
			}

			labelRect.Y += 2;
			// An underline marks a label whose help can be opened by clicking.
			if (i == this.hoverProperty)
			{
				using (Font font = new Font(this.Font, FontStyle.Underline))
				{
					TextRenderer.DrawText(g, label, font, labelRect, SystemColors.ControlText,
						TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
				}
			}
			else
			{
				TextRenderer.DrawText(g, label, this.Font, labelRect, SystemColors.ControlText,
					TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
			}

			this.DrawInvalidResons(g, item);
		}

		/// <summary>
		/// Frames the whole item, shades the rows in light yellow, and draws one icon: the error
		/// image if any reason is at Error level, otherwise the warning image. Each reason text is
		/// drawn in OrangeRed to the right of the icon.
		/// </summary>
		private void DrawInvalidResons(Graphics g, PropertyItem item)
		{
			InvalidReasonItem[] reasons = item.InvalidReasonItems;
			if (reasons == null || reasons.Length == 0) return; 

			bool hasError = false;
			foreach (InvalidReasonItem i in reasons)
			{
				if (i.Reason.Level == BreakLevel.Error)
					hasError = true;
			}

			Image exception = hasError ? ErrorImage : WarningImage;
			Rectangle borderRect = new Rectangle(0, item.Top, this.Width, item.Height);
			g.DrawRectangle(SystemPens.ControlDark, borderRect.X, borderRect.Y, borderRect.Width - 1, borderRect.Height - 1);

			borderRect.Y = reasons[0].Bounds.Top;
			// The shading runs from the first row's top to the last row's bottom plus padding;
			// Inflate(-1,-1) keeps it inside the border.
			borderRect.Height = reasons[reasons.Length - 1].Bounds.Bottom - borderRect.Y + context.VerticalPadding;
			borderRect.Inflate(-1, -1);
			g.FillRectangle(Brushes.LightYellow, borderRect);
			// High-quality scaling applies only to the icon; the mode is restored so later drawing
			// on the same Graphics is unaffected.
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
			g.DrawImage(exception, borderRect.X + 1, borderRect.Y, imageSize.Width, imageSize.Height);
			g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.Default;

			foreach (InvalidReasonItem i in reasons)
			{
				TextRenderer.DrawText(g, i.Reason.Reason, this.Font,
					new Point(imageSize.Width + 4, i.Bounds.Top + 2), Color.OrangeRed);
			}
		}
			
		protected override void OnDoubleClick(EventArgs e)
		{
			base.OnDoubleClick(e);

			// Acts only on a validation row; the Warning level maps to a warning dialog and every
			// other level to an invalid one.
			if (this.hoverInvalidItem == null) return;

			string title = this.hoverInvalidItem.Reason.Reason;
			string text = this.hoverInvalidItem.Reason.Details;
			MessageType type = MessageType.Invalid;
			if (this.hoverInvalidItem.Reason.Level == BreakLevel.Warning)
				type = MessageType.Warning;

			using (JalteZa.Framework.frmInvalidReasonDetails frm = new JalteZa.Framework.frmInvalidReasonDetails(title, text, type))
			{
				frm.ShowDialog(this);
			}
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// A click on a hovered label opens help below that item.
			if (this.hoverProperty != -1)
			{
				PropertyItem item = this.properties[this.hoverProperty];
				if (item != null) this.ShowHelp(item);
			}
		}

		/// <summary>
		/// Validation rows are tested before labels and take precedence. A label hit requires x
		/// left of the label column and y inside the item band, excluding the top padding and twice
		/// the padding at the bottom.
		/// </summary>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			// Locate item under mouse cursor
			int hoverProperty = -1;
			InvalidReasonItem hoverInvalidItem = null;
			for (int i = 0; i < properties.Count; i++)
			{
				PropertyItem item = properties[i];
				if (item.IsHidden) continue;

				if (item.InvalidReasonItems != null)
				{
					foreach (InvalidReasonItem r in item.InvalidReasonItems)
					{
						if (r.Bounds.Contains(e.X, e.Y))
						{
							hoverProperty = -1;
							hoverInvalidItem = r;
							break;
						}
					}
				}

				if (hoverInvalidItem == null && e.X < cachedLabelWidth && 
					e.Y > item.Top + context.VerticalPadding && 
					e.Y < item.Top + item.Height - context.VerticalPadding * 2)
				{
					hoverProperty = i;
					break;
				}
			}

			// A label whose help has no text in any field is not treated as hovered, so it gets no
			// underline or help cursor.
			if (hoverProperty >= 0)
			{
				PropertyItem item = this.properties[hoverProperty];
				PropertyHelp help = item.Help;

				// Disregard if there is no help text
				if (help == null || 
					(String.IsNullOrEmpty(help.Help) 
					&& String.IsNullOrEmpty(help.Description) 
					&& String.IsNullOrEmpty(help.Usage) 
					&& String.IsNullOrEmpty(help.Examples)))
				{
					hoverProperty = -1;
				}
			}

			// Repaints, tooltip and cursor change only when the hover target changes: the old item
			// is repainted and its tooltip cleared before the new one is applied.
			if (hoverProperty != this.hoverProperty || hoverInvalidItem != this.hoverInvalidItem)
			{
				if (this.hoverProperty > -1)
				{
					PropertyItem item = this.properties[this.hoverProperty];
					this.Invalidate(new Rectangle(0, item.Top, this.Width, item.Top + item.Height));
				}

				if (this.hoverInvalidItem != null)
					this.context.ToolTip.SetToolTip(this, String.Empty);
				
				this.hoverProperty = hoverProperty;
				this.hoverInvalidItem = hoverInvalidItem;

				if (this.hoverProperty > -1)
				{
					PropertyItem item = this.properties[this.hoverProperty];
					this.Invalidate(new Rectangle(0, item.Top, this.Width, item.Top + item.Height));
				}

				if (this.hoverInvalidItem != null)
					this.context.ToolTip.SetToolTip(this, this.hoverInvalidItem.Reason.Details);

				if (this.hoverProperty > -1)
					this.Cursor = Cursors.Help;
				else
					this.Cursor = Cursors.Default;
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);

			// Leaving the panel clears both hover targets and repaints everything, removing any
			// underline.
			if (this.hoverProperty != -1 || this.hoverInvalidItem != null)
			{
				hoverProperty = -1;
				this.hoverInvalidItem = null;
				this.Cursor = Cursors.Default;
				this.Invalidate();
			}
		}

		private void ShowHelp(PropertyItem item)
		{
			using (PropertySheetPropertyHelp help = new PropertySheetPropertyHelp())
			{
				// The popup is anchored at the left edge, just below the item.
				help.ShowPopup(this, new Point(0, item.Top + item.Height), item);
			}
		}

		private void ShowHelp(InvalidReasonItem item)
		{
			using (PropertySheetPropertyHelp help = new PropertySheetPropertyHelp())
			{
				help.ShowPopup(this, new Point(0, item.Bounds.Bottom), item);
			}
		}

		#endregion

		#region Caching of Images

		/// <summary>
		/// Gets the image used for error icons.
		/// </summary>
		private static Image ErrorImage
		{
			get
			{
				// Loaded once and kept in a static field shared by all panels.
				if (PropertyPanel.exceptionImage == null)
					PropertyPanel.exceptionImage = global::JalteZa.Core.Properties.Resources.Error;

				return PropertyPanel.exceptionImage;
			}
		}

		/// <summary>
		/// Gets the image used for warning icons.
		/// </summary>
		private static Image WarningImage
		{
			get
			{
				// Loaded once and kept in a static field shared by all panels.
				if (PropertyPanel.warningImage == null)
					PropertyPanel.warningImage = global::JalteZa.Core.Properties.Resources.Warning;

				return PropertyPanel.warningImage;
			}
		}

		#endregion
	}
}
