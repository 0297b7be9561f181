namespace JalteZa.Core.Messaging {
	/// <summary>
	/// What a cache writes through to its source exchange.
	/// </summary>
	public enum SourceStorageMode {
		DoNotStoreInSource,
		AllObjects,
		SourceOnly
	}
}
