using System;
using System.Collections.Generic;

namespace JalteZa.Framework.DataLayer
{
    /// <summary>
    /// Represents a strongly typed list of DatabaseQuery objects that can be accessed by index.
    /// </summary>
    [Serializable]
    public class DatabaseQueryList : List<DatabaseQuery>
    {
    }
}
