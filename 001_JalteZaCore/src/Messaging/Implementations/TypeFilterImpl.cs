/*
 * Passes a message to its delivery target only when the message's payload type attribute equals
 * the configured type name. A missing attribute or a different name throws, so the caller learns
 * that the message was not forwarded.
 */
using System;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging.Implementations
{
    public class TypeFilterImpl : Filter
    {
        private string _typename;

        public TypeFilterImpl(IMessageDeliveryTarget deliverTo, string typename) : base (deliverTo)
        {
            _typename = typename;
        }

        public override string GetInfo()
        {
            return MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This("Type Filter") + " " + Environment.NewLine + this.DeliverTo.GetInfo(); 
        }

        public override string Put(Message message)
        {
            ExchangeAttribute ea = message.GetAttribute(Message.PAYLOAD_TYPE);
            if (ea == null)
                throw new Exception("message doesn't contain attribute " + Message.PAYLOAD_TYPE);
            // string.Compare is case-sensitive here, so "Order" does not match "order". The cast
            // throws if the attribute value is not a string.
            if ( string.Compare( (string) ea.Value, _typename) == 0)
            {
                return base.Put(message);
            }
            else
            throw new Exception("message type name doesn't match");
        }


    }
}
