using JalteZa.Framework;

namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// A relationship of a relational data type property; it gives the mapping attributes
    /// generated code puts on the property.
    /// </summary>
    public interface IRelationship
    {
        AttributeInstanceDefinition[] GetAttributes();
    }
}
