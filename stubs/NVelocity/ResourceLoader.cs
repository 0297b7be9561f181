// Stand-in for NVelocity (template engine): the resource loader plug-in point ("<name>.resource.loader.class")
// and the properties handed to a loader's init.
using System;
using System.Collections;
using System.IO;

namespace Commons.Collections
{
    /// <summary>The loader's own settings: the "<name>.resource.loader." properties with that prefix removed.</summary>
    public class ExtendedProperties : Hashtable
    {
        public string GetString(string key)
        {
            object value = this[key];
            return value == null ? null : Convert.ToString(value);
        }
    }
}

namespace NVelocity.Runtime.Resource
{
    /// <summary>A template as a loader is asked about it.</summary>
    public class Resource
    {
        public Resource(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }
}

namespace NVelocity.Runtime.Resource.Loader
{
    using Commons.Collections;

    /// <summary>Finds template text by name; the engine asks its loaders in the order "resource.loader" names them.</summary>
    public abstract class ResourceLoader
    {
        public abstract void init(ExtendedProperties configuration);

        /// <summary>The template's text, or null when this loader does not have it.</summary>
        public abstract Stream getResourceStream(string source);

        public abstract bool isSourceModified(Resource resource);

        public abstract long getLastModified(Resource resource);
    }
}
