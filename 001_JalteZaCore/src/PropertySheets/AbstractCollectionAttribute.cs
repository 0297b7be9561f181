/*
 * Base attribute through which a collection property names the item types it accepts.
 */
using System;

namespace JalteZa.Core.PropertySheets
{
    public abstract class AbstractCollectionAttribute : Attribute
    {
        public abstract Type[] ItemTypes { get; }
    }
}
