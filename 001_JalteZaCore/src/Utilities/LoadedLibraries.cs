using System;
using System.Reflection;

using System.Collections;


namespace JalteZa.Core.Utilities
{
    /// <summary>
    /// Class to track whether or not the loaded libraries have changed.
    /// </summary>
    public class LoadedLibraries
    {
        /// <summary>
        /// A single shared instance, created when the class is first used.
        /// </summary>
        static LoadedLibraries instance = new LoadedLibraries();

        public static LoadedLibraries Instance
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return instance; }
        }

        #region Fields

        #region Setting Tracking

        private bool librariesRemoved = false;
        /// <summary>
        /// Gets or sets indicating whether any libraries have been removed.
        /// </summary>
        public bool LibrariesRemoved
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return librariesRemoved; }
            [System.Diagnostics.DebuggerStepThrough]
            set { librariesRemoved = value; }
        }

        bool originalLocationChanged = false;
        /// <summary>
        /// Gets or sets indicating whether the original location has changed.
        /// </summary>
        public bool OriginalLocationChanged
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return originalLocationChanged; }
            [System.Diagnostics.DebuggerStepThrough]
            set { originalLocationChanged = value; }
        }

        bool librariesLoadedPostOrigional = false;
        /// <summary>
        /// Gets or sets indicating whether any libraries have been loaded post origional.
        /// </summary>
        public bool LibrariesLoadedPostOrigional
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return librariesLoadedPostOrigional; }
            [System.Diagnostics.DebuggerStepThrough]
            set { librariesLoadedPostOrigional = value; }
        }

        /// <summary>
        /// Starts as an empty array rather than null. The setter can still store null, which
        /// UpdatedContainsType allows for.
        /// </summary>
        Assembly[] postInitialLibrariesLoaded = new Assembly[0];

        /// <summary>
        /// Gets or sets the libraries loaded, after the initial load of the assemblies.
        /// </summary>
        public Assembly[] PostInitialLibrariesLoaded
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return postInitialLibrariesLoaded; }
            [System.Diagnostics.DebuggerStepThrough]
            set { postInitialLibrariesLoaded = value; }
        }

        #endregion
        #region Dynamic Types

        bool dynamicTypeDefChanged = false;
        /// <summary>
        /// Gets or sets indicating whether the dynamic type definition has changed.
        /// </summary>
        public bool DynamicTypeDefChanged
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return dynamicTypeDefChanged; }
            [System.Diagnostics.DebuggerStepThrough]
            set { dynamicTypeDefChanged = value; }
        }
        bool dynamicTypeDefRemoved = false;

        /// <summary>
        /// Gets or sets indicating whether the dynamic type def has been removed.
        /// </summary>
        public bool DynamicTypeDefRemoved
        {
            [System.Diagnostics.DebuggerStepThrough]
            get { return dynamicTypeDefRemoved; }
            [System.Diagnostics.DebuggerStepThrough]
            set { dynamicTypeDefRemoved = value; }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Copies the array and adds to it instead of changing it in place, so arrays already
        /// handed out by the getter stay as they were. Adding the same assembly twice keeps both
        /// entries.
        /// </summary>
        public void AddPostLoadedAssembly(Assembly ass)
        {
            ArrayList t = new ArrayList(PostInitialLibrariesLoaded);
            t.Add(ass);
            PostInitialLibrariesLoaded = (Assembly[])t.ToArray(typeof(Assembly));
        }

        /// <summary>
        /// True only when the type's own assembly is one of those recorded as loaded after startup.
        /// Assemblies that were present at startup always return false.
        /// </summary>
        public bool UpdatedContainsType(Type type)
        {
            if (PostInitialLibrariesLoaded != null)
            {
                foreach (Assembly t in PostInitialLibrariesLoaded)
                {
                    if (type.Assembly == t)
                        return true;
                }
            }
            return false;
        }


        #endregion
    }
}
