/*
 * Data handler that lists the source types it accepts and converts an object value.
 */
using System;

namespace JalteZa.Core.Data
{
    public interface ISingleValueDataHandler : IDataHandler
    {
        Type[] ConvertFromTypes();
        object Convert(object o);
    }
}
