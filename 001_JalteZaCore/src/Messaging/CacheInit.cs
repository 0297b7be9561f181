namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Older stored form of CacheInitMode, read from configurations saved before it.
	/// </summary>
	public enum CacheInit {
		DoNotLoad,
		LoadFromOverflow
	}
}
