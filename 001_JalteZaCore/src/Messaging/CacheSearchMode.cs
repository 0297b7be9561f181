namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Whether a cache also searches its source exchange.
	/// </summary>
	public enum CacheSearchMode {
		IncludeSource,
		ExcludeSource
	}
}
