namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Older stored form of CacheSearchMode, read from configurations saved before it.
	/// </summary>
	public enum SearchMode {
		ExcludeOverflow,
		IncludeOverflow
	}
}
