/*
 * Go-back dialog component that decides from the data whether it is skipped.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data;

    public interface IGoBackSkippableDialogComponent : IGoBackDialogComponent, IMultiPathComponent, IOrchestrationComponent
    {
        bool SkipMe(IData data);
    }
}
