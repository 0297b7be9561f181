using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using JalteZa.Framework.Translation;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Utilities;
using JalteZa.Core.Data;
using JalteZa.Framework;
using System.Runtime.Serialization;

namespace JalteZa.Core.Data {
	/// <summary>
	/// A class that represents all data that gets passed through an orchestration.  When a project
	/// is being executed, it passes an instance of orchestration data from one activity to the next.  Activities
	/// have the chance to modify the input data structure and return it.  Activities can also replace the
	/// data structure with a new one.
	/// </summary>
	/// <remarks>
	/// <para>Data is formatted with names in the form like this: name = "customer.name" or "user.address.city".  The act of addressing
	/// a name that has "." in it will return subobjects with corresponding names.  The names are actually based on the names of
	/// properties of a class.  Both methods (ones that follow the getXXX/setXXX instead of property get/set) and attributes are supported. 
	/// When presenting data to a user, you use the name of either the method (without the "get") or the property itself.
	/// Currently, you can only use methods/properties that do not require any inputs (that is, they cannot
	/// be indexed methods, properties, or methods that take inputs).</para>
	/// <para>You can also get secondary data from the data structure.  There is one type that is available - Property.
	/// Properties are 2 types - profile and application scoped.</para>
	/// <para>It is possible to put instances of IData inside an IData, although you should generally try to
	/// avoid nesting specific IData (or changed IData) within an IData, since this will decrease
	/// performance and use up lots of memory, since it runs the risk of having multiple instances
	/// of the inner IData.</para>
	/// </remarks>
	 
	/// <include file='Help/DevelopmentHelp.xml' path='Help/District[@name="OrchestrationData"]/*' />
	
	[Serializable]
	public class OrchestrationData : ISerializable, IData {
		private static bool? binaryStore = null;
		protected OrchestrationData(SerializationInfo info, StreamingContext context)
		{
			id = info.GetString("id");
			try {
				string data = null;
				try {
					// Reads the newer key first and falls back to the older misspelled key, so
					// payloads written under either name still load.
					data = info.GetString(IStorableKey);
				} catch {
					data = info.GetString("istorableconents");
				}
				ObjectStorage storageMechanism = new ObjectStorage();
				IStorableHashTableHolder holder = (IStorableHashTableHolder)storageMechanism.DeserializeFromString(data);
				data_val = holder.Value;
			} catch (Exception e) {
				try {
					data_val = (Hashtable) info.GetValue("contents", typeof(Hashtable));
				} catch {
					throw new Exception(Translate.This("could not deserialize IData"), e);
				}
			}
			// Each of these fields is optional in the payload, so a missing entry leaves the field
			// at its default instead of failing the whole load.
			try {
				_executionContextID = info.GetString("executionContextID");
			} catch {}
			try {
				generation = info.GetInt64("generation");
			} catch {}
			try {
				externalStorageAllowed = info.GetBoolean("externalStorageAllowed");
			} catch {}
			try {
				// isDirty is marked NonSerialized but is written explicitly in GetObjectData, so a
				// round trip through this constructor still keeps it.
				isDirty = info.GetBoolean("isDirty");
			} catch {}
			try {
				string[] data = info.GetValue("changedList", typeof(string[])) as string[];
				if(data != null) {
					changedDataElements.AddRange(data);
				}
			} catch {}			
		}
		
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Need to make sure everything is committed before we serialize
			Commit();
			
			// Add required values
			info.AddValue("id", id);
			
			// Add optional values
			info.AddValue("executionContextID", _executionContextID);
			// The format choice is made once per process from the machine settings and cached in a
			// static, so every instance in the process writes the same form.
			if(StoreBinary()) {
				info.AddValue("contents",data_val);
			} else {
				ObjectStorage storageMechanism = new ObjectStorage();
				IStorableHashTableHolder holder = new IStorableHashTableHolder();
				holder.Value = data_val;
				string data = storageMechanism.SerializeToString(holder);
				info.AddValue(IStorableKey, data);
			}
			info.AddValue("generation",generation);
			info.AddValue("externalStorageAllowed", externalStorageAllowed);
			info.AddValue("isDirty", isDirty);
			info.AddValue("changedList", changedDataElements.ToArray());
		}
		/// <summary>
		/// The first call fixes the result for the life of the process; later changes to the
		/// machine setting are not picked up.
		/// </summary>
		private bool StoreBinary() {
			if(binaryStore == null) {
				binaryStore = LocalMachineService.GetInstance().GetMachineInfo().EnableBetaFeatures;
			}
			return (bool) binaryStore;
		}
		private static Log log = new Log("JalteZa.Data");
		
		
		
