namespace JalteZa.Core.Messaging {
	/// <summary>
	/// How an ExchangeAttributeQuery compares a message attribute with its value.
	/// </summary>
	public enum MessageQueryAttributeQueryType {
		IsNotNull,
		IsNull,
		Exists,
		DoesNotExist,
		Equals,
		EqualsWithoutCase,
		DoesNotEqual,
		GreaterThan,
		LessThan,
		GreaterThanOrEqualTo,
		LessThanOrEqualTo,
		Contains,
		ContainsWithoutCase,
		EqualsToOtherField
	}
}
