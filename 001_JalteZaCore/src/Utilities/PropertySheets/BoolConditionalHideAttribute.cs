using System;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities.PropertySheets
{
    /// <summary>
    /// This attribute will hide a method if a field named is a bool and when converted either true or false will hide the method
    /// For example: HideMethod("AmITrue", BoolConditionalHideType.HideIfTrue) will hide if the field is true, BoolConditionalHideType.HideIfFalse will hide if it is false
    /// This is a simple wwitch attribute very usefull for hiding a method on toggle switches
    /// Do not forget to add a refreshproperties attribute to the switch element and the hide ode elements attribute so that it does not rebuilt the whole property sheet
    /// </summary>
    public class BoolConditionalHideAttribute : ConditionalHideAttribute
    {
        string fieldName;
        BoolConditionalHideType typeOfHide;
        /// <summary>
        /// Hide a method if a condition is met, the field must exist as a property and be a bool
        /// </summary>
        /// <param name="fieldName">A property on the same class that it is located</param>
        /// <param name="typeOfHide">varies how the hide is actually handled</param>
        public BoolConditionalHideAttribute(string fieldName, BoolConditionalHideType typeOfHide)
        {
            this.fieldName = fieldName;
            this.typeOfHide = typeOfHide;
        }
        /// <summary>
        /// A Hide is performed when the object is converted to a bool and the bool is equal to the typeOfHide
        /// </summary>
        /// <param name="editingObject">the object to check if we are hiding</param>
        /// <returns>bool value of methodIsHidden</returns>
        public override bool IsHidden(object editingObject)
        {
            object o = GetPropertyValue(editingObject, fieldName);
            // A property that is missing or not returning a bool throws rather than leaving the
            // member visible.
            if (!(o is bool))
                throw new Exception (Translate.This("the property named") + " \"" + fieldName + "\" " +Translate.This("on component must return a bool"));
            return typeOfHide == BoolConditionalHideType.HideIfTrue ? (bool)o : !(bool)o;
        }

        /// <summary>
        /// the object that represents the value that we currently hide
        /// </summary>
        public override object TypeId
        {
            get
            {
                // Including the type of hide and the field name lets several of these attributes
                // sit on one member without replacing each other.
                return string.Format("{0}({1})", this.typeOfHide, this.fieldName);
            }
        }
    }
}
