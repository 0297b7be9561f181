/*
 * Two-tab editor for a prompt flow: one tab hosts the single prompt's own editor, the other holds
 * a diagram panel built by reflection. The constructor sets the data definitions and runs a wizard
 * when the model holds only an unlinked start and end. It then builds the diagram and simple tabs,
 * so both see any component the wizard added. The diagram tab is selected unless the flow is a
 * single editable prompt, and every tab switch rebuilds the simple tab.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using System.Reflection;


namespace JalteZa.Core.Models.Dialog.Prompt
{
	public class PromptEditorPanel : System.Windows.Forms.UserControl
	{
		private AbstractOrchestrationProject project;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage simpleEditorPage;
		private System.Windows.Forms.TabPage modelPage;

		private PromptCreationModel model;

		private System.ComponentModel.Container components = null;
		public PromptEditorPanel(AbstractOrchestrationProject project,PromptCreationModel model, DataDefinition[] definitions)
		{
			InitializeComponent();
			Framework.Translation.Translate.TranslateControls(new Control[]{simpleEditorPage,modelPage,this});
			model.SetDataDefinitions(definitions);
			this.project = project;
			this.model = model;
			if (IsUnitialized(model))
			{
				ShowWizard();
			}
			doDiagramSetup();
			ShowOrHideSimpleEditor();
			// Index 1 is the diagram tab.
			if (!IsSingleDialogComponent(model))
				tabControl1.SelectedIndex = 1;
		}

		/// <summary>
		/// Same test as in PromptEditorForm: two components and no outbound link from the start
		/// component.
		/// </summary>
		public bool IsUnitialized(PromptCreationModel model)
		{
			if (model.Components.Length == 2 && (model.GetOutboundLinks(model.FindComponentsByType(typeof(IStartComponent))[0]) == null || model.GetOutboundLinks(model.FindComponentsByType(typeof(IStartComponent))[0]).Length == 0))
					{
						return true;
					}
			else
				return false;
		}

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
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.simpleEditorPage = new System.Windows.Forms.TabPage();
			this.modelPage = new System.Windows.Forms.TabPage();
			this.tabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.simpleEditorPage);
			this.tabControl1.Controls.Add(this.modelPage);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(912, 582);
			this.tabControl1.TabIndex = 1;
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			// 
			// simpleEditorPage
			// 
			this.simpleEditorPage.Location = new System.Drawing.Point(4, 22);
			this.simpleEditorPage.Name = "simpleEditorPage";
			this.simpleEditorPage.Size = new System.Drawing.Size(904, 556);
			this.simpleEditorPage.TabIndex = 0;
			this.simpleEditorPage.Text = "Simple Prompt Editor";
			// 
			// modelPage
			// 
			this.modelPage.Location = new System.Drawing.Point(4, 22);
			this.modelPage.Name = "modelPage";
			this.modelPage.Size = new System.Drawing.Size(904, 556);
			this.modelPage.TabIndex = 1;
			this.modelPage.Text = "Prompt Model";
			// 
			// PromptEditorForm
			// 
			this.ClientSize = new System.Drawing.Size(912, 638);
			this.Controls.Add(this.tabControl1);
			this.Name = "PromptEditorForm";
			this.Text = "PromptEditorForm";
			this.tabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		/// <summary>
		/// The registered type needs a public constructor taking an AbstractOrchestrationProject
		/// and an IComponentModel, and it must derive from UserControl; otherwise GetConstructor
		/// returns null or the cast throws.
		/// </summary>
		private void doDiagramSetup()
		{
			SuspendLayout();
			Type panelType = DiagramPanelType;
			ConstructorInfo cinfo = panelType.GetConstructor(new Type[]{typeof(AbstractOrchestrationProject),typeof(IComponentModel)});
			object panel = cinfo.Invoke(new object[]{project,model});
			UserControl uPanel = (UserControl) panel;
			uPanel.Dock = DockStyle.Fill;
			modelPage.Controls.Add(uPanel);
			ResumeLayout(true);
		}
		public PromptCreationModel ResultModel 
		{
			get
			{
				return model;
			}
		}
		public static Type DiagramPanelType 
		{ get { return CommonTypes.GetInstance()[Constants.PROMPT_EDIT_PANEL_TYPE_NAME]; } }
		
		/// <summary>
		/// If the wizard returns no component, the model is left unchanged. Otherwise the chosen
		/// type is created with its parameterless constructor and linked from start to the new
		/// component to end. That leaves three components, which IsSingleDialogComponent accepts if
		/// the new one is an editable IDialogPrompt.
		/// </summary>
		private void ShowWizard()
		{
			PickPromptWizard wizard = new PickPromptWizard();
			wizard.ShowDialog();
			if (wizard.Component != null)
			{
				ClassInformation info = wizard.Component;

				ISinglePathComponent start = (ISinglePathComponent) model.FindComponentsByType(typeof(IStartComponent))[0];
				IOrchestrationComponent end = (IOrchestrationComponent) model.FindComponentsByType(typeof(IEndComponent))[0];

				ISinglePathComponent newComp = (ISinglePathComponent) Activator.CreateInstance(info.ComponentType);
				
				newComp.Location = new PointF(300,100);
				model.AddComponent(newComp);
				model.AddComponentLink(new ComponentLink(start,(IOrchestrationComponent) newComp));
				ComponentLink newSecLink = new ComponentLink((IOrchestrationComponent) newComp,end);
				newSecLink.SourcePortNumber = 0;
				newSecLink.DestinationPortNumber = 0;
				model.AddComponentLink(newSecLink);
			}
		}
		/// <summary>
		/// Clears the tab before adding, so repeated calls replace the content instead of stacking
		/// it. A new editor instance of the first registered editor type is created on each call.
		/// </summary>
		private void ShowOrHideSimpleEditor()
		{
			if (IsSingleDialogComponent(model))
			{
				ClassInformation info = ComponentClassHandler.GetInstance().GetInfoForComponent(model.FindComponentsByType(typeof(IDialogPrompt))[0].GetType());
				Control panel = (Control) Activator.CreateInstance(info.ComponentEditors[0].ComponentEditorType);
				((IComponentEditor) panel).Component = model.FindComponentsByType(typeof(IDialogPrompt))[0];
				simpleEditorPage.Controls.Clear();
				panel.Dock = DockStyle.Fill;
				simpleEditorPage.Controls.Add(panel);
			}
			else
			{
				simpleEditorPage.Controls.Clear();
				Label errorForm = new Label();
				errorForm.Text = Framework.Translation.Translate.This("this can only be used with flows with a single control"); 
				errorForm.TextAlign = ContentAlignment.MiddleCenter;
				simpleEditorPage.Controls.Add(errorForm);
			}
		}
		/// <summary>
		/// Rebuilding on every switch lets the simple tab reflect diagram edits; for example,
		/// adding a second prompt turns it into the message label.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ShowOrHideSimpleEditor();
		}
	}
}
