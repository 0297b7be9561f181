namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Where an output writer target writes.
	/// </summary>
	public enum OutputWriterType {
		Console,
		Debug,
		Trace
	}
}
