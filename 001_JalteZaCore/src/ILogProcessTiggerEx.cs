/*
 * Extends the log trigger with a richer result call, which carries a component, a change message,
 * the percent complete and a timing flag, and with a call that sets the process name, description
 * and title.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface ILogProcessTiggerEx : ILogProcessTigger
    {
        void SetProcessResultEx(IData data, IOrchestrationComponent comp, string result, string annotation, string changeMessage, int percentComplete, bool includeTimeInCalculation);
        void SetProcessName(IData data, string name, string description, string title);
    }
}
