/*
 * Works out which data definitions an orchestration component can see, and uses reflection to read
 * and compare members of objects. GetDataDefinitionsForComponent calls FindDataDefinitions, which
 * walks incoming component links upstream and collects what each source component adds, through
 * GetLinkSourceAddedDefinitions. It then appends model input data, project properties, profile
 * definitions, globals and application profile definitions unless the caller excludes them. Three
 * static dictionaries cache these results and are cleared together when
 * ProjectDataChanged.LastChange is newer than the last fill. GetInfoForClass builds
 * PropertyOrVariableInfo arrays, which can be cached, and GetDifferentMembers uses them with
 * ObjectPropertiesEquals to name members whose values differ.
 */
namespace JalteZa.Core.Data
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Reflection;

	using JalteZa.Framework.Utilities;
	using JalteZa.Core.Hosting;
	using JalteZa.Core.Utilities;
	using JalteZa.Core.Data.TypeEditors;
	using JalteZa.Framework.Translation;

	public class DataUtilities
	{
		/// <summary>
		/// Returns a translated "type not found" text when no handler is registered. Otherwise the
		/// global AbstractTypeListTypeConverter.DisplayType setting picks the name, and any value
		/// other than FriendlyName or FullTypeName falls back to the short name: a handler whose
		/// DataType is System.String gives "System.String" under FullTypeName and "String"
		/// otherwise.
		/// </summary>
		public static string GetUserSpecifiedTypeName(Type t)
		{
			IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(t);
			if (handler == null)
				return Translate.This("type not found");

			if (AbstractTypeListTypeConverter.DisplayType == DisplayDataTypes.FriendlyName)
			{
				return handler.DisplayName;
			}
			else if (AbstractTypeListTypeConverter.DisplayType == DisplayDataTypes.FullTypeName)
			{
				return handler.DataType.FullName;
			}
			else
			{
				return handler.DataType.Name;
			}
		}

		/// <summary>
		/// Per-component result of FindDataDefinitions, holding upstream definitions only; model,
		/// property and global additions are never stored here.
		/// </summary>
		private static Dictionary<IOrchestrationComponent, DataDefinition[]> dataDefinitionCache
			= new Dictionary<IOrchestrationComponent, DataDefinition[]>();
		/// <summary>
		/// Valid added data of each single-path source component, keyed by instance and filled on
		/// first use by GetLinkSourceAddedDefinitions.
		/// </summary>
		private static Dictionary<IOrchestrationComponent, DataDefinition[]> singleComponentOutputCache
			= new Dictionary<IOrchestrationComponent, DataDefinition[]>();
		/// <summary>
		/// Valid added data of each multi-path source component, kept in a separate inner
		/// dictionary per connection path.
		/// </summary>
		private static Dictionary<IOrchestrationComponent, Dictionary<String, DataDefinition[]>> multipleComponentOutputCache
			= new Dictionary<IOrchestrationComponent, Dictionary<String, DataDefinition[]>>();
		/// <summary>
		/// Time of the last cache fill; a ProjectDataChanged.LastChange later than this marks every
		/// cached definition stale.
		/// </summary>
		private static DateTime dataDefinitionCacheLastChange = DateTime.Now;
		/// <summary>
		/// Keyed by the Type for public-only lookups and by a string for lookups that include
		/// non-public members, so the two variants never share an entry.
		/// </summary>
		private static Hashtable pviInfo = new Hashtable();


		/// <summary>
		/// Merges model input data with the data every component adds on all its paths, keyed by
		/// name. Unnamed entries are skipped, and a later entry with the same name replaces an
		/// earlier one, so a component's definition overrides a model input of that name. The
		/// result order is whatever order the dictionary enumerates its values in.
		/// </summary>
		public static DataDefinition[] GetAllDefinitionsInModel(IComponentModel m)
		{
			Dictionary<String, DataDefinition> d = new Dictionary<String, DataDefinition>();
			DataDefinition dd;
			
			if (m.InputData != null && m.InputData.Count > 0)
			{
				foreach (DataDefinition ddl in m.InputData)
				{
					dd = ddl;
					if (dd.Name == null)
						continue;
					d[dd.Name] = dd;
				}
			}

			foreach (IOrchestrationComponent component in m.Components)
			{
				// The single-path check comes first, so a component that implements both
				// interfaces is handled as single-path only.
				if (component is ISinglePathDataAdded)
				{
					DataDefinition[] dds = (component as ISinglePathDataAdded).GetAddedData();
					
					if (dds != null && dds.Length > 0)
					{
						foreach (DataDefinition ddl in dds)
						{
							dd = ddl;
							if (dd.Name == null)
								continue;
							d[dd.Name] = dd;
						}
					}
				}
				else if (component is IMultiPathDataAdded)
				{
					// A multi-path data adder must also implement IMultiPathComponent, or this
					// cast throws InvalidCastException.
					String[] paths = ((IMultiPathComponent)(component as IMultiPathDataAdded)).GetConnectionPaths();
					foreach (String path in paths)
					{
						DataDefinition[] dds = (component as IMultiPathDataAdded).GetAddedData(path);
						if (dds != null && dds.Length > 0)
						{
							foreach (DataDefinition ddl in dds)
							{
								dd = ddl;
								if (dd.Name == null)
									continue;
								d[dd.Name] = dd;
							}
						}
					}
				}
			}
			ArrayList dataDef = new ArrayList(d.Values);
			return (DataDefinition[])dataDef.ToArray(typeof(DataDefinition));
		}

		/// <summary>
		/// Does not reset dataDefinitionCacheLastChange and leaves the reflection cache in pviInfo
		/// untouched.
		/// </summary>
		public static void ClearDataDefinitionCache()
		{
			dataDefinitionCache.Clear();
			singleComponentOutputCache.Clear();
			multipleComponentOutputCache.Clear();
		}

		/// <summary>
		/// Breadth-first walk over incoming links, starting from the component and moving upstream.
		/// Nearer sources are handled first and the first definition of a name wins. For A -&gt; B
		/// -&gt; C, when the walk starts at C, B's "x" is kept and A's "x" is dropped.
		/// </summary>
		private static DataDefinition[] FindDataDefinitions(IOrchestrationComponent component, ProjectData project)
		{
			List<DataDefinition> definitions = new List<DataDefinition>();
			Dictionary<string, DataDefinition> definitionMap = new Dictionary<string, DataDefinition>();
			Queue<IComponentLink> traversalQueue = new Queue<IComponentLink>();
			Dictionary<IComponentLink, bool> linkHistory = new Dictionary<IComponentLink, bool>();	//used to store IComponentLinks already inspected

			ILinkableComponent linkableComponent = component as ILinkableComponent;


			if (linkableComponent != null)
			{
				foreach (IComponentLink link in linkableComponent.GetIncomingComponentLinks())
				{
					traversalQueue.Enqueue(link);
				}
			}


			while (traversalQueue.Count > 0)
			{
				IComponentLink currentLink = traversalQueue.Dequeue();
				// Skipping links already seen stops cycles in the link graph from looping forever,
				// and stops a link reached by two routes from being processed twice.
				if (linkHistory.ContainsKey(currentLink))
				{
					continue;
				}

				linkHistory.Add(currentLink, true);
				//If the link source is null, skip this and move on to the next link
				if (currentLink.SourceComponent == null)
				{
					continue;
				}

				DataDefinition[] addedDefinitions = DataDefinition.EmptyDataDefinitions;
				// If a source throws while computing its added data, that link adds nothing, but
				// the walk still continues past its source.
				try
				{
					addedDefinitions = GetLinkSourceAddedDefinitions(currentLink);
				}
				catch
				{}
				foreach (DataDefinition dataDefinition in addedDefinitions)
				{
					if (!definitionMap.ContainsKey(dataDefinition.Name))
					{
						definitions.Add(dataDefinition);
						definitionMap.Add(dataDefinition.Name, dataDefinition);
					}
				}

				// Moves upstream from the source even when it added nothing, so data further up
				// stays visible.
				linkableComponent = currentLink.SourceComponent as ILinkableComponent;
				if (linkableComponent != null)
				{
					foreach (IComponentLink link in linkableComponent.GetIncomingComponentLinks())
					{
						traversalQueue.Enqueue(link);
					}
				}
			}
			return definitions.ToArray();
		}

		/// <summary>
		/// Single-path sources ignore the link's path, while multi-path sources are looked up per
		/// path. A source implementing neither interface yields the shared empty array. Cached
		/// entries last until ClearDataDefinitionCache runs.
		/// </summary>
		private static DataDefinition[] GetLinkSourceAddedDefinitions(IComponentLink currentLink)
		{
			DataDefinition[] dataDefinitions = DataDefinition.EmptyDataDefinitions;

			ISinglePathDataAdded singlePathComponent = currentLink.SourceComponent as ISinglePathDataAdded;
			if (singlePathComponent != null)
			{
				if (!singleComponentOutputCache.TryGetValue((IOrchestrationComponent)singlePathComponent, out dataDefinitions))
				{
					dataDefinitions = ClearInvalidDataDefinitions(singlePathComponent.GetAddedData());
					singleComponentOutputCache.Add((IOrchestrationComponent)singlePathComponent, dataDefinitions);
				}
				return dataDefinitions;
			}
			else
			{
				IMultiPathDataAdded multiPathComponent = currentLink.SourceComponent as IMultiPathDataAdded;
				if (multiPathComponent != null)
				{
					Dictionary<String, DataDefinition[]> pathDataDefinitionCache;
					if (!multipleComponentOutputCache.TryGetValue((IOrchestrationComponent)multiPathComponent, out pathDataDefinitionCache))
					{
						pathDataDefinitionCache = new Dictionary<string, DataDefinition[]>();
						multipleComponentOutputCache[(IOrchestrationComponent)multiPathComponent] = pathDataDefinitionCache;
					}

					if (!pathDataDefinitionCache.TryGetValue(currentLink.Path, out dataDefinitions))
					{
						dataDefinitions = ClearInvalidDataDefinitions(multiPathComponent.GetAddedData(currentLink.Path));
						pathDataDefinitionCache.Add(currentLink.Path, dataDefinitions);
					}
					return dataDefinitions;
				}
				else
					return dataDefinitions;
			}
		}

		/// <summary>
		/// A null input maps to the shared empty array. Otherwise a new array is returned that
		/// holds only entries passing IsValid(true).
		/// </summary>
		private static DataDefinition[] ClearInvalidDataDefinitions(DataDefinition[] dataDefinitions)
		{
			if (dataDefinitions == null)
				return DataDefinition.EmptyDataDefinitions;

			List<DataDefinition> validList = new List<DataDefinition>();
			foreach (DataDefinition dd in dataDefinitions)
			{
				if (dd.IsValid(true))
					validList.Add(dd);
			}
			return validList.ToArray();
		}

		/// <summary>
		/// With no current project, returns an empty result; otherwise includes every kind of
		/// definition for the project's setup data.
		/// </summary>
		public static DataDefinition[] GetDataDefinitionsForComponent(IOrchestrationComponent component)
		{
			if (CurrentProjectHolder.GetInstance().Project == null)
				return DataDefinition.EmptyDataDefinitions;
			return GetDataDefinitionsForComponent(component, CurrentProjectHolder.GetInstance().Project.ProjectSetupData, false, false);
		}

		public static DataDefinition[] GetDataDefinitionsForComponent(IOrchestrationComponent component, ProjectData projectData, bool excludeProperties, bool excludeModelData)
		{
			DataDefinition[] dataDefinitions = null;
			// A project change after the last fill clears all caches and skips the lookup, so
			// dataDefinitions stays null and is rebuilt: filled at T1, changed at T2 > T1, so the
			// next call recomputes.
			if (ProjectDataChanged.LastChange > dataDefinitionCacheLastChange)
				ClearDataDefinitionCache();
			else
				dataDefinitionCache.TryGetValue(component, out dataDefinitions);

			if (dataDefinitions == null)
			{
				dataDefinitions = FindDataDefinitions(component, projectData);
				dataDefinitionCache[component] = dataDefinitions;
				// Each rebuild moves the timestamp forward, so only changes made after this point
				// invalidate the cache again.
				dataDefinitionCacheLastChange = DateTime.Now;
			}

			// When both exclusions are set, the cached array itself is returned, so changing its
			// elements changes what later callers get.
			if (!(excludeModelData && excludeProperties))
			{
				List<DataDefinition> returnSet = new List<DataDefinition>(dataDefinitions);
				Dictionary<String, DataDefinition> existing = new Dictionary<string, DataDefinition>();
				foreach (DataDefinition dd in returnSet)
				{
					// Names here are already unique, because FindDataDefinitions keeps only the
					// first definition of each name, so Add cannot hit a duplicate key.
					existing.Add(dd.Name, dd);
				}

				if (!excludeModelData && component.Model != null && component.Model.InputData.Definitions != null)
				{
					foreach (DataDefinition dd in component.Model.InputData.Definitions)
					{
						// A model input is added only if it is valid, is named, and is not
						// shadowed by an upstream definition of the same name.
						if (dd.IsValid(true) && dd.Name != null && !existing.ContainsKey(dd.Name))
						{
							existing.Add(dd.Name, dd);
							returnSet.Add(dd);
						}
					}
				}

				// Logic for properties
				if (!excludeProperties && projectData != null)
				{
					foreach (Property p in projectData.Properties)
					{
						// Each project property becomes a scalar string variable under the
						// property prefix, whatever the property holds.
						String varName = JalteZa.Core.Utilities.Constants.PROPERTY_PREFIX + p.PropertyName;
						if (!existing.ContainsKey(varName))
						{
							DataDefinition dd = new DataDefinition(varName, typeof(string), false);
							existing.Add(varName, dd);
							returnSet.Add(dd);
						}
					}

					ExternalProfileElement[] definitions = projectData.ProfileDefinitions;
					if (definitions != null)
					{
						foreach (ExternalProfileElement e in definitions)
						{
							String varName = JalteZa.Core.Utilities.Constants.PROFILE_PROPERTY_PREFIX + e.Name;
							if (!existing.ContainsKey(varName))
							{
								// Profile definitions keep their own data type and array flag,
								// unlike plain properties.
								DataDefinition dd = new DataDefinition(varName, e.DataType, e.IsArray);
								existing.Add(varName, dd);
								returnSet.Add(dd);
							}
						}
					}
				}
				if (!excludeProperties)
				{
					// Globals and application profiles come from the current project held by
					// CurrentProjectHolder, not from projectData, so they are added even when
					// projectData is null.
					AbstractOrchestrationProject currentProject = CurrentProjectHolder.GetInstance().Project;
					if (currentProject != null)
					{
						foreach (DataDefinition dd in currentProject.GlobalData.Data)
						{
							if ((String.IsNullOrEmpty(dd.Name)) || !dd.IsValid(true))
								continue;

							String varName = JalteZa.Core.Utilities.Constants.GLOBAL_PREFIX + dd.Name;
							if (existing.ContainsKey(varName))
								continue;

							// A new definition is built under the prefixed name, so the stored
							// global keeps its own name.
							DataDefinition newDD = new DataDefinition(varName, dd.DataType, dd.IsArray, dd.IsNullAllowed);
							existing.Add(varName, newDD);
							returnSet.Add(newDD);
						}

						DataDefinition[] appProfileDefs = currentProject.ProjectSetupData.GetApplicationProfileDefinitions();
						if (!ArrayUtilities.IsEmpty(appProfileDefs))
						{
							// Application profile definitions keep their own names, with no
							// prefix, and are not checked with IsValid.
							foreach (DataDefinition dd in appProfileDefs)
							{
								if (existing.ContainsKey(dd.Name))
									continue;
								existing.Add(dd.Name, dd);
								returnSet.Add(dd);
							}
						}
						
					}
				}

				dataDefinitions = returnSet.ToArray();
			}
			return dataDefinitions;
		}

		/// <summary>
		/// Linear, case-sensitive match on the member name; returns null when no member matches.
		/// </summary>
		public static PropertyOrVariableInfo GetInfoForProperty(Type dataType, string name, bool cache, bool publicOnly)
		{
			PropertyOrVariableInfo[] ret = GetInfoForClass(dataType, cache, publicOnly);
			foreach (PropertyOrVariableInfo pvi in ret)
			{
				if (pvi.Name == name)
					return pvi;
			}
			return null;
		}

		/// <summary>
		/// Defaults to no caching and includes non-public members.
		/// </summary>
		public static PropertyOrVariableInfo GetInfoForProperty(Type dataType, string name)
		{
			return GetInfoForProperty(dataType, name, false, false);
		}

		public static PropertyOrVariableInfo[] GetInfoForClass(Type dataType)
		{
			// Defaults to caching and public members only.
			return GetInfoForClass(dataType, true);
		}
		public static PropertyOrVariableInfo[] GetInfoForClass(Type dataType, bool cache)
		{
			return GetInfoForClass(dataType, cache, true);
		}
		public static PropertyOrVariableInfo[] GetInfoForClass(Type dataType, bool cache, bool publicOnly)
		{
			// The string key for non-public lookups joins the assembly name and the type's full
			// name, which keeps it apart from the Type key used for public-only results.
			Object nameKey = dataType;
			if (!publicOnly)
				nameKey = dataType.Assembly.FullName + ".." + dataType.FullName + "..private";

			if (cache && pviInfo.ContainsKey(nameKey))
			{
				// Need to copy the stored array since it could be resorted.
				PropertyOrVariableInfo[] tmp = (PropertyOrVariableInfo[])pviInfo[nameKey];
				// The copy is shallow: the PropertyOrVariableInfo objects are still shared with
				// the cache.
				PropertyOrVariableInfo[] ret = new PropertyOrVariableInfo[tmp.Length];
				Array.Copy(tmp, ret, tmp.Length);
				return ret;
			}
			ArrayList info = new ArrayList();

			PropertyInfo[] properties = null;
			if (publicOnly)
			{
				properties = dataType.GetProperties();
			}
			else
			{
				// Walks the base chain by hand because reflection does not return private members
				// declared on base classes. The first name seen wins, so a derived member hides a
				// base member of the same name. Only instance members are gathered on this path,
				// while the public path also returns static ones.
				Type curType = dataType;
				Dictionary<String, PropertyInfo> hiddenProperties = new Dictionary<string, PropertyInfo>();
				while (curType != null)
				{

					PropertyInfo[] pis = curType.GetProperties(
						BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
					if (pis != null)
					{
						foreach (PropertyInfo pi in pis)
						{
							if (!hiddenProperties.ContainsKey(pi.Name))
							{
								hiddenProperties.Add(pi.Name, pi);
							}
						}
					}
					curType = curType.BaseType;
				}
				properties = (PropertyInfo[])(new ArrayList(hiddenProperties.Values)).ToArray(typeof(PropertyInfo));
			}
			foreach (PropertyInfo pi in properties)
			{
				PropertyOrVariableInfo varInfo = new PropertyOrVariableInfo();
				varInfo.Name = pi.Name;
				varInfo.DataType = pi.PropertyType;
				varInfo.IsProperty = true;
				// Only properties take CanWrite from reflection; fields keep the default of true.
				varInfo.CanWrite = pi.CanWrite;
				varInfo.Target = pi;
				info.Add(varInfo);
			}

			FieldInfo[] fields = null;
			if (publicOnly)
			{
				fields = dataType.GetFields();
			}
			else
			{
				Type curType = dataType;
				Dictionary<String, FieldInfo> hiddenFields = new Dictionary<string, FieldInfo>();
				while (curType != null)
				{
					FieldInfo[] fis = curType.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public);
					if (fis != null)
					{
						foreach (FieldInfo fi in fis)
						{
							if (!hiddenFields.ContainsKey(fi.Name))
							{
								hiddenFields.Add(fi.Name, fi);
							}
						}
					}
					curType = curType.BaseType;
				}
				fields = (FieldInfo[])(new ArrayList(hiddenFields.Values)).ToArray(typeof(FieldInfo));
			}
			foreach (FieldInfo fi in fields)
			{
				PropertyOrVariableInfo varInfo = new PropertyOrVariableInfo();
				varInfo.Name = fi.Name;
				varInfo.DataType = fi.FieldType;
				varInfo.IsProperty = false;
				varInfo.Target = fi;
				info.Add(varInfo);
			}

			// Properties come first, then fields; no sorting happens here.
			PropertyOrVariableInfo[] sortedInfo = (PropertyOrVariableInfo[])info.ToArray(typeof(PropertyOrVariableInfo));
			// Without caching, nothing is stored and each call builds fresh objects.
			if (cache)
				pviInfo[nameKey] = sortedInfo;
			return sortedInfo;
		}

		/// <summary>
		/// Uses the cached public-only member list of dataType. A member is reported when its
		/// values differ and its kind (property or field) is enabled by the flags.
		/// </summary>
		public static String[] GetDifferentMembers(Type dataType, Object firstObject, Object secondObject, bool includeProperties, bool includeFields)
		{
			List<String> different = new List<string>();

			PropertyOrVariableInfo[] infos = GetInfoForClass(dataType);

			foreach (PropertyOrVariableInfo info in infos)
			{
				if (includeProperties && info.IsProperty)
				{
					if (!ObjectPropertiesEquals(info, firstObject, secondObject))
						different.Add(info.Name);
				}
				if (includeFields && !info.IsProperty)
				{
					if (!ObjectPropertiesEquals(info, firstObject, secondObject))
						different.Add(info.Name);
				}
			}

			return different.ToArray();
		}

		/// <summary>
		/// Both values null count as equal, and exactly one null counts as different. Arrays are
		/// compared element by element with Object.Equals after a length check, so {1,2} equals a
		/// separate {1,2} but not {2,1}. Other values use the first value's Equals.
		/// </summary>
		public static Boolean ObjectPropertiesEquals(PropertyOrVariableInfo info, Object firstObject, Object secondObject)
		{
			if (info.DataType.IsArray)
			{
				Array firstValue = info.GetValue(firstObject) as Array;
				Array secondValue = info.GetValue(secondObject) as Array;
				if (firstValue == null && secondValue == null)
					return true;
				if (firstValue == null || secondValue == null)
					return false;
				if (firstValue.Length != secondValue.Length)
					return false;

				ArrayList a = new ArrayList(firstValue);
				ArrayList b = new ArrayList(secondValue);
				for (int i = 0; i < a.Count; i++)
				{
					if (!Object.Equals(a[i], b[i]))
						return false;
				}
				return true;
			}
			else
			{
				Object firstValue = info.GetValue(firstObject);
				Object secondValue = info.GetValue(secondObject);

				if (firstValue == null && secondValue == null)
					return true;
				if (firstValue == null || secondValue == null)
					return false;
				return firstValue.Equals(secondValue);
			}
		}
	}
}
