/*
 * End component that exposes a settable resulting path and read-only resulting definitions.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data;

    public interface IDialogWorkflowEndComponent : IEndComponent, ILinkableComponent
    {
        string ResultingPath { get; set; }
        DataDefinition[] ResultingDefinitions { get; }
    }
}
