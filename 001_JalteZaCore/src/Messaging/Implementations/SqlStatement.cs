namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// A statement that renders itself as SQL text.
    /// </summary>
    public interface SqlStatement
    {
        string GetSql();
    }
}
