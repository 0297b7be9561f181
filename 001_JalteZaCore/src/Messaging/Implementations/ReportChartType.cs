namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Kind of chart a report view draws.
    /// </summary>
    public enum ReportChartType
    {
        HorizontalBars
    }
}
