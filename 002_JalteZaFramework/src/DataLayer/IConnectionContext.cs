/*
 * Named connection settings: a connection string, a display name, a data provider name and the
 * kind of context.
 */
using System.Security.Permissions;

namespace JalteZa.Framework.DataLayer
{
    public interface IConnectionContext
    {
        string Name { get; set; }

        string ConnectionString { get; set; }

        string DisplayName { get; set; }

        string DataProvider { get; set; }

        ConnectionContextType ContextType { get; set; }
    }
}
