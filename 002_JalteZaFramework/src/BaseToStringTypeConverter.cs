/*
 * Base for simple converters that pair a type-specific parser with invariant-culture formatting,
 * so the stored text is the same under every locale.
 */
using System;
using System.Globalization;

namespace JalteZa.Framework {
    public abstract class BaseToStringTypeConverter : ObjectStorageSimpleTypeConverter {
        public abstract object ConvertFromString(string value, Type t);

        public virtual string ConvertToString(object o) {
            return Convert.ToString(o, CultureInfo.InvariantCulture);
        }
    }
}
