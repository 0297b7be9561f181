/*
 * Sends each call first to the active exchange through the base Filter; when that call throws, it
 * repeats the call on the passive exchange. Every operation follows this pattern, including
 * writes, reads, removals and pops. The passive exchange is used only as a fallback. A successful
 * Put therefore reaches the active side alone, and the two stores can hold different messages.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Messaging;

namespace JalteZa.Core.Messaging.Implementations
{
	public class ActivePassiveExchange : Filter
	{
		/// <summary>
		/// Typed as IMessageExchange because the fallback needs Get, Pop, Remove and Contains. The
		/// two-argument constructor's cast throws when the passive target lacks that interface.
		/// </summary>
		private IMessageExchange passiveTarget;

		public ActivePassiveExchange(IMessageDeliveryTarget deliverTo) : base(deliverTo)
		{		}

		public ActivePassiveExchange(IMessageDeliveryTarget deliverTo, IMessageDeliveryTarget passiveTarget) : base(deliverTo)
		{
			this.passiveTarget = (IMessageExchange)passiveTarget;
		}


		public override string GetInfo()
		{
			return MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This("Active/Passive Exchange") + " " + Environment.NewLine + this.DeliverTo.GetInfo();
		}


		/// <summary>
		/// The catch takes every exception type; an exception from the passive side propagates to
		/// the caller.
		/// </summary>
		public override string Put(Message message)
		{
			try
			{
				return base.Put(message);
			}
			catch
			{
				return this.passiveTarget.Put(message);
			}
		}

		public override bool Contains(string id)
		{
			try
			{
				return base.Contains(id);
			}
			catch
			{
				return this.passiveTarget.Contains(id);
			}
		}


		public override Message Get(string ID)
		{
			try
			{
				return base.Get(ID);
			}
			catch
			{
				return this.passiveTarget.Get(ID);
			}
		}


		public override Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
		{
			try
			{
				return base.Get(attributes, queryType);
			}
			catch
			{
				return this.passiveTarget.Get(attributes, queryType);
			}
		}

		public override Message[] Get(int count)
		{
			try
			{
				return base.Get(count);
			}
			catch
			{
				return this.passiveTarget.Get(count);
			}
		}

		public override Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
		{
			try
			{
				return base.Get(count, attributeToOrderBy, order);
			}
			catch
			{
				return this.passiveTarget.Get(count, attributeToOrderBy, order);
			}
		}

		public override Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
		{
			try
			{
				return base.Get(count, attributes, queryType, attributeToOrderBy, order);
			}
			catch
			{
				return this.passiveTarget.Get(count, attributes, queryType, attributeToOrderBy, order);
			}
		}


		/// <summary>
		/// When the active removal succeeds, the passive exchange is not touched.
		/// </summary>
		public override void Remove(string ID)
		{
			try
			{
				base.Remove(ID);
			}
			catch
			{
				this.passiveTarget.Remove(ID);
			}
		}

		public override void Remove(string[] IDs)
		{
			try
			{
				base.Remove(IDs);
			}
			catch
			{
				this.passiveTarget.Remove(IDs);
			}
		}

		public override void Remove(Message m)
		{
			try
			{
				base.Remove(m);
			}
			catch
			{
				this.passiveTarget.Remove(m);
			}
		}


		/// <summary>
		/// A Pop that fails on the active side pops from the passive one, so the returned message
		/// can come from either store.
		/// </summary>
		public override Message Pop()
		{
			try
			{
				return base.Pop();
			}
			catch
			{
				return this.passiveTarget.Pop();
			}
		}

		public override Message Pop(string ID)
		{
			try
			{
				return base.Pop(ID);
			}
			catch
			{
				return this.passiveTarget.Pop(ID);
			}
		}

		public override Message[] Pop(int count)
		{
			try
			{
				return base.Pop(count);
			}
			catch
			{
				return this.passiveTarget.Pop(count);
			}
		}
	}
}
