namespace JalteZa.Core.Messaging {
	/// <summary>
	/// What a cache loads when it starts.
	/// </summary>
	public enum CacheInitMode {
		DoNotLoad,
		LoadFromSource,
		AllMessages,
		PrimeCacheFromOverflowOnLoad
	}
}
