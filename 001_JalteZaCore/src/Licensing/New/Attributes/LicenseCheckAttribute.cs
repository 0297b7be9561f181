using System;

namespace JalteZa.Core.Licensing.New.Attributes
{
    /// <summary>
    /// Designates a method as subject to a license check.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class LicenseCheckAttribute : Attribute
    {
        private string displayName;

        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }

        /// <summary>
        /// The display name is stored as given, with no check for null.
        /// </summary>
        public LicenseCheckAttribute(string displayName)
        {
            this.displayName = displayName;
        }
    }
}
