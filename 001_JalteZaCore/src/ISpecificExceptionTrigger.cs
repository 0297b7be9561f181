/*
 * Exception trigger that reports whether it handles a given component's exception.
 */
using System;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface ISpecificExceptionTrigger : IExceptionTrigger
    {
        bool Handled(IData data, IOrchestrationComponent comp, Exception ex);
    }
}
