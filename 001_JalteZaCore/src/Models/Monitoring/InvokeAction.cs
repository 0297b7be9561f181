namespace JalteZa.Core.Models.Monitoring
{
    /// <summary>
    /// What a ScheduleInvoke does on its next Invoke.
    /// </summary>
    public enum InvokeAction
    {
        Finish,
        RunAndFinish,
        RunAndSchedule,
        Schedule
    }
}
