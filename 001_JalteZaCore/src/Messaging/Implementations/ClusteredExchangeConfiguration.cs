/*
 * Configures and builds a ClusteredExchange from a local target name and a list of server
 * addresses. DeliverToQueue is persisted under "queueName" and the server list under
 * "serversInCluster". Create resolves the target name through GetTemplateQueueName and hands the
 * exchange the same array that the property holds. Validation reports a missing or empty server
 * list.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Messaging;
using JalteZa.Framework;

namespace JalteZa.Core.Messaging.Implementations
{
	public class ClusteredExchangeConfiguration : AbstractExchangeConfiguration
	{

		private string[] serversInCluster;
		private string queueName;

		[PropertyIndex(0),
		Category("Global Settings")]
		public override Type ExchangeType
		{
			get
			{
				return typeof(ClusteredExchange);
			}
		}

		/// <summary>
		/// Sets neither the server list nor the target name; both come from the properties or from
		/// ReadFromStream.
		/// </summary>
		public ClusteredExchangeConfiguration(string exchangeName,  bool isTemplateConfiguration, bool isExternalConfig,  KeyGenerationStrategy messageKeyGenerationStrategy) : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
		}

		public ClusteredExchangeConfiguration()
		{
		}

		public override IMessageDeliveryTarget Create(string name)
		{
			// The stored array itself is passed on, so later changes to its elements reach an
			// exchange that is already built.
			IMessageDeliveryTarget deliverTo = MessageExchangeFactory.GetExchangeTargetInternal(ExchangeUtils.GetTemplateQueueName(base.ExchangeName, name, this.DeliverToQueue));
				
			return (IMessageDeliveryTarget)new ClusteredExchange( deliverTo, this.serversInCluster);
		}

		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			return new ExchangeHierarchy[]{ new ExchangeHierarchy( "target", this, this.DeliverToQueue) };
		}

		[PropertyIndex(4),
		Category("Target")]
		public string[] ServersInCluster
		{
			get
			{
				return this.serversInCluster;
			}
			set
			{
				this.serversInCluster = value;
			}
		}

		[StringNotEmptyRule()]
		[ExchangeNameRule()]
		[PassTemplateOnRule()]
		[PropertyIndex(3),
		Category("Target"),
		TypeConverter(typeof(ExchangeNamesTypeConverter))]
		public string DeliverToQueue
		{
			get
			{
				return this.queueName;
			}
			set
			{
				this.queueName = value;
			}
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// The as cast gives null when the stored value is not a string array, and
			// RunValidation then reports the missing list.
			serversInCluster = stream.GetValue( "serversInCluster", typeof( string[])) as string[];
			queueName = stream.GetString( "queueName");
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue( "serversInCluster", this.serversInCluster);
			stream.AddValue( "queueName", this.queueName);
		}

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();

			// Null and zero length are treated alike: either one adds one reason.
			if ( this.serversInCluster == null || this.serversInCluster.Length == 0 )
			{
				reasons.Add( new InvalidReason( this, "You must have atleast one server in your cluster"));
			}

			return reasons.GetInvalidReasons();
		}

	}
}
