using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.Design;
using System.Drawing.Design;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Drop-down content with a 0 to 100 track bar and a read-only box echoing its value.
	/// </summary>
	public class PercentTypeEditorUI : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.TextBox txtPercent;
		private System.Windows.Forms.Button okBtn;
		/// <summary>
		/// Raised by the OK button so the owning editor can close the drop-down.
		/// </summary>
		public TypeEditorEditingDone OnDone;

		public PercentTypeEditorUI()
		{
			InitializeComponent();
			this.okBtn.Text = JalteZa.Framework.Translation.Translate.This(this.okBtn.Text);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.okBtn = new System.Windows.Forms.Button();
			this.txtPercent = new System.Windows.Forms.TextBox();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			this.SuspendLayout();
			// 
			// okBtn
			// 
			this.okBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.okBtn.Location = new System.Drawing.Point(268, 32);
			this.okBtn.Name = "okBtn";
			this.okBtn.Size = new System.Drawing.Size(64, 20);
			this.okBtn.TabIndex = 1;
			this.okBtn.Text = "OK";
			this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
			// 
			// txtPercent
			// 
			this.txtPercent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtPercent.Location = new System.Drawing.Point(268, 4);
			this.txtPercent.Name = "txtPercent";
			this.txtPercent.ReadOnly = true;
			this.txtPercent.Size = new System.Drawing.Size(64, 21);
			this.txtPercent.TabIndex = 0;
			// 
			// trackBar1
			// 
			this.trackBar1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.trackBar1.Location = new System.Drawing.Point(4, 4);
			this.trackBar1.Maximum = 100;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(260, 45);
			this.trackBar1.TabIndex = 2;
			this.trackBar1.TickFrequency = 10;
			this.trackBar1.ValueChanged += new System.EventHandler(this.trackBar1_ValueChanged);
			// 
			// PercentTypeEditorUI
			// 
			this.Controls.Add(this.trackBar1);
			this.Controls.Add(this.okBtn);
			this.Controls.Add(this.txtPercent);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "PercentTypeEditorUI";
			this.Size = new System.Drawing.Size(336, 56);
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void trackBar1_ValueChanged(object sender, System.EventArgs e)
		{
			this.txtPercent.Text = this.trackBar1.Value.ToString();
		}

		private void okBtn_Click(object sender, System.EventArgs e)
		{
			if (OnDone != null)
				OnDone();
		}

		public int Percentage
		{
			get
			{
				return this.trackBar1.Value;
			}
			set
			{
				// Values outside 0 to 100 are rejected by the track bar and throw.
				this.trackBar1.Value = value;
				// Set again here because the ValueChanged handler does not fire when the value is
				// unchanged, such as 0 on a fresh control.
				this.txtPercent.Text = this.trackBar1.Value.ToString();
			}
		}
	}

	/// <summary>
	/// Drop-down editor for int properties holding a percentage from 0 to 100.
	/// </summary>
	public class PercentTypeEditor : UITypeEditor
	{
		/// <summary>
		/// Kept in a field because Done, called from the UI's OK button, must reach the service
		/// that opened the drop-down.
		/// </summary>
		IWindowsFormsEditorService edSvc = null;
		private static Log log = new Log("JalteZa.Data.Percent");

		public PercentTypeEditor()
		{
		}

		/// <summary>
		/// Edits the specified object's value using the editor style indicated by the <see cref="M:System.Drawing.Design.UITypeEditor.GetEditStyle"></see> method.
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that can be used to gain additional context information.</param>
		/// <param name="provider">An <see cref="T:System.IServiceProvider"></see> that this editor can use to obtain services.</param>
		/// <param name="value">The object to edit.</param>
		/// <returns>The new value of the object. If the value of the object has not changed, this should return the same object it was passed.</returns>
		public override object EditValue(System.ComponentModel.ITypeDescriptorContext context, System.IServiceProvider provider, object value)
		{
			try
			{
				if (context != null && context.Instance != null && provider != null)
				{
					// Checked before the cast below, which would fail for any other property type.
					if (context.PropertyDescriptor.PropertyType != typeof(int))
						throw new Exception("a percent editor can only be placed on int properties".This());

					edSvc = (IWindowsFormsEditorService)
						provider.GetService(typeof(IWindowsFormsEditorService));
					if (edSvc != null)
					{
						PercentTypeEditorUI ui = new PercentTypeEditorUI();
						ui.Percentage = (int)context.PropertyDescriptor.GetValue(context.Instance);
						ui.OnDone += new TypeEditorEditingDone(this.Done);
						// Blocks until OK closes the drop-down or the user clicks away; either way
						// the track bar value is taken, so there is no cancel.
						edSvc.DropDownControl(ui);
						value = ui.Percentage;
					}
				}

				return value;
			}
			catch (Exception ex)
			{
				if (log.IsErrorEnabled)
					log.LogError(this,ex, "editor error");
				// Every failure is logged and rethrown wrapped, with the inner message appended to
				// the translated text.
				throw new Exception("editor error".This() + " - " + ex.Message, ex);
			}

		}

		private void Done()
		{
			if (this.edSvc != null)
				this.edSvc.CloseDropDown();
		}

		/// <summary>
		/// Gets the editor style used by the <see cref="M:System.Drawing.Design.UITypeEditor.EditValue(System.IServiceProvider,System.Object)"></see> method. 
		/// </summary>
		/// <param name="context">An <see cref="T:System.ComponentModel.ITypeDescriptorContext"></see> that can be used to gain additional context information.</param>
		/// <returns>A <see cref="T:System.Drawing.Design.UITypeEditorEditStyle"></see> value that indicates the editor style used by the <see cref="M:System.Drawing.Design.UITypeEditor.EditValue(System.ComponentModel.ITypeDescriptorContext,System.IServiceProvider,System.Object)"></see> method. If the <see cref="T:System.Drawing.Design.UITypeEditor"></see> does not support this method, then <see cref="M:System.Drawing.Design.UITypeEditor.GetEditStyle"></see> returns <see cref="F:System.Drawing.Design.UITypeEditorEditStyle.None"></see>.</returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			if (context != null && context.Instance != null)
				return UITypeEditorEditStyle.DropDown;
			return base.GetEditStyle (context);
		}	
	}
}
