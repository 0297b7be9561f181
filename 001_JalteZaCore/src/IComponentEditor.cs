namespace JalteZa.Core
{
    /// <summary>
    /// A panel that edits one component; the designer hands it the component to edit.
    /// </summary>
    public interface IComponentEditor
    {
        IOrchestrationComponent Component { get; set; }
    }
}
