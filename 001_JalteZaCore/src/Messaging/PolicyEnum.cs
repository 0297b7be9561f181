namespace JalteZa.Core.Messaging {
	/// <summary>
	/// What a policy cache limits: the number of messages or their total size.
	/// </summary>
	public enum PolicyEnum {
		ByCount,
		BySize
	}
}
