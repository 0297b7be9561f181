// Stand-in for NVelocity (template engine): the engine that finds templates on the file resource loader path.
using System;
using System.Collections;
using System.IO;

namespace NVelocity.App
{
    using NVelocity.Runtime.Log;

    /// <summary>Loads templates from the directories named by "file.resource.loader.path".</summary>
    public class VelocityEngine
    {
        private readonly Hashtable properties = new Hashtable();
        private string[] paths = new string[] { "." };
        private LogSystem logSystem = new NullLogSystem();

        public VelocityEngine()
        {
        }

        public void SetProperty(string key, object value)
        {
            properties[key] = value;
        }

        public object GetProperty(string key)
        {
            return properties[key];
        }

        public void Init()
        {
            object path = properties["file.resource.loader.path"];
            if (path is string)
                paths = ((string)path).Split(',');
            else if (path is ICollection)
            {
                ArrayList list = new ArrayList();
                foreach (object p in (ICollection)path) list.Add(Convert.ToString(p));
                paths = (string[])list.ToArray(typeof(string));
            }
            if (properties["runtime.log.logsystem"] is LogSystem)
                logSystem = (LogSystem)properties["runtime.log.logsystem"];

            // "resource.loader" names the loaders; "<name>.resource.loader.class" gives each one's type,
            // written with ';' where an assembly-qualified name has ','.
            loaders.Clear();
            object names = properties["resource.loader"];
            IEnumerable loaderNames = names is string ? ((string)names).Split(',') : names as IEnumerable;
            if (loaderNames == null)
                return;
            foreach (object n in loaderNames)
            {
                string prefix = Convert.ToString(n).Trim() + ".resource.loader.";
                object className = properties[prefix + "class"];
                if (className == null)
                    continue;
                Type type = Type.GetType(Convert.ToString(className).Replace(';', ','), true);
                NVelocity.Runtime.Resource.Loader.ResourceLoader loader = (NVelocity.Runtime.Resource.Loader.ResourceLoader)Activator.CreateInstance(type, true);
                Commons.Collections.ExtendedProperties configuration = new Commons.Collections.ExtendedProperties();
                foreach (DictionaryEntry e in properties)
                {
                    string key = (string)e.Key;
                    if (key.StartsWith(prefix))
                        configuration[key.Substring(prefix.Length)] = e.Value;
                }
                loader.init(configuration);
                loaders.Add(loader);
            }
        }

        private readonly ArrayList loaders = new ArrayList();

        /// <summary>Reads and parses the named template from the first resource loader, then the first loader directory, that holds it.</summary>
        public Template GetTemplate(string name)
        {
            foreach (NVelocity.Runtime.Resource.Loader.ResourceLoader loader in loaders)
            {
                Stream stream = loader.getResourceStream(name);
                if (stream == null)
                    continue;
                logSystem.LogVelocityMessage(0, "loading template " + name + " from " + loader.GetType().Name);
                using (StreamReader reader = new StreamReader(stream))
                    return new Template(name, reader.ReadToEnd());
            }
            // The loader directories are searched even when "resource.loader" does not name the
            // file loader, unlike Velocity, which consults only the loaders that property lists.
            foreach (string dir in paths)
            {
                string file = Path.Combine(dir.Trim(), name);
                if (File.Exists(file))
                {
                    logSystem.LogVelocityMessage(0, "loading template " + file);
                    return new Template(name, File.ReadAllText(file));
                }
            }
            throw new Exception.ResourceNotFoundException("Unable to find resource '" + name + "'");
        }
    }
}

namespace NVelocity.Exception
{
    /// <summary>Thrown when no loader directory holds the template.</summary>
    public class ResourceNotFoundException : System.Exception
    {
        public ResourceNotFoundException(string message) : base(message)
        {
        }
    }

    /// <summary>Thrown when a template cannot be parsed.</summary>
    public class ParseErrorException : System.Exception
    {
        public ParseErrorException(string message) : base(message)
        {
        }
    }
}
