/*
 * Swimlane orientation; Vertical is first, so it is the default value.
 */
namespace JalteZa.Core
{
    public enum SwimlanesOrientation
    {
        Vertical, Horizontal
    }
}
