/*
 * End component that carries a settable DataMappingCollection.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data;
    using JalteZa.Core.Data.DataTypes;

    public interface IMappingEndComponent : IEndComponent, ILinkableComponent
    {
        DataMappingCollection Mapping { get; set; }
    }
}