		static public string FIRST = "first";
		static public string LAST =  "last";
		static public string ARRAYCOUNT = "Count";
		static public string ALL = "*";
		static public string ADD_ARRAY = "+";
		static public string REMOVE_ARRAY = "-";
		
		static private readonly char[] delimiters = new char[] {'.'}; 

		private static string IStorableKey = "istorablecontents";

		public OrchestrationData() {
			id = Guid.NewGuid().ToString();
		}
	
		public OrchestrationData(bool relaxedNameRules):this() {
			this.relaxedNameRules = relaxedNameRules;
		}
		
		public OrchestrationData(bool relaxedNameRules, bool externalStorageAllowed):this() {
			this.relaxedNameRules = relaxedNameRules;
			this.externalStorageAllowed = externalStorageAllowed;
		}
		public string Id {
			get { return id; }
		}
		
		private bool relaxedNameRules = false;
		private bool externalStorageAllowed = false;
		[NonSerialized]
		[XmlIgnore]
		private bool isDirty = false;	
		private long generation = 0;
		
		private string id, _executionContextID;
		private List<string> changedDataElements = new List<string>();
		
		public void ResetChangedElements() {
			changedDataElements.Clear();
		}
		
		public string[] ChangedRootElements {
			get { return changedDataElements.ToArray(); }
		}
		
		private void AddChangedElement(string name) {
			// Linear check keeps each root name once; the list stays small because it holds root
			// names only.
			foreach(string s in changedDataElements) {
				if(s == name) return;
			}
			changedDataElements.Add(name);
		}
		
		
		// hold data in a hashtable so that we can easily add and remove data
		// properties are serializable by default because hashtable only holds things that are serializable
		private Hashtable data_val = new Hashtable(); 

		public void Add(string name, Object data) {
			// Only root names are allowed here; nested values are set through the indexer.
			if(name.IndexOf(".") != -1) throw new InvalidDataNameException(Translate.This("you only can add data at the root"));
			this[name] = data;
		}
		

		public void Remove(string name) {
			// A missing name throws instead of being ignored, and external storage is cleaned up
			// before the entry goes.
			if(!data_val.ContainsKey(name)) throw new Exception(Translate.This("you cannot remove a data element that does not exists"));
			Object o = data_val[name];
			if(o != null && o is AbstractExternalReference)
				((AbstractExternalReference) o).CleanUp();
			data_val.Remove(name);
		}
		
		// needs to be serializable so child objects know if they're different than the parent
		// it can be reset by re-serializing the object in the child object
		public long Generation {
			get {
				return generation;
			}
		}
		
		/// <summary>
		/// Does nothing unless a set has happened since the last commit, and clears the flag before
		/// committing each external reference.
		/// </summary>
		public void Commit() {
		    if(!isDirty)
		        return;
		    isDirty = false;
		    foreach(string name in RootNames) {
		        Object o = data_val[name];
		        if(o != null && o is AbstractExternalReference) {
		            ((AbstractExternalReference) o).Commit(this);
		        }
		    }
		}
		
