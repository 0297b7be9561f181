namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Why a message left a cache.
	/// </summary>
	public enum CachedMessageRemovedBy {
		APICall,
		CacheLogic
	}
}
