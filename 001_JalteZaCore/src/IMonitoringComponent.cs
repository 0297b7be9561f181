/*
 * Multi-path component that runs a health check on the current data and lists its healthy paths.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IMonitoringComponent : ILinkableComponent, IMultiPathDataAdded
    {
        MonitoringHealthResult RunHealthMonitor(IData currentData);
        string[] GetHealthyPaths();
    }
}
