using System;

namespace JalteZa.Core.Utilities.PropertySheets
{
    /// <summary>
    /// Hides a property while another property of the same object has the given value.
    /// For example: HideIfValueIs("WinFormSize", WinFormSize.Default)
    /// </summary>
    public class HideIfValueIsAttribute : ConditionalHideAttribute
    {
        string propertyName;
        object value;

        /// <param name="propertyName">A property on the same class that it is located</param>
        /// <param name="value">the value of that property that hides this one</param>
        public HideIfValueIsAttribute(string propertyName, object value)
        {
            this.propertyName = propertyName;
            this.value = value;
        }

        public override bool IsHidden(object editingObject)
        {
            return object.Equals(GetPropertyValue(editingObject, propertyName), value);
        }

        /// <summary>
        /// Several of these attributes may sit on one member without replacing each other.
        /// </summary>
        public override object TypeId
        {
            get
            {
                return string.Format("HideIfValueIs({0},{1})", this.propertyName, this.value);
            }
        }
    }
}
