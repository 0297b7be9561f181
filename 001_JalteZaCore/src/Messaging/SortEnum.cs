namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Which messages a policy cache evicts first.
	/// </summary>
	public enum SortEnum {
		Oldest,
		LastAccessed,
		LeastAccessed,
		Biggest
	}
}
