using System;

namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Tells the relational mapper whether the tables of a type are still current since the last check,
    /// so it can skip the schema check.
    /// </summary>
    public interface TypeCurrentChecker
    {
        TypeCheckResult IsTypeCurrent(string connectionString, DateTime lastCheck, Type type);
    }
}
