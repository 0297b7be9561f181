namespace JalteZa.Core.Messaging {
	/// <summary>
	/// Anything a message can be handed to: a store, a filter in front of one, or a sink such as mail or a file.
	/// </summary>
	public interface IMessageDeliveryTarget {
		/// <summary>
		/// Delivers the message and returns the ID it was delivered under.
		/// </summary>
		string Put(Message message);
		/// <summary>
		/// A short description of the target and where it delivers to.
		/// </summary>
		string GetInfo();
	}
}
