namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Sort direction of messages ordered by an attribute.
	/// </summary>
	public enum MessageExchangeOrder {
		Ascending,
		Decending
	}
}
