/*
 * Closing step of a model: it is valid only when some link reaches it, and it copies the model's
 * declared outputs out of the run data.
 */
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace JalteZa.Components.Default
{
    /// <summary>
    /// Exit of a model: the result holds the model's output variables, taken from the run's data.
    /// </summary>
    public class EndComponent : AbstractOrchestrationComponent, IEndComponent
    {
        public IData GetResultingData(IData data)
        {
            OrchestrationData result = new OrchestrationData();
            foreach (DataDefinition output in Model.OutputData)
            {
                // Outputs that are missing from the run data are skipped rather than failing, so
                // the result can hold fewer variables than the model declares.
                if (data.Exists(output.Name))
                    result[output.Name] = data[output.Name];
            }
            return result;
        }

        protected override InvalidReason[] RunLinkValidation()
        {
            // Only incoming links are counted here.
            if (GetIncomingComponentLinks().Length == 0)
                return new InvalidReason[] { new InvalidReason(this, "The end component must be reached by a link") };
            return InvalidReason.EmptyInvalidReasons;
        }

        protected override InvalidReason[] RunValidation()
        {
            return InvalidReason.EmptyInvalidReasons;
        }
    }
}
