/*
 * Dialog that hosts a PromptEditorPanel for one PromptCreationModel above an OK/Cancel strip. OK
 * publishes the model as ResultModel and closes the form; Cancel asks for confirmation before
 * closing. ResultModel stays null unless OK was clicked, and when set it is the same instance that
 * was passed to the constructor.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;


namespace JalteZa.Core.Models.Dialog.Prompt
{
	public class PromptEditorForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button ok;
		private System.Windows.Forms.Panel promptPanel;
		private System.Windows.Forms.Button Cancel;

		private PromptCreationModel model;
		private PromptCreationModel resultModel;

		private System.ComponentModel.Container components = null;
		public PromptEditorForm(AbstractOrchestrationProject project,PromptCreationModel model, DataDefinition[] definitions)
		{
			InitializeComponent();
			// Translates the designer caption set by InitializeComponent, so it must run after
			// that call.
			Text = Framework.Translation.Translate.This( Text);
			this.model = model;
			PromptEditorPanel panel = new PromptEditorPanel(project,model,definitions);
			panel.Dock = DockStyle.Fill;
			promptPanel.Controls.Add(panel);
			ok.Text = Framework.Translation.Translate.This(Constants.BUT_TXT_OK);
			Cancel.Text = Framework.Translation.Translate.This(Constants.BUT_TXT_CANCEL);
		}

		/// <summary>
		/// True when the model has exactly two components and the start component has no outbound
		/// links, for example an unlinked start and end. Indexing [0] assumes a start component
		/// exists.
		/// </summary>
		public bool IsUnitialized(PromptCreationModel model)
		{
			if (model.Components.Length == 2 && (model.GetOutboundLinks(model.FindComponentsByType(typeof(IStartComponent))[0]) == null || model.GetOutboundLinks(model.FindComponentsByType(typeof(IStartComponent))[0]).Length == 0))
				return true;
			else
				return false;
		}

		/// <summary>
		/// True for exactly three components, one of them an IDialogPrompt whose class has at least
		/// one registered component editor, for example start, one prompt and end.
		/// </summary>
		public bool IsSingleDialogComponent(PromptCreationModel model)
		{
			if (model.Components.Length == 3 && model.FindComponentsByType(typeof(IDialogPrompt)) != null && model.FindComponentsByType(typeof(IDialogPrompt)).Length == 1)
			{
				ClassInformation classInformation = ComponentClassHandler.GetInstance().GetInfoForComponent(model.FindComponentsByType(typeof(IDialogPrompt))[0].GetType());
				if (classInformation.ComponentEditors != null && classInformation.ComponentEditors.Length > 0)
					return true;
			}
			return false;
		}
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null) 
					components.Dispose();
				
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this.Cancel = new System.Windows.Forms.Button();
			this.ok = new System.Windows.Forms.Button();
			this.promptPanel = new System.Windows.Forms.Panel();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.Cancel);
			this.panel1.Controls.Add(this.ok);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 582);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(912, 56);
			this.panel1.TabIndex = 0;
			// 
			// Cancel
			// 
			this.Cancel.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Cancel.Location = new System.Drawing.Point(816, 16);
			this.Cancel.Name = "Cancel";
			this.Cancel.TabIndex = 1;
			this.Cancel.Text = "Cancel";
			this.Cancel.Click += new System.EventHandler(this.cancel_Click);
			// 
			// ok
			// 
			this.ok.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
			this.ok.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ok.Location = new System.Drawing.Point(728, 16);
			this.ok.Name = "ok";
			this.ok.TabIndex = 0;
			this.ok.Text = "OK";
			this.ok.Click += new System.EventHandler(this.okClick);
			// 
			// promptPanel
			// 
			this.promptPanel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.promptPanel.Location = new System.Drawing.Point(0, 0);
			this.promptPanel.Name = "promptPanel";
			this.promptPanel.Size = new System.Drawing.Size(912, 582);
			this.promptPanel.TabIndex = 1;
			// 
			// PromptEditorForm
			// 
			this.AcceptButton = this.ok;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(912, 638);
			this.Controls.Add(this.promptPanel);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PromptEditorForm";
			this.ShowInTaskbar = false;
			this.Text = "PromptEditorForm";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.PromptEditorForm_Closing);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		public PromptCreationModel ResultModel 
		{
			get
			{
				return resultModel;
			}
		}
		/// <summary>
		/// Hands back the edited model through ResultModel; the panel was given this same instance.
		/// </summary>
		private void okClick(object sender,EventArgs e)
		{
			resultModel = model;
			Close();
		}
		private void cancel_Click(object sender, System.EventArgs e)
		{									
			DialogResult boxResult;
			boxResult = MessageBox.Show(this,Framework.Translation.Translate.This("Your changes will be lost, do you want to cancel?"),
				Framework.Translation.Translate.This("Warning") , MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign);
			if (boxResult == DialogResult.Yes) 
			{
				Close();
			}
		}
		private void PromptEditorForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		/// <summary>
		/// Looks up the diagram panel type by name in the shared CommonTypes registry.
		/// </summary>
		public static Type DiagramPanelType 
		{ get { return CommonTypes.GetInstance()[Constants.PROMPT_EDIT_PANEL_TYPE_NAME]; } }
	}
}
