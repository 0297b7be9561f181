namespace JalteZa.Core.Messaging {
	/// <summary>
	/// The type of an attribute value; each name equals the CLR type name it stands for (ExchangeAttribute parses it from value.GetType().Name).
	/// </summary>
	public enum MessageAttributeType {
		None,
		Boolean,
		DateTime,
		Decimal,
		Int16,
		Int32,
		Int64,
		String,
		TimeSpan
	}
}
