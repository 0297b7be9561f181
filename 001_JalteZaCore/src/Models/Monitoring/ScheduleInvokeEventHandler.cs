namespace JalteZa.Core.Models.Monitoring
{
    /// <summary>
    /// Told of each follow-up ScheduleInvoke before it is queued.
    /// </summary>
    public delegate void ScheduleInvokeEventHandler(ScheduleInvoke nextInvoke);
}