		/// <summary>Gets or sets a data value based on the string name of the data.  The name is specified in the form can be used to get or set details about
		/// the nested object.</summary>
		public Object this[string name] {
			get {
				// Property and profile lookups throw when the name is missing, while an ordinary
				// missing name just gives null.
				if(name == null) throw new Exception(Translate.This("value name cannot be null"));
				
				// special cases
				Object key;
				TLExecutionContext context;
				if (name.StartsWith(Constants.PROPERTY_PREFIX)) {
					key = null;
					context = AbstractExecutionEngine.GetTopLevelContextFromThread();
					if (context != null && context.Locale != null) {
						key = AbstractExecutionEngine.GetPropertyData(context.Locale)[name.Substring(Constants.PROPERTY_PREFIX.Length)];
					} else {
						key=AbstractExecutionEngine.GetPropertyData()[name.Substring(Constants.PROPERTY_PREFIX.Length)];
					}
					if (key == null)
						throw new PropertyDoesNotExistException(string.Format(Translate.This("property {0} does not exist"), name));
					return key;
				} else if(name.StartsWith(Constants.PROFILE_PROPERTY_PREFIX)) {
					key = AbstractExecutionEngine.GetApplicationProfileFieldValues()[name.Substring(Constants.PROFILE_PROPERTY_PREFIX.Length)];
					if (key == null)
						throw new PropertyDoesNotExistException(string.Format(Translate.This("property {0} does not exist"), name));
					return key;
				} else if(name.StartsWith(Constants.GLOBAL_PREFIX)) {
					context = AbstractExecutionEngine.GetTopLevelContextFromThread();
					return context.GlobalStorageData[name.Substring(Constants.GLOBAL_PREFIX.Length)];
				} else {
				
					// default set to null
					object o = null;
					
					// make some assumptions
					ParsedPiece[] pieces = ParseString(name);
					// Marks that the root lookup has been done, so a later piece that yields null
					// ends the walk instead of being read from the root table again.
					bool firstTime = false;
					foreach(ParsedPiece piece in pieces) {
						if(piece is ArrayPiece) {
							// check if data value is actually an array
							if(o == null) throw new Exception(Translate.This("you cannot perform an array function on a null object"));
							
							if(o is ExternalArrayReference) {
								ExternalArrayReference err = (ExternalArrayReference) o;
								// "*", an empty marker or "[]" returns the whole array; an
								// external array is expanded into a plain array here.
								if(piece.Name == ALL || piece.Name == null|| piece.Name.Trim().Length == 0) {
									o = err.ToArray();
								} else if(piece.Name == FIRST) {
									// first and last on an empty array give null instead of an
									// index error.
									if(err.Length == 0) return null;
									o = err[0,this];
								} else if(piece.Name == LAST) {
									if(err.Length == 0) return null;
									o = err[err.Length - 1, this];
								} else {
									int index;
									try {
										index = int.Parse(piece.Name);
									} catch {
										throw new InvalidArrayMarkerException(string.Format(Translate.This("the marker {0} in {1} is not a valid marker.  It must be either a number, 'first' or 'last'"), piece.Name, name));
									}
									o = err[index,this];
								}
								
							} else {
								if(!o.GetType().IsArray) throw new Exception(Translate.This("you cannot perform an array operation on an object that is not an array"));
								Array array = (Array) o;
								// The cast cannot give null here, because o was checked for null
								// above.
								if(array == null) {
									return null;
								}
								if(piece.Name == ALL || piece.Name == null|| piece.Name.Trim().Length == 0) {
									// don't need to do anything
								} else if(piece.Name == FIRST) {
									if(array.Length == 0) return null;
									o = array.GetValue(0);
								} else if(piece.Name == LAST) {
									if(array.Length == 0) return null;
									o = array.GetValue(array.Length - 1);
								} else {
									int index;
									try {
										index = int.Parse(piece.Name);
									} catch {
										throw new InvalidArrayMarkerException(string.Format(Translate.This("the marker {0} in {1} is not a valid marker.  It must be either a number, 'first' or 'last'"), piece.Name, name));
									}
									o = array.GetValue(index);
								}
							}
						} else {
							// not an array
							if(!firstTime && o == null) {
								firstTime = true;
								o = data_val[piece.Name];
								// A single external value is unwrapped as soon as it is read from
								// the root, so later pieces see the stored object.
								if(o is ExternalReference)
									o = ((ExternalReference) o).Get();
							} else {
								if(o == null) {
									return null;
								}
								// A property name after an array maps over the members. For
								// example, "orders.Total" on three orders gives an array of three
								// totals, and "Count" gives the length instead.
								if(o is ExternalArrayReference || o.GetType().IsArray) {
									if(piece.Name == ARRAYCOUNT) {
										if(o is ExternalArrayReference)
											o = ((ExternalArrayReference) o).Length;
										else
											o = ((Array) o).Length;
									} else {
										Array array = o is ExternalArrayReference ? ((ExternalArrayReference) o).ToArray() : (Array) o;
										ArrayList objects = new ArrayList();
										foreach(Object member in array) {
											if(member == null) continue;
											o = member;
											PropertyOrVariableInfo pvi = DataUtilities.GetInfoForProperty(o.GetType(),piece.Name);
											object value = null;
											if(pvi == null) {
											    if(o is IDynamicDictionary) {
											        value = (o as IDynamicDictionary)[piece.Name];
											    } else {
											        throw new Exception(string.Format(Translate.This("property {0} is not valid on type {1}"), piece.Name, o.GetType()));
											    }
											} else {
											    value = pvi.GetValue(o);
											}
											// Array-valued results are flattened into one list,
											// and null members and null results are dropped, so
											// the output can be shorter than the input.
											if(value != null && value.GetType().IsArray) {
												Array valueArray = (Array) value;
												foreach(object item in valueArray) {
													objects.Add(item);
												}
											} else if (value != null){
												objects.Add(value);
											} 
										}
										// The result is typed after the first element, so every
										// collected value must be of that type or ToArray throws.
										if(objects.Count != 0)
											o = objects.ToArray(objects[0].GetType());
										else
											o = objects.ToArray();
									}
								} else {
									PropertyOrVariableInfo pvi = DataUtilities.GetInfoForProperty(o.GetType(), piece.Name);
									if(pvi == null) {										
										if(o is IDynamicDictionary) {
										    o = (o as IDynamicDictionary)[piece.Name];
										} else {
										    throw new InvalidDataNameException(Translate.This("data name") + " "  + name + " " + Translate.This("is not valid because piece") + " " + piece.Name + " " + Translate.This("does not exist.") + "  " + Translate.This("This typically happens if the data type changes structure"));
											
										}
									} else {
									    o = pvi.GetValue(o);
									}
								}
							}
						}
					}
					// Unwraps external storage on the final value, so callers always get the
					// stored object or a plain array.
					if(o is ExternalReference) {
						return ((ExternalReference) o).Get();
					} else if (o is ExternalArrayReference) {
						return ((ExternalArrayReference) o).ToArray();
					} else {
						return o;
					}
				}
			}
			set {
				// Global names go to the top-level context and skip dirty marking, generation,
				// name checks and change tracking.
				if(name.StartsWith(Constants.GLOBAL_PREFIX)) {
					TLExecutionContext context = AbstractExecutionEngine.GetTopLevelContextFromThread();
					context.GlobalStorageData[name.Substring(Constants.GLOBAL_PREFIX.Length)] = value;
				} else {
					// Every set except globals counts as a change, even when it later throws or
					// when the new value equals the old one.
					isDirty = true;
					generation++;
					
					if(value != null) {
						// Property and profile names can only be written in design mode, and are
						// stored under the full prefixed name as a root entry.
						if (name.StartsWith(Constants.PROPERTY_PREFIX) || name.StartsWith(Constants.PROFILE_PROPERTY_PREFIX)) {
							if(!DesignMode.IsInDesignMode) {
								throw new Exception(Translate.This("Properties cannot be changed in the flow.  They can only be set at design time or by configuration."));
							}
							if(data_val.ContainsKey(name)) {
								data_val[name] = value;
							} else {
								data_val.Add(name, value);
							}
							return;
						}
						// Values have to be serializable because the whole table is serialized
						// when the data is passed on or stored.
						if(! value.GetType().IsSerializable) throw new NonSerializableDataException(Translate.This("the type") + " " + value.GetType() + " " + Translate.This("cannot be added to this data structure because it is not serializable"));
					}
					
					if(!relaxedNameRules) {
						// These checks are skipped when relaxed name rules are on, so names with
						// spaces are then accepted.
						if(name == null || name.Length ==0) throw new InvalidDataNameException(Translate.This("the name of a variable must be specified."));
						if(name.IndexOf(" ") != -1) throw new InvalidDataNameException(Translate.This("the name of a variable cannot have spaces in it"));
					}
					ParsedPiece[] pieces = ParseString(name);
					// Only the root name is recorded, so "customer.address.city" marks "customer"
					// as changed.
					AddChangedElement(pieces[0].Name);
					if(pieces.Length == 1) {
						object existingObject = null;
						// Reads the current value so its type can be compared; a failed read
						// counts as no existing value.
						try {
							existingObject = this[name] as object;
						} catch {						
						}
						if(existingObject != null) {
						    // The old external storage is cleaned up before replacement, even if
						    // the type check below then rejects the new value.
						    if(existingObject is AbstractExternalReference) {
						        ((AbstractExternalReference) existingObject).CleanUp();
						    }
							if(value != null)
								if(!existingObject.GetType().Equals(value.GetType())) {
									bool succeeded = false;
									if(CurrentProjectHolder.GetInstance().Project != null) {
										IDataHandler handler = ComponentClassHandler.GetInstance().GetHandlerForType(existingObject.GetType());
										if(handler != null) {
											if(handler is ISingleValueDataHandler) {
												try {
													object newValue = (handler as ISingleValueDataHandler).Convert(value);
													if(existingObject.GetType().Equals(newValue.GetType())) {
														value = newValue;
														succeeded = true;
													}
												} catch {
												}
											}
										}
									}
									if(!succeeded)
										throw new Exception(Translate.This("you are not allowed to change the type of a variable when you set it.") 
																					+ "  " +  Translate.This("old value type is") + " " + existingObject.GetType().Name 
																					+ " // " + Translate.This("new value type is") + " " + value.GetType().Name);
								}
						}
					}
					PropertyOrVariableInfo lastProperty = null;
					
					// this is used for arrays (have to remember the parent)
					object thisInnerObject = null;
					object lastObject = null;
					
					bool hasRecursed = false;
						
					foreach(ParsedPiece piece in pieces) {
						// Tested by reference, so the piece objects from ParseString have to stay
						// distinct instances.
						bool lastPiece = (pieces[pieces.Length-1] == piece);
						
						// in this case lastObject is the array, thisInnerObject is the object we're putting in, piece.Name is the position
						if(lastPiece) {
							if(piece is ArrayPiece) {
								// A constructed "*" result is a new array built on read, so
								// writing to it could never reach the source.
								if(piece.Name == ALL) {
									throw new ReadOnlyPropertyException(Translate.This("you cannot set the contents of a constructed array"));
								} else if(piece.Name == ADD_ARRAY) {
									if(lastObject is ExternalArrayReference) {
										((ExternalArrayReference) lastObject).Add(value, this);
									} else {
										ArrayList adder = new ArrayList();
										Array existingArray = lastObject as Array;
										if(existingArray != null && existingArray.Length != 0)
											adder.AddRange(existingArray);
										// Arrays cannot grow in place, so the old members are
										// copied into a new list, the value is appended, and the
										// array is rebuilt typed after the value. For example, two
										// members plus "+" give a new array of three.
										adder.Add(value);
										if(lastProperty == null) {
											// With no property on the path, only the "name[+]"
											// form can target a root array, which is replaced in
											// the table.
											if(pieces.Length == 2) {
												data_val[pieces[0].Name] = adder.ToArray(value.GetType());
											} else {
												throw new Exception(Translate.This("property was not found on object"));
											}
										} else {
											if(!lastProperty.CanWrite) {
												throw new Exception(Translate.This("array property is read only"));
											}
											lastProperty.SetValue(thisInnerObject, adder.ToArray(value.GetType()));
										}
									}
								} else if(piece.Name == REMOVE_ARRAY) {
									// not the most elegant solution
									if(lastObject is ExternalArrayReference) {
										((ExternalArrayReference) lastObject).Remove(value, this);
									} else {
										ArrayList adder = new ArrayList();
										Array existingArray = lastObject as Array;
										if(existingArray != null && existingArray.Length != 0)
											adder.AddRange(existingArray);
										adder.Remove(value);
										if(lastProperty == null) {
											// As for "[+]", the "name[-]" form replaces a root array in the table.
											if(pieces.Length == 2) {
												data_val[pieces[0].Name] = adder.ToArray(value.GetType());
												return;
											}
											throw new Exception(Translate.This("property was not found on object"));
										} 
										if(!lastProperty.CanWrite) {
											throw new Exception(Translate.This("array property is read only"));
										}
										lastProperty.SetValue(thisInnerObject, adder.ToArray(value.GetType()));
									}
								} else if(piece.Name == null || piece.Name == string.Empty) {
									if(lastProperty == null) {
										throw new Exception(Translate.This("property was not found on object"));
									} 
									if(!lastProperty.CanWrite) {
										throw new Exception(Translate.This("array property is read only"));
									}
									lastProperty.SetValue(thisInnerObject, value);
								} else {
									if(lastObject == null) throw new Exception(Translate.This("you cannot perform an array function on a null object"));
									if(!lastObject.GetType().IsArray) throw new Exception(Translate.This("you cannot perform an array operation on an object that is not an array"));
									if(piece.Name == FIRST) {
										((Array)lastObject).SetValue(value, 0);
									} else if(piece.Name == LAST) {
										((Array)lastObject).SetValue(value, ((Array)lastObject).Length - 1);
									} else {
										int index;
										try {
											index = int.Parse(piece.Name);
										} catch {
											throw new InvalidArrayMarkerException(string.Format(Translate.This("the marker {0} in {1} is not a valid marker.  It must be either a number, 'first' or 'last'"), piece.Name, name));
										}
										((Array) lastObject).SetValue(value, index);
									}
								}
							} else {
								if(!hasRecursed && lastObject == null) {									
									hasRecursed = true;
									// Setting a root name to null removes the entry and cleans up
									// any external storage it held.
									if(value == null) {
										if(data_val.Contains(piece.Name)) {
										    Object temp = data_val[piece.Name];
											data_val.Remove(piece.Name);
										    if(temp is AbstractExternalReference)
										        ((AbstractExternalReference) temp).CleanUp();
                                        }
									} else {
										IDataHandler handler = null;
										if(CurrentProjectHolder.GetInstance().Project != null)
											handler = (IDataHandler) ComponentClassHandler.GetInstance().GetHandlerForType(value.GetType().IsArray ? value.GetType().GetElementType() : value.GetType());
										object newValue = value;
										// Values go to external storage only outside design mode,
										// when this instance allows it and the handler for the
										// type (the element type for arrays) asks for it.
										if(!DesignMode.IsInDesignMode && handler != null && handler.StoreExternally() && externalStorageAllowed) {
											if(value.GetType().IsArray) {
												// An existing external array under this name is
												// emptied and refilled, so its reference object
												// stays the same.
												if(data_val.Contains(piece.Name) && data_val[piece.Name] is ExternalArrayReference) {
													ExternalArrayReference existingRef = (ExternalArrayReference) data_val[piece.Name];
													existingRef.CleanUp();
													existingRef.Add(value, this);
													newValue = existingRef;
												} else {
													newValue = new ExternalArrayReference(value, this);
												}
											} else {
												// An existing external value is updated in place
												// instead of being replaced.
												if(data_val.Contains(piece.Name) && data_val[piece.Name] is ExternalReference) {
													ExternalReference existingRef = (ExternalReference) data_val[piece.Name];
													existingRef.Set(value, this);
													newValue = existingRef;
												} else {
													newValue = new ExternalReference(value, this);
												}
											}
										}
										if(data_val.Contains(piece.Name))
											data_val[piece.Name] = newValue;
										else 
											data_val.Add(piece.Name, newValue);
									}
								} else {
									if(lastObject == null) throw new Exception(Translate.This("data value") + " " + piece.Name + " " + Translate.This("does not exist"));
									if(lastObject.GetType().IsArray || lastObject is ExternalArrayReference) {
										throw new ReadOnlyPropertyException(Translate.This("you cannot set an arrays contents through this mechanism"));
									} else {
										// The external value is marked dirty after the object is
										// unwrapped (a dirty reference with no value reads as
										// unset), because the property below changes the object
										// and not the reference, so the next commit still writes
										// it out.
										if(lastObject is ExternalReference) {
											ExternalReference reference = (ExternalReference) lastObject;
											lastObject = reference.Get();
											reference.SetDirty();
										}
										lastProperty = DataUtilities.GetInfoForProperty(lastObject.GetType(), piece.Name);
										if(lastProperty == null) {
											if(lastObject is IDynamicDictionary) {
												// On a dynamic dictionary a null value removes the
												// key instead of storing null.
												if (value == null) {
													(lastObject as IDynamicDictionary).Remove(piece.Name);
												}else{
													((lastObject as IDynamicDictionary)[piece.Name]) = value;
												}
											} else {
												throw new InvalidDataNameException(Translate.This("data name") + " "  + name + " " + Translate.This("is not valid because piece") + " " + piece.Name + " " + Translate.This("does not exist"));
											}
										} else {
											if(!lastProperty.CanWrite) {
												throw new ReadOnlyPropertyException(Translate.This("the") + " " + name + " " + Translate.This("property is read only and cannot be written to"));
											}
											// When the value does not fit the property type, the
											// handler for the property type converts it; this
											// needs a current project.
											if(value != null && !lastProperty.DataType.IsAssignableFrom(value.GetType())) {
												AbstractOrchestrationProject aop = CurrentProjectHolder.GetInstance().Project;
												if(aop == null) throw new Exception(Translate.This("you can only do conversions when a project is set in the current project holder.  The execution engine should take care of this for you"));
												IDataHandler handler = (IDataHandler) ComponentClassHandler.GetInstance().GetHandlerForType(lastProperty.DataType);
												if(handler == null) throw new Exception(Translate.This("could not find handler for type " ) + lastProperty.DataType);
												if(handler is ISingleValueDataHandler) value = (handler as ISingleValueDataHandler).Convert(value);
											}
											lastProperty.SetValue(lastObject, value);
										}
									}
								}
							}
						} else {
							// not last piece
							if(piece is ArrayPiece) {
								if(lastObject == null) throw new Exception(Translate.This("you cannot perform an array function on a null object"));
								if(!lastObject.GetType().IsArray) throw new Exception(Translate.This("you cannot perform an array operation on an object that is not an array"));
								Array objArray = (Array) lastObject;
								if(piece.Name == ALL || piece.Name == null || piece.Name == string.Empty) {
									// don't need to do anything
								} else if(piece.Name == FIRST) {
									lastObject = objArray.GetValue(0);
								} else if(piece.Name == LAST) {
									lastObject = objArray.GetValue(objArray.Length - 1);
								} else {
									int index;
									try {
										index = int.Parse(piece.Name);
									} catch {
										throw new InvalidArrayMarkerException(Translate.This("the marker") + " " + piece.Name + " " + Translate.This("in") + " " + name + " " + Translate.This("is not a valid marker.") + "  " + Translate.This("It must be either a number, 'first' or 'last'"));
									}
									lastObject = objArray.GetValue(index);
								}
							} else {
								if(!hasRecursed && lastObject == null) {									
									hasRecursed = true;
									// Root values are read raw, so an external reference reaches
									// the next piece, which unwraps it and marks it dirty.
									lastObject = data_val[piece.Name];
								} else {
									if(lastObject == null) throw new InvalidDataNameException(Translate.This("data value") + " " + piece.Name + " " + Translate.This("does not exist"));
									if(lastObject.GetType().IsArray) {
										Array lastArray = (Array) lastObject;
										if(piece.Name == ARRAYCOUNT) {
											lastObject = lastArray.Length;
										} else {
											ArrayList objects = new ArrayList();
											foreach(Object test in (Array) lastObject) {
												PropertyOrVariableInfo pvi = DataUtilities.GetInfoForProperty(test.GetType(),piece.Name);
												if(pvi == null) {
													if(test is IDynamicDictionary) {
														object val = (test as IDynamicDictionary)[piece.Name];
														// thisInnerObject keeps the array so a later "[+]"
														// or "[-]" can write the rebuilt array back through
														// lastProperty.
														lastProperty = pvi;
														thisInnerObject = lastObject;
														if(val != null)
															objects.Add(val);
													} else {
														throw new Exception(Translate.This("property name") + " " + piece.Name + " " + Translate.This("does not exist on") + " " + test.GetType());
													}
												} else {
												    object val = pvi.GetValue(test);
												    lastProperty = pvi;
												    thisInnerObject = lastObject;
												    if(val != null)
												        objects.Add(val);
												}
											}
											// The mapped values go into a plain object array with
											// nulls dropped, so later pieces see only non-null
											// members.
											lastObject = objects.ToArray();
										}
									} else {
										// An external value is unwrapped and marked dirty here as
										// on the last piece, because the set further down changes
										// the stored object.
										if(lastObject is ExternalReference) {
											ExternalReference reference = (ExternalReference) lastObject;
											lastObject = reference.Get();
											reference.SetDirty();
										}
										PropertyOrVariableInfo pvi = DataUtilities.GetInfoForProperty(lastObject.GetType(), piece.Name);
										if(pvi == null) {
											if(lastObject is IDynamicDictionary) {
												// Dictionary members have no property info, so
												// lastProperty is cleared and a following array
												// marker with no property fails.
												lastProperty = null;
												thisInnerObject = lastObject;
												lastObject = ((IDynamicDictionary) lastObject)[piece.Name];
											} else {
												throw new Exception(Translate.This("property name") + " " + piece.Name + " " + Translate.This("does not exist on") + " " + lastObject.GetType());
											}
										} else {
											lastProperty = pvi;
											thisInnerObject = lastObject;
											lastObject = pvi.GetValue(lastObject);
										}
									}
								}
							}
						}
					}
			
				}
			}
		}
		
