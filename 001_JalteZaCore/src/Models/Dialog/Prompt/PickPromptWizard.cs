/*
 * A modal form that lists each registered component type assignable to IDialogPrompt, showing each
 * by its ComponentName. OK or a double-click stores the selected type's ClassInformation in
 * Component and closes with DialogResult.OK. Cancel closes without setting it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Models.Dialog.Prompt
{
	/// <summary>
	/// Lets the user pick the prompt component type a new prompt flow starts with. Component stays null
	/// when the dialog is cancelled.
	/// </summary>
	public class PickPromptWizard : Form
	{
		private ListBox typeList;
		private Button okBtn;
		private Button cancelBtn;
		private ClassInformation component;

		public PickPromptWizard()
		{
			InitializeComponent();
			foreach (ClassInformation info in ComponentClassHandler.GetInstance().GetAllComponentInformation(false))
			{
				if (typeof(IDialogPrompt).IsAssignableFrom(info.ComponentType))
					typeList.Items.Add(new PromptTypeItem(info));
			}
		}

		/// <summary>
		/// The picked prompt component, or null.
		/// </summary>
		public ClassInformation Component
		{
			get { return component; }
		}

		private void InitializeComponent()
		{
			typeList = new ListBox();
			okBtn = new Button();
			cancelBtn = new Button();
			SuspendLayout();
			typeList.Location = new Point(8, 8);
			typeList.Size = new Size(376, 220);
			typeList.DoubleClick += new EventHandler(okBtn_Click);
			okBtn.Text = Translate.This("OK");
			okBtn.Location = new Point(228, 236);
			okBtn.Click += new EventHandler(okBtn_Click);
			cancelBtn.Text = Translate.This("Cancel");
			cancelBtn.DialogResult = DialogResult.Cancel;
			cancelBtn.Location = new Point(309, 236);
			AcceptButton = okBtn;
			CancelButton = cancelBtn;
			ClientSize = new Size(392, 268);
			Controls.Add(typeList);
			Controls.Add(okBtn);
			Controls.Add(cancelBtn);
			StartPosition = FormStartPosition.CenterParent;
			Text = Translate.This("Pick a prompt");
			ResumeLayout(false);
		}

		private void okBtn_Click(object sender, EventArgs e)
		{
			// With nothing selected, OK and double-click do nothing and the form stays open.
			PromptTypeItem item = typeList.SelectedItem as PromptTypeItem;
			if (item == null)
				return;
			component = item.Info;
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Wraps a ClassInformation so the ListBox shows its ComponentName through ToString.
		/// </summary>
		private class PromptTypeItem
		{
			public readonly ClassInformation Info;

			public PromptTypeItem(ClassInformation info)
			{
				Info = info;
			}

			public override string ToString()
			{
				return Info.ComponentName;
			}
		}
	}
}
