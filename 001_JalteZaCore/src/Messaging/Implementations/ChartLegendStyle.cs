namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Layout of a report chart legend.
    /// </summary>
    public enum ChartLegendStyle
    {
        Column
    }
}
