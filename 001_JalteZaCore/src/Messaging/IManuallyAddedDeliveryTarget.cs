namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Marks a target that was placed into the factory by hand; MessageExchangeFactory.ClearCache keeps it.
	/// </summary>
	public interface IManuallyAddedDeliveryTarget : IMessageDeliveryTarget {
	}
}
