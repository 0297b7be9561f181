/*
 * A property-grid editor that stands in for the WorkflowServerConfiguration property: a read-only
 * text box plus a browse button. Init records the edited object and property and shows a fixed
 * caption, and EditorControl hands the grid this control itself. Pressing the button starts an
 * external server extension editor found under the installation paths; nothing is written back to
 * the property. PropertyChanged subscribers are kept in one combined delegate that
 * OnPropertyChanged invokes when it is called.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalteZa.Core.PropertySheets;
using System.Reflection;
using System.IO;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Utilities;
using System.Diagnostics;

namespace JalteZa.Core
{
	/// <summary>
	/// Property editor that opens the workflow server setup.
	/// </summary>
	internal class ServerExtensionSetupFakeTypeEditor : System.Windows.Forms.UserControl, IEditor
	{
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.TextBox label;
		/// <summary> Required designer variable.</summary>
		private System.ComponentModel.IContainer components = null;

		private object instance = null;
		private PropertyInfo property = null;
		#region Events
		private PropertyChangedEventHandler propertyChangedHandler = null ;
		#endregion

		protected override void Dispose(bool disposing)
		{
			if( disposing )
				if (components != null) 
				{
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
			this.btnEdit = new System.Windows.Forms.Button();
			this.label = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// btnEdit
			// 
			this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Right)); 
			this.btnEdit.Image = global::JalteZa.Core.Properties.Resources.BrowseDots;
			this.btnEdit.Location = new System.Drawing.Point(233, 0);
			this.btnEdit.Name = "btnEdit";
			this.btnEdit.Size = new System.Drawing.Size(22, 21);
			this.btnEdit.TabIndex = 1;
			this.btnEdit.UseVisualStyleBackColor = true;
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			// 
			// label
			// 
			this.label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
			this.label.Location = new System.Drawing.Point(0, 0);
			this.label.Name = "label";
			this.label.ReadOnly = true;
			this.label.Size = new System.Drawing.Size(230, 20);
			this.label.TabIndex = 0;
			// 
			// DataTypePropertyEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label);
			this.Controls.Add(this.btnEdit);
			this.Name = "DataTypePropertyEditor";
			this.Size = new System.Drawing.Size(255, 21);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		public ServerExtensionSetupFakeTypeEditor()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region IEditor Members

		public bool HandlesUITypeEditors
		{
			get { return true; }
		}


		/// <summary>
		/// Left empty: the caption is fixed, so nothing needs refreshing when the value changes
		/// elsewhere.
		/// </summary>
		public void PropertyChangedOutsideEditor()
		{

		}

		public void Init(object instance, System.Reflection.PropertyInfo propertyInfo)
		{
			this.instance = instance;
			property = propertyInfo;
			label.Text = "Workflow Server Setup";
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
			// Add and remove combine or remove delegates on the private field that
			// OnPropertyChanged invokes.
			add
			{
				propertyChangedHandler = propertyChangedHandler + value;
			}
			remove
			{
				propertyChangedHandler = propertyChangedHandler - value;
			}
		}
		#endregion

		private void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (propertyChangedHandler != null) propertyChangedHandler(this, e);
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			// Process.Start launches the editor as a separate process and returns without waiting
			// for it to close.
			string path = Path.Combine(InstallationPaths.ServerExtensionsPath, Constants.ServerExtensionEditorName);
			Process.Start(path);
		}
	}
}
