using System.Drawing;

namespace JalteZa.Core
{
    /// <summary>
    /// Raised when a component is moved to a new location on the diagram.
    /// </summary>
    public delegate void ComponentMoved(IOrchestrationComponent component, PointF location);
}
