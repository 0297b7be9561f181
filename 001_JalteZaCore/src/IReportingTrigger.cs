/*
 * Trigger that captures data for a component and path, tagged as either before or after.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data;

    public interface IReportingTrigger : ITrigger
    {
        void Capture(IData data, IOrchestrationComponent component, string path, ReportingTriggerEvent reportingEvent);
    }
}
