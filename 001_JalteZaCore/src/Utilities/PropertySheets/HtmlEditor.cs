/*
 * Edits a string property, either directly in a multiline text box or through a modal HTML dialog
 * opened by the browse button. The dialog type is looked up by name in CommonTypes. The static
 * constructor registers HtmlEditorForm under that name only when nothing is registered there yet.
 * Both paths write the new text to the property, raise PropertyChanged and then reload the text
 * box from the property, so after each write the box shows what the property now holds.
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

namespace JalteZa.Core.Utilities.PropertySheets
{
	public class HtmlEditor : System.Windows.Forms.UserControl, global::JalteZa.Core.PropertySheets.IEditor
	{
		private object instance;
		private System.Reflection.PropertyInfo propertyInfo;
		private System.Windows.Forms.TextBox tbText;
		private System.Windows.Forms.Button btnBrowse;
		private System.ComponentModel.Container components = null;

		// The HTML dialog is found by name; a host that registered its own keeps it.
		static HtmlEditor()
		{
			if (CommonTypes.GetCommonType("HtmlEditor") == null)
				CommonTypes.AddCommonType("HtmlEditor", typeof(HtmlEditorForm));
		}

		public HtmlEditor()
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
			this.btnBrowse = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// tbText
			// 
			this.tbText.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right;
			this.tbText.Location = new System.Drawing.Point(0, 0);
			this.tbText.Multiline = true;
			this.tbText.Name = "tbText";
			this.tbText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbText.Size = new System.Drawing.Size(321, 75);
			this.tbText.TabIndex = 0;
			this.tbText.Validating += new System.ComponentModel.CancelEventHandler(this.tbText_Validating);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.btnBrowse.Image = global::JalteZa.Core.Properties.Resources.BrowseDots;
			this.btnBrowse.Location = new System.Drawing.Point(327, 27);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(22, 22);
			this.btnBrowse.TabIndex = 1;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// HtmlEditor
			// 
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.tbText);
			this.Name = "HtmlEditor";
			this.Size = new System.Drawing.Size(352, 75);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion

        public bool HandlesUITypeEditors
		{
			get
			{
				return true;
			}
		}

		public void Init(object instance, PropertyInfo propertyInfo)
		{
			this.instance = instance;
			this.propertyInfo = propertyInfo;

			// The check runs after the fields are stored but before the first read, so a
			// non-string property is rejected before the text box is filled.
			if(propertyInfo.PropertyType != typeof(string))
				throw new Exception(Translate.This("You cannot use HtmlEditor with a property that is not of string type."));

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

		private void btnBrowse_Click(object sender, System.EventArgs e)
		{
			Type t = CommonTypes.GetCommonType("HtmlEditor");

			// The registered type must have a public parameterless constructor and a property
			// named HtmlText, since the text passes into and out of the dialog through it. Unless
			// the dialog returns OK, the edited property keeps its old value.
			using(Form f = (Form)Activator.CreateInstance(t))
			{
				PropertyDescriptor htmlTextProperty = TypeDescriptor.GetProperties(t)["HtmlText"];
				htmlTextProperty.SetValue(f, propertyInfo.GetValue(instance, null));
				if(f.ShowDialog(this) == DialogResult.OK)
				{
					propertyInfo.SetValue(instance, htmlTextProperty.GetValue(f), null);

					if(PropertyChanged != null)
					{
						PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
					}

					PropertyChangedOutsideEditor();
				}
			}
		}

		private void tbText_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			propertyInfo.SetValue(instance, tbText.Text, null);

			if(PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyInfo.Name));
			}

			PropertyChangedOutsideEditor();
		}

		protected override void OnLayout(LayoutEventArgs e)
		{
			base.OnLayout (e);

			// Keeps the browse button vertically centred: with the designer height of 75 and a
			// 22-pixel button, Top becomes (75 - 22) / 2 = 26.
			btnBrowse.Top = (this.Height - btnBrowse.Height) / 2;
		}
	}
}
