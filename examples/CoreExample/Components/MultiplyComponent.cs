/*
 * Process step that reads a numeric variable, multiplies it by a fixed whole number and writes the
 * product to another variable; its three settings are written to and read back from storage under
 * fixed keys.
 */
using System;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace JalteZa.Components.Default
{
    /// <summary>
    /// Process step: Target = Source * Factor (whole numbers). A missing Source variable fails the step.
    /// </summary>
    public class MultiplyComponent : AbstractSinglePathProcessComponent
    {
        private string source = "x";
        private string target = "y";
        private long factor = 2;

        public string Source
        {
            get { return source; }
            set { source = value; }
        }

        public string Target
        {
            get { return target; }
            set { target = value; }
        }

        public long Factor
        {
            get { return factor; }
            set { factor = value; }
        }

        public override void Run(IData data)
        {
            // A missing source raises an InvalidOperationException that names the variable, and
            // this fails the step.
            if (!data.Exists(source))
                throw new InvalidOperationException("Variable '" + source + "' does not exist");
            // Convert.ToInt64 accepts a long, another numeric type or a numeric string; with the
            // defaults, x = 21 gives y = 21 * 2 = 42.
            data[target] = Convert.ToInt64(data[source]) * factor;
        }

        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);
            info.AddValue("source", source);
            info.AddValue("target", target);
            info.AddValue("factor", factor);
        }

        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            // The keys and read order must match WriteToStream, and the base part is read first
            // because it was written first.
            source = info.GetString("source");
            target = info.GetString("target");
            factor = info.GetInt64("factor");
        }

        protected override InvalidReason[] RunValidation()
        {
            if (string.IsNullOrEmpty(source) || string.IsNullOrEmpty(target))
                return new InvalidReason[] { new InvalidReason(this, "Source and Target must be named") };
            return InvalidReason.EmptyInvalidReasons;
        }
    }
}
