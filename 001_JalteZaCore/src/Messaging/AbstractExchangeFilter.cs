using JalteZa.Framework.Translation ;
using JalteZa.Core.Util;

namespace JalteZa.Core.Messaging {
	public abstract class AbstractExchangeFilter: AbstractDeliveryFilter, IMessageExchange  {
        #region Constructors/Destructors
        protected AbstractExchangeFilter(IMessageDeliveryTarget deliverTo):base(deliverTo)
		{
		}
        #endregion
    }
}
