/*
 * Two-way include or exclude flag; Include is first, so it is the default value.
 */
using System;

namespace JalteZa.Core.Data.DataTypes
{
    [Serializable]
    public enum IncludeOrExclude
    {
        Include,
        Exclude
    }
}
