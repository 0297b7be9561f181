/*
 * Configuration for an output-writer target: it stores the writer type, persists it under the key
 * "writerType" after the base settings, and shows it on the property sheet. Create builds an
 * OutputWriterTarget from the current writer type and ignores the name.
 */
namespace JalteZa.Core.Messaging {
    using System;
    using System.ComponentModel;

    using JalteZa.Core.PropertySheets;
    using JalteZa.Framework;

    public class OutputWriterConfiguration : AbstractExchangeConfiguration {

        /// <summary>
        /// Trace unless the constructor or property setter says otherwise.
        /// </summary>
        private OutputWriterType writerType = OutputWriterType.Trace;

        public OutputWriterConfiguration() {
        }

        public OutputWriterConfiguration(String exchangeName, bool isTemplateConfiguration, bool isExternalConfig,
            KeyGenerationStrategy messageKeyGenerationStrategy, OutputWriterType writerType) : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy) {

            this.writerType = writerType;
        }

        public override void ReadFromStream(ObjectReadStream stream) {
            base.ReadFromStream(stream);
            writerType = (OutputWriterType)stream.GetValue("writerType", typeof(OutputWriterType));
        }

        public override void WriteToStream(ObjectWriteStream stream) {
            base.WriteToStream(stream);
            stream.AddValue("writerType", writerType);
        }

        public override IMessageDeliveryTarget Create(String name) {
            // Reads the current property value, so a change made on the property sheet applies to
            // targets created afterwards.
            return new OutputWriterTarget(WriterType);
        }

        protected override InvalidReason[] RunValidation() {
            return null;
        }

        [PropertyIndex(0)]
        [Category("Global Settings")]
        public override Type ExchangeType {
            get {
                return typeof(OutputWriterTarget);
            }
        }

        [Category("Output Target")]
        public OutputWriterType WriterType {
            get {
                return writerType;
            }

            set {
                writerType = value;
            }
        }

        public override ExchangeHierarchy[] GetExchangeHierarchy() {
            return null;
        }
    }
}
