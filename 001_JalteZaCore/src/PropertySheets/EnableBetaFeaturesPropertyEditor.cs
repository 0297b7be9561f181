namespace JalteZa.Core.PropertySheets
{
	using System;
	using System.ComponentModel;
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using JalteZa.Framework.Translation;

	/// <summary>
	/// Edits the bool property that turns the beta features on, in a check box, and raises
	/// PropertyChanged after each change so that the editors it refreshes (the beta key) show it.
	/// </summary>
	public class EnableBetaFeaturesPropertyEditor : System.Windows.Forms.UserControl, IEditor
	{
		private PropertyInfo propertyInfo;
		private object instance;
		private System.Windows.Forms.CheckBox cbEnable;
		private PropertyChangedEventHandler propertyChanged;
		private bool updating;

		public EnableBetaFeaturesPropertyEditor()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.cbEnable = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// cbEnable
			// 
			this.cbEnable.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbEnable.Name = "cbEnable";
			this.cbEnable.Text = Translate.This("Enable beta features");
			this.cbEnable.TabIndex = 0;
			this.cbEnable.CheckedChanged += new System.EventHandler(this.cbEnable_CheckedChanged);
			// 
			// EnableBetaFeaturesPropertyEditor
			// 
			this.Controls.Add(this.cbEnable);
			this.Name = "EnableBetaFeaturesPropertyEditor";
			this.Size = new System.Drawing.Size(328, 24);
			this.ResumeLayout(false);
		}

		#region IEditor Members

		public bool HandlesUITypeEditors
		{
			get
			{
				return false;
			}
		}

		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.propertyInfo = propertyInfo;
			PropertyChangedOutsideEditor();
		}

		public Control EditorControl
		{
			get
			{
				return this;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add{propertyChanged+=value;}
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove{propertyChanged-=value;}
		}

		public void PropertyChangedOutsideEditor()
		{
			updating = true;
			try
			{
				cbEnable.Checked = (bool)propertyInfo.GetValue(instance, null);
			}
			finally
			{
				updating = false;
			}
		}
		#endregion

		private void cbEnable_CheckedChanged(object sender, EventArgs e)
		{
			// Before Init, or while showing a value set elsewhere, there is nothing to write back.
			if (updating || instance == null || propertyInfo == null)
				return;
			propertyInfo.SetValue(instance, cbEnable.Checked, null);
			if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
		}
	}
}
