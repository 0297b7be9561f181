/*
 * Sends each message to every target in array order and returns the message's own ID, ignoring the
 * IDs the targets return.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Messaging;

namespace JalteZa.Core.Messaging
{
	public class BranchingExchangeImpl : IMessageDeliveryTarget
	{
		private readonly IMessageDeliveryTarget[] deliverTo;

		public BranchingExchangeImpl( IMessageDeliveryTarget[] deliverTo  )
		{
			this.deliverTo = deliverTo;
		}

		#region IMessageDeliveryTarget Members

		public string Put(Message message)
		{
			// An exception from one target stops the loop, so later targets do not get the
			// message.
			foreach( IMessageDeliveryTarget mb in this.deliverTo ) mb.Put(message);
			return message.ID;
		}

		public string GetInfo()
		{
			string info = MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This("Branching");
			foreach( IMessageDeliveryTarget mb in this.deliverTo ) info = info + Environment.NewLine + mb.GetInfo();
			return info;
		}
		#endregion
	}
}
