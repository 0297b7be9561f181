using System;
using System.Collections.Generic;

namespace JalteZa.Framework.DataLayer
{
    /// <summary>
    /// Represents a strongly typed list of SearchCriteriaInfo objects that can be accessed by index.
    /// </summary>
    [Serializable]
    public class SearchCriteriaInfoList : List<SearchCriteriaInfo>
    {
    }
}
