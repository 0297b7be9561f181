/*
 * Turns directory search results into instances of a rootLDAPtype subclass by reflection. Both
 * Parse overloads first map each public property marked with EntityAttribAttribute to its
 * lower-cased LDAP attribute name, keeping string and string[] properties apart from byte[]
 * properties. They then keep only entries whose objectClass values contain the class name from
 * GetobjectClassName. Each kept entry becomes a new instance made through its parameterless
 * constructor, gets its distinguished name through SetDN, and has each attribute's string values
 * or first byte array copied into the matching property. One overload reads
 * System.DirectoryServices results and can restrict attributes by name; the other reads
 * System.DirectoryServices.Protocols entries.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.DirectoryServices;
using System.Collections;

namespace JalteZa.Framework
{
    /// <summary>
    /// Class to parse search result into objects
    /// </summary>
    public class EntriesParser
    {
        /// <summary>
        /// Gets the LDAP class name of a type
        /// </summary>
        /// <param name="type">Type to extract LDAP class name</param>
        /// <returns>LDAP class name</returns>
        public static string GetobjectClassName(Type type)
        {
            // Rejects types outside the rootLDAPtype hierarchy before any attribute lookup, so
            // both Parse overloads fail early with ArgumentException for a wrong type.
            if (!typeof(rootLDAPtype).IsAssignableFrom(type))
                throw new ArgumentException("type must inherith from rootLDAPtype");

            // Only attributes declared directly on the type are read because inherit is false, so
            // a subclass without its own objectClassNameAttribute falls back to its own type name
            // rather than its base's.
            object[] name = type.GetCustomAttributes(typeof(LDAPAttributes.objectClassNameAttribute), false);
            
            if (name.Length > 0)
            {
                return (name[0] as LDAPAttributes.objectClassNameAttribute).Name;
            }

            // For example, a class named User with no objectClassNameAttribute matches entries
            // whose objectClass values include "User".
            return type.Name;
        }

        /// <summary>
        /// Determines if a property is an LDAP Attribute
        /// </summary>
        /// <param name="prop">Property info</param>
        /// <returns>true if the property is an LDAP Attribute, otherwise, false</returns>
        public static bool PropertyIsLDAPAttribute(PropertyInfo prop)
        {
            // Parse uses this as the filter that decides which properties are mapped; properties
            // without the attribute are never set.
            return prop.GetCustomAttributes(typeof(LDAPAttributes.EntityAttribAttribute), false).Length > 0;
        }

        /// <summary>
        /// Gets the name of an LDAP Attribute Property
        /// </summary>
        /// <param name="prop">Property info</param>
        /// <returns>The name of the LDAP Attribute</returns>
        public static string GetLDAPAttributeName(PropertyInfo prop)
        {
            object[] att = prop.GetCustomAttributes(typeof(LDAPAttributes.EntityAttribAttribute), false);

            if (att.Length > 0)
            {
                string name = (att[0] as LDAPAttributes.EntityAttribAttribute).Name;

                // A null or empty Name means the property name itself is the LDAP name; a marked
                // property Mail with no Name maps to "mail" once Parse lower-cases it.
                if (String.IsNullOrEmpty(name))
                    return prop.Name;
                else
                    return name;
            }

            // Parse calls this only after PropertyIsLDAPAttribute returned true, so this throw is
            // reached only by direct calls with unmarked properties.
            throw new ArgumentException("Property " + prop.Name + " is not an LDAP Attribute");
        }

        /// <summary>
        /// Parses a SearchResults collection into an array of objects
        /// </summary>
        /// <param name="entries">The SearchResults collection</param>
        /// <param name="objectClassType">Object Class Type expected</param>
		/// <param name="attributesNames">List of attributes names</param>
        /// <returns>An array of objectClassType</returns>
        public static rootLDAPtype[] Parse(SearchResultCollection entries, Type objectClassType, string[] attributesNames)
        {
            if (!typeof(rootLDAPtype).IsAssignableFrom(objectClassType))
                throw new ArgumentException("objectClassType must inherith from rootLDAPtype");

            // Keys are lower-cased names, so two marked properties with the same LDAP name, or
            // names differing only by case, make Add throw ArgumentException before any entry is
            // read.
            Dictionary<string, PropertyInfo> string2properties = new Dictionary<string, PropertyInfo>();
            Dictionary<string, PropertyInfo> bytes2properties = new Dictionary<string, PropertyInfo>();

			// builds dictionary of LDAP Attribute name - type
            foreach (PropertyInfo prop in objectClassType.GetProperties(BindingFlags.Instance | BindingFlags.SetProperty | BindingFlags.Public))
            {
                if (PropertyIsLDAPAttribute(prop))
                {
                    // Marked properties of any other type are skipped here, so Parse never fills
                    // them.
                    if (prop.PropertyType == typeof(string) || prop.PropertyType == typeof(string[]))
                        string2properties.Add(GetLDAPAttributeName(prop).ToLower(), prop);
                    else if (prop.PropertyType == typeof(byte[]))
                        bytes2properties.Add(GetLDAPAttributeName(prop).ToLower(), prop);
                }
            }
            List<rootLDAPtype> entities = new List<rootLDAPtype>();
            string objClass = GetobjectClassName(objectClassType);

            foreach(SearchResult entry in entries)
            {
                // Entries whose objectClass values do not contain objClass are dropped, so a
                // search returning several classes yields only instances of the requested one.
                if (entry.Properties["objectClass"].Contains(objClass))
                {
                    rootLDAPtype entity = (rootLDAPtype)Activator.CreateInstance(objectClassType);
                    // distinguishedName is present only when the search returned it; when it is
                    // absent, SetDN is not called and the entity keeps whatever DN its constructor
                    // gave it.
                    if (entry.Properties.Contains("distinguishedName"))
                    entity.SetDN((string)entry.Properties["distinguishedName"][0]);

                    // A non-empty attributesNames limits which attributes are copied; null or an
                    // empty array copies every attribute the entry returned.
                    ICollection attnames = attributesNames;
                    if (attributesNames == null || attributesNames.Length == 0)
                        attnames = entry.Properties.PropertyNames;

                    foreach (string attName in attnames)
                    {
                        ResultPropertyValueCollection values = entry.Properties[attName];

                        List<string> stringdata = new List<string>();
                        List<byte[]> bytedata = new List<byte[]>();

                        // Values are sorted by runtime type; a value that is neither a string nor
                        // a byte[] is ignored.
                        for (int x = 0; x < values.Count; x++)
                        {
                            if (values[x] is string)
                                stringdata.Add(values[x] as string);
                            else if (values[x] is byte[])
                                bytedata.Add(values[x] as byte[]);
                        }

                        // The result's attribute name is lower-cased to match the dictionary keys.
                        // A string property gets only the first value and a string[] property gets
                        // all of them, so an attribute holding a, b, c sets "a" or {a, b, c}
                        // respectively.
                        if (stringdata.Count > 0 && string2properties.ContainsKey(attName.ToLower()))
                        {
                            PropertyInfo prop = string2properties[attName.ToLower()];
                            if(prop.PropertyType==typeof(string))
                                prop.SetValue(entity,stringdata[0],null);
                            else
                                prop.SetValue(entity, stringdata.ToArray(),null);
                        }

                        // A byte[] property receives only the first binary value; any further
                        // values of a multi-valued binary attribute are dropped.
                        if (bytedata.Count > 0 && bytes2properties.ContainsKey(attName.ToLower()))
                        {
                            PropertyInfo prop = bytes2properties[attName.ToLower()];
                            prop.SetValue(entity, bytedata[0],null);
                        }
                    }
                    entities.Add(entity);
                }
            }
            return entities.ToArray();
        }

        /// <summary>
        /// Parses a SearchResults collection into an array of objects
        /// </summary>
        /// <param name="entries">The SearchResults collection</param>
        /// <param name="objectClassType">Object Class Type expected</param>
		/// <returns>An array of objectClassType</returns>
		public static rootLDAPtype[] Parse(System.DirectoryServices.Protocols.SearchResultEntryCollection entries, Type objectClassType)
		{
			if (!typeof(rootLDAPtype).IsAssignableFrom(objectClassType))
				throw new ArgumentException("objectClassType must inherith from rootLDAPtype");

			// These dictionaries ignore case when comparing keys, and names differing only by case
			// still collide, so Add throws just as in the other overload.
			Dictionary<string, PropertyInfo> string2properties = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
			Dictionary<string, PropertyInfo> bytes2properties = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);

			// builds dictionary of LDAP Attribute name - type
			foreach (PropertyInfo prop in objectClassType.GetProperties(BindingFlags.Instance | BindingFlags.SetProperty | BindingFlags.Public))
			{
				if (PropertyIsLDAPAttribute(prop))
				{
					if (prop.PropertyType == typeof(string) || prop.PropertyType == typeof(string[]))
						string2properties.Add(GetLDAPAttributeName(prop).ToLower(), prop);
					else if (prop.PropertyType == typeof(byte[]))
						bytes2properties.Add(GetLDAPAttributeName(prop).ToLower(), prop);
				}
			}
			List<rootLDAPtype> entities = new List<rootLDAPtype>();
			string objClass = GetobjectClassName(objectClassType);

			foreach (System.DirectoryServices.Protocols.SearchResultEntry entry in entries)
			{
				// Array.IndexOf compares the string forms of the objectClass values with ordinal
				// string equality, so the class name must match exactly, including case;
				// objectClass has to be among the attributes returned for the entry.
				if (!(Array.IndexOf(entry.Attributes["objectClass"].GetValues(typeof(string)), objClass) == -1))
				{
					rootLDAPtype entity = (rootLDAPtype)Activator.CreateInstance(objectClassType);
					// The DN comes from the entry itself rather than from an attribute, so SetDN
					// is called for every kept entry.
					entity.SetDN(entry.DistinguishedName);

					// This overload has no attribute filter; every attribute returned with the
					// entry is considered.
					foreach (string attName in entry.Attributes.AttributeNames)
					{
						System.DirectoryServices.Protocols.DirectoryAttribute values = entry.Attributes[attName];

						List<string> stringdata = new List<string>();
						List<byte[]> bytedata = new List<byte[]>();

						for (int x = 0; x < values.Count; x++)
						{
							if (values[x] is string)
								stringdata.Add(values[x] as string);
							else if (values[x] is byte[])
								bytedata.Add(values[x] as byte[]);
						}

						// LDAP attribute names are case-insensitive, so both sides are lower-cased
						// as in the other overload.
						if (stringdata.Count > 0 && string2properties.ContainsKey(values.Name.ToLower()))
						{
							PropertyInfo prop = string2properties[values.Name.ToLower()];
							if (prop.PropertyType==typeof(string))
								prop.SetValue(entity, stringdata[0], null);
							else
								prop.SetValue(entity, stringdata.ToArray(), null);
						}

						if (bytedata.Count > 0 && bytes2properties.ContainsKey(values.Name.ToLower()))
						{
							PropertyInfo prop = bytes2properties[values.Name.ToLower()];
							// As in the other overload, only the first binary value is kept.
							prop.SetValue(entity, bytedata[0], null);
						}
					}
					entities.Add(entity);
				}
			}
			return entities.ToArray();
		}
	}
}
