/*
 * Sizeable annotation component with a border colour, a border width and rounded-corner settings.
 */
using System.Drawing;

namespace JalteZa.Core
{
    public interface IRectangleComponent : ISizeableAnnotationComponent
    {
        Color BorderColor { get; set; }
        float BorderWidth { get; set; }
        bool RoundedCorners { get; set; }
    }
}
