namespace JalteZa.Core.Interfaces
{
    /// <summary>
    /// Defines a component that would be available for a user to drag into their model
    /// Used by the web clients to display available components in the component tree
    /// </summary>
    public class ComponentTypeDefinition
    {
        /// <summary>
        /// TypeName names the type to create when the component is dropped on the model.
        /// </summary>
        private string name;
        private string typeName;
        private string imageURL;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }

        public string ImageURL
        {
            get { return imageURL; }
            set { imageURL = value; }
        }
    }
}
