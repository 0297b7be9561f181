/*
 * Supplies the largest form size as a System.Drawing.Size.
 */
using System.Drawing;

namespace JalteZa.Core
{
    public interface IFormSizeProvider
    {
        Size MaxFormSize { get; }
    }
}
