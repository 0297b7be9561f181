using System;

namespace JalteZa.Core.Utilities.PropertySheets
{
    /// <summary>
    /// Hides a property while another property of the same object is null.
    /// </summary>
    public class HideIfPropertyNullAttribute : ConditionalHideAttribute
    {
        string propertyName;

        /// <param name="propertyName">A property on the same class that it is located</param>
        public HideIfPropertyNullAttribute(string propertyName)
        {
            this.propertyName = propertyName;
        }

        public override bool IsHidden(object editingObject)
        {
            return GetPropertyValue(editingObject, propertyName) == null;
        }

        /// <summary>
        /// Several of these attributes may sit on one member without replacing each other.
        /// </summary>
        public override object TypeId
        {
            get
            {
                return string.Format("HideIfPropertyNull({0})", this.propertyName);
            }
        }
    }
}
