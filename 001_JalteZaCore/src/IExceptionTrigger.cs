/*
 * Trigger that runs with the data, a component and an Exception.
 */
using System;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IExceptionTrigger : ISinglePathDataAdded, ITrigger
    {
        void RunTrigger(IData data, IOrchestrationComponent comp, Exception ex);
    }
}
