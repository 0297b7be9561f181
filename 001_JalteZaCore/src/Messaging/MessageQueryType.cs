namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Whether a message must match all or any of the attribute queries.
	/// </summary>
	public enum MessageQueryType {
		All,
		Any
	}
}
