using System;
using System.Collections.Generic;

namespace JalteZa.Framework.DataLayer
{
    /// <summary>
    /// Represents a strongly typed list of JoinCriteria objects that can be accessed by index.
    /// </summary>
    [Serializable]
    public class JoinCriteriaList : List<JoinCriteria>
    {
    }
}
