using System;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Drawing.Design;
using System.Windows.Forms;

namespace JalteZa.Framework.CustomPropertyGrid
{
    /// <summary>
    /// Attached to mark an entity attribute as required or not
    /// </summary>
    public class RequiredAttribute : System.Attribute
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public RequiredAttribute() 
        {
        }
    }

    /// <summary>
    /// Attached to strings nad Integers to allow inline editor palettes
    /// </summary>
    public class SpecialEditorAttribute : System.Attribute
    {
        /// <summary>
        /// Default Constructor
        /// </summary>
        public SpecialEditorAttribute() { }
    }
}
