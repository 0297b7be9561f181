using System;

namespace JalteZa.Core
{
    /// <summary>
    /// Attaches a help link to a component, several links may be given.
    /// </summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
    public class ComponentHelpLinkAttribute : Attribute
    {
        private String link;

        /// <summary>
        /// Several instances may sit on one target because AllowMultiple is true, so code reading
        /// help links must expect an array of them.
        /// </summary>
        public ComponentHelpLinkAttribute(String link)
        {
            this.link = link;
        }

        /// <summary>
        /// The help link for the component
        /// </summary>
        public String Link
        {
            get { return link; }
            set { link = value; }
        }
    }
}
