/*
 * Trigger that records exceptions raised by a component and sets a process result with an
 * annotation.
 */
using System;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface ILogProcessTigger : ITrigger
    {
        void HookException(IData data, IOrchestrationComponent component, Exception ex);
        void SetProcessResult(IData data, string result, string annotation);
    }
}
