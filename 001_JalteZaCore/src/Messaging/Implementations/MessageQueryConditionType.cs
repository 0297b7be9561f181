namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// How the conditions of a where set are joined: and, otherwise or.
    /// </summary>
    public enum MessageQueryConditionType
    {
        And,
        Or
    }
}
