using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	/// <summary>
	/// This abstract implementation is part of a set of classes that
	/// are a part of the emdbedded brivoron model framework. It is
	/// responsible for part of the logic used to map from input data
	/// to output data using reflection.
	/// </summary>
	public abstract class AbstractWaveDefinition : 
		AbstractValidationObject, IWaveDefinition
	{
		public AbstractWaveDefinition()
		{
		}

		public AbstractWaveDefinition(IWaveDefinition parent)
		{
			this.parentDefinition = parent;
		}

		public AbstractWaveDefinition(Type targetType)
		{
			this.targetType = targetType;
		}

		public AbstractWaveDefinition(Type targetType, IWaveDefinition parentDefinition)
		{
			this.targetType = targetType;
			this.parentDefinition = parentDefinition;
		}

		/// <summary>
		/// Target type to map to
		/// </summary>
		[Browsable(false)] 
		public virtual Type TargetType
		{
			get { return targetType; }
			set { targetType = value; IsValid(true); }
		}

		/// <summary>
		/// Target property name to map the results of this mapping to (if any)
		/// </summary>
		[Browsable(false)] 
		public string TargetPropertyName
		{
			get { return targetPropertyName; }
			set { targetPropertyName = value; IsValid(true); }
		}

		/// <summary>
		/// Is the target property an array. This is used when childe mapping definitions 
		/// are defind to know whether to array up the results of the definition and assign
		/// them to this property as an array
		/// </summary>
		[Browsable(false)] 
		public bool TargetPropertyIsArray
		{
			get { return this.targetPropertyIsArray; }
			set { this.targetPropertyIsArray = value; IsValid(true); }
		}

		/// <summary>
		/// used to get the name for hte results of this waves mapping to be added to the datadefinition
		/// collection for the next level waves.
		/// </summary>
		[Browsable(false)]
		public string NameToChildren 
		{
			get 
			{
				// Both branches add a leading underscore, so "Order" gives "_Order"; with no
				// override TargetType must be set or this throws.
				if(nameToChildren == null) 
					return "_" + TargetType.Name; 
				else
					return "_" + nameToChildren;
			}
			set { this.nameToChildren = value; IsValid(true); }				
		}

		/// <summary>
		/// Tweeld name to children along with entire path to this mapping definition
		/// from the entire tree.
		/// </summary>
		[Browsable(false)]
		public string FullNameToChildren 
		{
			get 
			{
				// A root definition is named by TARGET_PREFIX plus its type name; each level below
				// appends its own NameToChildren to the parent's full name.
				if (parentDefinition != null)
				{
					// A container parent is skipped in the path: the child uses the container's
					// parent's full name, so container children sit at the same level as the
					// container itself.
					if (parentDefinition is IContainerMappingDefinition)
					{
						if (parentDefinition.ParentDefinition == null)
							return parentDefinition.FullNameToChildren + NameToChildren;
						else
							return parentDefinition.ParentDefinition.FullNameToChildren + NameToChildren;
					}	
					else
						return parentDefinition.FullNameToChildren + NameToChildren;
				}
				else
					return MappingConstants.TARGET_PREFIX + TargetType.Name;
			}
		}

		/// <summary>
		/// If this has no parent definition, then what collection of input definitions does it provide
		/// so that its children will have a context to go off of and know what to do
		/// </summary>
		[Browsable(false)] 
		public virtual DataDefinitionCollection InputDefinitions
		{
			get
			{
				if (this.inputDefinitions != null) 
					return inputDefinitions; 
				else if (this.parentDefinition != null) 
					return parentDefinition.InputDefinitionsForChildren; 
				else return null;
			}
			set
			{
				// Only the root definition may hold its own input definitions; children inherit
				// theirs through the parent's InputDefinitionsForChildren.
				if (this.parentDefinition != null) 
					throw new Exception(Translate.This("cannot set input definitions unless you are setting them on the primary definition"));
				inputDefinitions = value;
			    IsValid(true);
			}
		}

		/// <summary>
		/// The parent mapping definition. Used to navigate the entire tree
		/// </summary>
		[Browsable(false)]
		public IWaveDefinition ParentDefinition
		{
			get { return this.parentDefinition; }			
		}

		/// <summary>
		/// The additional input definitions that are provided by this mapping definition 
		/// for its children to use. Must be implemented by any implementor of this class.
		/// </summary>
		[Browsable(false)] 
		public abstract DataDefinitionCollection InputDefinitionsForChildren { get; }
		
		/// <summary>
		/// Logging object
		/// </summary>
		protected static readonly Log log = new Log("JalteZa.Data.Mapping");

		/// <summary>
		/// Writes the object to the stream
		/// </summary>
		/// <param name="stream">the destination</param>
		public virtual void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("nameToChildren", nameToChildren); 
			// The parent reference is written with the child, so the stream must cope with the
			// parent and child referring to each other.
			stream.AddValue("parentDefinition", parentDefinition); 
			stream.AddValue("targetPropertyIsArray", targetPropertyIsArray); 
			stream.AddValue("targetPropertyName", targetPropertyName); 
			stream.AddValue("targetType", targetType); 
			// Input definitions are only kept when cloning, not in stored output, so a restored
			// root must have them set again.
			if (stream.Context.Usage == ObjectStorageUsage.Clone)
				stream.AddValue("inputdefs", inputDefinitions); 			
		}

		/// <summary>
		/// Reads the object from the stream
		/// </summary>
		/// <param name="stream">the source stream</param>
		public virtual void ReadFromStream(ObjectReadStream stream)
		{
			nameToChildren = stream.GetString("nameToChildren"); 
			parentDefinition  = (IWaveDefinition)stream.GetValue("parentDefinition", typeof(IWaveDefinition)); 
			targetPropertyIsArray  = stream.GetBoolean("targetPropertyIsArray"); 
			targetPropertyName  = stream.GetString("targetPropertyName"); 
			targetType  = (Type)stream.GetValue("targetType", typeof(Type)); 
			if (stream.Context.Usage == ObjectStorageUsage.Clone)
				inputDefinitions  = (DataDefinitionCollection)stream.GetValue("inputdefs", typeof(DataDefinitionCollection)); 
		}

		/// <summary>Implementors should run their validation logic here. <see cref="AbstractValidationObject"/></summary>
		protected override InvalidReason[] RunValidation()
		{ 
			ArrayList reasons = new ArrayList();
			// Reading InputDefinitions here also falls back to the parent, so a child is valid as
			// long as either source is present.
			if(this.parentDefinition == null && this.InputDefinitions == null) 
				reasons.Add(new InvalidReasonTranslated(this, "Either input definitions or parent must be present"));
			if (string.IsNullOrEmpty(this.NameToChildren)) 
				reasons.Add(new InvalidReasonTranslated(this,"Name to children cannot be null"));
			// Only children of a single mapping need a property name, since DoMappingInternal sets
			// results onto that named property.
			if (this.parentDefinition is ISingleMappingDefinition && string.IsNullOrEmpty(TargetPropertyName))
				reasons.Add(new InvalidReasonTranslated(this, "Target property name must be specified"));
			return (InvalidReason[])reasons.ToArray(typeof(InvalidReason));
		}

		/// <summary>The type that this wavedefinition produces.</summary>
		private Type targetType = null;
		/// <summary>The property on its parent to store its results from this wave.</summary>
		private string targetPropertyName = null;
		/// <summary>Will the property that this wave stores its resuls to be an array. 
		/// This is a setting for the parent.</summary>
		private bool targetPropertyIsArray = false;
		/// <summary>When data definitions are produced for the next level wave, this provides
		/// a way to modify the name of the definition defined by this wave from
		/// its target type. This is sometimes needed because if this wave produces the same
		/// type that the parent wave also produced, a collision will occur as both waves
		/// will have the same name defined, so this allows its name for its children to be changed.</summary>
		private string nameToChildren = null;
		/// <summary>
		/// The collection of input definitions, mandatory for only the primary wave definition in 
		/// the tree. Other waves provide this collection to their children 
		/// <see cref="IWaveDefinition.InputDefinitionsForChildren"/> for use for their children.
		/// </summary>
		private DataDefinitionCollection inputDefinitions = null;
		/// <summary>The parent wave definition.</summary>
		private IWaveDefinition parentDefinition = null;
	}

	/// <summary>
	/// Mapping definition that maps input data onto a single target object
	/// </summary>
	[Editor(typeof(SingleMappingDefinitionEditor), typeof(UITypeEditor)), SingleMappingDefinitionReportingDescription()]
	public class SingleMappingDefinition : AbstractWaveDefinition, ISingleMappingDefinition
	{
		public SingleMappingDefinition()
			: base()
		{}

		public SingleMappingDefinition(IWaveDefinition parent)
			: base(parent)
		{}
				
		public SingleMappingDefinition(Type _targetType) 
			: base(_targetType)
		{} 

		public SingleMappingDefinition(Type _targetType, IWaveDefinition _parentDefinition) 
			: base(_targetType, _parentDefinition)
		{}

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream); 
			_mappingAssignments = (IMappingAssignment[])stream.GetValue("mappingAssignments", typeof(IMappingAssignment[])); 
			_subDefinitions = (IWaveDefinition[])stream.GetValue("subDefinitions", typeof(IWaveDefinition[])); 
		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("mappingAssignments", _mappingAssignments); 
			stream.AddValue("subDefinitions", _subDefinitions); 
		}
		
		// string representation
		public override string ToString()
		{
			if (TargetType != null) 
				return Translate.This("Mapping Definition For:") + " " + TargetType.Name + " " + Translate.This("Assignments") + ": " + (MappingAssignments == null ? "0" : MappingAssignments.Length.ToString());
			else 
				return Translate.This("Invalid Mapping Definition");
		}

		/// <summary>Array of <see cref="IMappingAssignment"/> for this particular mapping instance.</summary>
		public IMappingAssignment[] MappingAssignments
		{
			get 
			{ 
				// At design time each read of this property prepares the assignments against the
				// current input definitions.
				if (_mappingAssignments != null && DesignMode.IsInDesignMode && InputDefinitions != null)
					foreach (IMappingAssignment assignment in _mappingAssignments)
						assignment.SetupForDesignTime(InputDefinitions.Definitions);

				return _mappingAssignments; 
			}
			set { _mappingAssignments = value; }			
		}

		/// <summary>
		/// Add an assignment to the list of assignments
		/// </summary>
		/// <param name="assignment">Assignment to add</param>
		public void AddMappingAssignment(IMappingAssignment assignment)
		{
			// Assignments are kept in a fixed array that is rebuilt on each change, and validity
			// is recomputed afterwards.
			ArrayList list = new ArrayList(); 
			if (_mappingAssignments != null) 
				list.AddRange(_mappingAssignments); 			
			list.Add(assignment); 
			_mappingAssignments = (IMappingAssignment[])list.ToArray(typeof(IMappingAssignment)); 
			IsValid(true);
		}
		/// <summary>
		/// Removed an assignment from the list of assignments
		/// </summary>
		/// <param name="assignment">Assignment to remove</param>
		public void RemoveMappingAssignment(IMappingAssignment assignment)
		{
			ArrayList list = new ArrayList(); 
			if (_mappingAssignments != null) 
				list.AddRange(_mappingAssignments); 			
			// Removing an item that is not present leaves the list unchanged, though the array is
			// still rebuilt.
			list.Remove(assignment); 
			_mappingAssignments = (IMappingAssignment[])list.ToArray(typeof(IMappingAssignment)); 
			IsValid(true);
		}

		/// <summary>
		/// Sub mapping definitions that run after this one runs
		/// </summary>
		public IWaveDefinition[] SubDefinitions
		{
			get {return _subDefinitions; }
			set {_subDefinitions = value; }
		}

		/// <summary>
		/// Add a definition to the list of sub definitions
		/// </summary>
		/// <param name="def">definition to add</param>
		public void AddSubDefinition(IWaveDefinition def)
		{
			ArrayList list = new ArrayList(); 
			if (_subDefinitions != null) list.AddRange(_subDefinitions); 			
			list.Add(def); 
			_subDefinitions = (IWaveDefinition[])list.ToArray(typeof(IWaveDefinition)); 
			IsValid(true);
		}
		/// <summary>
		/// Remove a definition from the sub definitions
		/// </summary>
		/// <param name="def">Definition to remove</param>
		public void RemoveSubDefinition(IWaveDefinition def)
		{
			ArrayList list = new ArrayList(); 
			if (_subDefinitions != null) list.AddRange(_subDefinitions); 			
			list.Remove(def); 
			_subDefinitions = (IWaveDefinition[])list.ToArray(typeof(IWaveDefinition)); 
			IsValid(true);
		}

		/// <summary>
		/// This will perform the mapping for this mapping definition. The IData passed in can include
		/// any additional input definitions provided by the parent mapping definition. The return is
		/// the object created by this mapping operation. 
		/// </summary>
		/// <param name="startData">The source data</param>
		/// <returns>The results of this mapping operation</returns>
		public object DoMapping(IData startData)
		{
			// TargetType needs a public parameterless constructor for this to succeed.
			object target = Activator.CreateInstance(TargetType);
			return DoMappingInternal(startData, target);
		}

		/// <summary>
		/// This method is actually used to map against an existing object.
		/// This is so that events can return targets or arrays of targets and
		/// we dont need to know about specific events to map to a specific
		/// object. If they return an array, we will accept an array.
		/// </summary>
		/// <param name="startData"></param>
		/// <param name="targetObject"></param>
		/// <returns></returns>
		public object DoMapping(IData startData, object targetObject)
		{
			return DoMappingInternal(startData, targetObject);
		}

		private object DoMappingInternal(IData startData, object targetObject)
		{
			if (log.IsInfoEnabled)
				log.LogInfo(this, "starting mapping");
			// Work on a clone so that the caller's data is never changed by this mapping or by the
			// sub mappings it runs.
			IData data = startData.Clone();
			
			// process assignments that are part of this mapping definition set
			if(MappingAssignments != null)
			{
				foreach(IMappingAssignment assignment in MappingAssignments)
				{
					try
					{
						if (log.IsDebugEnabled)
							log.LogDebug(this, "mapping for " + assignment.DestinationField);
						object value = assignment.GetResultingObject(data);
						// A null result leaves the destination property unchanged rather than
						// setting it to null.
						if(value != null)
						{
							// assign at this level
							if (log.IsDebugEnabled)
							{
								log.LogDebug(this, "mapping field is not null " + value.ToString());
								log.LogDebug(this, "mapping field type " + value.GetType().ToString()); 
							}

							string destField = assignment.DestinationField;
							// Brackets in the destination name are stripped before the lookup, so
							// "Items[]" resolves to the property "Items"; validation strips them
							// the same way, so the two stay consistent.
							destField = destField.Replace("[", "");
							destField = destField.Replace("]", "");							
							PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(targetObject.GetType(), destField);
							
							// An assignment whose destination cannot be found on the runtime
							// target type stops the whole mapping, and it is wrapped below as a
							// field mapping issue naming the field.
							if (info == null) 
								throw new Exception(Translate.This("target not found") + " " + assignment.DestinationField + " " + Translate.This("on type") + " " + targetObject.GetType());

							if (log.IsDebugEnabled)
								log.LogDebug(this, "destination field type " + info.DataType.FullName + ", is array" + info.DataType.IsArray);
							
							info.SetValue(targetObject, value);
						}
						else 
						{
							if (log.IsDebugEnabled)
								log.LogDebug(this, "mapping field is null");
						}
					}
					catch (Exception e)
					{
						throw new Exception (Translate.This("Field mapping issue on field") + " " + assignment.DestinationField, e);
					}					
				}
			}
					
			// Sub definitions get a second clone that also holds this target under
			// FullNameToChildren, so children can read the parent's result without it leaking into
			// this level's data.
			IData subData = data.Clone();

			subData.Add(FullNameToChildren, targetObject);						

			// now run the sub definitions
			if (SubDefinitions != null)
			{
				if (log.IsDebugEnabled)
					log.LogDebug(this, "processing sub definitions");
				foreach (IWaveDefinition subdef in SubDefinitions)
				{
					if (subdef is ISingleMappingDefinition)
					{
						if (log.IsDebugEnabled)
							log.LogDebug(this, "processing single mapping definition for " + subdef.TargetPropertyName);
						object val = ((ISingleMappingDefinition)subdef).DoMapping(subData);
						if (val == null)
						{
							if (log.IsDebugEnabled)
								log.LogDebug(this, "nothing returned from mapping ");
						}
						else if (subdef.TargetPropertyIsArray)
						{
							if (log.IsDebugEnabled)
								log.LogDebug(this, "adding to array " + val.ToString());
							// Lookups for child properties use the declared TargetType, not
							// targetObject.GetType(), so when mapping onto an existing object of a
							// derived type, only properties of the declared type are reachable.
							PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(this.TargetType, subdef.TargetPropertyName); 
							System.Array oldValue = (System.Array)info.GetValue(targetObject); 
							// Each single child result is appended to whatever array the property
							// already holds; an existing array of 2 becomes 3 items, and a null
							// property becomes a 1-item array.
							ArrayList newValue = oldValue == null ? new ArrayList() : new ArrayList(oldValue); 
							newValue.Add(val); 
							// The new array is typed by the child's TargetType, so the property
							// must accept an array of that element type or SetValue throws.
							object resultingValue = newValue.ToArray(subdef.TargetType); 
							try
							{
								info.SetValue(targetObject, resultingValue); 
							}
							catch (Exception e)
							{
								throw new Exception(Translate.This("exception setting")
									+ " " + info.Name + " " + Translate.This("property") 
									+ " (" + info.DataType + ") " + Translate.This("to") + " " + val + " (" + val.GetType() + ")" 
									, e);
							}

						}
						else 
						{
							if (log.IsDebugEnabled)
								log.LogDebug(this, "setting property " + val.ToString());
							PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(this.TargetType, subdef.TargetPropertyName); 

							if (info == null)
								throw new Exception(Translate.This("could not find accessor information for ") + subdef.TargetPropertyName + " " + Translate.This("on") + " " + this.TargetType.Name);

							try
							{
								info.SetValue(targetObject, val); 
							}
							catch (Exception e)
							{
								throw new Exception(Translate.This("exception setting") 
									+ " " + info.Name + " " + Translate.This("property") 
									+ " (" + info.DataType + ") to " + val + " (" + val.GetType() + ")" 
									, e);
							}
						}
					} 
					else 
					{
						if (log.IsDebugEnabled)
							log.LogDebug(this, "processing container mapping definition for " + subdef.TargetPropertyName);
						IContainerMappingDefinition subcontainerdef = (IContainerMappingDefinition)subdef;
						if (subcontainerdef.TargetArrayArrayBuilder == null) throw new Exception(Translate.This("target array builder is null"));
						// The array builder reads from the data at this level, not from subData,
						// so it cannot see this mapping's own target.
						System.Array values = subcontainerdef.TargetArrayArrayBuilder.GetValue(data);
						// A null or empty source array leaves the property untouched; nothing is
						// appended and no lookup is done.
						if (values != null && values.Length != 0)
						{
							if (log.IsDebugEnabled)
								log.LogDebug(this, "adding to array " + values.Length + " items");
							Array mapped = subcontainerdef.DoMapping(subData, values);
							PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(this.TargetType, subdef.TargetPropertyName); 
							if (info == null) 
								throw new Exception(Translate.This("could not find array info") + " " + subdef.TargetPropertyName + " " + Translate.This("on") + " " + this.TargetType.Name);
							System.Array oldValue = (System.Array)info.GetValue(targetObject); 							
							ArrayList newValue = oldValue == null ? new ArrayList() : new ArrayList(oldValue); 
							// Container results are appended after any existing items, for example
							// 3 existing plus 2 mapped gives 5.
							newValue.AddRange(mapped); 
							object resultingValue = newValue.ToArray(subdef.TargetType); 

							try
							{
								info.SetValue(targetObject, resultingValue); 
							}
							catch (Exception e)
							{
								throw new Exception(Translate.This("exception setting")
									+ " " + info.Name + " " + Translate.This("property") 
									+ " (" + info.DataType + ") " + Translate.This("to") + " " + mapped + " (" + mapped.GetType() + ")" 
									, e);
							}
						}
					}
				}
			}

			return targetObject; 
		}

		public bool ShouldRun(IData data)
		{
			return true;
		}

		public IWaveDefinition[] GetDefsForProperty(string name)
		{
			// A null result means there are no sub definitions at all, while an empty array means
			// none match the name.
			if (SubDefinitions == null)
				return null;
			
			ArrayList results = new ArrayList(); 
			
			foreach (IWaveDefinition def in SubDefinitions)
			{
				// Throws if a sub definition has no TargetPropertyName; otherwise the match is
				// exact and case-sensitive.
				if (def.TargetPropertyName.Equals(name))
				{
					results.Add(def); 	
				}
			}

			return (IWaveDefinition[])results.ToArray(typeof(IWaveDefinition)); 
		}

		public override DataDefinitionCollection InputDefinitionsForChildren
		{
			get
			{
				DataDefinitionCollection list = InputDefinitions; 
				// The inherited collection is cloned before this level's target is added, so
				// siblings and the parent never see each other's entries.
				list = list.Clone();
				list.Add(new DataDefinition(FullNameToChildren, TargetType, false)); 
				return list; 
			}
		}

		protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList list = new InvalidReasonsList();
			InvalidReason[] reasons = base.RunValidation();
			if (reasons != null)
				list.AddRange(reasons);

			if (MappingAssignments != null)
			{
				foreach (IMappingAssignment assignment in MappingAssignments)
				{
					string destField = assignment.DestinationField;
					destField = destField.Replace("[", "");
					destField = destField.Replace("]", "");
					PropertyOrVariableInfo info = DataUtilities.GetInfoForProperty(TargetType, destField);
					if (info == null)
					{
						// if the outright destination could not be found it should not be so lenient as to
						// check for a [] in the name of the targetfield and ignore the issue
						list.Add(new InvalidReason(assignment, Translate.This("Mapping assignment") + " (" + assignment + ") " + Translate.This("is not valid"), assignment.DestinationField));
					}
					else
					{
						// Only assignments whose destination exists are checked in depth; a
						// missing destination is reported once, above.
						if (!assignment.IsValid(true))
						{
							try 
							{
								// Reasons are joined into one detail text, each followed by a
								// dashed separator line.
								string reasonstr = "";
								InvalidReason[] asreasons = assignment.GetInvalidReasons(true); 
								if (asreasons != null && asreasons.Length > 0)
								{
									foreach (InvalidReason res in asreasons)
									{
										reasonstr = reasonstr + res.Reason + System.Environment.NewLine + (res.Details == null ? "" : res.Details) + System.Environment.NewLine + "--------------------" + System.Environment.NewLine;
									}
									list.Add(new InvalidReason(assignment, Translate.This("mapping assignment") + " (" + assignment + ") " + Translate.This("is not valid"), reasonstr));
								}
							} 
							catch
							{
								list.Add(new InvalidReasonTranslated(assignment, "mapping assignment is not valid"));
							}
						}
					}
				}
			}
			if (SubDefinitions != null)
			{
				foreach (IWaveDefinition def in SubDefinitions)
				{
					if (!def.IsValid(true))
					{
						try 
						{
							list.Add(new InvalidReason(def, Translate.This("sub mapping definition") + " (" + def + ") " + Translate.This("is not valid")));
						} 
						catch
						{
							list.Add(new InvalidReason(def, Translate.This("sub mapping definition is not valid")));
						}
					}
				}
			}

			return list.GetInvalidReasons();
		}

		/// <summary>Holds the class level instance of the array of mapping assignments</summary>
		private IMappingAssignment[] _mappingAssignments = null;
		/// <summary>Holds the class level instance of the array of sub definitions</summary>
		private IWaveDefinition[] _subDefinitions = null;	

		/// <summary>
		/// Gets/Sets the file name of the diagram image of this mapping definition.
		/// </summary>
		public string DiagramImageFileName
		{
			get
			{
				return imagefname; 
			}
			set
			{
				imagefname = value; 
			}
		}		

		private string imagefname = String.Empty;
	}

	/// <summary>
	/// This is an attribute for controlling how the mapping definition is 
	/// displayed in the reporting output
	/// </summary>
	public class SingleMappingDefinitionReportingDescription : ReportingDescriptionAttribute 
	{
		/// <summary>
		/// Gets the reporting output based on the value of the data
		/// </summary>
		/// <param name="value">SingleMappingDefinition to get HTML for</param>
		/// <returns>HTML representing the SingleMappingDefinition</returns>
		public override string GetReportingDescriptionHTML(object value)
		{
			if (value == null)
				throw new ArgumentNullException("value", Translate.This("Attribute has got a null object")); 
            SingleMappingDefinition defValue = value as SingleMappingDefinition;
            if (defValue == null)
                throw new InvalidCastException(Translate.This("SingleMappingDefinitionReportingDescription attribute has got an object not type of SingleMappingDefinition")); 

			ArrayList list = new ArrayList(); 
			// With no diagram file name set, the report shows a missing image text rather than an
			// empty image tag.
			if (!String.IsNullOrEmpty(defValue.DiagramImageFileName))
				list.Add(new DictionaryEntry(Translate.This("Single Mapping Diagram"), String.Format("<img src=\"images/{0}\" alt=\""+ Translate.This("Simple Mapping Diagram")+"\"/>", defValue.DiagramImageFileName))); 
			else 
				list.Add(new DictionaryEntry(Translate.This("Single Mapping Diagram"), Translate.This("missing image"))); 

			// The list always holds one entry at this point, so null is never returned here.
			if (list.Count == 0) return null; 
			string table = this.CreateHTMLTable(list); 
			return this.CreateHTMLPage(table); 
        }
    }
}
