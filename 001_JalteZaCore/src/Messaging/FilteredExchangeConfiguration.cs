/*
 * Configures a filter that passes messages on to a named target exchange only when they match a
 * list of attribute conditions. Create resolves the target and wraps it in a FilteredExchangeImpl
 * with the current conditions and query type. The target name, conditions and query type are
 * persisted under fixed keys, and the target is reported as the single "target" hierarchy entry.
 */
using System;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using System.ComponentModel;

namespace JalteZa.Core.Messaging
{

	public class FilteredExchangeConfiguration : AbstractExchangeConfiguration
	{
		string					queueName;
		ExchangeAttributeQuery[] conditions;

        /// <summary>
        /// Default used until QueryType is set or read from a stream.
        /// </summary>
        MessageQueryType queryType = MessageQueryType.All;

		public FilteredExchangeConfiguration() : base()
		{
			// Handling for deserialize
		}

		public FilteredExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, string targetQueue) 
			: base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
			queueName = targetQueue;
		}		

		public override IMessageDeliveryTarget Create(string name)
		{
			// The configured target name is first mapped by GetTemplateQueueName, using this
			// exchange's name and the requested name, and only then looked up through the factory.
			IMessageDeliveryTarget deliverToExchange = MessageExchangeFactory.GetExchangeTargetInternal(ExchangeUtils.GetTemplateQueueName(ExchangeName, name, this.DeliverToQueue));
			return(new FilteredExchangeImpl(deliverToExchange, conditions, queryType));
		}


		protected override InvalidReason[] RunValidation()
		{
			return null;
		}

		[StringNotEmptyRule()]
		[PassTemplateOnRule]
		[TypeConverter(typeof(ExchangeNamesTypeConverter))]
		[Category("Target")]
		[ExchangeNameRule()]
		public string				DeliverToQueue
		{
			get { return(queueName); }
			set { queueName = value; }
		}		

		[Category("Inputs")]
		public MessageQueryType QueryType
		{
			get{ return queryType; }
			set{ queryType = value; IsValid(true); }
		}


		[ArrayNotEmptyRule()]
		[Category("Inputs")]
		[PropertyEditor(typeof(ExchangeAttributeQueryListEditor))]
		public ExchangeAttributeQuery[] Conditions
		{
			get { return(conditions); }
			set { conditions = value; IsValid(true); }
		}


        [Category("Global Settings")]
        public override Type ExchangeType
        {
            get { return typeof(FilteredExchangeImpl); }
        }

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			// DeliverToQueue is stored under the key "queueName", so this key must stay the same
			// as the one in WriteToStream.
			queueName = stream.GetString("queueName");
			conditions = stream.GetValue<ExchangeAttributeQuery[]>("conditions");
			queryType = stream.GetValue<MessageQueryType>("queryType");
		}

		public override void WriteToStream (ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("queueName", queueName);
			stream.AddValue("conditions", conditions);
			stream.AddValue("queryType", queryType);
		}

        public override ExchangeHierarchy[] GetExchangeHierarchy()
        {
            return new ExchangeHierarchy[] { new ExchangeHierarchy("target", this, DeliverToQueue) };
        }
	}
}
