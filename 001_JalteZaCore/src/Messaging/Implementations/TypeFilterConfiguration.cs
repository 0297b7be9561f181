/*
 * Holds the settings of a type filter exchange: a payload type name and the exchange to deliver
 * to. It writes them to and reads them from the object streams. Create turns them into a
 * TypeFilterImpl that wraps another exchange's delivery target. The filter holds no messages of
 * its own; it only passes matching messages on to that target.
 */
using System;

using System.ComponentModel;

using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;
namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Configuration for Filter
    /// </summary>
    public class TypeFilterConfiguration : AbstractExchangeConfiguration
    {
        private string linkedQueueOne;
        private string typeName;

        #region IExchangeConfiguration Members




        [PropertyIndex(0),Category("Global Settings")]
        public override Type ExchangeType
        {
            get { return typeof(TypeFilterImpl); }
        }

        [TypeConverter(typeof(ExchangeNamesTypeConverter)),StringNotEmptyRule,ExchangeNameRule,PassTemplateOnRule,PropertyIndex(3),Category("Target")]
        public string  DeliverToQueue
        {
            get
            {
                return linkedQueueOne;
            }
            set { linkedQueueOne = value; }
        }

        #endregion

        [PropertyIndex(0), StringNotEmptyRule,Category("Filter")]
        public string  TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
        public override IMessageDeliveryTarget Create(string name)
        {
            string template_name = ExchangeUtils.GetTemplateQueueName(this.ExchangeName, name,this.DeliverToQueue);
            // The name check ignores case, so a target that differs from this exchange's own name
            // only in case is still refused. Otherwise the filter would deliver into its own
            // input.
            if (template_name.ToLower().Equals(this.ExchangeName.ToLower()))
                throw new Exception(Translate.This("cannot create a typefilter target over itself") + ": "
 + template_name);
            // The resolved target is passed to the filter with the configured type name; the
            // filter then forwards only messages of that type.
            IMessageDeliveryTarget  deliver_to = MessageExchangeFactory.GetExchangeTargetInternal(template_name);
            return new TypeFilterImpl(deliver_to,this.TypeName);
        }

        public override ExchangeHierarchy[] GetExchangeHierarchy()
        {
            // The one "target" entry links this configuration to DeliverToQueue, the single
            // exchange it forwards to.
            return new ExchangeHierarchy[]{new ExchangeHierarchy("target",this,DeliverToQueue)};
        }

        protected override InvalidReason[] RunValidation()
        {
            // Returns an empty array rather than null, which reports no failures beyond the rules
            // on the properties.
            return new InvalidReason[]{};
        }
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            // Keys must match those in WriteToStream. The base values come first in both methods,
            // so the order of fields stays the same.
            typeName = stream.GetString("typeName");
            linkedQueueOne = stream.GetString("linkedQueueOne");
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("typeName", typeName);
            stream.AddValue("linkedQueueOne", linkedQueueOne);
        }
    }
}
