/*
 * Base contract for diagram components: it covers model membership, position, a background colour
 * override, name, description and ID, and it declares move and change events.
 */
using JalteZa.Framework;
using System.Drawing;

namespace JalteZa.Core
{
    public interface IOrchestrationComponent : IValidWithNofication
    {
        event ComponentMoved OnComponentMoved;
        event ComponentChanged OnComponentChanged;	

        IComponentModel Model { get; set; }

        PointF Location { get; set; }
        Color OverrideBackgroundColor { get; set; }

        string Name { get; set;}
        string Description { get; set;}
        string Id { get; set;}
    }
}
