/*
 * Delegate signalled with the component model that changed.
 */
namespace JalteZa.Core
{
    public delegate void ModelChanged(IComponentModel model);
}
