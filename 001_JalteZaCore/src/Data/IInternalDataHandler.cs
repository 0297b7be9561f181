using System;

namespace JalteZa.Core.Data
{
    /// <summary>
    /// Marks the handler of a type that is internal to the product: it may not be an input or
    /// output of an external (invokable) model.
    /// </summary>
    public interface IInternalDataHandler : IDataHandler
    {
    }
}
