using System.Xml.Serialization;

namespace JalteZa.Core.Interfaces
{
    /// <summary>
    /// Tells the "Category Sidebar" in the web view how to build the trees used to find components to drag out on the main page.
    /// </summary>
    public class CategoryTreeNode
    {
        /// <summary>
        /// Root and child nodes share this type, so the tree can nest to any depth.
        /// </summary>
        private string name;
        private CategoryTreeNode[] childNodes;

        /// <summary>
        /// This will be used by the web page as the name of the node
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// These are all the child nodes of this node
        /// </summary>
        public CategoryTreeNode[] ChildNodes
        {
            get { return childNodes; }
            set { childNodes = value; }
        }
    }
}
