/*
 * Collects every public, non-abstract IServiceBindingDefinition type into a read-only list. It
 * also rebuilds a definition from a string through ObjectStorage and throws for any other result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;


namespace JalteZa.Core.Utilities
{
	public static class BindingDefinitionManager
	{
		public static ICollection<Type> GetAllBindingDefinitions()
		{
			Type[] allDefinitions = TypeUtilities.FindAllPublicTypes(typeof(IServiceBindingDefinition));
			List<Type> results = new List<Type>();

			foreach (Type type in allDefinitions)
			{
				if (!type.IsAbstract) results.Add(type);
			}

			return results.AsReadOnly();
		}
		
		public static IServiceBindingDefinition DeserializeFromString(string graph) {
			ObjectStorage storage = new ObjectStorage();
			object ret = storage.DeserializeFromString(graph);
			if (ret is IServiceBindingDefinition)
			{
				return (IServiceBindingDefinition)ret;
			}
			// A null result also ends here, because the is test fails for null.
			throw new Exception("the deserialized object is not an IServiceBindingDefinition");
		}
	}
}
