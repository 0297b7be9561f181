/*
 * Byte-sized search operators: comparison flags that combine, so Not|Equal is 3, and And/Or
 * joiners.
 */
using System;

namespace JalteZa.Framework.DataLayer
{
    [Flags]
    public enum SearchCriteriaInfoOperator : byte {
        None = 0, Equal = 1, Not = 2, GreaterThan = 4, LowerThan = 8, Like = 16
    }

    public enum SearchCriteriaOperator : byte {
        None, And, Or
    }
}
