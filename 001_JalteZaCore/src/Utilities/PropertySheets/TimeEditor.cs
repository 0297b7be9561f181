/*
 * Property editor for a Time property that shows a time-only up-down picker. Init rejects
 * properties whose type cannot hold a Time, fills a null value with the current time of day and
 * then shows the value. Each picker change writes the picked time of day back and raises
 * PropertyChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using JalteZa.Core.PropertySheets;

using JalteZa.Framework.Translation;

using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core.Utilities.PropertySheets
{
	public class TimeEditor : UserControl, IEditor
	{
		private object _instance;
		private PropertyInfo _propertyInfo;

		private System.Windows.Forms.DateTimePicker timePicker;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public TimeEditor() { InitializeComponent(); }

		#region IEditor Members
		#region HandlesUITypeEditors
		public bool HandlesUITypeEditors { get { return true; } }
		#endregion

		#region Init
		public void Init(object instance, PropertyInfo propertyInfo)
		{
			// IsAssignableFrom accepts a property of type Time or of any type deriving from it.
			if (!(typeof(Time).IsAssignableFrom(propertyInfo.PropertyType)))
				throw new ArgumentException(Translate.This("this editor is only for Time properties"));

			_instance = instance;
			_propertyInfo = propertyInfo;
			// Seeds an unset property so PropertyChangedOutsideEditor has a Time to convert.
			if ( _propertyInfo.GetValue(_instance, null) == null )
				_propertyInfo.SetValue(_instance, Time.FromTimeSpan(DateTime.Now.TimeOfDay), null);

			PropertyChangedOutsideEditor();
		}
		#endregion

		#region EditorControl
		public Control EditorControl { get { return this; } }
		#endregion

		#region PropertyChanged
		private System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add { PropertyChangedEvent += value; }
			remove { PropertyChangedEvent -= value; }
		}
		#endregion

		#region PropertyChangedOutsideEditor
		public void PropertyChangedOutsideEditor()
		{
			Time t = (Time)_propertyInfo.GetValue(_instance, null);
			// Setting Value raises ValueChanged when the value differs, so this can write the
			// property back and raise PropertyChanged.
			this.timePicker.Value = t.ToDateTime(DateTime.Now);
		}
		#endregion

		#endregion

		private void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs e)
		{
			if (this.PropertyChangedEvent != null) this.PropertyChangedEvent(this, e);
		}

		/// <summary>
		/// Only the picker's TimeOfDay is kept; its date part is dropped.
		/// </summary>
		private void timePicker_ValueChanged(object sender, System.EventArgs e)
		{
			// This writes the property and raises PropertyChanged, so listeners are told of picker
			// edits.
			this._propertyInfo.SetValue(this._instance, Time.FromTimeSpan(this.timePicker.Value.TimeOfDay), null);
			OnPropertyChanged(new System.ComponentModel.PropertyChangedEventArgs(this._propertyInfo.Name));
		}

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.timePicker = new System.Windows.Forms.DateTimePicker();
			this.SuspendLayout();
			// 
			// timePicker
			// 
			this.timePicker.Dock = System.Windows.Forms.DockStyle.Fill;
			this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
			this.timePicker.Location = new System.Drawing.Point(0, 0);
			this.timePicker.Name = "timePicker";
			this.timePicker.ShowUpDown = true;
			this.timePicker.Size = new System.Drawing.Size(120, 20);
			this.timePicker.TabIndex = 0;
			this.timePicker.ValueChanged += new System.EventHandler(this.timePicker_ValueChanged);
			// 
			// TimeEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.Controls.Add(this.timePicker);
			this.Name = "TimeEditor";
			this.Size = new System.Drawing.Size(120, 20);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