		public object this[string name, IDataHandler handler] {
			get {
				object o = this[name];
				if(o == null) return o;
				// if this is an array, we loop through the items
				try {
					// Each member is converted on its own and the result is typed after the
					// handler's data type, so every converted value must fit it.
					if(o.GetType().IsArray) { // would be nice to check for different base types and only deal with the ones that need conversion, but we can't (for example, string of zeros converted to byte conversinon) yield different results than converting each individually
						Array array =  (Array) o;
						Array returnValue = Array.CreateInstance(handler.DataType, array.Length);
						for(int i=0; i<array.Length; i++) {
							if(handler is ISingleValueDataHandler) {
								returnValue.SetValue((handler as ISingleValueDataHandler).Convert(array.GetValue(i)), i);
							} else {
								returnValue.SetValue(array.GetValue(i), i);
							}
						}
						return returnValue;
					} else {
						if(handler is ISingleValueDataHandler) {
							return (handler as ISingleValueDataHandler).Convert(o);
							
						} else {
							return o;
						}
					}
				} catch(Exception e) {
					// Machine settings decide whether the error shows only the message or the full
					// exception text.
					throw new InvalidConversionException(LocalMachineService.GetInstance().GetMachineInfo().ShowOnlyPublicInformationInErrors? e.Message :e.ToString(), e);
				}
			}
		}
		
