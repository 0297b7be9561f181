/*
 * The drop-down list holds every system time zone, preselecting the one whose Id matches the
 * current value; a click closes it. Without a provider or drop-down service, the value is returned
 * untouched.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Drop-down list of the system time zones for a TimeZoneInfoDataType property; picking one
	/// gives a new TimeZoneInfoDataType for that zone.
	/// </summary>
	public class TimeZoneInfoDataTypeEditor : UITypeEditor
	{
		IWindowsFormsEditorService edSvc = null;

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (provider == null)
				return value;
			edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if (edSvc == null)
				return value;

			ListBox list = new ListBox();
			list.DisplayMember = "DisplayName";
			list.Height = 200;
			foreach (TimeZoneInfo zone in TimeZoneInfo.GetSystemTimeZones())
			{
				list.Items.Add(zone);
				// Ids are compared, since each call creates new list items.
				if (value is TimeZoneInfoDataType && zone.Id == ((TimeZoneInfoDataType)value).Id)
					list.SelectedItem = zone;
			}
			list.Click += new EventHandler(list_Click);
			edSvc.DropDownControl(list);

			TimeZoneInfo selected = list.SelectedItem as TimeZoneInfo;
			// A new object is made only when the chosen Id differs. The same zone, no selection,
			// or a value of another type gives back the original value.
			if (selected != null && !(value is TimeZoneInfoDataType && ((TimeZoneInfoDataType)value).Id == selected.Id))
				value = new TimeZoneInfoDataType(selected.Id);
			return value;
		}

		private void list_Click(object sender, EventArgs e)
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
