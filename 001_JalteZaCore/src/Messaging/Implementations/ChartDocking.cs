namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Where a chart title or legend is docked.
    /// </summary>
    public enum ChartDocking
    {
        Right
    }
}
