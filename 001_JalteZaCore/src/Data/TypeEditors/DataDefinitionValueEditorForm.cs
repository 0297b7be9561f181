using System;
using System.Windows.Forms;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Dialog that edits the default value of one data definition of a component.
	/// </summary>
	public class DataDefinitionValueEditorForm : Form
	{
		private DataDefinitionValueEditorPanel panel;
		private Button btnOk = new Button();
		private Button btnCancel = new Button();

		public DataDefinitionValueEditorForm(IOrchestrationComponent component, DataDefinition definition)
		{
			panel = new DataDefinitionValueEditorPanel(definition, component);
			panel.Dock = DockStyle.Fill;

			Panel buttons = DialogButtons.Create(btnOk, btnCancel);
			btnOk.Click += new EventHandler(btnOk_Click);

			this.Controls.Add(panel);
			this.Controls.Add(buttons);
			this.AcceptButton = btnOk;
			this.CancelButton = btnCancel;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(340, 440);
			this.Text = definition.Name;
		}

		/// <summary>
		/// The panel writes its choices back only here, so Cancel leaves the definition unchanged.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			panel.Done();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
	}
}
