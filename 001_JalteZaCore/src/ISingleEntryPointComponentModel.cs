/*
 * Component model with a single starting component, exposed as InitialComponent.
 */
using JalteZa.Framework;

namespace JalteZa.Core
{
    public interface ISingleEntryPointComponentModel : IComponentModel
    {
        IStartComponent InitialComponent { get; }
    }
}
