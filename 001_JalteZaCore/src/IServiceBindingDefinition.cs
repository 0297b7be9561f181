/*
 * Storable settings for a WCF Binding that can be applied to a binding, loaded from a binding, or
 * checked for support of a binding.
 */
using JalteZa.Framework;
using System.ServiceModel.Channels;

namespace JalteZa.Core
{
    public interface IServiceBindingDefinition : IStorable
    {
        void SetupBinding(Binding binding);
        void LoadBinding(Binding binding);
        bool SupportsBinding(Binding binding);
    }
}
