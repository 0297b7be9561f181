using System;
using System.Diagnostics;
using System.Collections;

using JalteZa.Core.Utilities;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Data
{
	/// <summary>
	/// Generic data handler for data types
	/// </summary>
	public abstract class AbstractDataHandler : IDataHandler , IComparable
	{
		/// <summary>
		/// Resolved lazily by fetchStoragePref. It stays null if no preference exists or design
		/// mode blocked the lookup.
		/// </summary>
		private string storageQueueName;

		/// <summary>
		/// Dynamically create a new instance of the data type
		/// </summary>
		/// <param name="array">true to dynamically create an array of size 0, false for a simple instance</param>
		/// <returns>new instance</returns>
		public abstract object CreateNew(bool array);
		
		/// <summary>
		/// Get the data type of this handler
		/// </summary>
		public abstract Type DataType { get; }

		/// <summary>
		/// If this data type can be converted from another type, return true here
		/// </summary>
		/// <param name="type">type to convert from</param>
		/// <returns>true if can convert</returns>
		protected abstract bool CanConvertFrom(Type type);
		

		/// <summary>
		/// Find all properties that are of this type
		/// </summary>
		/// <param name="defs">list of dataDefinitions</param>
		/// <param name="isArrayType">function was called because request was to find array items</param>
		/// <param name="inst">find instructions</param>
		/// <returns>list of properties</returns>
		public virtual string[] FindAll(DataDefinition[] defs, bool isArrayType, FindSearchInstructions inst) {
			// Get data handlers
			AbstractOrchestrationProject project =
				CurrentProjectHolder.GetInstance().Project;
			// Throws unless a project is open. The second check is therefore always true.
			IDataHandler[] allHandlers = null;
			
			if (project == null)
				throw new Exception(Translate.This("you cannot access the variables unless you have a project open"));

			if (project != null)
				allHandlers = ComponentClassHandler.GetInstance().GetAllDataHandlers();
			
			return FindAll(defs, allHandlers, isArrayType, inst);
			
		}
		
		
		/// <summary>
		/// Find all properties that are of this type
		/// </summary>
		/// <param name="defs">list of dataDefinitions</param>
		/// <param name="isArrayType">function was called because request was to find array items</param>
		/// <param name="inst">find instructions</param>
		/// <param name="allHandlers">available data handlers</param>
		/// <returns>list of properties</returns>
		public virtual string[] FindAll(DataDefinition[] defs, IDataHandler[] allHandlers, bool isArrayType, FindSearchInstructions inst) {
			// Get a list of the properties
			if (defs == null) return new string[0] ;

			// Results are appended in definition order, and a path can appear more than once if
			// reached in several ways.
			ArrayList list = new ArrayList();
			foreach (DataDefinition def in defs)
				ParseDefForType(def, allHandlers, inst, isArrayType, list, 0);
			
			// Convert list back to an array
			return (string[])list.ToArray( typeof(string) );
		}

		
		/// <summary>
		/// Get the display name of this data type
		/// </summary>
		public virtual string DisplayName { get { return this.DataType.Name; } }


		#region ParseDefForType Helper Methods
		
		/// <summary>
		/// Both fields cache the storage lookup per handler instance. hasTriedToFetch stops
		/// repeated lookups when the preference is null.
		/// </summary>
		private StoragePreferenceOverride overridePref = null;
		private bool hasTriedToFetch = false;

		/// <summary>
		/// Parse a data definition for this type
		/// </summary>
		/// <param name="def">data definition</param>
		/// <param name="allHandlers">all available datahandlers</param>
		/// <param name="inst">search instructions</param>
		/// <param name="isArray">found items need to be arrays</param>
		/// <param name="output">output list</param>
		private void ParseDefForType(
			DataDefinition def, IDataHandler[] allHandlers, FindSearchInstructions inst,
			bool isArray, ArrayList output, int recursiveLevel) {

			// Have we gone deep enough ?
			if (recursiveLevel >= inst.RecurseToLevels)
				return;

			// Is it optional?  If so, ignore it
			if (!inst.IncludeOptionalElements && def.IsNullAllowed)
				return;
			
			// Get a handler for this defintion
			IDataHandler defHandler = GetHandler(def.DataType, allHandlers);
			// The branches below are mutually exclusive, checked in order: array expansion, then
			// type match, then sub-properties, then the [*] search.
			DataDefinition subDef;
			
			// Is this definition an array?
			if (def.IsArray && !isArray && inst.RecurseIntoArrayItems) {
				// Make sure we support doing this technique

				if (def is DynamicDataDefinition) {
					// Support simple array item access
					subDef = new DynamicDataDefinition(def.Name + Constants.FIRST_ARRAY_SUFFIX, def.DataType, false, ((DynamicDataDefinition)def).ContainedDefinitions);
					// Recursion depth rises with each synthesized path, so inst.RecurseToLevels
					// bounds the nesting of names such as a[0].b[0].
					ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
	
					// Support singular array item access for last
					subDef = new DynamicDataDefinition(def.Name + Constants.LAST_ARRAY_SUFFIX, def.DataType, false, ((DynamicDataDefinition)def).ContainedDefinitions);
					ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
	
					// Support .{Arraycount} property
					subDef = new ReadOnlyDataDefinition(true, def.Name + "[]." + OrchestrationData.ARRAYCOUNT, typeof(int), false);
					ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
	
				} else {
					// Support simple array item access
					subDef = new DataDefinition(def.Name + Constants.FIRST_ARRAY_SUFFIX, def.DataType, false);
					ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
					// Support singular array item access for last
					subDef = new DataDefinition(def.Name + Constants.LAST_ARRAY_SUFFIX, def.DataType, false);
					ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
					// Support .{Arraycount} property
					subDef = new ReadOnlyDataDefinition(true, def.Name + "[]." + OrchestrationData.ARRAYCOUNT, typeof(int), false);
					ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
				}
				
			}
			
			// Is the actual data in this declaration correct?
			else if (def.DataType == DataType || (inst.IncludeConvertableTypes && CanConvertFrom(def.DataType))) {
				// Are we looking for array items or are thier no arrays in said data context?
				if (def.IsArray == isArray) {
					// A non-array match is offered. When writing is needed, read-only definitions
					// are dropped, and convertible ones are kept only if their handler lists this
					// type.
					if (!isArray) {
						// Do we need to modify the name to match the declaration?
						if (inst.NeedsWrite && def is ReadOnlyDataDefinition) {
							// Do not add readonly property
							if (!((ReadOnlyDataDefinition)def).ReadOnly) {
								// Special treatment for convertable types
								if (inst.IncludeConvertableTypes && CanConvertFrom(def.DataType) && def.DataType != DataType) {
									// This definition is bad, find a matching convertible type
									IDataHandler handler = GetHandler(def.DataType, allHandlers);
									
									if (handler != null && handler is ISingleValueDataHandler) {
										// Get the convertible type
										Type[] convertTypes = ((ISingleValueDataHandler)handler).ConvertFromTypes();
										
										if (convertTypes != null)
											foreach (Type convertType in convertTypes)
												if (convertType == DataType)
													output.Add(def.Name);
									}
								} else {
									output.Add(def.Name);
								}
							}
						} else {
							output.Add(def.Name);
							
							// After a match, multi-value types are also searched for
							// sub-properties at the same level.
							if (defHandler != null && defHandler is IMultipleValueDataHandler)
								ParseSubDefs(def, allHandlers, inst, isArray, output, recursiveLevel);
						}
					}
					else {
						// Looking for array items
						output.Add(def.Name);
					}
				} else {
					// Data types match, but no arrays as expected
					if (isArray && def.Name.IndexOf("[*]") != -1) {
						// All elements in array
						if (!inst.NeedsWrite) {
							// "[*]" paths address all items, so they are offered for reading only.
							output.Add(def.Name);
						}
					}
				}
			}
			
			// The definition has the wrong data type, look for subproperties
			else if (!def.IsArray && defHandler != null &&
				     defHandler is IMultipleValueDataHandler) {
				// Non-array values of another type are searched only when their handler is
				// multi-value. Unknown types are skipped.
				ParseSubDefs(def, allHandlers, inst, isArray, output, recursiveLevel);
			}
			
			// Definition is an array, search every item in array [*]
			else if (
				  def.IsArray &&
				 !def.Name.EndsWith("[*]") &&
					isArray &&
					inst.RecurseIntoArrayItems &&
					defHandler != null &&
					defHandler is IMultipleValueDataHandler) {
				// Insert [*] notation and search
				if (!inst.NeedsWrite) {	
					// A "[*]" definition is not expanded again because of the EndsWith check
					// above, which stops endless suffixing.
					subDef = new DataDefinition(def.Name + "[*]", def.DataType, false);
					ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);	
				}
			}
		}
		
		
		/// <summary>
		/// Parse sub definitions of the current data type
		/// </summary>
		/// <param name="def">data definition</param>
		/// <param name="allHandlers">all available datahandlers</param>
		/// <param name="inst">search instructions</param>
		/// <param name="isArray">found items need to be arrays</param>
		/// <param name="output">output list</param>
		private void ParseSubDefs(
			DataDefinition def, IDataHandler[] allHandlers, FindSearchInstructions inst,
			bool isArray, ArrayList output, int recursiveLevel) {
			DataDefinition subDef;
			
			// Dynamic definitions list their own children, and reflection is not used for them.
			if (def is DynamicDataDefinition && ((DynamicDataDefinition)def).ContainedDefinitions != null) {
				// List all contained definitions
				foreach (DataDefinition internalDef in ((DynamicDataDefinition)def).ContainedDefinitions) {
					if (internalDef.IsArray) {
						// Add .{Arraycount} to the list of definitions
						subDef = new ReadOnlyDataDefinition(true, def.Name + "." + internalDef.Name + "[]." + OrchestrationData.ARRAYCOUNT, typeof(int), false);
						ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
						
						if (!isArray && inst.RecurseIntoArrayItems) {
							// Add .[] and .[0]
							subDef = new DataDefinition(def.Name + "." + internalDef.Name + Constants.FIRST_ARRAY_SUFFIX, internalDef.DataType, false);
							ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
							
							// Add .[*] and .[{Arraycount}]
							subDef = new DataDefinition(def.Name + "." + internalDef.Name + Constants.LAST_ARRAY_SUFFIX, internalDef.DataType, false);
							ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
						} else if (isArray) {
							if (inst.RecurseIntoArrayItems) {
								// Add .[] and .[0]
								subDef = new DataDefinition(def.Name + "." + internalDef.Name + Constants.FIRST_ARRAY_SUFFIX, internalDef.DataType, false);
								ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
								
								// Add .[*] and .[{Arraycount}]
								subDef = new DataDefinition(def.Name + "." + internalDef.Name + Constants.LAST_ARRAY_SUFFIX, internalDef.DataType, false);
								ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
							}
							
							// Compares the item type. For definitions, DataType is the item type
							// and IsArray marks the array.
							if (internalDef.DataType == DataType) {
								output.Add(def.Name + "." + internalDef.Name + "[]");
							} else {	
								// Add .[*]
								if (!inst.NeedsWrite) {
									subDef = new DataDefinition(def.Name + "." + internalDef.Name + "[*]", internalDef.DataType, false);
									ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
								}
						   }
					   }
					} else {
						subDef = new DataDefinition(def.Name + "." + internalDef.Name, internalDef.DataType, false);
						ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
					}
				}
				
				// Returning here keeps dynamic definitions from also being reflected as a plain
				// class.
				return;
			}

			// Retrieve the definition information
			PropertyOrVariableInfo[] propertyDefs = DataUtilities.GetInfoForClass(def.DataType);

			// Make sure type is understood elsewhere
			foreach (PropertyOrVariableInfo var in propertyDefs) {
				// Collect data handler and declaration for the variable
				IDataHandler varHandler = null;
				
				// Get data handler
				if (var.DataType.IsArray)
					varHandler = GetHandler(var.DataType.GetElementType(), allHandlers);
				else
					varHandler = GetHandler(var.DataType, allHandlers);
				
				// Make sure the propertie's type is understood
				if (varHandler != null) {
					// A property whose type has no handler (or, for arrays, whose element type has
					// none) is skipped entirely.
					if (var.DataType.IsArray) {
						// Add .{Arraycount} to the list of definitions
						subDef = new ReadOnlyDataDefinition(true, def.Name + "." + var.Name + "[]." + OrchestrationData.ARRAYCOUNT, typeof(int), false);
						ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
						
						if (!isArray && inst.RecurseIntoArrayItems) {

							// Add .[] and .[0]
							subDef = new DataDefinition(def.Name + "." + var.Name + Constants.FIRST_ARRAY_SUFFIX, var.DataType.GetElementType(), false);
							ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);

							// Add .[*] and .[{Arraycount}]
							subDef = new DataDefinition(def.Name + "." + var.Name + Constants.LAST_ARRAY_SUFFIX, var.DataType.GetElementType(), false);
							ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);

						} else if (isArray) {
							if (inst.RecurseIntoArrayItems) {
								// Add .[] and .[0]
								subDef = new DataDefinition(def.Name + "." + var.Name + Constants.FIRST_ARRAY_SUFFIX, var.DataType.GetElementType(), false);
								ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);

								// Add .[*] and .[{Arraycount}]
								subDef = new DataDefinition(def.Name + "." + var.Name + Constants.LAST_ARRAY_SUFFIX, var.DataType.GetElementType(), false);
								ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
							}
							
							if (var.DataType.GetElementType() == DataType) {
								output.Add(def.Name + "." + var.Name + "[]");
							} else {	
								// Add .[*]
								if (!inst.NeedsWrite) {
									subDef = new DataDefinition(def.Name + "." + var.Name + "[*]", var.DataType.GetElementType(), false);
									ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
								}
						   }	
						}

					} else {

						// Reflected properties without a setter become read-only, so write
						// searches drop them.
						subDef = new ReadOnlyDataDefinition(!var.CanWrite, def.Name + "." + var.Name, var.DataType, false);
						ParseDefForType(subDef, allHandlers, inst, isArray, output, recursiveLevel + 1);
					}
				}
			}
		}


		/// <summary>
		/// Get a handler for a data type
		/// </summary>
		/// <param name="t">data type</param>
		/// <param name="allHandlers">all data handlers</param>
		/// <returns>handler</returns>
		private IDataHandler GetHandler(Type t, IDataHandler[] allHandlers) {
			// The first handler with an exactly equal type wins. Returns null when none matches.
			IDataHandler def = null;
			
			// Get handler
			foreach (IDataHandler handler in allHandlers) {
				if (handler.DataType == t) {
					def = handler;
					break;
				}
			}
			
			return def;
		}


		#endregion


		#region IComparable Members

		/// <summary>
		/// Compare this data handler to an objet
		/// </summary>
		/// <param name="obj">object to compare</param>
		/// <returns>-1 if precedes, 0 if equal, +1 if succeeds</returns>
		public int CompareTo(object obj) {
			// Sorts by the type's full name. Anything that is not a handler compares as equal.
			if (obj is IDataHandler)
				return this.DataType.FullName.CompareTo(((IDataHandler)obj).DataType.FullName);
			
			return 0;
		}
		
		#endregion
		
		#region Storage
		
		/// <summary>Do we store this data externally?</summary>
		public bool StoreExternally() {
			
			// Only multi-value handlers can be externalized. Single-value handlers always report
			// false.
			if (this as IMultipleValueDataHandler != null) {
				fetchStoragePref();
				
				if (overridePref != null)
					return overridePref.ExternalizeData;
				else
					return false;
			} else {
				return false;
			}
		}
		
		/// <summary>
		/// Fetch the storage preferences for the current datatype.
		/// </summary>
		void fetchStoragePref()
		{
			// The lookup runs at most once per instance, even when it finds no preference.
			if (overridePref == null && !hasTriedToFetch) {
				hasTriedToFetch = true;
				
				// Can't make these dynamic calls in design time
				if (JalteZa.Core.Utilities.DesignMode.IsInDesignMode)
					return;
				
				overridePref = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.GetExternalPreference(DataType);
				// Find out the exchange value and store it for us.
				if (overridePref != null) {
					OrchestrationData serviceProperties = new OrchestrationData();
					
					if (DebugInformationRepository.GetInstance().IsDebuggingEnabled) {
						// Debug externally
						if (overridePref.StoreToExchangePreference == StorageLocationSpecification.Default) {
							// The runtime property is read without an existence check, so the name
							// may be null.
							storageQueueName = (string)serviceProperties[Constants.PROPERTY_PREFIX + Constants.DEBUG_EXTERNAL_STORAGE_PROPERTY_NAME];
						} else if (overridePref.StoreToExchangePreference == StorageLocationSpecification.RuntimeSpecified) {
							storageQueueName = (string)serviceProperties[Constants.PROPERTY_PREFIX + overridePref.DebugStoragePropertyName];
						} else {
							storageQueueName = overridePref.DebugExchangeName;							
						}
					
					} else {
						// Run externally
						if (overridePref.StoreToExchangePreference == StorageLocationSpecification.Default) {
							// Falls back to the workflow queue when the runtime property is
							// missing.
							if (serviceProperties.Exists(Constants.PROPERTY_PREFIX + Constants.EXTERNAL_STORAGE_PROPERTY_NAME))
								storageQueueName = (string)serviceProperties[Constants.PROPERTY_PREFIX + Constants.EXTERNAL_STORAGE_PROPERTY_NAME];
							else
								storageQueueName = Constants.Q_WORKFLOW;
						} else if (overridePref.StoreToExchangePreference == StorageLocationSpecification.RuntimeSpecified) {
							storageQueueName = (string)serviceProperties[Constants.PROPERTY_PREFIX + overridePref.StoragePropertyName];
						} else {
							storageQueueName = overridePref.ExchangeName;
						}
					}	
				}
			}
		}
		
		/// <summary>Get the store to exchange name.</summary>
		public string StoreToExchangeName() 
		{	
			string queueName = null;

			// If this is a multiplevalue datahandler, we can do this operation
			if (this as IMultipleValueDataHandler != null) {
				fetchStoragePref();
				queueName = storageQueueName;
			}
			
			if (queueName == null) return null;
			
			
			// A name ending in "-" is a prefix and gets the service id appended. For example,
			// "store-" becomes "store-<ServiceId>.externaldata".
			if (queueName.EndsWith("-"))
				queueName = queueName + CurrentProjectHolder.GetInstance().Project.ProjectSetupData.ServiceId + ".externaldata";

			return queueName;
		}
		
		/// <summary>Do we store array items individually?</summary>
		public bool StoreArrayItemsIndividually() {
			if (this as IMultipleValueDataHandler != null) {
				fetchStoragePref();
				
				if (overridePref != null)
					return overridePref.StoreArrayItemsIndividually;
				else
					return false;
			} else {
				return false;
			}
		}	
		
		/// <summary>Do we delete items when the process is completed?</summary>
		public bool CleanUpAtProcessEnd() {
			// The default differs here: without a preference, cleanup at process end is true,
			// including for single-value handlers.
			if (this as IMultipleValueDataHandler != null) {
				fetchStoragePref();
				
				if (overridePref != null)
					return overridePref.CleanUpMessagesOnProcessEnd;
				else
					return true;
			} else {
				return true;
			}
		}
		#endregion
	}
}
