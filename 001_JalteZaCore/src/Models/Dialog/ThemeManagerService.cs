/*
 * Manages two parallel kinds of project resources, themes (.xtheme files under a Themes folder)
 * and templates (.xtemplate files under a Templates folder), with the same add, remove, list, path
 * and load operations for each. Adding and removing go through the project's resource list, and
 * listing filters that list by extension and by the resource's parent folder name. Loading builds
 * the expected file path from the project main file's directory, deserializes the file with
 * ObjectStorage and keeps the object in a cache for its kind, guarded by that cache's own lock.
 * Removing a resource also drops its cache entry, so a later load reads the file again.
 */
using System;
using System.Collections.Generic;
using System.IO;

using JalteZa.Framework;

namespace JalteZa.Core.Models.Dialog{
    internal class ThemeManagerService : IThemeManagerService
    {
        // Themes folder
        private const string themesDirectoryName = "Themes";
        private const string themeFileExtension = ".xtheme";

        // Templates folder
        private const string templatesDirectoryName = "Templates";
        private const string templateFileExtension = ".xtemplate";

        /// <summary>
        /// Supplies the resource list, the main file directory that every path is resolved against,
        /// and the add and remove calls.
        /// </summary>
        private readonly AbstractOrchestrationProject project;

        // Caching
        private readonly object cachedThemesLock = new object();
        /// <summary>
        /// Keys compare case-insensitively, so "Blue" and "BLUE" share one cached theme, matching
        /// the case-insensitive name checks used when removing.
        /// </summary>
        private readonly IDictionary<string, object> cachedThemes =
            new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Templates
        /// </summary>
        private readonly object cachedTemplatesLock = new object();
        /// <summary>
        /// Keyed the same way as the theme cache but guarded by a separate lock, so a theme load
        /// and a template load never wait on each other.
        /// </summary>
        private readonly IDictionary<string, object> cachedTemplates =
            new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        #region Constructors

        public ThemeManagerService(AbstractOrchestrationProject project)
        {
            this.project = project;
        }

        #endregion // Constructors

        #region IThemeManagerService Members

        /// <summary>
        /// Returns the file name without its extension, e.g. "C:\Work\Blue.xtheme" gives "Blue",
        /// which is the name GetTheme, GetThemeFilePath and RemoveTheme take. The project is given
        /// the Themes folder name as the last argument of AddResource.
        /// </summary>
        public string AddTheme(string themeFilePath)
        {
            project.AddResource(themeFilePath, false, true, themesDirectoryName);
            return Path.GetFileNameWithoutExtension(themeFilePath); // name
        }

        /// <summary>
        /// Finds the theme's resource by the same rules GetThemeNames uses and removes it from the
        /// project; the cached object for the name is dropped afterwards whether or not a resource
        /// matched.
        /// </summary>
        public void RemoveTheme(string themeName)
        {
            // Remove the theme
            foreach (Resource r in project.ProjectSetupData.Resources)
            {
                // Resource names are resolved against the main file's directory before the
                // extension, name and folder are tested.
                string path = Path.Combine(project.MainFile.DirectoryName, r.ResourceName);
                // All three tests must pass: the .xtheme extension and the name compare
                // case-insensitively, and the parent folder must end with "\Themes", so a file of
                // the same name elsewhere is left alone.
                if (String.Equals(Path.GetExtension(path), themeFileExtension, StringComparison.OrdinalIgnoreCase) &&
                    String.Equals(Path.GetFileNameWithoutExtension(path), themeName, StringComparison.OrdinalIgnoreCase) &&
                    Path.GetDirectoryName(path).EndsWith(String.Format("\\{0}", themesDirectoryName),
                      StringComparison.OrdinalIgnoreCase))
                {// Matches
                    project.RemoveResource(r);
                    // Only the first matching resource is removed; the loop stops there.
                    break;
                }
            }

            // Clear cache
            lock(cachedThemesLock)
                cachedThemes.Remove(themeName); // Should be fine, but things have been known to change
        }

        /// <summary>
        /// Returns names in the order of the project's resource list, unsorted, or an empty list
        /// when no resource qualifies.
        /// </summary>
        public ICollection<string> GetThemeNames()
        {
            List<string> themeNames = new List<string>();
            foreach (Resource r in project.ProjectSetupData.Resources)
            {
                string path = Path.Combine(project.MainFile.DirectoryName, r.ResourceName);
                if (!String.Equals(Path.GetExtension(path), themeFileExtension, StringComparison.OrdinalIgnoreCase))
                { continue; }// Not a theme

                // Only the end of the parent folder is tested, so "D:\P\Themes" and
                // "D:\P\Extra\Themes" both qualify, while "D:\P\MyThemes" does not.
                if (!Path.GetDirectoryName(path).EndsWith(String.Format("\\{0}", themesDirectoryName),
                    StringComparison.OrdinalIgnoreCase))
                { continue; }// Not in the right folder

                themeNames.Add(Path.GetFileNameWithoutExtension(path));
            }

            return themeNames;
        }

