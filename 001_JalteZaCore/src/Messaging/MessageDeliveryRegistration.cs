/*
 * In-memory exchange that accepts only listener declarations and, on each put, makes sure the
 * watched queue's target is wrapped in a LocalInterceptorFilter so later puts to that queue reach
 * the listeners.
 */
namespace JalteZa.Core.Messaging {
    using System;

    using JalteZa.Framework;

    /// <summary>
	/// Summary description for MessageDeliveryRegistration.
	/// </summary>
	public class MessageDeliveryRegistration : InMemoryExchangeImpl {

        /// <summary>
        /// LocalInterceptorFilter looks up the registration exchange under this name.
        /// </summary>
        public static string EXCHANGE_NAME = "LBME.MessageListenerRegistration";

		public MessageDeliveryRegistration() : base(KeyGenerationStrategy.Guid) {
		}

        protected override void DoPut(Message message) {

			MessageDeliveryListenerDeclaration declaration=message.PayLoad as MessageDeliveryListenerDeclaration;

			// Checked before storing, so a rejected message is never kept.
			if (declaration==null) throw new Exception("only messages that are MessageDeliveryListenerDeclaration are allowed in this exchange");

			base.DoPut(message);

            IMessageDeliveryTarget target = MessageExchangeFactory.GetExchangeTarget(declaration.ListeningToQueue);

			// A queue already wrapped keeps its interceptor, so a second declaration for the same
			// queue does not stack another wrapper.
			if (target is LocalInterceptorFilter) {
				//don't wrap the interceptor
			} else {
				LocalInterceptorFilter localWatchingTarget=new LocalInterceptorFilter(declaration.ListeningToQueue, target);
				// From here on, puts to this queue name go through the interceptor, which still
				// forwards to the original target first.
				MessageExchangeFactory.SetOverrideMessageExchange(declaration.ListeningToQueue, localWatchingTarget);
			}
		}
	}
}
