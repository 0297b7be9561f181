using System;
using JalteZa.Core.Data;

namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Database-specific schema work of the relational mapper: checking (and with fix, creating or
    /// altering) tables and relationships, and choosing how a .NET type is stored in a column.
    /// </summary>
    public interface IRelationalMappingDriverInfo
    {
        void CheckTableStructure(string connectionString, TableStructure t, bool fix);
        void CheckRelationship(string connectionString, TableRelationship r, bool fix);
        IRelationalMappingFieldConverter GetMappingConverter(Type t);
    }
}
