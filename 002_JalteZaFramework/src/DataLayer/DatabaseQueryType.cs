/*
 * Kinds of query statement stored in one byte; None is zero.
 */
namespace JalteZa.Framework.DataLayer
{
    public enum DatabaseQueryType : byte {
        None, Insert, Delete, Update, Select, SelectJoin,
        SelectDistinct
    };
}
