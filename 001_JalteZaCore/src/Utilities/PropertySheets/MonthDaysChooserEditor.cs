/*
 * Edits a bool[] property as 31 check boxes in a seven-column grid. Init checks the type and loads
 * the boxes. After that, every box change writes a fresh array back and raises PropertyChanged,
 * while the loading flag keeps the boxes' own events from writing back during a load.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities.PropertySheets
{
	/// <summary>
	/// Edits a bool[31] property as a month calendar of check boxes; box i stands for day i+1.
	/// </summary>
	public class MonthDaysChooserEditor : UserControl, IEditor
	{
		private CheckBox[] boxes = new CheckBox[31];
		private object instance;
		private PropertyInfo propertyInfo;

		public MonthDaysChooserEditor()
		{
			TableLayoutPanel table = new TableLayoutPanel();
			table.ColumnCount = 7;
			table.RowCount = 5;
			table.AutoSize = true;
			for (int i = 0; i < boxes.Length; i++)
			{
				boxes[i] = new CheckBox();
				boxes[i].Text = (i + 1).ToString();
				boxes[i].AutoSize = true;
				boxes[i].CheckedChanged += new EventHandler(box_CheckedChanged);
				// Box i goes to column i % 7 and row i / 7, so day 31 (i = 30) lands in column 2
				// of row 4, the fifth row.
				table.Controls.Add(boxes[i], i % 7, i / 7);
			}
			this.Controls.Add(table);
			this.AutoSize = true;
			this.Size = table.PreferredSize;
		}

		#region IEditor Members
		public event PropertyChangedEventHandler PropertyChanged;

		public bool HandlesUITypeEditors
		{
			get { return true; }
		}

		public void Init(object instance, PropertyInfo propertyInfo)
		{
			if (propertyInfo.PropertyType != typeof(bool[]))
				throw new Exception(Translate.This("You cannot use MonthDaysChooserEditor with a property that is not of bool[] type."));
			this.instance = instance;
			this.propertyInfo = propertyInfo;
			PropertyChangedOutsideEditor();
		}

		public Control EditorControl
		{
			get { return this; }
		}

		private bool loading;

		public void PropertyChangedOutsideEditor()
		{
			bool[] days = (bool[])propertyInfo.GetValue(instance, null);
			loading = true;
			for (int i = 0; i < boxes.Length; i++)
				boxes[i].Checked = days != null && i < days.Length && days[i];
			loading = false;
		}
		#endregion

		private void box_CheckedChanged(object sender, EventArgs e)
		{
			if (loading || propertyInfo == null)
				return;
			// A new array replaces the property's value each time and always has 31 entries, so a
			// shorter stored array grows to 31 on the first click.
			bool[] days = new bool[boxes.Length];
			for (int i = 0; i < boxes.Length; i++)
				days[i] = boxes[i].Checked;
			propertyInfo.SetValue(instance, days, null);
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
		}
	}
}
