using System;
using System.Collections.Generic;
using System.Data;

namespace JalteZa.Framework.DataLayer
{
    /// <summary>
    /// Represents a strongly typed list of IDataParameter objects that can be accessed by index.
    /// </summary>
    [Serializable]
    public class DataParameterList : List<IDataParameter>
    {
    }
}
