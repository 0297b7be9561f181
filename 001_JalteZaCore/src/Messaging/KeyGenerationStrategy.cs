namespace JalteZa.Core.Messaging {
	/// <summary>
	/// How AbstractExchange makes an ID for a message put without one.
	/// </summary>
	public enum KeyGenerationStrategy {
		Guid,
		Sequence,
		TimeStamp
	}
}
