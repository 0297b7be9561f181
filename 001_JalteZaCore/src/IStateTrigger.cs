/*
 * Trigger that tests whether the data has been in a state since a given time, with an integer
 * ordering value.
 */
using System;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IStateTrigger : ITrigger, IOrchestrationComponent
    {
        bool IsInState(IData data, DateTime inStateSince);
        int ComparisonOrder { get; }
    }
    
}