        /// <summary>
        /// Builds the path without checking that the file exists; for a main file in "D:\P" and the
        /// name "Blue" it gives "D:\P\Themes\Blue.xtheme".
        /// </summary>
        public string GetThemeFilePath(string themeName)
        {
            if (themeName == null)
                throw new ArgumentNullException("themeName");
            return Path.Combine(project.MainFile.DirectoryName,
                                Path.Combine(themesDirectoryName, themeName + themeFileExtension));
        }

        /// <summary>
        /// Returns the cached object when present; otherwise loads it from GetThemeFilePath's path
        /// and caches it, so repeat calls with any casing of the name return the same instance.
        /// </summary>
        public object GetTheme(string themeName)
        {
            if (themeName == null)
                throw new ArgumentNullException("themeName");

            object result = null;
            // The lock is held across the file read and deserialization, so a concurrent caller
            // for any theme waits instead of loading the same file a second time.
            lock(cachedThemesLock)
            {// Cache lookup
                if (cachedThemes.TryGetValue(themeName, out result))
                    return result; // Bingo
                
                // Not found, so read it in from the DataSource
                string themeFile = GetThemeFilePath(themeName);

                // A missing file yields null and nothing is cached, so a file that appears later
                // is picked up on the next call.
                if (!File.Exists(themeFile))
                    return null; // Theme file doesn't exist, should never happen

                ObjectStorage os = new ObjectStorage(ObjectStorageUsage.File);
                // An exception from deserialization leaves the cache unchanged and propagates to
                // the caller.
                result = os.Deserialize(new FileInfo(themeFile)); // Read (deserialize) it into an object
                cachedThemes[themeName] = result; // Cache it
            }

            return result; // It's in the cache
        }

        #endregion // IThemeManagerService Members

        #region Templates

        /// <summary>
        /// Works like AddTheme but with the Templates folder name, e.g. "C:\Work\Report.xtemplate"
        /// gives "Report".
        /// </summary>
        public string AddTemplate(string templateFilePath)
        {
            project.AddResource(templateFilePath, false, true, templatesDirectoryName);
            return Path.GetFileNameWithoutExtension(templateFilePath); // name
        }

        /// <summary>
        /// Mirrors RemoveTheme for .xtemplate files in a folder ending with "\Templates", and drops
        /// the template cache entry whether or not a resource matched.
        /// </summary>
        public void RemoveTemplate(string templateName)
        {
            // Remove the template
            foreach (Resource r in project.ProjectSetupData.Resources)
            {
                string path = Path.Combine(project.MainFile.DirectoryName, r.ResourceName);
                if (String.Equals(Path.GetExtension(path), templateFileExtension, StringComparison.OrdinalIgnoreCase) &&
                    String.Equals(Path.GetFileNameWithoutExtension(path), templateName, StringComparison.OrdinalIgnoreCase) &&
                    Path.GetDirectoryName(path).EndsWith(String.Format("\\{0}", templatesDirectoryName),
                      StringComparison.OrdinalIgnoreCase))
                {// Matches
                    project.RemoveResource(r);
                    break;
                }
            }

            // Clear cache
            lock(cachedTemplatesLock)
                cachedTemplates.Remove(templateName); // Should be fine, but things have been known to change
        }

        public ICollection<string> GetTemplateNames()
        {
            List<string> templateNames = new List<string>();
            foreach (Resource r in project.ProjectSetupData.Resources)
            {
                string path = Path.Combine(project.MainFile.DirectoryName, r.ResourceName);
                if (!String.Equals(Path.GetExtension(path), templateFileExtension, StringComparison.OrdinalIgnoreCase))
                { continue; }// Not a template

                if (!Path.GetDirectoryName(path).EndsWith(String.Format("\\{0}", templatesDirectoryName),
                    StringComparison.OrdinalIgnoreCase))
                { continue; }// Not in the right folder

                templateNames.Add(Path.GetFileNameWithoutExtension(path));
            }

            // Sorted with the default string comparer, so unlike GetThemeNames the names come back
            // in alphabetical order.
            templateNames.Sort();
            return templateNames;
        }

        /// <summary>
        /// For a main file in "D:\P" and the name "Report" this gives
        /// "D:\P\Templates\Report.xtemplate"; existence is not checked.
        /// </summary>
        public string GetTemplateFilePath(string templateName)
        {
            if (templateName == null)
                throw new ArgumentNullException("templateName");
            return Path.Combine(project.MainFile.DirectoryName,
                                Path.Combine(templatesDirectoryName, templateName + templateFileExtension));
        }

        public object GetTemplate(string templateName)
        {
            if (templateName == null)
                throw new ArgumentNullException("templateName");

            object result = null;

            // As in GetTheme, the lock covers the file read, and a missing file returns null
            // without caching anything.
            lock(cachedTemplatesLock)
            {// Cache lookup
                if (cachedTemplates.TryGetValue(templateName, out result))
                    return result; // Bingo
                
                // Not found, so read it in from the DataSource
                string templateFile = GetTemplateFilePath(templateName);

                if (!File.Exists(templateFile))
                    return null; // Template file doesn't exist, should never happen

                ObjectStorage os = new ObjectStorage(ObjectStorageUsage.File);
                result = os.Deserialize(new FileInfo(templateFile)); // Read (deserialize) it into an object
                cachedTemplates[templateName] = result; // Cache it
            }

            return result; // It's in the cache
        }

        #endregion // Templates
    }
}
