/*
 * Marks the forwarding filter as an IMessageExchange; every member already comes from
 * AbstractDeliveryFilter.
 */
using JalteZa.Framework.Translation ;

namespace JalteZa.Core.Messaging {
	public abstract class AbstractExchangeFilter: AbstractDeliveryFilter, IMessageExchange  {
        #region Constructors/Destructors
        protected AbstractExchangeFilter(IMessageDeliveryTarget deliverTo):base(deliverTo)
		{
		}
        #endregion
    }
}
