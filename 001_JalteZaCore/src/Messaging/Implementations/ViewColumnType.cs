namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Value type of a report view column.
    /// </summary>
    public enum ViewColumnType
    {
        None,
        Int,
        Long,
        Float,
        Double,
        Decimal,
        DateTime
    }
}
