/*
 * Opening step of a model: it stamps the run data with the local start time under StartedAt, and
 * it is valid only when it links onward.
 */
using System;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace JalteZa.Components.Default
{
    /// <summary>
    /// Entry of a model: stamps the data with the time the run started (variable "StartedAt").
    /// </summary>
    public class StartComponent : AbstractSinglePathComponent, IStartComponent
    {
        public const string STARTED_AT = "StartedAt";

        public void DoStart(IData data)
        {
            data[STARTED_AT] = DateTime.Now;
        }

        protected override InvalidReason[] RunLinkValidation()
        {
            // Only outgoing links are checked; a start with none would leave the run with no next
            // step.
            if (GetNextComponentLinks().Length == 0)
                return new InvalidReason[] { new InvalidReason(this, "The start component must be linked to the next step") };
            return InvalidReason.EmptyInvalidReasons;
        }

        protected override InvalidReason[] RunValidation()
        {
            return InvalidReason.EmptyInvalidReasons;
        }
    }
}
