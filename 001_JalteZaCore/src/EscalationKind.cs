namespace JalteZa.Core
{
    /// <summary>
    /// When an escalation fires: on a schedule, at a fixed date and time, or after a business time span.
    /// </summary>
    public enum EscalationKind
    {
        Schedule, DateTime, BusinessTimeSpan
    }
}
