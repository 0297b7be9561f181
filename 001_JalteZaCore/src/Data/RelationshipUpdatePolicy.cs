using System;

namespace JalteZa.Core.Data
{
    /// <summary>
    /// When the related objects of a relationship are written back with their owner.
    /// </summary>
    public enum RelationshipUpdatePolicy
    {
        OnlyDirty, Always, Never
    }
}
