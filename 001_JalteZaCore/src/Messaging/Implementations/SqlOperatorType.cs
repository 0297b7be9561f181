namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// How a SqlWhereCondition compares a field with its value or with another field.
    /// </summary>
    public enum SqlOperatorType
    {
        Equals,
        EqualsWithoutCase,
        DoesNotEqual,
        DoesNotEqualWithoutCase,
        Exists,
        DoesNotExist,
        IsNull,
        IsNotNull,
        GreaterThan,
        GreaterThanOrEqualTo,
        LessThan,
        LessThanOrEqualTo,
        EqualsToOtherField,
        DoesNotEqualToOtherField,
        GreaterThanOtherField,
        GreaterThanOrEqualsToOtherField,
        LessThanOtherField,
        LessThanOrEqualsToOtherField
    }
}
