/*
 * Picks a friendly, full or short type name for display.
 */
using System;

namespace JalteZa.Core.Data.TypeEditors {
    [Serializable()]
    public enum DisplayDataTypes {

        FriendlyName = 0,

        FullTypeName = 1,

        ShortTypeName = 2
    }
}
