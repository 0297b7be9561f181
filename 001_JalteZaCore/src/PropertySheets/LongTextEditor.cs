/*
 * Edits a string property through a multiline text box that fills the whole control. Init stores
 * the target object and property, then loads the current value into the box. When the box passes
 * validation on losing focus, its text is written back by reflection and PropertyChanged is raised
 * with the property's name. The host embeds this control itself as EditorControl.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using JalteZa.Framework.Translation;
using System.Runtime.CompilerServices;
using JalteZa.Framework;

namespace JalteZa.Core.PropertySheets
{
	public class LongTextEditor : System.Windows.Forms.UserControl, global::JalteZa.Core.PropertySheets.IEditor
	{
		private System.Reflection.PropertyInfo propertyInfo;
		private object instance;
		private System.Windows.Forms.TextBox tbText;
		private System.ComponentModel.Container components = null;

		public LongTextEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

        #region Component Designer generated code
        /// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.tbText = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// tbText
			// 
			this.tbText.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tbText.Location = new System.Drawing.Point(0, 0);
			this.tbText.Multiline = true;
			this.tbText.Name = "tbText";
			this.tbText.Size = new System.Drawing.Size(328, 104);
			this.tbText.TabIndex = 0;
			this.tbText.Validated += new System.EventHandler(this.tbText_Validated);
			// 
			// LongTextEditor
			// 
			this.Controls.Add(this.tbText);
			this.Name = "LongTextEditor";
			this.Size = new System.Drawing.Size(328, 104);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        public bool HandlesUITypeEditors
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Must run before the control is used, because PropertyChangedOutsideEditor reads through
		/// propertyInfo and throws while it is still null.
		/// </summary>
		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.propertyInfo = propertyInfo;
			
			PropertyChangedOutsideEditor();
		}

		public System.Windows.Forms.Control EditorControl
		{
			get
			{
				return this;
			}
		}

		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		public void PropertyChangedOutsideEditor()
		{
			tbText.Text = (string) propertyInfo.GetValue(instance, null);
		}

		/// <summary>
		/// Runs after the text box passes validation; the null checks leave everything untouched if
		/// Init has not been called yet.
		/// </summary>
		private void tbText_Validated(object sender, System.EventArgs e)
		{
			if(instance != null && propertyInfo != null)
			{
				propertyInfo.SetValue(instance, tbText.Text, null);

				if(PropertyChanged != null)
				{
					PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
				}
			}
		}
	}
}
