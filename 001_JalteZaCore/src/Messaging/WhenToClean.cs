namespace JalteZa.Core.Messaging {
	/// <summary>
	/// When a transactional file exchange looks for expired leases.
	/// </summary>
	public enum WhenToClean {
		CheckOnChange,
		CheckOnTime
	}
}
