namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// How a report action shows the page it refers to.
    /// </summary>
    public enum DBFilterActionDisplay
    {
        Window
    }
}
