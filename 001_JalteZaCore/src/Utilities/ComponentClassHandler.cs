/*
 * Keeps one project-wide registry of component types and data handlers, found by reflection in the
 * current project's dynamic assemblies. Type scans go through GetPublicTypesFromProjectInternal.
 * Handler lookups build a type-to-handler index lazily, under a lock on that index. In design
 * mode, a project-changed notification empties the index so the next lookup rescans. Every path
 * throws unless CurrentProjectHolder holds a project.
 */
using System;
using System.Collections.Generic;
using JalteZa.Framework;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Data;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Utilities
{
	public class ComponentClassHandler : NotificationListener
	{
		static readonly Log log = new Log("JalteZa.Editors.ComponentClassHandler");
		/// <summary>
		/// Created once, on first use of the class, so the constructor's subscription to the
		/// project-changed bus happens only once.
		/// </summary>
		private static readonly ComponentClassHandler instance = new ComponentClassHandler();


		public static ComponentClassHandler GetInstance()
		{
			return instance;
		}
		
		
		#region cache
		
		/// <summary>
		/// Holds ClassInformation per component type, filled on first request. Notify never empties
		/// it, so entries survive project changes.
		/// </summary>
		private Dictionary<Type, ClassInformation> informationIndex
			= new Dictionary<Type, ClassInformation>();
		

		/// <summary>
		/// Snapshot of the index values. Null means the index was not built since start-up or the
		/// last reset, and both lookup methods test it to trigger a rebuild.
		/// </summary>
		private IDataHandler[] allDataHandlers;
		private Dictionary<Type, IDataHandler> dataHandlerIndex
			= new Dictionary<Type, IDataHandler>();
		
		/// <summary>
		/// Sets up this ComponentClassHandler class and registers it for project change notifications
		/// </summary>
		private ComponentClassHandler()
		{
			NotificationBus cachedProjectChanged = NotificationBus.GetInstance(Constants.PROJECT_CHANGED);
			cachedProjectChanged.AddListener(this);

		}
		
		#endregion
		

		#region helper methods
		
        public Type[] GetPublicTypesFromProject(Type baseType)
        {
			return GetPublicTypesFromProjectInternal(baseType, false).ToArray();
		}

        public Type[] GetPublicTypesFromProject(Type baseType, bool tolerant) {
            return GetPublicTypesFromProjectInternal(baseType, tolerant).ToArray();
        }

		
		/// <summary>
		/// Given a base type, returns all types that extend the class.  This serves
		/// as a plugin system for components to create new components within the .SL
		/// </summary>
		/// <param name="baseType">base type to scan for (can be a class, or an interfcace)</param>
		/// <returns>types</returns>
        private static List<Type> GetPublicTypesFromProjectInternal(Type baseType, bool tolerant) {
			AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
			// With no project set, this throws rather than returning an empty list.
			if (project == null) throw new Exception(Translate.This("You can only get public types from project when in a project. If unit testing, please assign the CurrentProjectHolder.GetInstance().Project setting"));

			List<Type> allTypes = new List<Type>();
			JalteZaAssemblyInfo[] assemblies = project.GetDynamicAssemblies();
			foreach (JalteZaAssemblyInfo l in assemblies)
			{
                
				System.Reflection.Assembly library = l.AssemblyData;
				//get all types in assembly
				try {
					// GetExportedTypes throws ReflectionTypeLoadException when types in the
					// assembly cannot be loaded; the catch then acts per mode.
					Type[] libraryTypes = library.GetExportedTypes();
					foreach (Type type in libraryTypes) {
						//add types which extend the specified "filter" parameter
						if (type.IsAbstract == false && baseType.IsAssignableFrom(type)) {
							allTypes.Add(type);
						}
					}
				} catch(System.Reflection.ReflectionTypeLoadException e) {
				    // Outside design mode the failure is only logged at info level, and the
				    // assembly adds no types while the scan goes on. In design mode it is logged
				    // as an error together with each loader exception.
				    if (!DesignMode.IsInDesignMode) {
						if (log.IsInfoEnabled) log.LogInfo(null, "Error loading library " + e);
				    } else {
						log.LogError(null, "Error loading library " + e);
				        if (e.LoaderExceptions != null) {
				            foreach (Exception le in e.LoaderExceptions) {
								log.LogError(null, le);
				            }
				        }

                        // With tolerant set, the failing assembly is skipped after logging;
                        // otherwise the whole scan aborts with the assembly name.
                        if(!tolerant)
				            throw new Exception(Translate.This("Could not load assembly") + " " + library.FullName, e);
				    }
				}
			}
			return allTypes;
		}
		
		
		public IDataHandler[] GetAllDataHandlers()
		{
			lock(dataHandlerIndex)
			{
				// Builds under the same lock Notify takes, so a reset and a rebuild never
				// interleave.
				if (allDataHandlers == null) SynchronizeDataHandlerIndex();
				return allDataHandlers;
			}
		}
		
		public IDataHandler GetHandlerForType(Type dataType)
		{
			if (dataType == null) return null;
			
			IDataHandler returnData;
			
			lock(dataHandlerIndex)
			{
				if (allDataHandlers == null) SynchronizeDataHandlerIndex();
			
				// Matches the exact type only: a subclass of a handled type is not found and
				// yields null.
				dataHandlerIndex.TryGetValue(dataType, out returnData);
				
				return returnData;
			}
		}
		
		public IDataHandler[] GetHandlersForTypes(Type[] dataTypes)
		{
			List<IDataHandler> ret = new List<IDataHandler>();
			foreach(Type dataType in dataTypes)
			{
				IDataHandler handler = GetHandlerForType(dataType);
				// The first type without a handler aborts the whole call; no partial array is
				// returned.
				if (handler == null) throw new Exception(Translate.This("Could not find data handler for type") + " " + dataType.FullName);
				ret.Add(handler);
			}
			return ret.ToArray();
		}

		private void SynchronizeDataHandlerIndex()
		{
			AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
			if (project == null) throw new Exception(Translate.This("You can only get public types from project when in a project. If unit testing, please assign the CurrentProjectHolder.GetInstance().Project setting"));
			
			JalteZaAssemblyInfo[] assemblies = project.GetDynamicAssemblies();
			
			foreach (JalteZaAssemblyInfo l in assemblies) {
				//if there is a data handlers attribute, load from it
				System.Reflection.Assembly library = l.AssemblyData;

				// An assembly that declares DataHandlersAttribute supplies its handlers explicitly
				// and is not scanned.
				DataHandlersAttribute attribute = (DataHandlersAttribute)Attribute.GetCustomAttribute(library, typeof(DataHandlersAttribute));
				if (attribute != null)
				{
					foreach(IDataHandler dataHandler in attribute.DataHandlers)
					{
						AddDataHandler(dataHandler);
					}
				}
				else
				{
					//scan the library for data handlers
					try {
						Type[] libraryTypes = library.GetExportedTypes();
						foreach (Type type in libraryTypes) {
							//add types which implement IDataHandler
							if (type.IsAbstract == false && typeof(IDataHandler).IsAssignableFrom(type)) {
								// Needs a public parameterless constructor; each handler type is
								// instantiated once per rebuild.
								AddDataHandler(
									(IDataHandler)Activator.CreateInstance(type)
								);
							}
						}
					} catch(System.Reflection.ReflectionTypeLoadException e) {
					    if (!DesignMode.IsInDesignMode) {
							if (log.IsInfoEnabled) log.LogInfo(this, "Error loading library " + e);
					    } else {
							log.LogError(this, "Error loading library " + e);
					        if (e.LoaderExceptions != null) {
					            foreach (Exception le in e.LoaderExceptions) {
									log.LogError(this, le);
					            }
					        }
					        // There is no tolerant mode here. After a throw, allDataHandlers stays
					        // null while the index keeps the handlers added so far. The next
					        // lookup then retries, and AddDataHandler skips the ones already
					        // present.
					        throw new Exception(Translate.This("Could not load assembly") + " " + library.FullName, e);
					    }
					}
				}
			}
			
			// Filled only after every assembly succeeds, in the dictionary's enumeration order
			// rather than assembly order.
			allDataHandlers = new IDataHandler[dataHandlerIndex.Values.Count];
			dataHandlerIndex.Values.CopyTo(allDataHandlers, 0);
		}
		
		private void AddDataHandler(IDataHandler dataHandler)
		{
			Type type = dataHandler.DataType;
			// The first handler for a type wins. If two assemblies both handle type X, the one
			// earlier in GetDynamicAssemblies keeps X and the other is dropped without error.
			if (dataHandlerIndex.ContainsKey(type)) return;
			if (!ObjectStorage.IsStorable(type)) throw new Exception(Translate.This("type") + " " + type.FullName + " " + Translate.This("is not storable (serialization, xml, objectstorage) so cannot be used as data in the orchestration platform"));
			dataHandlerIndex.Add(type, dataHandler);
		}

		
		#endregion


		#region generic interface
		

		private List<ClassInformation> GetComponentsInformation(List<Type> types)
		{
			List<ClassInformation> ret = new List<ClassInformation>();
			foreach(Type type in types) ret.Add(GetComponentInformation(type));
			return ret;
		}
		
		private ClassInformation GetComponentInformation(Type type)
		{
			//get definition from the cache or add to cache if not existing
			ClassInformation ret;
			lock(informationIndex)
			{
				// Check and insert share one lock, so concurrent callers for the same type get a
				// single ClassInformation.
				if (!informationIndex.TryGetValue(type, out ret))
				{
					ret = new ClassInformation(type);
					informationIndex.Add(type, ret);
				}
			}
			return ret;
		}
		
		public ClassInformation[] GetAllComponentInformation(bool includeHidden)
		{
			List<ClassInformation> ret = new List<ClassInformation>();
			foreach(ClassInformation componentInfo in GetComponentsInformation(GetPublicTypesFromProjectInternal(typeof(IOrchestrationComponent), false)))
			{
				if (includeHidden || !componentInfo.Hidden) {
					ret.Add(componentInfo);
				}
			}
			
			return ret.ToArray();
		}
		
		public ClassInformation GetInfoForComponent(System.Type componentType)
		{
			return GetComponentInformation(componentType);
		}
		
		
		

		
		#endregion


		#region NotificationListener Members

		/// <summary>
		/// The cache is reset only in design mode and only on the project-changed bus. The index
		/// is emptied and allDataHandlers set to null, so the next handler lookup rebuilds it from
		/// the project as it is now.
		/// </summary>
		void JalteZa.Framework.NotificationListener.Notify(string busName, object data)
		{
			if (DesignMode.IsInDesignMode && busName == Constants.PROJECT_CHANGED)
			{
				lock(dataHandlerIndex)
				{
					dataHandlerIndex.Clear();
					allDataHandlers = null;
				}
			}
		}


		#endregion
	}
	
}
