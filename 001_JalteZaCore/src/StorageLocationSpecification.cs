/*
 * Where the storage location comes from: the default, a specified location, or one given at run
 * time.
 */
namespace JalteZa.Core
{
    public enum StorageLocationSpecification
    {
        Default,
        Specified,
        RuntimeSpecified
    }
}
