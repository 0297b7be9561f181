/*
 * Adds ITransactionalMessageExchange, whose lease members AbstractDeliveryFilter already forwards.
 */
namespace JalteZa.Core.Messaging {
	public abstract class Filter:AbstractExchangeFilter , ITransactionalMessageExchange {
		protected Filter(IMessageDeliveryTarget deliverTo):base(deliverTo) {
		}
	}
}
