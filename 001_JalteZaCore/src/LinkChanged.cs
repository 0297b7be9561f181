/*
 * Delegate signalled with the link that changed.
 */
namespace JalteZa.Core
{
    public delegate void LinkChanged(IComponentLink source);
}
