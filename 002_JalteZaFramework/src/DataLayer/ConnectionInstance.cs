/*
 * Holds one named database connection: its connection string, display name, data provider and
 * context type, plus a set of extra string values whose keys are stored lower-cased.
 * GetCustomValue reads those extra values back as typed values by converting the stored string
 * with the target type's TypeConverter, and falls back to a default the caller gives. The
 * configuration handler builds one instance from each ConnectionInstance node. Subclasses can then
 * expose their own typed settings through GetCustomValue.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace JalteZa.Framework.DataLayer
{
    [Serializable]
    public class ConnectionInstance : IConnectionContext
    {
        private string name;
        private string connectionString;
        private string displayName;
        private string dataProvider;
        private ConnectionContextType contextType;

        /// <summary>
        /// Every writer in this class lower-cases keys, so lookups by name ignore letter case; for
        /// example, a setting 'MaxRows' is found as 'maxrows' or 'MAXROWS'.
        /// </summary>
        private Dictionary<string, string> customValues = new Dictionary<string, string>();

        /// <summary>
        /// Used by subclasses; the fields stay null and the custom value set stays empty until the
        /// properties are assigned.
        /// </summary>
        protected ConnectionInstance() 
        {
        }
        internal ConnectionInstance( string name, string connectionString, string displayName, string dataProvider, ConnectionContextType contextType )
        {
            Name            = name;
            // A null or empty display name falls back to the connection name.
            DisplayName     = string.IsNullOrEmpty(displayName) ? name : displayName;
            ConnectionString= connectionString;
            DataProvider    = dataProvider;
            ContextType     = contextType;
        }
        internal ConnectionInstance( string name, string connectionString, string displayName, string dataProvider, ConnectionContextType contextType, NameValueCollection customValues  )
        {
            Name            = name;
            DisplayName     = string.IsNullOrEmpty(displayName) ? name : displayName;
            ConnectionString= connectionString;
            DataProvider    = dataProvider;
            ContextType     = contextType;

            if (customValues != null)
            {
                foreach (string key in customValues.Keys) 
                {
                    // Every key in the collection is copied, including standard ones such as the
                    // name or connection string if the caller passes them in.
                    this.customValues[key.ToLower()] = customValues[key];
                }
            }
        }
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }
        public string DisplayName
        {
            get { return displayName; }
            set { displayName = value; }
        }
        public string DataProvider
        {
            get { return dataProvider; }
            set { dataProvider = value; }
        }
        public ConnectionContextType ContextType
        {
            get { return contextType; }
            set { contextType = value; }
        }
        public KeyValuePair<string, string>[] CustomValues
        {
            // Returns a new array on each call, so editing it leaves the stored values unchanged;
            // assign the property to replace them.
            get { return new List<KeyValuePair<string,string>>( customValues ).ToArray(); }
            set 
            {
                // The setter replaces all values; keys are lower-cased as in the constructor, so
                // GetCustomValue finds them.
                customValues = new Dictionary<string, string>();
                if (value != null)
                {
                    foreach (KeyValuePair<string, string> kv in value) customValues[kv.Key.ToLower()] = kv.Value;
                }

            }
        }

        protected T GetCustomValue<T>(string name, T defaultValue)
        {
            // A null name or an absent key returns the default without any conversion.
            if (name != null && customValues.ContainsKey(name.ToLower()))
            {
                string val = customValues[name.ToLower()];

                try
                {
                    // Example: a stored '45' with T as int gives 45, while a stored 'abc' makes
                    // ConvertFromString throw, which is logged here and yields the default.
                    System.ComponentModel.TypeConverter converter = System.ComponentModel.TypeDescriptor.GetConverter(typeof(T));
                    if (converter.CanConvertFrom(typeof(string)))
                    {
                        return (T)converter.ConvertFromString(val);
                    }
                }
                catch (Exception exc)
                {
                    Global.LogError(this, exc, "Can't convert value '{0}' to target type '{1}'. Check parameter '{2}' of the connection instance '{3}' in application configuration file", 
                        val, typeof(T).Name, name, Name);
                    return defaultValue;
                }
            }


            // Also reached when T's converter cannot convert from string.
            return defaultValue;
        }
    }
}
