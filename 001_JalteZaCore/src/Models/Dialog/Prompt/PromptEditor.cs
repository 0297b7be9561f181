/*
 * Lets the property sheet edit a DynamicPromptModel in a modal dialog. EditValue returns the
 * incoming value untouched when there is no context, provider or editor service. Otherwise it
 * shows PromptEditorForm over the current project, the prompt's model and the data definitions in
 * scope at the edited component, and replaces the model only on OK with a non-null result.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework;

namespace JalteZa.Core.Models.Dialog.Prompt
{
	/// <summary>
	/// Property sheet editor of a DynamicPromptModel: opens the prompt editor form on its prompt creation model
	/// and keeps the edited model when the form is closed with OK.
	/// </summary>
	public class PromptEditor : UITypeEditor
	{
		private static Log log = new Log("JalteZa.Editors.Prompt");

		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			if (context == null || provider == null)
				return value;
			IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			if (edSvc == null)
				return value;

			// A null or other-typed value becomes a new empty prompt, and that new object is
			// returned even when the dialog is cancelled.
			DynamicPromptModel prompt = value as DynamicPromptModel;
			if (prompt == null)
				prompt = new DynamicPromptModel();

			DataDefinition[] definitions = new DataDefinition[0];
			if (context.Instance is IOrchestrationComponent)
				definitions = DataUtilities.GetDataDefinitionsForComponent((IOrchestrationComponent)context.Instance);

			PromptEditorForm form = new PromptEditorForm(CurrentProjectHolder.GetInstance().Project, prompt.Model, definitions);
			if (edSvc.ShowDialog(form) == DialogResult.OK && form.ResultModel != null)
			{
				if (log.IsDebugEnabled) log.LogDebug(this, "prompt model edited");
				prompt.Model = form.ResultModel;
			}
			return prompt;
		}

		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.Modal;
		}
	}
}
