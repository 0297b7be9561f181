using System;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;

namespace JalteZa.Core
{
    /// <summary>
    /// Mapping definition that loops over a source array (built by TargetArrayArrayBuilder) and
    /// maps each item into the target array.
    /// </summary>
    public interface IContainerMappingDefinition : IWaveDefinition
    {
        ArrayBuilderDataType TargetArrayArrayBuilder { get; set; }

        /// <summary>
        /// Maps every item of forEachArray and returns the mapped items as an array.
        /// </summary>
        Array DoMapping(IData currentData, Array forEachArray);
    }
}
