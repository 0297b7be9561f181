/*
 * Configures and builds an exchange that copies each message to up to four other exchanges. The
 * first two names carry StringNotEmptyRule and the last two are optional. All four are persisted
 * after the base fields under "deliveryQueue" to "deliveryQueue4". Create resolves every non-empty
 * name and rejects any that resolves to this exchange itself. It then hands the resulting list, in
 * slot order, to a BranchingExchangeImpl.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;

using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Security;

namespace JalteZa.Core.Messaging
{
	public class BranchingExchangeConfiguration : AbstractExchangeConfiguration
	{
		/// <summary>
		/// Slot fields one to four hold unresolved exchange names in the order they are delivered
		/// to.
		/// </summary>
		private string linkedQueueOne;
		private string linkedQueueTwo;
		private string linkedQueueThree;
		private string linkedQueueFour;

		public BranchingExchangeConfiguration()
		{		}

		/// <summary>
		/// Fills only the first two slots; the third and fourth stay null until they are set
		/// through their properties or read from a stream.
		/// </summary>
		public BranchingExchangeConfiguration(string exchangeName,  bool isTemplateConfiguration, bool isExternalConfig,  KeyGenerationStrategy messageKeyGenerationStrategy, string targetQueue, string secondTarget) : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
			this.linkedQueueOne = targetQueue;
			this.linkedQueueTwo = secondTarget;
		}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			this.linkedQueueOne = stream.GetString("deliveryQueue");
			this.linkedQueueTwo = stream.GetString("deliveryQueue2");
            this.linkedQueueThree = stream.GetString("deliveryQueue3");
            this.linkedQueueFour = stream.GetString("deliveryQueue4");
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			// Each slot has its own key, and ReadFromStream must use the same four keys to restore
			// the slots.
			stream.AddValue("deliveryQueue", this.linkedQueueOne);
			stream.AddValue("deliveryQueue2", this.linkedQueueTwo);
            stream.AddValue("deliveryQueue3", this.linkedQueueThree);
            stream.AddValue("deliveryQueue4", this.linkedQueueFour);
		}

		[StringNotEmptyRule()]
		[ExchangeNameRule()]
		[PassTemplateOnRule()]
		[PropertyIndex(3),
		TypeConverter(typeof(ExchangeNamesTypeConverter))]
		public string PrimaryDeliveryTarget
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

		[StringNotEmptyRule()]
		[ExchangeNameRule()]
		[PassTemplateOnRule()]
		[PropertyIndex(4),
		TypeConverter(typeof(ExchangeNamesTypeConverter))]
		public string DeliveryTargetTwo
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

        /// <summary>
        /// Optional: this property has no StringNotEmptyRule, and Create skips it when it is null
        /// or empty.
        /// </summary>
        [ExchangeNameRule()]
		[PropertyIndex(5),
        PassTemplateOnRule()]
        [TypeConverter(typeof(ExchangeNamesTypeConverter))]
        public string DeliveryTargetThree
        {
            get
            {
                return this.linkedQueueThree;
            }
            set
            {
                this.linkedQueueThree = value;
            }
        }

		[PropertyIndex(5),
        PassTemplateOnRule()]
        [TypeConverter(typeof(ExchangeNamesTypeConverter))]
        [ExchangeNameRule()]
        public string DeliveryTargetFour
        {
            get
            {
                return this.linkedQueueFour;
            }
            set
            {
                this.linkedQueueFour = value;
            }
        }


		public override IMessageDeliveryTarget Create(string name)
		{
			// Resolves the primary name first; it is always added, so the built exchange has at
			// least one target.
			string target = ExchangeUtils.GetTemplateQueueName(base.ExchangeName, name, this.PrimaryDeliveryTarget);
			// Case-insensitive self check: a resolved name equal to this exchange's name throws
			// before any exchange is built. The same check repeats for each optional slot.
			if (target.ToLower().Equals(base.ExchangeName.ToLower()))
			{
				throw new Exception(Translate.This("cannot create an alias target over itself") + ": " + target);
			}

			List<IMessageDeliveryTarget> deliveryTargets = new List<IMessageDeliveryTarget>();			

			IMessageDeliveryTarget exchangeToDeliverTo = MessageExchangeFactory.GetExchangeTargetInternal(target);
			deliveryTargets.Add(exchangeToDeliverTo);

			// Null and empty slots are skipped, so order is kept without gaps. Example: primary
			// "A", second "", third "C" and fourth null give the targets [A, C].
			if (!string.IsNullOrEmpty(this.DeliveryTargetTwo))
			{
				IMessageDeliveryTarget deliverToTwo = null;

				// The shared target variable is overwritten for each slot, so the exception
				// message names the slot that failed.
				target = ExchangeUtils.GetTemplateQueueName(base.ExchangeName, name, this.DeliveryTargetTwo);
				if (target.ToLower().Equals(base.ExchangeName.ToLower())) throw new Exception(Translate.This("cannot create an alias target over itself") + ": " + target);

				deliverToTwo = MessageExchangeFactory.GetExchangeTargetInternal(target);

				deliveryTargets.Add(deliverToTwo);
			}

            if (!string.IsNullOrEmpty(this.DeliveryTargetThree))
            {
                IMessageDeliveryTarget targetThree = null;

                target = ExchangeUtils.GetTemplateQueueName(base.ExchangeName, name, this.DeliveryTargetThree);
                if (target.ToLower().Equals(base.ExchangeName.ToLower())) throw new Exception(Translate.This("cannot create an alias target over itself") + ": " + target);

                targetThree = MessageExchangeFactory.GetExchangeTargetInternal(target);

                deliveryTargets.Add(targetThree);
            }

            if (!string.IsNullOrEmpty(this.DeliveryTargetFour))
            {
                IMessageDeliveryTarget targetFour = null;

                target = ExchangeUtils.GetTemplateQueueName(base.ExchangeName, name, this.DeliveryTargetFour);
                if (target.ToLower().Equals(base.ExchangeName.ToLower())) throw new Exception(Translate.This("cannot create an alias target over itself") + ": " + target);

                targetFour = MessageExchangeFactory.GetExchangeTargetInternal(target);

                deliveryTargets.Add(targetFour);
            }

			// The array order sets the order in which BranchingExchangeImpl puts each message.
			return (IMessageDeliveryTarget)new BranchingExchangeImpl(deliveryTargets.ToArray());
		}

		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			List<ExchangeHierarchy> hierarchy = new List<ExchangeHierarchy>();

			hierarchy.Add(new ExchangeHierarchy("primary target", this, this.PrimaryDeliveryTarget));

			// The optional slots are listed when they are not null, each labelled "alternate"; the
			// primary is always listed first.
			if (this.DeliveryTargetTwo != null)
			{
				hierarchy.Add(new ExchangeHierarchy("alternate", this, this.DeliveryTargetTwo));
			}

            if (this.DeliveryTargetThree != null)
            {
                hierarchy.Add(new ExchangeHierarchy("alternate", this, this.DeliveryTargetThree));
            }

            if (this.DeliveryTargetFour != null)
            {
                hierarchy.Add(new ExchangeHierarchy("alternate", this, this.DeliveryTargetFour));
            }

			return hierarchy.ToArray();
		}

		/// <summary>
		/// Returns null, adding no reasons of its own.
		/// </summary>
		protected override InvalidReason[] RunValidation()
		{
			return null;
		}

		[PropertyIndex(0),
		Category("Global Settings")]
		public override Type ExchangeType
		{
			get
			{
				// Reports the type that Create instantiates.
				return typeof(BranchingExchangeImpl);
			}
		}
	}
}
