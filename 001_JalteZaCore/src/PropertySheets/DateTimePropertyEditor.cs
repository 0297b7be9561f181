/*
 * Edits a DateTime or nullable DateTime property of an object through a DateTimePicker, writing
 * the value back when the picker loses focus and then raising PropertyChanged. Init must be called
 * before EditorControl is first read, because the control is created lazily from the property's
 * type. PropertyChangedOutsideEditor reloads the picker from the property.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace JalteZa.Core.PropertySheets
{
	public class DateTimePropertyEditor : IEditor
	{
		private object instance;
		private PropertyInfo property;

		private DateTimePicker control;
		private DateTimePickerFormat format;
		private string customFormat;

		public DateTimePropertyEditor()
		{
			format = DateTimePickerFormat.Short;
		}

		/// <summary>
		/// The parameter is a DateTimePickerFormat name, optionally followed by a dot and a custom
		/// format: "Custom.dd/MM/yyyy" gives Custom with "dd/MM/yyyy", "Long" gives Long with no
		/// custom format.
		/// </summary>
		public DateTimePropertyEditor(object editorParameter)
		{
			string str = editorParameter as string;

			// Init format.
			int i = str.IndexOf('.');
			if (i == -1)
			{
				i = str.Length;
			}

			format = (DateTimePickerFormat)Enum.Parse(typeof(DateTimePickerFormat), str.Substring(0, i));

			// Init custom format.
			if (i + 1 < str.Length)
			{
				customFormat = str.Substring(i + 1);
			}
		}

		private void CreateEditorControl()
		{
			control = new DateTimePicker();
			control.DropDownAlign = LeftRightAlignment.Right;
			// Only nullable properties get a checkbox, whose cleared state stands for null.
			control.ShowCheckBox = (property.PropertyType == typeof(DateTime?));
			control.Format = format;
			control.CustomFormat = customFormat;
			control.ShowUpDown = (format == DateTimePickerFormat.Time);

			control.ValueChanged += new EventHandler(control_ValueChanged);
			control.Leave += new EventHandler(control_Leave);

			UpdateValue();
		}

		private void UpdateValue()
		{
			// Update control value.
			DateTime? value = (DateTime?)property.GetValue(instance, null);
			if (!value.HasValue)
			{
				control.Checked = false;
			}
			else
			{
				control.Checked = true;
				// Values earlier than the picker's MinDate are shown as MinDate, since the picker
				// cannot display them.
				control.Value = (value.Value < control.MinDate) ? control.MinDate : value.Value;
			}

			control_ValueChanged(control, EventArgs.Empty);
		}

		/// <summary>
		/// While unchecked, the picker shows the literal text NULL instead of a date.
		/// </summary>
		private void control_ValueChanged(object sender, EventArgs e)
		{
			if (control.Checked)
			{
				control.Format = format;
				control.CustomFormat = customFormat;
			}
			else
			{
				control.Format = DateTimePickerFormat.Custom;
				control.CustomFormat = "'NULL'";
			}
		}

		private void control_Leave(object sender, EventArgs e)
		{
			// Update data type.
			DateTime? value = control.Value;
			// Non-nullable properties always receive the picker's date, whatever the check state.
			if (property.PropertyType == typeof(DateTime?) && !control.Checked)
			{
				value = null;
			}
			property.SetValue(instance, value, null);

			OnPropertyChanged(new PropertyChangedEventArgs(property.Name));
		}

		private void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (PropertyChanged != null)
			{
				PropertyChanged(this, e);
			}
		}

		#region IEditor Members

		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.property = propertyInfo;
		}

		public Control EditorControl
		{
			get
			{
				if (control == null)
				{
					CreateEditorControl();
				}

				return control;
			}
		}

		public bool HandlesUITypeEditors
		{
			get { return false; }
		}

		public event PropertyChangedEventHandler PropertyChanged;

		public void PropertyChangedOutsideEditor()
		{
			UpdateValue();
		}

		#endregion
	}
}
