using System;
using System.Reflection;
using JalteZa.Framework.Translation;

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

        /// <summary>
        /// Reads the named property of the editing object, as BoolConditionalHideAttribute does.
        /// </summary>
        internal static object GetPropertyValue(object editingObject, string propertyName)
        {
            PropertyInfo realPropertyInfo = editingObject.GetType().GetProperty(propertyName, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);

            if (realPropertyInfo == null)
                throw new Exception(Translate.This("the method that gets the hide value is not valid") + " : " + propertyName);

            return realPropertyInfo.GetValue(editingObject, null);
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
