/*
 * Annotation component with a settable floating-point size.
 */
using System.Drawing;

namespace JalteZa.Core
{
    public interface ISizeableAnnotationComponent : IAnnotationComponent
    {
        SizeF Size { get; set; }
    }
}
