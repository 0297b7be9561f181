namespace JalteZa.Core.PropertySheets
{
	/// <summary>
	/// Editor parameter asking for the property to be edited in a modal window.
	/// </summary>
	public enum PropertyEditorStyle
	{
		Modal
	}
}
