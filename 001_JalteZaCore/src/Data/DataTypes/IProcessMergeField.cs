/*
 * Merge field variant that also takes a DataDefinition array through SetupDataDefinitions.
 */
namespace JalteZa.Core.Data.DataTypes
{
    public interface IProcessMergeField : IMergeField
    {
        void SetupDataDefinitions(DataDefinition[] allDefinitions);
    }
}
