using System.Collections.Generic;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Generators.Commons
{
    /// <summary>
    /// this class defines constants for categories used in Generators.  Use them to categorize your 
    /// logical process components.
    /// </summary>
    public static class GeneratorsCommonCategories
    {
        /// <summary>
        /// database generators
        /// </summary>
        public const string Database = "Database";
        /// <summary>
        /// XML generators
        /// </summary>
        public const string XML = "XML";
        /// <summary>
        /// generic microsoft generators
        /// </summary>
        public const string Microsoft = "Microsoft";
        /// <summary>
        /// flat file generators
        /// </summary>
        public const string FlatFiles = "Flat Files";
        /// <summary>
        /// generators which are designed to be integrated with enterprise applications
        /// </summary>
        public const string EntResources = "Enterprise Resources";
        /// <summary>
        /// generators which are sharepoint specific
        /// </summary>
        public const string SharePoint = "SharePoint Services";
        /// <summary>
        /// generators which are specific to the authoring environment (like documentation, version control, etc)
        /// </summary>
        public const string Authoring = "Authoring";
        /// <summary>
        /// web services
        /// </summary>
        public const string WebServices = "Web Services";
        /// <summary>
        /// returns an array with all of the categories
        /// </summary>
        public static string[] GetCategories()
        {
            // A new array is returned on each call, so callers may change it without touching
            // these constants.
            string[] names = new string[]
            {
                Database,
                XML,
                Microsoft,
                FlatFiles,
                EntResources,
                SharePoint,
                Authoring,
                WebServices
            };

            return names;
        }
        /// <summary>
        /// returns an array with all of the categories, using 
        /// the translate component
        /// </summary>
        public static string[] GetTranslatedCategories()
        {
            List<string> retval = new List<string>();
            foreach (string str in GetCategories())
            {
                // The result keeps the order of GetCategories, so an index maps back to the
                // untranslated constant.
                retval.Add(Translate.This(str));
            }
            return retval.ToArray();
        }
    }
}
