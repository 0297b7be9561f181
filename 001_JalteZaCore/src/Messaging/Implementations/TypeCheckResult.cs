namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Answer of a TypeCurrentChecker: whether the tables of a type still match it.
    /// </summary>
    public enum TypeCheckResult
    {
        NotSure,
        Current,
        NotCurrent
    }
}
