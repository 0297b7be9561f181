/*
 * Two attributes tell a collection editor which item types may be added: one for day patterns and
 * one for time patterns. Each returns the type list given to its constructor. When no list was
 * given, it looks up every public type deriving from its base pattern each time ItemTypes is read.
 */
using System;
using JalteZa.Framework.Utilities;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Data.DataTypes
{
    public class DayPatternCollectionAttribute : AbstractCollectionAttribute
    {
        Type[] _availableTypes = null;

        public DayPatternCollectionAttribute()
        { }

        public DayPatternCollectionAttribute(Type[] availableTypes)
        {
            this._availableTypes = availableTypes;
        }

        public override Type[] ItemTypes
        {
            get
            {
                // Only the null left by the parameterless constructor triggers the lookup; an
                // empty array passed in is returned as is and offers no types.
                if (_availableTypes != null) return _availableTypes;
                else return JalteZa.Framework.Utilities.TypeUtilities.FindAllPublicTypes(typeof(DayPattern));
            }
        }
    }

    public class TimePatternCollectionAttribute : AbstractCollectionAttribute
    {
        Type[] _availableTypes = null;

        public TimePatternCollectionAttribute()
        { }

        public TimePatternCollectionAttribute(Type[] availableTypes)
        {
            this._availableTypes = availableTypes;
        }

        public override Type[] ItemTypes
        {
            get
            {
                if (_availableTypes != null) return _availableTypes;
                else return JalteZa.Framework.Utilities.TypeUtilities.FindAllPublicTypes(typeof(TimePattern));
            }
        }
    }
}
