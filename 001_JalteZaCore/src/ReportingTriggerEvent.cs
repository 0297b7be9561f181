/*
 * Whether a reporting capture happens before or after a step.
 */
namespace JalteZa.Core
{
    public enum ReportingTriggerEvent
    {
        Before,
        After
    }
}
