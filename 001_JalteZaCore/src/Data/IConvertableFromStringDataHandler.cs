/*
 * Single-value data handler that can also convert a string into a value object.
 */
namespace JalteZa.Core.Data
{
    using System;

    public interface IConvertableFromStringDataHandler : ISingleValueDataHandler, IDataHandler
    {
        object Convert(string fromString);
    }
}
