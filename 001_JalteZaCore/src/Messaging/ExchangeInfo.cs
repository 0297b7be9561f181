/*
 * Snapshot of one cached exchange for the listings built by
 * MessageExchangeFactory.GetExchangeInfo. Count stays -1 when it is not requested or cannot be
 * read, and External stays true when no configuration name matches.
 */
using System;

namespace JalteZa.Core.Messaging
{
	[Serializable]
	public class ExchangeInfo
	{
		private long count = -1;
		private string exchangeType;
		private string exchangeName;
		private bool external = true;

		public string ExchangeType
		{
			get => exchangeType;
			set => exchangeType = value;
		}

		public string ExchangeName
		{
			get => exchangeName;
			set => exchangeName = value;
		}

		public long Count
		{
			get => this.count;
			set => this.count = value;
		}

		public bool External
		{
			get => this.external;
			set => this.external = value;
		}
	}
}
