/*
 * Filters messages by their attributes. Put forwards a message to the base Filter only when it
 * matches the configured conditions under the query type. GetInfo lists those conditions, followed
 * by the target's own description.
 */
using System;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// Summary description for Filter.
	/// </summary>
	public class FilteredExchangeImpl : Filter
	{
		private ExchangeAttributeQuery[]		conditions;
		private MessageQueryType queryType;

		public FilteredExchangeImpl(IMessageDeliveryTarget deliverTo, ExchangeAttributeQuery[] conditions, MessageQueryType queryType) : base(deliverTo)
		{
			this.conditions = conditions;
			this.queryType = queryType;
		}

		override public string Put( Message message ) 
		{
			if ( ExchangeAttributeQuery.IsMatch( message, conditions, queryType ) )
				return base.Put( message );

			// A message that does not match is not passed on, and the caller gets the literal "not
			// match" instead of a message ID.
			return "not match";
		}

		public override string GetInfo()
		{
			string cond = "";

			foreach( ExchangeAttributeQuery q in conditions )
				cond += "key '" + q.Attribute.Key + "' " + q.QueryType + " '" + q.Attribute.Value + "'" + Environment.NewLine;

			return "FilteredExchange '" + 
                MessageExchangeFactory.GetNameForExchange(this) +
                "' has the following conditions:" + Environment.NewLine + cond + Environment.NewLine + DeliverTo.GetInfo();
		}


	}
}
