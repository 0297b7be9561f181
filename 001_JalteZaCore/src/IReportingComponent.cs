/*
 * Single-path process component that captures the data for reporting.
 */
namespace JalteZa.Core
{
    using JalteZa.Core.Data;

    public interface IReportingComponent : ISinglePathProcessComponent, ISinglePathLinkableComponent
    {
        void Capture(IData data);
    }
}
