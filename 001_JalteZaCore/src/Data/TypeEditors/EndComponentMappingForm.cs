/*
 * Shows a dialog for editing a nonempty collection of DataMapping objects. The list on the left
 * holds the mappings, and the right side holds an EndMappingEditorPanel for the selected one. Each
 * change of selection first calls Done on the current panel, which writes its choice into that
 * mapping, and then builds a new panel. OK commits the last panel and closes the dialog. Cancel
 * only closes it, so mappings already committed by earlier selection changes keep their edits.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using JalteZa.Core.PropertySheets;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	public class EndComponentMappingForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox Mappings;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOk;
		private DataMappingCollection _mapping;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.Splitter splitter;
		private System.Windows.Forms.Panel contentPanel;
		private EndMappingEditorPanel panel = null;
		private IOrchestrationComponent _target;

		public EndComponentMappingForm(DataMappingCollection mapping, IOrchestrationComponent target)
		{
			_mapping = mapping;
			_target = target;
			// The editor panel needs at least one mapping to show, so a null or empty collection
			// is rejected before any controls are built.
			if(mapping == null || mapping.Count == 0)
				throw new Exception(Translate.This("you cannot bring up this form if you do not have any mappings"));

			InitializeComponent();

			Translate.TranslateControls(new Control[] {btnOk, btnCancel, this });
			FormLayoutPersistence.Default.RegisterForm(this);

			// These are set after TranslateControls, so they replace whatever that call gave the
			// two buttons.
			btnOk.Text = Translate.This(Constants.BUT_TXT_OK);
			btnCancel.Text = Translate.This(Constants.BUT_TXT_CANCEL);

			foreach(DataMapping temp in _mapping)
			{
				Mappings.Items.Add(temp);
			}

			// Selecting the first item raises Mappings_SelectedIndexChanged, which builds the
			// first editor panel before the form is shown.
			Mappings.SelectedIndex = 0;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnOk = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.Mappings = new System.Windows.Forms.ListBox();
			this.panelMain = new System.Windows.Forms.Panel();
			this.contentPanel = new System.Windows.Forms.Panel();
			this.splitter = new System.Windows.Forms.Splitter();
			this.panelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnOk.Location = new System.Drawing.Point(304, 280);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(75, 23);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "OK";
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(392, 280);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 1;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// Mappings
			// 
			this.Mappings.Dock = System.Windows.Forms.DockStyle.Left;
			this.Mappings.IntegralHeight = false;
			this.Mappings.Location = new System.Drawing.Point(0, 0);
			this.Mappings.Name = "Mappings";
			this.Mappings.Size = new System.Drawing.Size(212, 268);
			this.Mappings.TabIndex = 1;
			this.Mappings.SelectedIndexChanged += new System.EventHandler(this.Mappings_SelectedIndexChanged);
			// 
			// panelMain
			// 
			this.panelMain.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right);
			this.panelMain.Controls.Add(this.contentPanel);
			this.panelMain.Controls.Add(this.splitter);
			this.panelMain.Controls.Add(this.Mappings);
			this.panelMain.Location = new System.Drawing.Point(4, 4);
			this.panelMain.Name = "panelMain";
			this.panelMain.Size = new System.Drawing.Size(472, 268);
			this.panelMain.TabIndex = 3;
			// 
			// contentPanel
			// 
			this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.contentPanel.Location = new System.Drawing.Point(215, 0);
			this.contentPanel.Name = "contentPanel";
			this.contentPanel.Size = new System.Drawing.Size(257, 268);
			this.contentPanel.TabIndex = 3;
			// 
			// splitter
			// 
			this.splitter.Location = new System.Drawing.Point(212, 0);
			this.splitter.Name = "splitter";
			this.splitter.Size = new System.Drawing.Size(3, 268);
			this.splitter.TabIndex = 2;
			this.splitter.TabStop = false;
			// 
			// EndComponentMappingForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(480, 310);
			this.Controls.Add(this.panelMain);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnCancel);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(450, 0);
			this.Name = "EndComponentMappingForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "End Component Mapping";
			this.panelMain.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// panel is null only until the first selection. If Done throws, for example when a
			// variable mapping has no name, Close is skipped and the dialog stays open.
			if(panel != null)
				panel.Done();
			
			this.Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void Mappings_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			DataMapping mapping = (DataMapping)Mappings.SelectedItem;
			// The outgoing panel is committed before it is replaced, so edits made to one mapping
			// survive when the user switches to another.
			if(panel != null)
				panel.Done();

			panel = new EndMappingEditorPanel(mapping, _target);
			this.contentPanel.Controls.Clear();
			contentPanel.Controls.Add(panel);
			panel.Dock = DockStyle.Fill;
		}
	}
}
