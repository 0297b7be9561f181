/*
 * Every tool button changes the caller's collection at once, and FillList then rebuilds the list
 * from it and chooses the row to select. Selecting a row hands that definition to the property
 * sheet, which edits it in place. The form has no Cancel, so OK only closes the dialog and changes
 * stay made.
 */
using System;
using System.Windows.Forms;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Properties;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Dialog that edits a data definition collection in place: the definitions are listed on
	/// the left, added, removed and moved with the tool buttons, and the selected one is edited
	/// in the property sheet on the right.
	/// </summary>
	public class DataDefinitionCollectionEditorForm : Form
	{
		private DataDefinitionCollection collection;
		private ListBox definitions = new ListBox();
		private PropertyGridStylePropertySheets properties = new PropertyGridStylePropertySheets();
		private ToolStrip toolStrip = new ToolStrip();
		private Button btnOk = new Button();

		public DataDefinitionCollectionEditorForm(string title, DataDefinitionCollection collection)
		{
			this.collection = collection;
			this.Text = title;

			toolStrip.Items.Add(new ToolStripButton(Translate.This("Add"), Resources.Add, new EventHandler(btnAdd_Click)));
			toolStrip.Items.Add(new ToolStripButton(Translate.This("Delete"), Resources.Delete, new EventHandler(btnDelete_Click)));
			toolStrip.Items.Add(new ToolStripButton(Translate.This("Move Up"), Resources.ArrowUp, new EventHandler(btnUp_Click)));
			toolStrip.Items.Add(new ToolStripButton(Translate.This("Move Down"), Resources.ArrowDown, new EventHandler(btnDown_Click)));
			toolStrip.Dock = DockStyle.Top;

			definitions.Dock = DockStyle.Left;
			definitions.Width = 180;
			definitions.IntegralHeight = false;
			definitions.SelectedIndexChanged += new EventHandler(definitions_SelectedIndexChanged);

			properties.Dock = DockStyle.Fill;
			properties.DisplayType = PropertySheetsDisplayType.Panel;

			Panel buttons = new Panel();
			buttons.Dock = DockStyle.Bottom;
			buttons.Height = 32;
			btnOk.Text = Translate.This(Constants.BUT_TXT_OK);
			btnOk.FlatStyle = FlatStyle.System;
			btnOk.DialogResult = DialogResult.OK;
			// The panel's width here is its default, not its final one; the right anchor moves the
			// button to the right edge once the panel is docked and resized.
			btnOk.SetBounds(buttons.Width - 84, 4, 75, 23);
			btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			buttons.Controls.Add(btnOk);

			// WinForms docks the last added control first, so the buttons panel and tool strip
			// take the edges before the list, and the property sheet, added first, fills what is
			// left.
			this.Controls.Add(properties);
			this.Controls.Add(definitions);
			this.Controls.Add(toolStrip);
			this.Controls.Add(buttons);
			this.AcceptButton = btnOk;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(560, 400);

			FillList(0);
		}

		/// <summary>
		/// Rebuilds the list from the collection and clamps the wanted index to the last row. For
		/// example, after deleting row 2 of 3, index 2 becomes 1; with an empty collection it
		/// becomes -1. The property sheet is cleared directly in that case rather than left to the
		/// change event.
		/// </summary>
		private void FillList(int selectedIndex)
		{
			definitions.Items.Clear();
			foreach (DataDefinition definition in collection)
				definitions.Items.Add(definition);
			if (selectedIndex >= definitions.Items.Count)
				selectedIndex = definitions.Items.Count - 1;
			definitions.SelectedIndex = selectedIndex;
			if (selectedIndex < 0)
				properties.SelectedObject = null;
		}

		private void definitions_SelectedIndexChanged(object sender, EventArgs e)
		{
			properties.SelectedObject = definitions.SelectedItem;
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// A fresh name that no definition of the collection uses yet.
			int i = collection.Count + 1;
			while (collection["Parameter" + i] != null)
				i++;
			collection.Add(new DataDefinition("Parameter" + i, typeof(string)));
			FillList(collection.Count - 1);
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			int index = definitions.SelectedIndex;
			if (index < 0)
				return;
			collection.Remove(collection[index]);
			// Reusing the old index selects the definition that moved into that place, or the
			// previous one when the last was deleted.
			FillList(index);
		}

		private void btnUp_Click(object sender, EventArgs e)
		{
			int index = definitions.SelectedIndex;
			// Row 0 cannot move up; the selection follows the moved definition.
			if (index <= 0)
				return;
			collection.MoveUp(index);
			FillList(index - 1);
		}

		private void btnDown_Click(object sender, EventArgs e)
		{
			int index = definitions.SelectedIndex;
			// The last row cannot move down.
			if (index < 0 || index >= collection.Count - 1)
				return;
			collection.MoveDown(index);
			FillList(index + 1);
		}
	}
}
