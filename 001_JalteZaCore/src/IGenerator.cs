/*
 * Dynamic type definition that also lists the namespaces it uses and the type code handlers it
 * produces.
 */
using JalteZa.Framework;


namespace JalteZa.Core
{
    public interface IGenerator : IDynamicTypeDefinition
    {
        string[] UsedNamespaces { get; }
        ITypeCodeHandler[] GetTypes();
    }
}
