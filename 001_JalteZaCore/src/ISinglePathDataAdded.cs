/*
 * Single-path component that reports the data definitions it adds.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data;

    public interface ISinglePathDataAdded : ISinglePathComponent
    {
        DataDefinition[] GetAddedData();
    }
}
