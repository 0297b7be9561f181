namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// How a report view column is sized.
    /// </summary>
    public enum ColumnViewMode
    {
        SizeToData
    }
}
