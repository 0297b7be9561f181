/*
 * Delivery target that keeps nothing and returns the message's ID unchanged, assigning none when
 * it is missing.
 */
using System;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging {
	
	/// <summary>
	/// Summary description for NullStorageTargetImpl.
	/// </summary>
	public class NullStorageTargetImpl : IMessageDeliveryTarget {
		
		public String Put(Message message) {
			return message.ID;
		}

		public String GetInfo() {
			return MessageExchangeFactory.GetNameForExchange(this)+"  "+Translate.This("null storage");
		}

	}
}
