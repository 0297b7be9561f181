namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Colour palette of a report chart.
    /// </summary>
    public enum ChartPalette
    {
        Dundas
    }
}
