/*
 * Single-path component that returns the names of the definitions it removes.
 */
namespace JalteZa.Core
{
    public interface ISinglePathDataRemoved : ISinglePathComponent
    {
        string[] RemoveDefinitions();
    }
}
