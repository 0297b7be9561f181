/*
 * Maps a DbType and size to a provider type name, with a flag for whether mapping is supported.
 */
using System.Data;

namespace JalteZa.Framework.DatabaseDrivers
{
    public interface IDbTypeConverter
    {
        string GetProviderType(DbType dbType, int size);
        bool SupportDbTypeConvertion { get; }
    }
}
