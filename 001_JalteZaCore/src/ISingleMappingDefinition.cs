/*
 * Node in a mapping definition tree. It holds mapping assignments and child wave definitions, each
 * of which can be replaced as an array or changed one item at a time. DoMapping builds an object
 * from data, and ShouldRun decides from the data whether the mapping applies.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface ISingleMappingDefinition : IWaveDefinition
    {
        IMappingAssignment[] MappingAssignments { get; set; }
        void AddMappingAssignment(IMappingAssignment assignment);
        void RemoveMappingAssignment(IMappingAssignment assignment);

        IWaveDefinition[] SubDefinitions { get; set; }
        void AddSubDefinition(IWaveDefinition def);

        void RemoveSubDefinition(IWaveDefinition def);

        object DoMapping(IData data);
        bool ShouldRun(IData data);
        IWaveDefinition[] GetDefsForProperty(string name);
        string DiagramImageFileName { get; set; }
    }
}
