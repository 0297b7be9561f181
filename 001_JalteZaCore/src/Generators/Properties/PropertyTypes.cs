/*
 * Lists property accessor kinds and whether a property is required.
 */
namespace JalteZa.Core.Generators.Properties
{
    public enum AccessType
    {
        Get,
        Set,
        GetSet
    }

    public enum PropertyRule
    {
        Required,
        Generally
    }
}
