/*
 * Base for reporting triggers, whose subclasses implement Capture with the data, component, path
 * and event, and whose link validation reports nothing.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public abstract class AbstractReportingTrigger : AsbtractProcessSavingTriggerBase, IReportingTrigger
    {

        public abstract void Capture(IData data, IOrchestrationComponent component, string path, ReportingTriggerEvent reportingEvent);


        protected override InvalidReason[] RunLinkValidation()
        {
            return null;
        }
    }
}
