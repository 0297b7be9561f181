/*
 * Link adjusting styles; Calculate is first, so it is the default value.
 */
namespace JalteZa.Core
{
    public enum LinkAdjustingStyle
    {
        Calculate,
        End,
        Scale,
        Stretch
    }
}
