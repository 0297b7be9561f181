namespace JalteZa.Core.Messaging {
	/// <summary>
	/// How a message payload is serialized.
	/// </summary>
	public enum MessageDataType {
		Serializable,
		Storable,
		XML
	}
}
