using System;
using System.Collections;
using System.Reflection;

namespace JalteZa.Framework
{
	/// <summary>
	/// Attempts to compare C# Structs and Enums with their Xml equivalents
	/// </summary>
	public class TypeComparer
	{
		/// <summary>
		/// Compares two PropertyInfos
		/// </summary>
		private static bool PropertiesAreEquals(PropertyInfo f1, PropertyInfo f2)
		{
			// Equal when names match and both properties carry the same multiset of attributes,
			// compared by attribute equality.
			if (f1.Name != f2.Name)
				return false;

			object[] att1 = f1.GetCustomAttributes(false);
            object[] att2 = f2.GetCustomAttributes(false);

            if (att1.Length != att2.Length)
                return false;

            Hashtable atts = new Hashtable();
            for (int i = 0; i < att1.Length; i++)
            {
                // Each attribute toggles its key, so one present in both lists cancels out. An
                // empty table at the end means the lists hold the same items.
                if (atts.Contains(att1[i]))
                {
                    atts.Remove(att1[i]);
                }
                else
                    atts.Add(att1[i],null);

                if (atts.Contains(att2[i]))
                {
                    atts.Remove(att2[i]);
                }
                else
                    atts.Add(att2[i], null);
            }

            return atts.Keys.Count == 0;
		}
	
		/// <summary>
		/// Compares two types and their properties, returns false 
		/// if any properties for each type don't match. This will return
		/// true if types are enumerations and their respective values match
		/// </summary>
		public static bool TypesAreEquals(Type xmltype, Type nativetype)
		{
			// Only simple names are compared, not namespaces, so a generated type and a native
			// type of the same name can match.
			if (xmltype.Name != nativetype.Name) 
				return false;

			if (xmltype.IsEnum) //then compare enumeration values
			{
				string[] enums1 = Enum.GetNames(xmltype);
				string[] enums2 = Enum.GetNames(nativetype);
				if (enums1.Length != enums2.Length)
					return false;
			
				//check enum values
				int[] enums1vals = (int[])Enum.GetValues(xmltype);
				int[] enums2vals = (int[])Enum.GetValues(nativetype);

                if (enums1vals.Length != enums1.Length ||
                    enums2vals.Length != enums1.Length)
                    return false;

				// Names and values must match position by position.
				for (int i = 0; i <enums1.Length;i++)
				{
                    if (enums1[i] != enums2[i])
                        return false;
					if (enums1vals[i]!=enums2vals[i])
						return false;
				}
				return true;
			}

			//types may be if any Properties or FieldInfo objects differ (duh)
			//checking for properties so obtaining a method that allows access to properties
			//will make it through this check (which is what we want)
			PropertyInfo[] props1 = xmltype.GetProperties();
			PropertyInfo[] props2 = nativetype.GetProperties();
            
			// The native type may have more properties than the xml type, but not fewer.
			if (props1.Length > props2.Length) //native type will always be the same class or the class that maps to the language native structure
				return false;

            Hashtable props = new Hashtable();

	        foreach (PropertyInfo f in props1)
            {
    	        string key = f.PropertyType+" "+f.Name;
                props[key]=f;
            }

	        foreach (PropertyInfo f in props2)
            {
            	string key = f.PropertyType+" "+f.Name;
                if (props.Contains(key))
                {
                	PropertyInfo f3 = (PropertyInfo)props[key];
                    if (!PropertiesAreEquals(f3,f))
                        return false;
                    props.Remove(key);
                }
            }
            return props.Keys.Count == 0;
		}
	}
}
