/*
 * Base for orchestration components whose run ends on one of several named output paths, each of
 * which can carry outbound links in the model. It adds an enabled switch. When the component is
 * disabled, a chosen path (DisabledPath) and a mapping (DisabledMapping) decide what RunAsDisabled
 * writes into the data and which links it follows. Both are written to and read from the stream
 * only while the component is disabled. Link validation checks every path for handling, duplicates
 * and branching, prunes outbound links whose path is no longer offered, and fires a change event
 * when the path set differs from the previous validation run. In design mode, reading
 * DisabledMapping rebuilds it from the added data of the disabled path.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.ExecutionEngine;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using Translation = JalteZa.Framework.Translation;
namespace JalteZa.Core
{

	/// <summary>
	/// Subclasses supply the path names through GetConnectionPaths, which validation, link lookup
	/// and the disabled-path check all call afresh each time; only the change tracking in
	/// lastRunPaths keeps a copy.
	/// </summary>
	public abstract class AbstractMultiPathComponent: AbstractOrchestrationComponent, IMultiPathComponent, IDisabledComponent
	{

		/// <summary>
		/// Path set seen at the previous link validation; null until the first run, which only
		/// records it without firing a change.
		/// </summary>
		private string[] lastRunPaths;

		// Stream Version 1 fields [
		private bool enabled = true;

		protected AbstractMultiPathComponent(): base()
		{
		}

		/// <summary>
		/// the paths that one component links to another
		/// </summary>
		/// <returns></returns>
		public abstract string[] GetConnectionPaths();

		public override void WriteToStream(ObjectWriteStream info)
		{
			base.WriteToStream(info);

			// Version 1 fields [
			info.AddValue("isCompEnabled",enabled);

			// Disabled settings are stored only for a disabled component, and the mapping only
			// when non-empty. Going through the DisabledMapping property rebuilds the mapping
			// first in design mode, so what is written matches the current added data.
			if(!enabled)
			{
				info.AddValue("disabledPath",_disabledPath);

				if(DisabledMapping != null && DisabledMapping.Count != 0)
				{
					info.AddValue("disabledMapping",_disabledmapping);
				}

			}
			// Version 1 fields ]

		}
	

		/// <summary>
		/// Load this model from the deserialized data
		/// </summary>
		/// <param name="info"></param>
		public override void ReadFromStream(ObjectReadStream info)
		{
			base.ReadFromStream(info);

			enabled = info.GetValue("isCompEnabled",enabled);

			// Mirrors WriteToStream: disabled fields are read only when the flag says disabled,
			// and the mapping read passes the current field as its fallback.
			if(!enabled)
			{
				_disabledPath = info.GetString("disabledPath");
				_disabledmapping = info.GetValue("disabledMapping",_disabledmapping);
			}
		}

		/// <summary>
		/// GetAddedData is called for every non-null path only to see whether it throws; the
		/// results are discarded, and a failure on any path yields a single Serious reason.
		/// </summary>
		protected override InvalidReason[] RunValidation() 
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			// get the added data for all paths to provide errors where the component has a dead path
			if(this is IMultiPathDataAdded) 
			{
				try 
				{
					foreach(string path in GetConnectionPaths()) 
					{
						if(path != null) ((IMultiPathDataAdded)this).GetAddedData(path); 
					}
				} 
				catch 
				{
					reasons.Add(new InvalidReasonTranslated(this,"Error geting added data",BreakLevel.Serious));
				}
			}
			return reasons.GetInvalidReasons();
		}

		/// <summary>
		/// Besides reporting problems, this method changes the model. Outbound links whose path is
		/// no longer offered are removed. A link with a null path is removed in design mode and
		/// raises an exception outside it.
		/// </summary>
		protected override InvalidReason[] RunLinkValidation() 
		{
			List <InvalidReason> reasons = new List<InvalidReason>();
			IComponentLink[] inboundLinks = GetIncomingComponentLinks();
			if(inboundLinks == null || inboundLinks.Length == 0) 
				reasons.Add(new InvalidReasonTranslated(this,"This component has no connections coming into it. It is required to at least have one"));

			string [] paths = GetConnectionPaths();
			if(paths != null) 
			{
				List<string> previousPaths = new List<string>();
				// Looked up lazily, at most once per call, and only when some path has no links.
				IOrchestrationComponent[] hangingTriggers = null;
				foreach(string path in paths) 
				{
					IComponentLink[] links = GetNextComponentLinks(path);
					if(links.Length == 0) 
					{
						// see if there is a hanging path trigger
						bool pathIsHandled = false;
						if(Model != null) 
						{
							if(hangingTriggers == null) 
							{
								hangingTriggers = Model.FindComponentsByType(typeof(IHangingPathTrigger));
							}
							// A trigger that is not path-specific handles any path; a specific
							// trigger is asked with null data. Example: path "error" with no links
							// and a plain IHangingPathTrigger in the model produces no reason.
							foreach (IHangingPathTrigger trigger in hangingTriggers) 
							{
								ISpecificHangingPathTrigger speceificTrigger = trigger as ISpecificHangingPathTrigger;
								if(speceificTrigger == null || speceificTrigger.Handled(null, this, path)) 
								{
									pathIsHandled = true;
									break;
								}
							}
						}
						if(!pathIsHandled) 
						{
							reasons.Add(new InvalidReason(this, Translation.Translate.This("The connection to ") + path + " " + 
								Translation.Translate.This("is not handled, it must be handled or an unhandled trigger be present")));
						}
					}
					// Branching is checked per path; for example, two links out of "true" are
					// reported when the model disallows branching.
					if(Model != null && !Model.BranchingPathsAllowed() && links.Length > 1) 
						reasons.Add(new InvalidReason(this, Translation.Translate.This("The path ") + path + " " + 
							Translation.Translate.This("out of this component can only have a single connection")));
					// Each repeat is reported separately; for example, paths {a, b, a} give one
					// reason.
					if(previousPaths.Contains(path)) 
						reasons.Add(new InvalidReasonTranslated(this,"You can't have multiple paths with the same name."));
					else 
						previousPaths.Add(path);
				}

				
				ArrayList legalPaths = new ArrayList(paths);

				if(Model != null) 
				{
					IComponentLink[] links = Model.GetOutboundLinks(this);
					foreach (IComponentLink link in links) 
					{
						// With an empty path array every outbound link is deleted; a
						// DoesNotExistException raised by the removal is ignored.
						if(legalPaths.Count == 0) 
						{
							try 
							{
								Model.RemoveComponentLink(link);
							} 
							catch(DoesNotExistException) 
							{
							}
						} 
						else 
						{
							if (link.Path == null) 
							{
								if(DesignMode.IsInDesignMode) 
									Model.RemoveComponentLink(link);
								else
									throw new Exception(Translation.Translate.This("data corruption, a multi path component has an outbound link with no path attached to it"));
							}
							// Links left on a path the component no longer offers are pruned; for
							// example, a "maybe" link is removed after the paths become {true,
							// false}.
							if (! legalPaths.Contains(link.Path))
							{
								try 
								{
									Model.RemoveComponentLink(link);
								} 
								catch(DoesNotExistException) {}
							}
						}
					}
				}
			// fire changed if the valid paths of the component have changed
			if(lastRunPaths == null) 
			{
				lastRunPaths = GetConnectionPaths();
			} 
			else 
			{
				string[] cpaths = GetConnectionPaths();
				// The comparison ignores order: {true, false} followed by {false, true} fires
				// nothing. A renamed or added path fires FireComponentChanged, and the two
				// membership checks can each fire once.
				if(lastRunPaths.Length != cpaths.Length)
				{
					FireComponentChanged();
				} 
				else 
				{
					ArrayList lp = new ArrayList(cpaths);
					foreach (string s in lastRunPaths) 
					{
						if (! lp.Contains(s)) 
						{
							FireComponentChanged();
							break;
						}
					}
					
					ArrayList np = new ArrayList(lastRunPaths);
					foreach (string s in cpaths) 
					{
						if (! np.Contains(s)) 
						{
							FireComponentChanged();
							break;
						}
					}
				}
				lastRunPaths = cpaths;
			}
				
			}
			return reasons.ToArray();
		}




		/// <summary>
		/// Throws when the component has no paths or the path is not one of them. With no Model it
		/// returns an empty array; otherwise it returns whatever the model gives for this component
		/// and path.
		/// </summary>
		public virtual IComponentLink[] GetNextComponentLinks(string path)
		{
			if( GetConnectionPaths() == null )
				throw new Exception(Translation.Translate.This("you cannot fetch links on a component that does not have a path"));
			ArrayList pathlist=new ArrayList( GetConnectionPaths() );
			if( !pathlist.Contains(path) )
				throw new Exception(string.Format(Translation.Translate.This("the path {0} is not contained in component {1}"),path,this.Name));
			return Model == null?new IComponentLink[0]:Model.GetOutboundLinks(this,path);
		}


		/// <summary>
		/// Persisted only while the component is disabled; see WriteToStream.
		/// </summary>
		private string _disabledPath;
		private DataMappingCollection _disabledmapping;

		/// <summary>
		///Property for the state of this component.
		/// </summary>
		[RefreshEditors(new string[] {"DisabledMapping"})]
		[PropertyIndex(0)]
		[System.ComponentModel.Category("Enabled Settings")]
		public bool IsEnabled
		{
			get { return enabled; }
			set
			{
				// Every set, even one with an unchanged value, revalidates and raises both change
				// and validation events.
				enabled = value;

				IsValid(true);
				FireComponentChanged();
				FireValidationChanged(false);
			}
		}

		/// <summary>
		///Property for the state of this component's disabled path
		/// </summary>
		[PropertyIndex(1)]
		[System.ComponentModel.Category("Enabled Settings")]
		[BoolConditionalHide("IsEnabled",BoolConditionalHideType.HideIfTrue)]
		[System.ComponentModel.TypeConverter(typeof(ComponentPathsTypeConverter))]
		[RefreshEditors(new string[] {"DisabledMapping"})]
		[System.ComponentModel.DisplayName("Execution Outcome")]
		public string DisabledPath
		{
			get { return _disabledPath; }
			set
			{
				// An equal value returns early, so no change event fires.
				if(_disabledPath == value) return;
				_disabledPath = value;

				FireComponentChanged();
			}
		}

		/// <summary>
		/// Run in its disabled state.
		/// </summary>
		/// <param name="data"></param>
		/// <param name="context"></param>
		/// <returns></returns>
		public IOrchestrationComponent[] RunAsDisabled(IData data, TLExecutionContext context
			, string outputPathOverride, DataMappingCollection outputDataOverride)
		{
			// Non-null overrides take precedence over the stored outcome and mapping; null means
			// the stored setting is used.
			string path = (outputPathOverride == null)?DisabledPath:outputPathOverride;
			DataMappingCollection outputData = (outputDataOverride == null)?DisabledMapping:outputDataOverride;

			context.ExecutedComponent(data, Model, this);

			ArrayList comps = new ArrayList();
			// Mapped data is merged only for components that report added data; each root name in
			// the mapping result overwrites the same name in the shared data.
			if(outputData != null && this is IMultiPathDataAdded)
			{
				IData temp = outputData.GetResultingData(data,
					new DataDefinitionCollection( ((IMultiPathDataAdded)this).GetAddedData(path)));


				//copy the data really should be done at the manager level
				if(temp.RootNames != null)
				{
					foreach(string n in temp.RootNames)
					{
						data[n] = temp[n];
					}
				}
			}

			// With no outgoing link the run hands over to a trigger found for the path; this
			// passes the chosen path, including any override.
			if (GetNextComponentLinks(path) == null || GetNextComponentLinks(path).Length == 0) 
			{
				comps.Add(MultiPathProcessComponentExecutionDelegate.FindTriggerForComponent(data,this,path));
			} 
			else 
			{
				// run all the following components
				foreach(IComponentLink link in GetNextComponentLinks(path)) 
				{
					// Each followed link is reported to the context before its destination is
					// queued; all destinations are returned, so a branching path yields several
					// components.
					context.FollowingLink(data, Model, link);
					comps.Add(link.DestinationComponent);
				}	
			}
			return (IOrchestrationComponent[]) comps.ToArray(typeof(IOrchestrationComponent));
		}


		/// <summary>
		/// Mappings between the data out of the component and the data names used in the master data.
		/// </summary>
		[System.ComponentModel.Category("Enabled Settings")]
		[PropertyIndex(2)]
		[BoolConditionalHide("IsEnabled",BoolConditionalHideType.HideIfTrue)]
		public DataMappingCollection DisabledMapping  
		{
			get 
			{
				// In design mode with a project open, every read rebuilds the mapping from the
				// current added data, so a read also replaces _disabledmapping.
				if(DesignMode.IsInDesignMode && CurrentProjectHolder.GetInstance().Project != null)
					buildOutputMapping();
				return _disabledmapping;
			}
			set { _disabledmapping = value; }
		}


		public InvalidReason[] GetDisabledValidationBreaks()
		{
			InvalidReasonsList reasons = new InvalidReasonsList();
			if(DisabledMapping != null)
			{
				foreach(DataMapping map in DisabledMapping) 
				{
					if(!map.IsValid(true)) 
					{
						InvalidReason[] br = map.GetInvalidReasons();
						if(br == null) continue;
						foreach (InvalidReason reason in br) 
						{
							reasons.Add(new InvalidReason(this,reason.Reason,reason.Level,"DisabledMapping"));
						}
					}
				} 

			}

			InvalidReason[] linkReasons = RunLinkValidation();
			if(linkReasons != null)
				reasons.AddRange(linkReasons);

			// A blank or whitespace outcome counts as unselected; otherwise it must exactly match
			// a non-null connection path.
			if(DisabledPath == null || DisabledPath.Trim().Length == 0) 
			{
				reasons.Add(new InvalidReasonTranslated(this,"Execution Outcome was not selected","DisabledPath"));
			} 
			else 
			{
				bool found = false;
				foreach(string p in GetConnectionPaths()) 
				{
					if(p == null) continue;
					if (p.Equals(DisabledPath)) 
					{
						found = true;
						break;
					}
				}

				if (! found)
					reasons.Add(new InvalidReasonTranslated(this,"Disabled Path is not valid","DisabledPath"));
			}

			if(! string.IsNullOrEmpty(ToDo)) reasons.Add(new InvalidReason(this, "TODO: " + ToDo, BreakLevel.Serious));
			return reasons.GetInvalidReasons();
		}


		[System.ComponentModel.Browsable(false)]
		public bool IsDisabledValid
		{
			get 
			{
				// Runs the whole validation up to twice per read, with all of its side effects.
				return ( GetDisabledValidationBreaks() == null || GetDisabledValidationBreaks().Length == 0);
			}
		}


		/// <summary>
		/// Sets up an mapping bettween the input data for the the component and the ouput data for it,
		/// this will not preserve the maping details
		/// </summary>
		private void buildOutputMapping()
		{
			// Rebuilds from scratch each time, consulting the old collection only to carry over
			// settings for matching outputs. When the component is enabled, has no added data, or
			// has no disabled path, the result is an empty collection.
			DataMappingCollection existingmapping = _disabledmapping;
			_disabledmapping = new DataMappingCollection();
			if ( enabled == false && this is IMultiPathDataAdded && _disabledPath != null)
			{
				DataDefinition [] adddata = ((IMultiPathDataAdded)this).GetAddedData(_disabledPath);
				if (adddata != null) 
				{
					foreach (DataDefinition data in adddata) 
					{
						// Only plain root names get a mapping; names such as "order.total" or
						// "items[0]" are skipped.
						if (data.Name != null && data.Name.IndexOf('.') == -1 && data.Name.IndexOf('[') == -1 ) 
						{
							bool found = false;
							if(existingmapping != null) 
							{
								foreach (DataMapping map in existingmapping) 
								{
									if (map.OutputVariableName.Equals(data.Name)) 
									{
										// A name match with a different array flag or type is
										// dropped and later replaced by a fresh mapping. When
										// default-allowedness also agrees, the old object is
										// reused. Otherwise a new mapping keeps the old mapped
										// value and variable. Example: "total" is int, not an
										// array, and has a default; an old map of int, non-array
										// and default-allowed is kept as-is.
										if (map.IsArray.Equals(data.IsArray) && map.OutputType.Equals(data.DataType) ) 
										{
											if((data.DefaultValue == null) != map.IsDefaultAllowed) 
											{
												_disabledmapping.Add(map);
												found = true;
											} 
											else 
											{	
												DataMapping m = 
													new DataMapping(data.Name,data.DataType,data.IsArray,(data.DefaultValue != null),data.IsNullAllowed);
												if(map.MappedOutputValue != null) m.MappedOutputValue = map.MappedOutputValue;
												if(map.MappedVariableName != null) m.MappedVariableName = map.MappedVariableName;
												found = true;
												_disabledmapping.Add(m);
											}
										} 
										// The search stops at the first name match, whether or not
										// that mapping was reused.
										break;
									}
								}
							}
							if (!found)
								_disabledmapping.Add(
									new DataMapping(data.Name,data.DataType,data.IsArray,(data.DefaultValue != null),data.IsNullAllowed));
						}
					}
				}
			}
		}
	}
}
