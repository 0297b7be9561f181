/*
 * Opens the prompt editor modally for the selected DynamicPromptModel. It passes the current
 * project, the model's inner Model and the data definitions available to the component being
 * edited. Nothing opens when no object is selected.
 */
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets.Internals;
using JalteZa.Core.Utilities;

namespace JalteZa.Core.Models.Dialog.Prompt
{
	public class PromptCreationModelInPlaceEditor : InPlaceCollectionEditor
	{
		protected override void BringUpEditPanel()
		{
			object obj = this.GetCurrentObject();
			if (obj == null)
				return;
			DynamicPromptModel model = (DynamicPromptModel)obj;
			PromptEditorForm dlg = new PromptEditorForm (CurrentProjectHolder.GetInstance ().Project, model.Model,
				DataUtilities.GetDataDefinitionsForComponent ((IOrchestrationComponent)(this.Instance),
				CurrentProjectHolder.GetInstance ().Project.ProjectSetupData, false, false));
			dlg.ShowDialog();
		}
	}
}
