/*
 * Process step that writes a fixed text into a named variable, by default an empty text into
 * 'result'; both settings persist through the storage streams.
 */
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace JalteZa.Components.Default
{
    /// <summary>
    /// Process step: sets a variable to a fixed text.
    /// </summary>
    public class SetValueComponent : AbstractSinglePathProcessComponent
    {
        private string variable = "result";
        /// <summary>
        /// The value starts empty, so a new, unconfigured step writes an empty string rather than
        /// null.
        /// </summary>
        private string value = string.Empty;

        public string Variable
        {
            get { return variable; }
            set { variable = value; }
        }

        public string Value
        {
            get { return value; }
            // The this. prefix is needed because the field has the same name as the setter's
            // implicit value parameter.
            set { this.value = value; }
        }

        public override void Run(IData data)
        {
            data[variable] = value;
        }

        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);
            info.AddValue("variable", variable);
            info.AddValue("value", value);
        }

        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            // Read in the order they were written, after the base state.
            variable = info.GetString("variable");
            value = info.GetString("value");
        }

        protected override InvalidReason[] RunValidation()
        {
            return InvalidReason.EmptyInvalidReasons;
        }
    }
}
