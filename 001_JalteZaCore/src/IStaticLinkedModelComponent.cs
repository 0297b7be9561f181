/*
 * Linked model component tied to a named model, with settable mappings for the data sent at start
 * and the data returned afterwards.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data.DataTypes;

    public interface IStaticLinkedModelComponent : ILinkedModelComponent, ISinglePathComponent, ILinkableComponent
    {
        string ComponentModelName { get; set; }
        DataMappingCollection StartMapping { get; set; }
        LinkReturnMappingDataTypeCollection ReturnMapping { get; set; }
    }
}
