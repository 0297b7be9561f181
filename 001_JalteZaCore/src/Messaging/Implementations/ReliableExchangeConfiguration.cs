/*
 * Holds and persists the settings for a reliable exchange: the names of a delivery target, a local
 * storage exchange and an error queue, plus a retry limit and a delay between retries. The names
 * and retry settings are exposed as property-sheet properties. ReadFromStream and WriteToStream
 * save them under fixed keys, after the base class's own fields. Create resolves the three names
 * through MessageExchangeFactory and hands the resulting exchanges to a new ReliableExchangeImpl.
 * GetExchangeHierarchy reports the same three names as labelled children.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Security;
using System.Diagnostics.CodeAnalysis;

using Environment = JalteZa.Framework.Translation.Translate;

namespace JalteZa.Core.Messaging.Implementations
{
	/// <summary>
	/// Responsible for providing ReliableExchangeImpl
	/// that delivers incoming messages to a target exchange,
	/// storing and retrying those that cannot be delivered.
	/// </summary>
	public class ReliableExchangeConfiguration : AbstractExchangeConfiguration
	{
		/// <summary>
		/// Name of the exchange that messages are delivered to; exposed as DeliverToQueue and
		/// persisted under the key deliveryQueue.
		/// </summary>
		string linkedQueueOne;
		/// <summary>
		/// Name of the exchange that holds undelivered messages; exposed as StoreToQueue and
		/// persisted under the key localStorageQueue.
		/// </summary>
		string linkedQueueTwo;
		string errorQueueName;
		/// <summary>
		/// Defaults kept by the no-parameter and six-argument constructors: 100 retries and a
		/// one-minute gap, since the TimeSpan arguments are days, hours, minutes, seconds.
		/// </summary>
		int retryAttempts = 100;
		TimeSpan timeBetweenRetries = new TimeSpan (0, 0, 1, 0);

		/// <summary>
		/// This is a required no-parameter constructor for proper persistence.
		/// </summary>
		public ReliableExchangeConfiguration ()
		{
		}
		
		/// <summary>
		/// Sets only the two linked queue names, leaving the error queue name null and the retry
		/// count and delay at their defaults.
		/// </summary>
		public ReliableExchangeConfiguration (string exchangeName,
							bool isTemplateConfiguration,
							bool isExternalConfig,
							KeyGenerationStrategy messageKeyGenerationStrategy,
							string linkedQueueOne,
							string linkedQueueTwo)

			: base (exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
			this.linkedQueueOne = linkedQueueOne;
			this.linkedQueueTwo = linkedQueueTwo;
		}		
		public ReliableExchangeConfiguration (string exchangeName,
							bool isTemplateConfiguration,
							bool isExternalConfig,
							KeyGenerationStrategy messageKeyGenerationStrategy,
							string linkedQueueOne,
							string linkedQueueTwo,
							string errorQueueName,
							int retryAttempts,
							TimeSpan timeBetweenRetries)

			: base (exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
			this.linkedQueueOne = linkedQueueOne;
			this.linkedQueueTwo = linkedQueueTwo;
			this.errorQueueName = errorQueueName;
			this.retryAttempts = retryAttempts;
			this.timeBetweenRetries = timeBetweenRetries;

		}
		
		public override void ReadFromStream (ObjectReadStream stream)
		{
			// Base fields are read first, mirroring WriteToStream. The keys differ from the
			// property names and must stay identical in both methods, or a saved value will not be
			// found under its key.
			base.ReadFromStream (stream);

			this.linkedQueueOne = stream.GetString ("deliveryQueue");
			this.linkedQueueTwo = stream.GetString ("localStorageQueue");
			this.errorQueueName = stream.GetString ("errorQueue");
			this.retryAttempts = stream.GetInt32 ("retryAttempts");
			// GetValue returns object, hence the cast; the type argument tells the stream which
			// type to rebuild.
			this.timeBetweenRetries = (TimeSpan)stream.GetValue ("timeBetweenRetries", typeof (TimeSpan));
		}    
		
		public override void WriteToStream (ObjectWriteStream stream)
		{
			base.WriteToStream (stream);

			stream.AddValue ("deliveryQueue", this.linkedQueueOne);
			stream.AddValue ("localStorageQueue", this.linkedQueueTwo);
			stream.AddValue ("errorQueue", this.errorQueueName);
			stream.AddValue ("retryAttempts", this.retryAttempts);
			stream.AddValue ("timeBetweenRetries", this.timeBetweenRetries);
		}


		[TypeConverter (typeof (ExchangeNamesTypeConverter))]
		[PassTemplateOnRule]
		[StringNotEmptyRule] [ExchangeNameRule]
		[PropertyIndex (3), Category ("Target")]
		public string DeliverToQueue
		{
			get
			{
				return this.linkedQueueOne;
			}
			set
			{
				this.linkedQueueOne = value;
			}
		}

		[TypeConverter (typeof (ExchangeNamesTypeConverter))]
		[PassTemplateOnRule]
		[StringNotEmptyRule] [ExchangeNameRule]
		[PropertyIndex (4), Category ("Target")]
		public string StoreToQueue
		{
			get
			{
				return this.linkedQueueTwo;
			}
			set
			{
				this.linkedQueueTwo = value;
			}
		}

		[TypeConverter (typeof (ExchangeNamesTypeConverter))]
		[PassTemplateOnRule]
		[StringNotEmptyRule] [ExchangeNameRule]
		[PropertyIndex (5), Category ("Target")]
		public string ErrorQueueName
		{
			get
			{
				return this.errorQueueName;
			}
			set
			{
				this.errorQueueName = value;
			}
		}

		[Category ("Exchange Configuration")]
		public int RetryAttempts
		{
			get
			{
				return this.retryAttempts;
			}
			set
			{
				this.retryAttempts = value;
			}
		}

		[Category ("Exchange Configuration")]
		public TimeSpan TimeBetweenRetries
		{
			get
			{
				return this.timeBetweenRetries;
			}
			set
			{
				this.timeBetweenRetries = value;
			}
		}

		/// <summary>
		/// This method implements the Create method of the
		/// IExchangeConfiguration interface.  It instantiates the ReliableExchangeImpl.
		/// </summary>
		public override IMessageDeliveryTarget Create (string name)
		{
			// Each configured name is combined with this configuration's ExchangeName and the
			// requested instance name through ExchangeUtils.GetTemplateQueueName before lookup.
			// The delivery and error queues are fetched only as delivery targets. Local storage is
			// fetched as a full IMessageExchange because ReliableExchangeImpl lists, reads and
			// removes stored messages.
			IMessageDeliveryTarget deliverTo = MessageExchangeFactory.GetExchangeTargetInternal (
				ExchangeUtils.GetTemplateQueueName (ExchangeName, name, this.DeliverToQueue));

			IMessageExchange localStorage = MessageExchangeFactory.GetExchangeInternal (
				ExchangeUtils.GetTemplateQueueName (ExchangeName, name, this.StoreToQueue));

			IMessageDeliveryTarget errorQueue = MessageExchangeFactory.GetExchangeTargetInternal (
				ExchangeUtils.GetTemplateQueueName (ExchangeName, name, this.ErrorQueueName));

			// The implementation is always given KeyGenerationStrategy.Guid, whatever strategy
			// this configuration was built with.
			return new ReliableExchangeImpl (deliverTo, localStorage, errorQueue, this.RetryAttempts,
				this.TimeBetweenRetries, KeyGenerationStrategy.Guid);
		}

		#region AbstractExchangeConfiguration Overrides

		protected override InvalidReason[] RunValidation ()
		{
			// Returns null, so this class adds no validation reasons of its own.
			return null;
		}

		#endregion

		#region IExchangeConfiguration Members
		[Category ("Global Settings"), PropertyIndex (0)]
		public override Type ExchangeType
		{
			get
			{
				// Matches the type that Create constructs.
				return typeof (ReliableExchangeImpl);
			}
		}
		
		#endregion
		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			// Lists the linked exchanges in the order target, local storage, errors. It uses the
			// configured names as they stand, not the template-resolved names that Create looks
			// up.
			ExchangeHierarchy[] children = {
												   new ExchangeHierarchy("target", this, this.DeliverToQueue),
												   new ExchangeHierarchy("local storage", this, this.StoreToQueue),
												   new ExchangeHierarchy("errors", this, this.ErrorQueueName),
											   };
			return children;
		}
	}
}