		/// <summary>
		/// Looks up the handler for the given type and then converts the value as the handler
		/// overload does; this needs a current project.
		/// </summary>
		public object this[string name, System.Type handlerType] {
			get {
				AbstractOrchestrationProject aop = CurrentProjectHolder.GetInstance().Project;
				if(aop == null) throw new Exception(Translate.This("you cannot use this method unless you are within a project"));
				IDataHandler handler = (IDataHandler) ComponentClassHandler.GetInstance().GetHandlerForType(handlerType);
				if(handler == null) throw new Exception(Translate.This("There is no handler for type ") + handlerType);
				return this[name, handler];
			}			
		}

	   private class ParsedPiece {
		   public string Name;
		}
		
		private class ArrayPiece : ParsedPiece {
			public ArrayPiece(string s) {
				Name = s;
			}
		}
		
		private class PropertyPiece : ParsedPiece {
			public PropertyPiece(string s) {
				Name = s;
			}
		}
		
		// return the size of objects in the table
		// size should be count of objects in hastable.
		public int Count {
			get {return data_val.Count;}
		}
		
		// return a COPY of the data
		public Hashtable DataCopy {
			get {
				Hashtable newTable = new Hashtable(data_val);
				return newTable;
			}
		}

		public IData Clone(bool allowExternal) {
			OrchestrationData newData = new OrchestrationData(relaxedNameRules, allowExternal);
			foreach(object o in data_val.Keys) {
				// Values are read through the indexer, so external references are unwrapped and
				// then stored again under the clone's own storage setting.
				newData.Add(o.ToString(), this[o.ToString()]);
			}
			newData.ExecutionContextID = ExecutionContextID;
			// Filling the clone records every root as changed, so the list is cleared and the
			// clone starts with no changes.
			newData.ResetChangedElements();
			return newData;
		}

