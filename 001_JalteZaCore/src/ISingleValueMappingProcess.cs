/*
 * Mapping process whose Run produces one object from data, with TargetType as the expected type, a
 * primary definition, and settable input definitions.
 */
using System;
using JalteZa.Framework;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface ISingleValueMappingProcess : IValidWithNofication, IStorable
    {
        Type TargetType { get; }
        ISingleMappingDefinition PrimaryDefinition { get; }

        DataDefinitionCollection InputDefinitions { get; set; }

        Object Run(IData data);
    }
}
