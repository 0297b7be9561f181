namespace JalteZa.Core.Messaging {
	/// <summary>
	/// A custom query that works out its result itself from the plain exchange operations, so any
	/// exchange can answer it.
	/// </summary>
	public interface IProcessingExchangeCustomQuery : IExchangeCustomQuery {
		Message[] GetResult(IMessageExchange exchange);
	}
}
