/*
 * Node in a tree of mapping definitions. It targets a property of a type, which may be an array,
 * holds both its own input definitions and those for its children, and links to its parent.
 */
using System;
using JalteZa.Framework;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IWaveDefinition : IValidWithNofication, IStorable
    {
        Type TargetType { get; set; }
        string TargetPropertyName { get; set; }
        bool TargetPropertyIsArray { get; set; }

        string NameToChildren { get; set; }
        string FullNameToChildren { get; }

        DataDefinitionCollection InputDefinitionsForChildren { get; }

        DataDefinitionCollection InputDefinitions { get; set; }

        IWaveDefinition ParentDefinition { get; }
    }
}
