/*
 * A user control that edits one string property of an object by reflection, through a text box
 * that masks its characters. Init stores the target object and property, then loads the current
 * value into the box. When the box is validated, its text is written back to the property and
 * PropertyChanged is raised with the property's name. PropertyChangedOutsideEditor reloads the box
 * from the property, so Init must run before it.
 */
namespace JalteZa.Core.PropertySheets
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Reflection;
	using System.Runtime.CompilerServices;

	public class PasswordEditor : System.Windows.Forms.UserControl, IEditor
	{
		private PropertyInfo propertyInfo;
		private object instance;
		private System.Windows.Forms.TextBox tbPassword;
		/// <summary>
		/// Backing delegate for PropertyChanged; its add and remove accessors lock on this
		/// instance.
		/// </summary>
		private PropertyChangedEventHandler propertyChanged;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		
		public PasswordEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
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
			this.tbPassword = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// tbPassword
			// 
			this.tbPassword.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.tbPassword.Location = new System.Drawing.Point(0, 0);
			this.tbPassword.Name = "tbPassword";
			this.tbPassword.Size = new System.Drawing.Size(328, 20);
			this.tbPassword.TabIndex = 0;
			this.tbPassword.UseSystemPasswordChar = true;
			this.tbPassword.Validated += new System.EventHandler(this.tbPassword_Validated);
			// 
			// PasswordEditor
			// 
			this.Controls.Add(this.tbPassword);
			this.Name = "PasswordEditor";
			this.Size = new System.Drawing.Size(328, 24);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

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
			// The property value must be a string or null, or the cast throws; a null value leaves
			// the box empty.
			tbPassword.Text = (string) propertyInfo.GetValue(instance, null);
		}
		#endregion

		private void tbPassword_Validated(object sender, System.EventArgs e)
		{
			// If Validated fires before Init, nothing is written and no event is raised.
			if (instance != null && propertyInfo != null)
			{
				propertyInfo.SetValue(instance,tbPassword.Text, null);
				// The event is raised only after SetValue returns, so a setter that throws raises
				// no event.
				if (propertyChanged != null) propertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
			}
		}

	}

}
