/*
 * A modal property-grid editor for a collection of link return mappings. LinkMappingEditor reads
 * the collection from the component being edited and shows a message if there is nothing to edit;
 * otherwise it opens LinkReturnMappingForm. The form lists the mappings on the left and hosts one
 * LinkReturnPanel on the right for the selected mapping. Changing the selection or pressing OK
 * calls Done on the current panel before that panel is replaced or the form closes. After the
 * dialog closes, the editor asks the component to revalidate itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms.Design;
using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Framework.Utilities;


namespace JalteZa.Core.Data.TypeEditors
{
	public class LinkReturnMappingForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox mappingItems;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.Splitter splitter;
		private System.Windows.Forms.Panel contentPanel;
		/// <summary>
		/// The component being edited; it is handed to each LinkReturnPanel the form creates.
		/// </summary>
		private IOrchestrationComponent comp;
		/// <summary>
		/// The single panel currently shown for the selected mapping, or null before the first
		/// selection.
		/// </summary>
		private LinkReturnPanel panel;	
		private System.ComponentModel.Container components = null;

		public LinkReturnMappingForm(LinkReturnMappingDataTypeCollection mapCollection, IOrchestrationComponent comp)
		{
			this.comp = comp;
			InitializeComponent();
			Translate.TranslateControls(new Control[]{btnOK, btnCancel, this});
			FormLayoutPersistence.Default.RegisterForm(this);
			btnOK.Text = Translate.This(Constants.BUT_TXT_OK);
			btnCancel.Text = Translate.This(Constants.BUT_TXT_CANCEL);

			foreach (LinkReturnMappingDataType item in mapCollection)
			{
				mappingItems.Items.Add(item);
			}
			// Setting the index fires SelectedIndexChanged, which builds the first panel, so the
			// collection must not be empty; the editor checks this before constructing the form.
			mappingItems.SelectedIndex = 0;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.mappingItems = new System.Windows.Forms.ListBox();
			this.panelMain = new Panel();
			this.splitter = new Splitter();
			this.contentPanel = new Panel();
			this.panelMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnOK.Location = new System.Drawing.Point(328, 308);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(56, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOk);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(392, 308);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(56, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// mappingItems
			// 
			this.mappingItems.Dock = System.Windows.Forms.DockStyle.Left;
			this.mappingItems.Location = new System.Drawing.Point(0, 0);
			this.mappingItems.Name = "mappingItems";
			this.mappingItems.Size = new System.Drawing.Size(184, 290);
			this.mappingItems.TabIndex = 3;
			this.mappingItems.SelectedIndexChanged += new EventHandler(this.mappingItems_SelectedIndexChanged);
			panelMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			panelMain.Controls.Add(contentPanel);
			panelMain.Controls.Add(splitter);
			panelMain.Controls.Add(mappingItems);
			panelMain.Location = new Point(4, 4);
			panelMain.Name = "panelMain";
			panelMain.Size = new Size(452, 296);
			panelMain.TabIndex = 4;
			contentPanel.Dock = DockStyle.Fill;
			contentPanel.Location = new Point(187, 0);
			contentPanel.Name = "contentPanel";
			contentPanel.Size = new Size(265, 296);
			contentPanel.TabIndex = 5;
			splitter.Location = new Point(184, 0);
			splitter.Name = "splitter";
			splitter.Size = new Size(3, 296);
			splitter.TabIndex = 4;
			splitter.TabStop = false;
			// 
			// LinkReturnMappingForm
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(460, 338);
			this.Controls.Add(panelMain);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LinkReturnMappingForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.Text = "Map Output Values";
			panelMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void mappingItems_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			LinkReturnMappingDataType mdt = (LinkReturnMappingDataType)mappingItems.SelectedItem;
			// Done is called on the outgoing panel before it is discarded, so the edits made in it
			// are handed over before the next mapping replaces it.
			if (panel != null)
				panel.Done();
			panel = new LinkReturnPanel(mdt, comp);
			// Clearing first keeps exactly one panel hosted in contentPanel.
			contentPanel.Controls.Clear();
			contentPanel.Controls.Add(panel);
			panel.Dock = DockStyle.Fill;
		}

		private void btnOk(object sender, System.EventArgs e)
		{
			// Only the panel still showing needs Done here, because earlier panels already got it
			// when the selection changed.
			if (panel != null)
				panel.Done();
			Close();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}

	public class LinkMappingEditor : System.Drawing.Design.UITypeEditor 
	{
		public LinkMappingEditor():base()
		{

		}
		/// <summary>
		/// Set on each EditValue call from the provider passed in; it is null when the host does
		/// not offer the service.
		/// </summary>
		IWindowsFormsEditorService edSvc = null;
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) 
		{
			if ((context != null) && (context.Instance != null) && (provider != null))
			{
				edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
				if (edSvc != null)
				{
					// The collection is read through the property descriptor from the instance,
					// not from the value argument.
					LinkReturnMappingDataTypeCollection linkMappingDataTypeColection = (LinkReturnMappingDataTypeCollection) context.PropertyDescriptor.GetValue(context.Instance);
					if (linkMappingDataTypeColection == null || linkMappingDataTypeColection.Count == 0)
					{
						MessageBox.Show(Translate.This("There are no mappings to edit."));
					}
					else
					{
						LinkReturnMappingForm form = new LinkReturnMappingForm(linkMappingDataTypeColection, (IOrchestrationComponent)context.Instance);
						edSvc.ShowDialog(form);
						((IValid)(IOrchestrationComponent)context.Instance).IsValid(true);
					}
				}
			}
			// The incoming value is returned as it is, so this editor never assigns a new object
			// to the property.
			return value;
		}
		/// <summary>
		/// Modal style makes the grid offer an ellipsis button, but only when an instance is being
		/// edited.
		/// </summary>
		public override System.Drawing.Design.UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			if ((context != null) && (context.Instance != null))
				return UITypeEditorEditStyle.Modal;
			else
				return base.GetEditStyle(context);
		}
	}
}
