/*
 * Returns a copy of every message in an exchange with the payload left out, keeping each message's
 * ID, attributes and posting date.
 */
using System.Collections.Generic;

namespace JalteZa.Core.Messaging
{
	public class AllEmptyMessagesQuery : IProcessingExchangeCustomQuery
	{
		public AllEmptyMessagesQuery()
		{
		}


        #region IProcessingExchangeCustomQuery Members

        public string Description
        {
            get { return "Gets empty messages from the messages"; }
        }

        public Message[] GetResult(IMessageExchange exchange)
        {
            List<Message> ret = new List<Message>();
            foreach (string id in exchange.List)
            {
                Message m = exchange.Get(id);
                // A new Message with a null payload is built rather than altering m, so only the
                // body is dropped from the result.
                Message newMessage = new Message(m.ID, null, m.Attributes, m.DatePosted);
                ret.Add(newMessage);
            }

            return ret.ToArray();
        }

        #endregion
    }
}