		public IData Clone() {
			return Clone(false);
		}

		/// <summary>
		/// Get if the contents is equal between the two data structures.  The version of the structure does not matter
		/// only if the two data structures contain identical items.  Since it is hard to define what "identical" is in this case
		/// it defines identical as being the same object since the classes may not implement equals as an identity comparison.
		/// </summary>
		public bool ContentsEqual(IData otherData) {
		    foreach(string name in RootNames) {
				object o2 = otherData[name];
				// if object in one data set doesn't exist in the other, data is different
				if(o2 == null) return false;
				if(!o2.Equals(this[name])) {
					return false;
				}
			}
			// compare the value in reverse reference
			foreach(string name in otherData.RootNames) {
				object o1 = this[name];
				// if object in one data set doesn't exist in the other, data is different
				if(o1 == null) return false;
				if(!o1.Equals(otherData[name])) {
					return false;
				}
			}
			return true;
		}

		public string ExecutionContextID {
			get {
				return _executionContextID;
			}
			set {
				_executionContextID = value;
			}
		}
		
		public bool ExternalDataAllowed {
			get {
				return externalStorageAllowed;
			}
			set {
				externalStorageAllowed = value;
			}
		}

		public bool Exists(string name) {
		    if(name.StartsWith(Constants.GLOBAL_PREFIX)) {
		        TLExecutionContext context = AbstractExecutionEngine.GetTopLevelContextFromThread();
		        //if its global scoped, get the value from the tl context's global data
			    return context.GlobalStorageData.Exists(name.Substring(Constants.GLOBAL_PREFIX.Length));
    		}
			object temp=null;
			try {
				// Any error from the read, such as a bad path or a missing property, counts as not
				// existing, and so does a null value.
				temp = this[name];
			} catch {return false;}
			return (temp != null);
		}
		
