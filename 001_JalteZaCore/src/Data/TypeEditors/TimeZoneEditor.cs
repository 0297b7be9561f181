/*
 * Lets a property sheet edit a string property that holds a time zone Id by showing the system's
 * time zones in a list box. The list is bound once to TimeZoneInfo.GetSystemTimeZones, showing
 * each zone's DisplayName and using its Id as the value. Until Init stores the target object and
 * PropertyInfo, selection changes stay inside the control. After Init, each selection change
 * writes the chosen Id to the property and raises PropertyChanged, and a double-click invokes
 * OnDone.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

using JalteZa.Core.PropertySheets;


using JalteZa.Core.Utilities;

using JalteZa.Framework.Translation;
using JalteZa.Core.Data.TypeEditors;


namespace JalteZa.Core.Data.TypeEditors
{
	public class TimeZoneEditor : UserControl, IEditor
	{
		private System.Windows.Forms.ListBox timeZonesList;
		/// <summary>
		/// Required designer variable.
		/// </summary>

		private System.ComponentModel.IContainer components = null;

		#region Dispose
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.timeZonesList = new System.Windows.Forms.ListBox();
			this.SuspendLayout();
			// 
			// timeZonesList
			// 
			this.timeZonesList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.timeZonesList.FormattingEnabled = true;
			this.timeZonesList.Location = new System.Drawing.Point(0, 0);
			this.timeZonesList.Name = "timeZonesList";
			this.timeZonesList.Size = new System.Drawing.Size(371, 108);
			this.timeZonesList.TabIndex = 2;
			this.timeZonesList.SelectedIndexChanged += new System.EventHandler(this.timeZonesList_SelectedIndexChanged);
			this.timeZonesList.DoubleClick += new System.EventHandler(this.timeZonesList_DoubleClick);
			// 
			// TimeZoneEditor
			// 
			this.Controls.Add(this.timeZonesList);
			this.Name = "TimeZoneEditor";
			this.Size = new System.Drawing.Size(371, 110);
			this.ResumeLayout(false);

		}
		#endregion

		public TimeZoneEditor()
		{
			this.InitializeComponent();
			this.GetTimeZonesList();

			TimeZoneInfo tzi = TimeZoneInfo.Local;
			// Preselects the local zone; propertyInfo is still null at this point, so the
			// SelectedIndexChanged this raises writes nothing.
			this.timeZonesList.SelectedValue = tzi.Id;
		}

		public string SelectedId
		{
			get
			{
				// ValueMember is "Id", so the selected value is the zone's Id string.
				return (string)this.timeZonesList.SelectedValue;
			}	
		}

		#region IEditor Members

		#region HandlesUITypeEditors
		public bool HandlesUITypeEditors
		{
			get
			{
				return true;
			}	
		}
		#endregion

		#region Init
		PropertyInfo propertyInfo;
		object instance;
		public void Init(object inst, PropertyInfo prop)
		{
			instance = inst;
			propertyInfo = prop;
			// Only string properties are accepted, because the editor stores the zone Id string
			// directly through SetValue.
			if (propertyInfo.PropertyType != typeof(string))
				throw new Exception(Translate.This("You cannot use TimeZoneEditor with a property that is not of string type."));
			// Pushes the property's current value into the list; since propertyInfo is already
			// set, the resulting selection change writes the Id back and raises PropertyChanged.
			PropertyChangedOutsideEditor();
		}
		#endregion

		#region EditorControl
		public Control EditorControl
		{
			get
			{
				return this;
			}
		}
		#endregion

		#region PropertyChanged
		System.ComponentModel.PropertyChangedEventHandler PropertyChangedEvent;
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
		{
			add 
			{
				PropertyChangedEvent += value;
			}
			remove
			{
				PropertyChangedEvent -= value;
			}
		}
		#endregion

		#region PropertyChangedOutsideEditor
		public void PropertyChangedOutsideEditor()
		{
			string id = (string)propertyInfo.GetValue(instance, null);
			// A null or empty value leaves the current selection in place, such as the local zone
			// chosen by the constructor.
			if (!String.IsNullOrEmpty (id))
				this.timeZonesList.SelectedValue = id;
		}
		#endregion

		#endregion

		private void GetTimeZonesList()
		{
			this.timeZonesList.DataSource = TimeZoneInfo.GetSystemTimeZones();
			this.timeZonesList.DisplayMember = "DisplayName";
			this.timeZonesList.ValueMember = "Id";
		}

		public TypeEditorEditingDone OnDone;

		public TimeZoneEditor(string id)
		{
			this.InitializeComponent();
			this.GetTimeZonesList();
			this.timeZonesList.SelectedValue = id;
		}

		private void timeZonesList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.propertyInfo != null)
			{
				this.propertyInfo.SetValue(this.instance, this.timeZonesList.SelectedValue, null);
				if (PropertyChangedEvent != null)
					PropertyChangedEvent(this, new System.ComponentModel.PropertyChangedEventArgs(this.propertyInfo.Name));
			}
		}
		
		private void timeZonesList_DoubleClick(object sender, System.EventArgs e)
		{
			if (this.OnDone != null)
				this.OnDone();
		}
	}
}
