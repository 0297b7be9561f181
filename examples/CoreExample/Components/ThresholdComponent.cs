/*
 * Branching step that compares one numeric variable with a whole-number threshold and returns the
 * name of the path to follow, either high or low; both settings persist through the storage
 * streams.
 */
using System;
using JalteZa.Core;
using JalteZa.Core.Data;
using JalteZa.Framework;

namespace JalteZa.Components.Default
{
    /// <summary>
    /// Branch: follows "high" when the variable is at least the threshold, else "low".
    /// </summary>
    public class ThresholdComponent : AbstractMultiPathProcessComponent
    {
        public const string HIGH = "high";
        public const string LOW = "low";

        private string variable = "y";
        private long threshold = 100;

        public string Variable
        {
            get { return variable; }
            set { variable = value; }
        }

        public long Threshold
        {
            get { return threshold; }
            set { threshold = value; }
        }

        /// <summary>
        /// Lists the paths this step offers; Run returns only one of these two names.
        /// </summary>
        public override string[] GetConnectionPaths()
        {
            return new string[] { HIGH, LOW };
        }

        public override string Run(IData data)
        {
            // The comparison is inclusive: with the default threshold of 100, a value of 100 goes
            // high and 99 goes low.
            return Convert.ToInt64(data[variable]) >= threshold ? HIGH : LOW;
        }

        public override void WriteToStream(ObjectWriteStream info)
        {
            base.WriteToStream(info);
            info.AddValue("variable", variable);
            info.AddValue("threshold", threshold);
        }

        public override void ReadFromStream(ObjectReadStream info)
        {
            base.ReadFromStream(info);
            variable = info.GetString("variable");
            // Read back in the order they were written, after the base state.
            threshold = info.GetInt64("threshold");
        }

        protected override InvalidReason[] RunValidation()
        {
            return InvalidReason.EmptyInvalidReasons;
        }
    }
}
