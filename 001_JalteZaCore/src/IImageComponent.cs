/*
 * Rectangle component that also exposes a background image.
 */
using System.Drawing;

namespace JalteZa.Core
{
    public interface IImageComponent : IRectangleComponent
    {
        Image BackgroundImage { get; }
    }
}
