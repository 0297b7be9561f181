/*
 * Kind of connection a context describes: standard or OLAP.
 */
namespace JalteZa.Framework.DataLayer
{
    public enum ConnectionContextType { Standard, OLAP };
}
