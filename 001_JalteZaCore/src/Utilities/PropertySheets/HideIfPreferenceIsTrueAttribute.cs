using System;

namespace JalteZa.Core.Utilities.PropertySheets
{
    /// <summary>
    /// Hides a property while the designer preference of the given name is true.
    /// </summary>
    public class HideIfPreferenceIsTrueAttribute : ConditionalHideAttribute
    {
        string preferenceName;

        /// <param name="preferenceName">name of a designer preference (IDesignerPreferences indexer)</param>
        public HideIfPreferenceIsTrueAttribute(string preferenceName)
        {
            this.preferenceName = preferenceName;
        }

        public override bool IsHidden(object editingObject)
        {
            object value = DesignerPreferencesAccessor.GetValue(preferenceName);
            return value is bool && (bool)value;
        }

        /// <summary>
        /// Several of these attributes may sit on one member without replacing each other.
        /// </summary>
        public override object TypeId
        {
            get
            {
                return string.Format("HideIfPreferenceIsTrue({0})", this.preferenceName);
            }
        }
    }
}
