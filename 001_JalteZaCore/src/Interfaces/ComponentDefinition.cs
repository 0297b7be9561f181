using JalteZa.Core.Utilities;

namespace JalteZa.Core.Interfaces
{
    /// <summary>
    /// A validation message for the web client, with how badly it breaks the model.
    /// </summary>
    public class ModelInvalidReason
    {
        private string reason;
        private ComponentValidity validLevel;

        public string Reason
        {
            get { return reason; }
            set { reason = value; }
        }

        public ComponentValidity ValidLevel
        {
            get { return validLevel; }
            set { validLevel = value; }
        }
    }

    /// <summary>
    /// This signals which components are attached to other components.  
    /// The paths are the names of the paths going out from a given component
    /// </summary>
    public class ComponentNode
    {
        /// <summary>
        /// outboundPaths has no accessor, so only ComponentID reaches the client.
        /// </summary>
        private string componentID;
        private string[] outboundPaths;

        public string ComponentID
        {
            get { return componentID; }
            set { componentID = value; }
        }
    }

    /// <summary>
    /// Only Id, Label and WayPoints have accessors; the endpoint and port fields are never exposed.
    /// </summary>
    public class ComponentPath
    {
        private string id;
        private string fromComponentID;
        private string toComponentID;
        private int fromPort;
        private string fromPath;
        private string toPort;
        private string label;
        private WayPoint[] wayPoints;

        public string Id
        {
            get { return id; }
            set { id = value; }
        }

        public string Label
        {
            get { return label; }
            set { label = value; }
        }

        public WayPoint[] WayPoints
        {
            get { return wayPoints; }
            set { wayPoints = value; }
        }
    }

    /// <summary>
    /// One bend point of a drawn connection, in canvas coordinates.
    /// </summary>
    public class WayPoint
    {
        private int x;
        private int y;

        public int X
        {
            get { return x; }
            set { x = value; }
        }

        public int Y
        {
            get { return y; }
            set { y = value; }
        }
    }
    /// <summary>
    /// Defintion of each component within a model
    /// </summary>
    public class ComponentDefinition
    {
        private string componentID;
        private string componentName;
        private string iconURL;
        /// <summary>
        /// Components are not drop targets unless a caller sets this.
        /// </summary>
        private bool isDropTarget = false;
        /// <summary>
        /// A new definition reports Valid until a caller records a validation result.
        /// </summary>
        private ComponentValidity isValid = ComponentValidity.Valid;
        private string invalidReason;
        private string[] paths;
        private int x;
        private int y;
        private bool canEdit;
        private string editURL;
        private bool canDelete;
        private bool canMoveUp;
        private bool canMoveDown;

        public string ComponentID
        {
            get { return componentID; }
            set { componentID = value; }
        }

        public string ComponentName
        {
            get { return componentName; }
            set { componentName = value; }
        }

        /// <summary>
        /// Name of image to render.  This is based on the name of the .Net type
        /// </summary>
        public string IconURL
        {
            get { return iconURL; }
            set { iconURL = value; }
        }
        /// <summary>
        /// Is this a target to drop other components on
        /// </summary>
        public bool IsDropTarget
        {
            get { return isDropTarget; }
            set { isDropTarget = value; }
        }
        /// <summary>
        /// Is this component valid
        /// </summary>
        public ComponentValidity IsValid
        {
            get { return isValid; }
            set { isValid = value; }
        }
        /// <summary>
        /// if not valid why
        /// </summary>
        public string InvalidReason
        {
            get { return invalidReason; }
            set { invalidReason = value; }
        }
        /// <summary>
        /// All paths that exit the component
        /// </summary>
        public string[] Paths
        {
            get { return paths; }
            set { paths = value; }
        }
        /// <summary>
        /// X position of component when its placed on the drawing canvas
        /// </summary>
        public int X
        {
            get { return x; }
            set { x = value; }
        }
        /// <summary>
        /// Y position of componenet when its placed on drawing canvas
        /// </summary>
        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public bool CanEdit
        {
            get { return canEdit; }
            set { canEdit = value; }
        }

        public string EditURL
        {
            get { return editURL; }
            set { editURL = value; }
        }

        public bool CanDelete
        {
            get { return canDelete; }
            set { canDelete = value; }
        }

        public bool CanMoveUp
        {
            get { return canMoveUp; }
            set { canMoveUp = value; }
        }

        public bool CanMoveDown
        {
            get { return canMoveDown; }
            set { canMoveDown = value; }
        }
    }
}
