namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Older stored form of SourceStorageMode, read from configurations saved before it.
	/// </summary>
	public enum OverflowMode {
		AllObjects,
		DoNotOverflow,
		OverflowOnly
	}
}
