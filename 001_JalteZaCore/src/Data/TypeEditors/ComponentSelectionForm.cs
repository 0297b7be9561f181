/*
 * Shows a dialog that lists orchestration components with check boxes and returns the ids the user
 * ticked. The constructor stores the component list, the display mode and the initially selected
 * ids. OnLoad sorts the components by name, fills the list and checks each row whose id is in the
 * selection. When the dialog closes with OK, OnFormClosing replaces the selection with the ids of
 * all checked rows, read back from each row's Tag; a cancelled dialog leaves the original array in
 * place.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	public class ComponentSelectionForm : Form
	{
		private IOrchestrationComponent[] componentList;
		/// <summary>
		/// Holds the ids passed in until the dialog is accepted, then the ids the user chose.
		/// </summary>
		private string[] selectedComponentIds;
		/// <summary>
		/// When true, the third column shows each component's model name. When false, it shows the
		/// component's runtime type name and the header is relabelled Type.
		/// </summary>
		private bool showModelName;
		private Button btnOK;
		private Button btnSelectAll;
		private Button btnUnselectAll;
		private Button btnCancel;
		private ListView lvComponents;
		private ColumnHeader chName;
		private ColumnHeader chDescription;
		private ColumnHeader chModel;
		private Label label1;
		private System.ComponentModel.Container components = null;

		public ComponentSelectionForm(IOrchestrationComponent[] componentList, string title, bool showModelName, string[] selectedComponentIds)
		{
			InitializeComponent();
			Translate.TranslateControls(new Control[] { btnUnselectAll, btnSelectAll, btnOK, btnCancel, label1, this });
			Translate.TranslateHeaders(new ColumnHeader[] { chName, chDescription, chModel });
			this.Font = SystemFonts.IconTitleFont;
			this.componentList = componentList;
			this.showModelName = showModelName;
			this.selectedComponentIds = selectedComponentIds;
		}

		/// <summary>
		/// Returns the selected component ids
		/// </summary>
		public string[] SelectedComponents
		{
			get { return selectedComponentIds; }
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.btnUnselectAll = new System.Windows.Forms.Button();
			this.btnSelectAll = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lvComponents = new System.Windows.Forms.ListView();
			this.chName = new System.Windows.Forms.ColumnHeader();
			this.chDescription = new System.Windows.Forms.ColumnHeader();
			this.chModel = new System.Windows.Forms.ColumnHeader();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			//
			// btnUnselectAll
			//
			this.btnUnselectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnUnselectAll.Location = new System.Drawing.Point(93, 306);
			this.btnUnselectAll.Name = "btnUnselectAll";
			this.btnUnselectAll.Size = new System.Drawing.Size(75, 23);
			this.btnUnselectAll.TabIndex = 3;
			this.btnUnselectAll.Text = "&Unselect All";
			this.btnUnselectAll.Click += new System.EventHandler(this.btnUnselectAll_Click);
			//
			// btnSelectAll
			//
			this.btnSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnSelectAll.Location = new System.Drawing.Point(12, 306);
			this.btnSelectAll.Name = "btnSelectAll";
			this.btnSelectAll.Size = new System.Drawing.Size(75, 23);
			this.btnSelectAll.TabIndex = 2;
			this.btnSelectAll.Text = "&Select All";
			this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
			//
			// btnOK
			//
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(370, 306);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "OK";
			//
			// btnCancel
			//
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(451, 306);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "Cancel";
			//
			// lvComponents
			//
			this.lvComponents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvComponents.CheckBoxes = true;
			this.lvComponents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chName,
            this.chDescription,
            this.chModel});
			this.lvComponents.FullRowSelect = true;
			this.lvComponents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.lvComponents.Location = new System.Drawing.Point(12, 25);
			this.lvComponents.Name = "lvComponents";
			this.lvComponents.Size = new System.Drawing.Size(514, 275);
			this.lvComponents.TabIndex = 1;
			this.lvComponents.UseCompatibleStateImageBehavior = false;
			this.lvComponents.View = System.Windows.Forms.View.Details;
			this.lvComponents.Layout += new LayoutEventHandler(lvComponents_Layout);
			//
			// chName
			//
			this.chName.Text = "Name";
			this.chName.Width = 154;
			//
			// chDescription
			//
			this.chDescription.Text = "Description";
			this.chDescription.Width = 202;
			//
			// chModel
			//
			this.chModel.Text = "Model Name";
			this.chModel.Width = 127;
			//
			// label1
			//
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "&Components:";
			//
			// ComponentSelectionForm
			//
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(538, 341);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lvComponents);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSelectAll);
			this.Controls.Add(this.btnUnselectAll);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(350, 200);
			this.Name = "ComponentSelectionForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select Components";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (!showModelName)
				chModel.Text = Translate.This("Type");
			AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
			// Sort the array first
			Array.Sort(
				componentList,
				delegate(IOrchestrationComponent x, IOrchestrationComponent y)
				{
					// Names are ordered with string.CompareTo, which is culture-sensitive. The
					// array passed to the constructor is reordered in place.
					return x.Name.CompareTo(y.Name);
				}
			);
			ListViewItem item;
			foreach (IOrchestrationComponent component in componentList)
			{
				item = new ListViewItem();
				item.Text = component.Name;
				item.SubItems.Add(component.Description);
				if (showModelName)
					item.SubItems.Add(project.GetModelFromComponentModel(component.Model).ModelName);
				else
					item.SubItems.Add(component.GetType().Name);
				// OnFormClosing reads this id back for each checked row.
				item.Tag = component.Id;
				item.Checked = Array.IndexOf(selectedComponentIds, component.Id) != -1;
				lvComponents.Items.Add(item);
			}
		}

		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			base.OnFormClosing(e);
			if (DialogResult == DialogResult.OK)
			{
				List<string> ids = new List<string>();
				foreach (ListViewItem item in lvComponents.Items)
				{
					if (item.Checked)
						ids.Add((string)item.Tag);
				}
				selectedComponentIds = ids.ToArray();
			}
		}

		private void btnUnselectAll_Click(object sender, System.EventArgs e)
		{
			foreach (ListViewItem item in lvComponents.Items)
				item.Checked = false;
		}

		private void btnSelectAll_Click(object sender, System.EventArgs e)
		{
			foreach (ListViewItem item in lvComponents.Items)
				item.Checked = true;
		}

		private void lvComponents_Layout(object sender, LayoutEventArgs e)
		{
			// Gives the description column the width left after the name and model columns, a
			// 4-pixel margin and the vertical scroll bar. With the designer sizes (a list 514
			// wide, columns of 154 and 127) and a 17-pixel scroll bar, the width becomes 514 - 4 -
			// 127 - 154 - 17 = 212.
			chDescription.Width = lvComponents.Width - 4 - chModel.Width - chName.Width - SystemInformation.VerticalScrollBarWidth;
		}
	}
}
