/*
 * EditValue asks the host for its drop-down service and keeps it in a field, so the OK button's
 * Done can close the drop-down. It then loads the four boxes from the current value and waits in
 * DropDownControl until the drop-down closes. However it closes, the boxes' value is returned, as
 * a TimeSpan or a TimeSpanDataType according to the property type.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Drop-down content with days, hours, minutes and seconds boxes and an OK button.
	/// </summary>
	public class TimeSpanTypeEditorUI : UserControl
	{
		private NumericUpDown days = new NumericUpDown();
		private NumericUpDown hours = new NumericUpDown();
		private NumericUpDown minutes = new NumericUpDown();
		private NumericUpDown seconds = new NumericUpDown();
		private Button okBtn = new Button();

		public TypeEditorEditingDone OnDone;

		public TimeSpanTypeEditorUI()
		{
			// Minimum stays 0, so setting Value from a negative span, or one over 36500 days,
			// makes a NumericUpDown throw ArgumentOutOfRangeException.
			days.Maximum = 36500;
			hours.Maximum = 23;
			minutes.Maximum = 59;
			seconds.Maximum = 59;

			TableLayoutPanel table = new TableLayoutPanel();
			table.Dock = DockStyle.Fill;
			table.ColumnCount = 4;
			table.RowCount = 3;
			// Row 0 holds the captions and row 1 the boxes, one column each; OK sits in row 2
			// under Seconds.
			string[] captions = new string[] { "Days", "Hours", "Minutes", "Seconds" };
			NumericUpDown[] boxes = new NumericUpDown[] { days, hours, minutes, seconds };
			for (int i = 0; i < boxes.Length; i++)
			{
				Label label = new Label();
				label.Text = Translate.This(captions[i]);
				label.AutoSize = true;
				boxes[i].Width = 60;
				table.Controls.Add(label, i, 0);
				table.Controls.Add(boxes[i], i, 1);
			}
			okBtn.Text = Translate.This("OK");
			okBtn.FlatStyle = FlatStyle.System;
			okBtn.Click += new EventHandler(okBtn_Click);
			table.Controls.Add(okBtn, 3, 2);

			this.Controls.Add(table);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Size = new System.Drawing.Size(280, 80);
		}

		private void okBtn_Click(object sender, EventArgs e)
		{
			if (OnDone != null)
				OnDone();
		}

		public TimeSpan Value
		{
			// Milliseconds are dropped both ways: 1.02:03:04.5 is shown, and comes back, as
			// 1.02:03:04.
			get { return new TimeSpan((int)days.Value, (int)hours.Value, (int)minutes.Value, (int)seconds.Value); }
			set
			{
				days.Value = value.Days;
				hours.Value = value.Hours;
				minutes.Value = value.Minutes;
				seconds.Value = value.Seconds;
			}
		}
	}

	/// <summary>
	/// Drop-down editor for TimeSpan and TimeSpanDataType properties.
	/// </summary>
	public class TimeSpanTypeEditor : UITypeEditor
	{
		IWindowsFormsEditorService edSvc = null;

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (provider == null)
				return value;
			edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			// Without a drop-down service, the value comes back unchanged.
			if (edSvc == null)
				return value;

			TimeSpanTypeEditorUI ui = new TimeSpanTypeEditorUI();
			// Any other value, null included, leaves every box at 0.
			if (value is TimeSpan)
				ui.Value = (TimeSpan)value;
			else if (value is TimeSpanDataType)
				ui.Value = ((TimeSpanDataType)value).SystemTimeSpan;
			ui.OnDone += new TypeEditorEditingDone(this.Done);
			edSvc.DropDownControl(ui);

			// The property type decides what goes back, so a null TimeSpanDataType gets a value too.
			Type propertyType = context != null && context.PropertyDescriptor != null ? context.PropertyDescriptor.PropertyType : (value != null ? value.GetType() : typeof(TimeSpan));
			if (typeof(TimeSpanDataType).IsAssignableFrom(propertyType))
				return new TimeSpanDataType(ui.Value);
			return ui.Value;
		}

		private void Done()
		{
			if (this.edSvc != null)
				this.edSvc.CloseDropDown();
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}
	}
}
