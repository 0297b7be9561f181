using System;

namespace JalteZa.Core.Utilities.PropertySheets
{
    /// <summary>
    /// Hides a property unless another property of the same object has the given value.
    /// For example: HideIfValueIsNot("Type", EscalationKind.Schedule)
    /// </summary>
    public class HideIfValueIsNotAttribute : ConditionalHideAttribute
    {
        string propertyName;
        object value;

        /// <param name="propertyName">A property on the same class that it is located</param>
        /// <param name="value">the only value of that property that shows this one</param>
        public HideIfValueIsNotAttribute(string propertyName, object value)
        {
            this.propertyName = propertyName;
            this.value = value;
        }

        public override bool IsHidden(object editingObject)
        {
            return !object.Equals(GetPropertyValue(editingObject, propertyName), value);
        }

        /// <summary>
        /// Several of these attributes may sit on one member without replacing each other.
        /// </summary>
        public override object TypeId
        {
            get
            {
                return string.Format("HideIfValueIsNot({0},{1})", this.propertyName, this.value);
            }
        }
    }
}
