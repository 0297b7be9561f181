using System;

namespace JalteZa.Framework
{
    /// <summary>
    /// This attribute must be attached to properties defined in generated plugin 
    /// configurator to indicate, which argument of delegated method it is associated with.
    /// The value of this attribute is an index of argument in the delegated method.
    /// During generation of delegate method, wrapper method (defined in the configurator) is invoked
    /// with specific arguments. The values of these arguments are filled into corresponding properties
    /// in the configurator accourding to indexes specified in these attributes. After delegated method 
    /// completed, it result is passed to generated wrapper method via the same configurator.
    /// </summary>
    public class ArgumentPropertyIndexAttribute: Attribute
    {
        /// <summary>
        /// Zero-based argument position in the delegated method, matching the attribute description
        /// above.
        /// </summary>
        private int index;

        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// The index is not range-checked here; a negative or too large value is only caught where
        /// it is used.
        /// </summary>
        public ArgumentPropertyIndexAttribute(int index)
        {
            this.index = index;
        }
    }
}
