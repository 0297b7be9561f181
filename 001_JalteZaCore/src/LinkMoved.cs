/*
 * Delegate signalled with the link that moved.
 */
namespace JalteZa.Core
{
    public delegate void LinkMoved(IComponentLink source);
}
