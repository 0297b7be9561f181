/*
 * Panel in which one link return mapping is set either to "not mapped" or to a chosen variable.
 * The constructor picks the radio button from IsMapped and fills the text box with the current
 * target. The radio buttons enable or disable the text box and browse button, and the browse
 * button opens the variable picker limited to the target component's data definitions and the
 * mapping's source type and array flag. Choices stay in the controls until the host calls Done,
 * which is the only place the mapping object is written.
 */
using System;
using System.Windows.Forms;

using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Properties;
using JalteZa.Framework.Translation;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// LinkReturnPanel represents a link return mapping, which has a name and can be bound
	/// to a variable in a model or still be unmapped
	/// </summary>
	public class LinkReturnPanel : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.RadioButton rdoNotMapped;
		private System.Windows.Forms.RadioButton rdoMapToVariable;
		private System.Windows.Forms.Button btnPickVariable;
		private LinkReturnMappingDataType _linkDataType;
		private System.Windows.Forms.TextBox txtVariableName;
		private System.Windows.Forms.GroupBox gbox;
		private IOrchestrationComponent _target;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public LinkReturnPanel(LinkReturnMappingDataType linkDataType, IOrchestrationComponent target): base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Translation runs before the source variable name is appended to the group box
			// caption a few lines below.
			Translate.TranslateControls(
				this.gbox, this.rdoMapToVariable, this.rdoNotMapped);

			_target = target;

			this._linkDataType = linkDataType;

			this.gbox.Text += " : " + linkDataType.MapFromVariableName;

			// Setting Checked here also raises that radio button's CheckedChanged handler; the
			// explicit call that follows then sets the enabled state for the starting mode.
			if (!_linkDataType.IsMapped)
			{
				rdoNotMapped.Checked = true;
				SetForNonMapped();
			}
			else
			{
				rdoMapToVariable.Checked = true;
				txtVariableName.Text = _linkDataType.MapToVariableName;
				SetForMapped();
			}
		}

		/// <summary>
		/// Prepares the control for a linkDataType that is mapped
		/// </summary>
		private void SetForMapped()
		{
			txtVariableName.Enabled = true;
			btnPickVariable.Enabled = true;
		}

		/// <summary>
		/// Prepares the control for a linkDataType that is not mapped
		/// </summary>
		private void SetForNonMapped()
		{
			txtVariableName.Enabled = false;
			btnPickVariable.Enabled = false;
		}

		/// <summary>
		/// This is a callback for the host editor to tell this panel it is done
		/// </summary>
		public void Done()
		{
			// A not-mapped choice or a blank name stores null; for example a name of "   " counts
			// as blank and also clears the mapping.
			if (rdoNotMapped.Checked || txtVariableName.Text == null || txtVariableName.Text.Trim().Length == 0)
				_linkDataType.MapToVariableName = null;
			else
				_linkDataType.MapToVariableName = txtVariableName.Text;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
			this.gbox = new System.Windows.Forms.GroupBox();
			this.btnPickVariable = new System.Windows.Forms.Button();
			this.txtVariableName = new System.Windows.Forms.TextBox();
			this.rdoMapToVariable = new System.Windows.Forms.RadioButton();
			this.rdoNotMapped = new System.Windows.Forms.RadioButton();
			this.gbox.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbox
			// 
			this.gbox.Controls.Add(this.btnPickVariable);
			this.gbox.Controls.Add(this.txtVariableName);
			this.gbox.Controls.Add(this.rdoMapToVariable);
			this.gbox.Controls.Add(this.rdoNotMapped);
			this.gbox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbox.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.gbox.Location = new System.Drawing.Point(3, 3);
			this.gbox.Name = "gbox";
			this.gbox.Size = new System.Drawing.Size(386, 166);
			this.gbox.TabIndex = 0;
			this.gbox.TabStop = false;
			this.gbox.Text = "Link Return Mapping";
			// 
			// btnPickVariable
			// 
			this.btnPickVariable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btnPickVariable.Image = global::JalteZa.Core.Properties.Resources.BrowseDots;
			this.btnPickVariable.Location = new System.Drawing.Point(356, 73);
			this.btnPickVariable.Name = "btnPickVariable";
			this.btnPickVariable.Size = new System.Drawing.Size(24, 23);
			this.btnPickVariable.TabIndex = 3;
			this.btnPickVariable.Click += new System.EventHandler(this.btnPickVariable_Click);
			// 
			// txtVariableName
			// 
			this.txtVariableName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.txtVariableName.Location = new System.Drawing.Point(30, 75);
			this.txtVariableName.Name = "txtVariableName";
			this.txtVariableName.ReadOnly = true;
			this.txtVariableName.Size = new System.Drawing.Size(322, 21);
			this.txtVariableName.TabIndex = 2;
			// 
			// rdoMapToVariable
			// 
			this.rdoMapToVariable.AutoSize = true;
			this.rdoMapToVariable.Location = new System.Drawing.Point(16, 52);
			this.rdoMapToVariable.Name = "rdoMapToVariable";
			this.rdoMapToVariable.Size = new System.Drawing.Size(130, 17);
			this.rdoMapToVariable.TabIndex = 1;
			this.rdoMapToVariable.Text = "Map Value To Variable";
			this.rdoMapToVariable.CheckedChanged += new System.EventHandler(this.rdoMapToVariable_CheckedChanged);
			// 
			// rdoNotMapped
			// 
			this.rdoNotMapped.AutoSize = true;
			this.rdoNotMapped.Location = new System.Drawing.Point(16, 29);
			this.rdoNotMapped.Name = "rdoNotMapped";
			this.rdoNotMapped.Size = new System.Drawing.Size(110, 17);
			this.rdoNotMapped.TabIndex = 0;
			this.rdoNotMapped.Text = "Do Not Map Value";
			this.rdoNotMapped.CheckedChanged += new System.EventHandler(this.rdoNotMapped_CheckedChanged);
			// 
			// LinkReturnPanel
			// 
			this.Controls.Add(this.gbox);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.Name = "LinkReturnPanel";
			this.Padding = new System.Windows.Forms.Padding(3);
			this.Size = new System.Drawing.Size(392, 172);
			this.gbox.ResumeLayout(false);
			this.gbox.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		private void rdoNotMapped_CheckedChanged(object sender, System.EventArgs e)
		{
			SetForNonMapped();
		}

		private void rdoMapToVariable_CheckedChanged(object sender, System.EventArgs e)
		{
			SetForMapped();
		}

		private void btnPickVariable_Click(object sender, System.EventArgs e)
		{
			// The picked name only goes into the text box; the mapping itself changes when Done
			// runs.
			this.txtVariableName.Text = VariableTypeEditor.EditValue(this, this.txtVariableName.Text, DataUtilities.GetDataDefinitionsForComponent(this._target),
				this._linkDataType.MapFromType, this._linkDataType.IsArray, true, true);
		}
	}
}
