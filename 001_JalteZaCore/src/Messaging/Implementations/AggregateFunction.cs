namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// SQL aggregate applied to a report view column.
    /// </summary>
    public enum AggregateFunction
    {
        Sum,
        Count,
        Avg,
        Min,
        Max
    }
}
