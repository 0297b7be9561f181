using System.Drawing;
using JalteZa.Framework;

namespace JalteZa.Core
{
    /// <summary>
    /// A one-way link between two components of a model; a link leaving a multi-path component
    /// names the path it follows. Stored with ObjectStorage.
    /// </summary>
    public interface IComponentLink : IValid, IStorable
    {
        event LinkMoved OnLinkMoved;
        event LinkChanged OnLinkChanged;

        IComponentModel Model { get; set; }
        IOrchestrationComponent SourceComponent { get; }
        IOrchestrationComponent DestinationComponent { get; }
        string SourceComponentID { get; set; }
        string DestinationComponentID { get; set; }
        string Path { get; }
        string Description { get; set; }
        Color OverideLinkColor { get; set; }

        void ClearWayPoints();
        void InsertWayPoint(int afterWhich, PointF waypoint);
        void AddWayPoint(PointF wayPoint);
        void RemoveWayPoint(int which);
        int WayPointCount { get; }
        PointF[] WayPoints { get; }
        PointF this[int index] { get; set; }

        int SourcePortNumber { get; set; }
        int DestinationPortNumber { get; set; }
    }
}
