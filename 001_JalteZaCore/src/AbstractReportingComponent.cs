/*
 * Base for reporting components: running one simply hands the incoming data to the abstract
 * Capture method that subclasses implement.
 */
using JalteZa.Framework;
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public abstract class AbstractReportingComponent : AsbtractProcessSavingComponentBase, IReportingComponent
    {
        public abstract void Capture(IData data);

        public override void Run(IData data)
        {
            Capture(data);
        }
    }
}
