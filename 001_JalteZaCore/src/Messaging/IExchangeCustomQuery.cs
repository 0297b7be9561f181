namespace JalteZa.Core.Messaging {
	/// <summary>
	/// A query or command an exchange runs in its own way (IMessageExchange.Get and RunCommand).
	/// </summary>
	public interface IExchangeCustomQuery {
		string Description { get; }
	}
}
