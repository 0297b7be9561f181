// Stand-in for NVelocity (template engine): the context types (NVelocity.Context.IContext, NVelocity.VelocityContext).
using System.Collections;

namespace NVelocity.Context
{
    /// <summary>Names and values a template is merged with.</summary>
    public interface IContext
    {
        object Put(string key, object value);
        object Get(string key);
        bool ContainsKey(object key);
        object Remove(object key);
    }
}

namespace NVelocity
{
    using NVelocity.Context;

    /// <summary>The context callers fill with Put before a merge.</summary>
    public class VelocityContext : IContext
    {
        private readonly Hashtable values = new Hashtable();

        public VelocityContext()
        {
        }

        public object Put(string key, object value)
        {
            if (key == null)
                return null;
            object old = values[key];
            values[key] = value;
            return old;
        }

        public object Get(string key)
        {
            return key == null ? null : values[key];
        }

        public bool ContainsKey(object key)
        {
            return key != null && values.ContainsKey(key);
        }

        public object Remove(object key)
        {
            object old = values[key];
            values.Remove(key);
            return old;
        }
    }
}
