namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Which columns of a report view show an action.
    /// </summary>
    public enum ActionDisplayArea
    {
        ShowOnlyInRelatesToField
    }
}
