using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data.TypeEditors
{
	/// <summary>
	/// Dialog that edits the DefaultValue of a data definition outside any component.
	/// </summary>
	public class DefaultValueEditor : DataDefinitionValueEditorForm
	{
		public DefaultValueEditor(DataDefinition definition) : base(null, definition)
		{
			this.Text = Translate.This("Value");
		}
	}
}
