namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Date unit a report chart groups date values by.
    /// </summary>
    public enum ReportChartDateGrouping
    {
        Day
    }
}
