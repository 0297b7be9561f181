/*
 * Array-to-array mapping process: Run takes the data and a target Array and returns an Array, and
 * the source and target array types are exposed alongside the input definitions.
 */
using System;
using JalteZa.Framework;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IMultipleValueMappingProcess : IValidWithNofication, IStorable
    {
        System.Type TargetArrayType { get; }
        System.Type SourceArrayDataType { get; }

        DataDefinitionCollection InputDefinitions { get; set; }

        IContainerMappingDefinition PrimaryDefinition { get; }

        Array Run(IData data, Array target);
    }
}
