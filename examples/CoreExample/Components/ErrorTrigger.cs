/*
 * Exception handler for a model: it stores the innermost message of a failure, prefixed with the
 * failing component's name, in one configurable string variable, and declares that variable as
 * added data.
 */
using System;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace JalteZa.Components.Default
{
    /// <summary>
    /// Exception trigger of a model: when a step fails, writes the failure's message into a variable and
    /// carries on along its link.
    /// </summary>
    public class ErrorTrigger : AbstractSinglePathComponent, IExceptionTrigger
    {
        private string variable = "error";

        public string Variable
        {
            get { return variable; }
            set { variable = value; }
        }

        public void RunTrigger(IData data, IOrchestrationComponent comp, Exception ex)
        {
            Exception cause = ex;
            // Follows InnerException to the end, so only the deepest message is kept; a wrapper
            // with message 'outer' around an exception with message 'bad' gives 'bad'.
            while (cause.InnerException != null)
                cause = cause.InnerException;
            // With a component named Multiply the stored text is 'Multiply: bad'; with no
            // component it is just the message.
            data[variable] = (comp == null ? "" : comp.Name + ": ") + cause.Message;
        }

        public DataDefinition[] GetAddedData()
        {
            return new DataDefinition[] { new DataDefinition(variable, typeof(string)) };
        }

        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);
            info.AddValue("variable", variable);
        }

        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            variable = info.GetString("variable");
        }

        protected override InvalidReason[] RunLinkValidation()
        {
            return InvalidReason.EmptyInvalidReasons;
        }

        protected override InvalidReason[] RunValidation()
        {
            return InvalidReason.EmptyInvalidReasons;
        }
    }
}
