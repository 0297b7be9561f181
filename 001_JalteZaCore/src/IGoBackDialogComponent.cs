/*
 * Multi-path dialog component that names the path used for going back.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data;

    public interface IGoBackDialogComponent : IMultiPathComponent, IOrchestrationComponent
    {
        string GoBackPath { get; }
    }
}
