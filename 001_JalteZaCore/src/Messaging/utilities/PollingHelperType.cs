namespace JalteZa.Core.Messaging.utilities {
	/// <summary>
	/// What a PollingHelper reads on each run: all messages, those posted since the last run, those also matching its queries, or popped messages.
	/// </summary>
	public enum PollingHelperType {
		All,
		NewOnly,
		Filtered,
		Pop
	}
}
