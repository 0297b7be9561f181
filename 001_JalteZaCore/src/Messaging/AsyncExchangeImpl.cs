/*
 * Queues each incoming message for later delivery instead of delivering it during the caller's
 * call. Put makes sure the message has an ID, then wraps the message, the target and the error
 * exchange in a DeliveryTarget and adds it to InvokeLater. Invoke on that object later puts the
 * message to the target and falls back to the error exchange.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Messaging;

namespace JalteZa.Core.Messaging
{
	public class AsyncExchangeImpl : Filter
	{
		private readonly IMessageDeliveryTarget errorQueue;

		public AsyncExchangeImpl(IMessageDeliveryTarget deliverTo, IMessageDeliveryTarget errorQueue) : base(deliverTo)
		{
			this.errorQueue = errorQueue;
		}

		public override string Put(Message message)
		{
			// An ID is needed now because it is returned before delivery happens; a null or empty
			// ID gets a new GUID string.
			if ( message.ID == null || message.ID == String.Empty )
			{
				message.ID = Guid.NewGuid().ToString();
			}

			InvokeLater.AddToQueue( new DeliveryTarget( message, this.DeliverTo, this.errorQueue ));
			return message.ID;
		}

		public override string GetInfo()
		{
			return MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This("Async Delivery Exchange") + Environment.NewLine + "  " + Translate.This("Delivery Target") + ": " + this.DeliverTo.GetInfo() + Environment.NewLine + "  " + Translate.This("Error Target") + ": " + this.errorQueue;
		}

	}

	class DeliveryTarget : InvokeThis
	{
		/// <summary>
		/// Set when the object is built, which is 10 ms after the local time of Put.
		/// </summary>
		private DateTime invokeWhen = DateTime.Now.AddMilliseconds(10);
		private string uniqueID = Guid.NewGuid().ToString();
		
		public Message messageToDeliver;
		public IMessageDeliveryTarget deliverTo;
		private readonly static Log log = new Log("JalteZa.Filters.AsyncImpl");
		private readonly IMessageDeliveryTarget errorQueue;

		public DeliveryTarget(Message messageToDeliver, IMessageDeliveryTarget deliverTo, IMessageDeliveryTarget errorQueue)
		{
			this.messageToDeliver = messageToDeliver;
			this.deliverTo = deliverTo;
			this.errorQueue = errorQueue;
		}

		#region InvokeThis Members

		public void Invoke()
		{
			try
			{
				this.deliverTo.Put( this.messageToDeliver );
			}
			catch( Exception e )
			{
				try
				{
					this.errorQueue.Put( this.messageToDeliver );
				}
				catch( Exception )
				{
					// If the error exchange fails too, the first delivery exception is logged and
					// nothing else happens to the message.
					log.LogError( this, e, "could not deliver message" );
				}
			}
		}

		public DateTime InvokeWhen
		{
			get
			{
				return this.invokeWhen;
			}
		}

		public string UniqueID
		{
			get
			{
				return this.uniqueID;
			}
		}

		#endregion
	}
}
