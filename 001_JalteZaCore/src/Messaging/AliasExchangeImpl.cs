/*
 * Adds only a description to Filter: GetInfo puts this exchange's name above the target's own
 * info, which may span several lines.
 */
using System;
using JalteZa.Framework;
using JalteZa.Core.Messaging;

namespace JalteZa.Core.Messaging
{
	public class AliasExchangeImpl : Filter
	{

		public AliasExchangeImpl(IMessageDeliveryTarget deliverTo) : base(deliverTo)
		{		}




		public override string GetInfo()
		{
			return MessageExchangeFactory.GetNameForExchange(this) + "  AliasConfiguration"  +  Environment.NewLine + this.DeliverTo.GetInfo();
		}
	}
}
