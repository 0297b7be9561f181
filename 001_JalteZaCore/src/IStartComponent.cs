/*
 * Single-path component that starts a run with the given data.
 */
using JalteZa.Core.Data;

namespace JalteZa.Core
{
    public interface IStartComponent : ISinglePathComponent
    {
        void DoStart(IData data);
    }
}
