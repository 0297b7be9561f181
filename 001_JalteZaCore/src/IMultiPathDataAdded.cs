/*
 * Multi-path component that reports the data definitions it adds on a given path.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data;

    public interface IMultiPathDataAdded : IMultiPathComponent
    {
        DataDefinition[] GetAddedData(string path);
    }
}
