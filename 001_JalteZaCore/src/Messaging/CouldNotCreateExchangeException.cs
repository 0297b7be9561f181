/*
 * Raised when an exchange cannot be resolved or created, for example for a missing configuration
 * or a malformed remote URL. The serialization constructor lets binary serialization restore it.
 */
using System;
using System.Runtime.Serialization;

namespace JalteZa.Core.Messaging
{
	[Serializable]
	public class CouldNotCreateExchangeException : Exception
	{
		public CouldNotCreateExchangeException()
		{
		}

		public CouldNotCreateExchangeException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		public CouldNotCreateExchangeException(string message)
			: base(message)
		{
		}

		public CouldNotCreateExchangeException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
