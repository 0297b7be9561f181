namespace JalteZa.Core
{
    /// <summary>
    /// Marks a form (dialog) that edits a component, as named by ComponentEditorAttribute.
    /// </summary>
    public interface IComponentFormEditor
    {
    }
}
