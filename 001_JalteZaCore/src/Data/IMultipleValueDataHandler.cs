using System;

namespace JalteZa.Core.Data
{
    /// <summary>
    /// Marks the handler of a type with several values (properties): the finder descends into
    /// its properties and it may be stored externally.
    /// </summary>
    public interface IMultipleValueDataHandler : IDataHandler
    {
    }
}