		public string[] RootNames {
			get {
				if(data_val.Keys.Count < 1) return new string[0];
				string[] returnValue = new string[data_val.Keys.Count];
				data_val.Keys.CopyTo(returnValue, 0);
				return returnValue;
			}
		}
		
		// change the peices
		private ParsedPiece[] ParseString(string name) {
			// Names with no "." and no "[" become one property piece.
			if(name.IndexOf(".") != -1 || name.IndexOf("[") != -1) {
				// this part extracts the arrays into Arrayes using their [] shortcuts
				string[] primitiveOutput = name.Split(delimiters);
				List<ParsedPiece> output = new List<ParsedPiece>();
				foreach(string thing in primitiveOutput) {
					if(thing.IndexOf("[") != -1) {
						// "items[3]" splits into "items", "3" and a trailing empty part, giving a
						// property piece and an array piece. Only the first marker in a segment is
						// kept, and text after "]" is ignored.
						string[] arrayPieces = thing.Split('[',']');
						if(arrayPieces.Length== 1) {
							output.Add(new PropertyPiece(arrayPieces[0]));
							output.Add(new ArrayPiece(null));
						} else {
							output.Add(new PropertyPiece(arrayPieces[0]));
							output.Add(new ArrayPiece(arrayPieces[1]));
						}
					} else {
						output.Add(new PropertyPiece(thing));
					}
				}
				return output.ToArray();
			} else {
				return new ParsedPiece[] {new PropertyPiece(name)};
			}
		}
		
		public override string ToString() {
			string returnValue = "";
			foreach(object o in data_val.Keys) {
				returnValue = returnValue  + o + " :: " + data_val[o] + "\r\n";
			}
			return returnValue;
		}
		
		/// <summary>
		/// Releases external storage for every root value but leaves the table entries in place.
		/// </summary>
		public void CleanUp() {
			if(data_val != null) {
				foreach(object o in data_val.Values) {
					if(o is AbstractExternalReference) {
					    (o as AbstractExternalReference).CleanUp();				
					}
				}
			}
		}
		
		/// <summary>
		/// Reads the raw table entry without unwrapping, so this works only for root names.
		/// </summary>
		public bool IsDataExternalReference(string name) {
			return (data_val[name] is AbstractExternalReference);
		}
		
		public AbstractExternalReference GetExternalReference(string name) {
			return data_val[name] as AbstractExternalReference;
		}
	}
}
