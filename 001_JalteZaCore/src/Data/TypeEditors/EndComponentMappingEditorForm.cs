using System;
using System.Windows.Forms;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Dialog that edits one output mapping of an end component.
	/// </summary>
	public class EndComponentMappingEditorForm : Form
	{
		private EndMappingEditorPanel panel;
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public EndComponentMappingEditorForm(IOrchestrationComponent component, DataMapping mapping)
		{
			panel = new EndMappingEditorPanel(mapping, component);
			panel.Dock = DockStyle.Fill;

			Panel buttons = DialogButtons.Create(btnOk, btnCancel);
			btnOk.Click += new EventHandler(btnOk_Click);

			this.Controls.Add(panel);
			this.Controls.Add(buttons);
			this.AcceptButton = btnOk;
			this.CancelButton = btnCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(360, 440);
			this.Text = mapping.OutputVariableName;
		}

		/// <summary>
		/// The panel writes its choices back only here, so Cancel leaves the mapping unchanged.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			panel.Done();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
