namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Where an exchange configuration applies.
	/// </summary>
	public enum ConfigurationType {
		DefaultLocal,
		Server,
		SpecificLocal
	}
}
