using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.IO;

using JalteZa.Framework;
using JalteZa.Core.Data;
using JalteZa.Core.Utilities;
using JalteZa.Framework.Translation;
using JalteZa.Core.Models.Workflow.EmbeddedDialogModel;

namespace JalteZa.Core.Models
{
	public abstract class AbstractComponentModel : 
		IComponentModel,
		IValidWithNofication,
		ICloneable,
		IServiceProvider
	{
		string id;
		bool doNotStoreInputAndOutputData;

		protected bool DoNotStoreInputAndOutputData
		{
			set { doNotStoreInputAndOutputData = value; }
			get { return doNotStoreInputAndOutputData; }
		}

		public AbstractComponentModel()
		{
			id = Guid.NewGuid().ToString();
		}

		public abstract bool ComponentAllowed(Type type);

		public abstract bool BranchingPathsAllowed();

		#region Streaming
		ArrayList components = new ArrayList();
		ArrayList links = new ArrayList();
		DataDefinitionCollection inputs = new DataDefinitionCollection();
		DataDefinitionCollection outputs = new DataDefinitionCollection();
		DiagramStyle diagramStyle;
		bool isEnabled = true;

		public virtual void WriteToStream(ObjectWriteStream info)
		{
			// Copy-paste omits the id and the input/output data, so a pasted model does not reuse
			// the source's id.
			if(info.Context.Usage != ObjectStorageUsage.Copy)
			{
				info.AddValue("id", id);
			}
			info.AddValue("components", components);
			info.AddValue("links", links);
			info.AddValue("diagramStyle", diagramStyle);
			info.AddValue("isEnabled", isEnabled);
			if(!doNotStoreInputAndOutputData && info.Context.Usage != ObjectStorageUsage.Copy)
			{
				info.AddValue("inputData", inputs);
				info.AddValue("outputData", outputs);
			}
		}

		public virtual void ReadFromStream(ObjectReadStream info)
		{
			if(info.Context.Usage != ObjectStorageUsage.Copy)
				this.id = info.GetString("id");
			components = info.GetValue<ArrayList>("components");
			links = info.GetValue<ArrayList>("links");
			diagramStyle = info.GetValue<DiagramStyle>("diagramStyle", null);
			isEnabled = info.GetValue<bool>("isEnabled", true);
			// Must match WriteToStream: the data is read only when the subclass stores it.
			if(!doNotStoreInputAndOutputData && info.Context.Usage != ObjectStorageUsage.Copy)
			{
				inputs = info.GetValue<DataDefinitionCollection>("inputData");
				outputs = info.GetValue<DataDefinitionCollection>("outputData");
			}
			// Here we need to make sure that embedded dialog models get registered in the project's id pool.
			// But we only do this if it is an end-user serialization.
			if(this is EmbeddedDialogModelDataType && !(Utilities.DesignMode.IsInDesignMode))
			{
				ComponentTrackingService cts = info.Context.GetService<ComponentTrackingService>();
				if(cts != null)
					cts.RegisterEmbeddedModel(this, ref id);
			}
			// Set the model references.
			foreach(IOrchestrationComponent comp in components)
				comp.Model = this;
			foreach(object o in links)
			{
				IComponentLink link = (IComponentLink)o;
				link.Model = this;
				link.OnLinkChanged += new LinkChanged(link_OnLinkChanged);
			}

			// Reading and Format Changes
			// Load and remove any "not being used" links
			List<IComponentLink> toRemove = new List<IComponentLink>();
			// A link whose source or destination failed to load is dropped.
			foreach(object o in links)
			{
				IComponentLink link = (IComponentLink)o;
				if(link.SourceComponent == null || link.DestinationComponent == null)
					toRemove.Add(link);
			}
			foreach(IComponentLink c in toRemove)
			{
				IComponentLink link = c;
				links.Remove(link);
			}

			// Clear the inbound cache on [de|re] serialization.
			ClearInboundIndex();
			// Assign doc ref numbers post deserialization if we don't
			// have any yet.
			AssignInitialDocRefNumbers();
		}
		#endregion

		#region Enumeration, Component, and Link Methods
		public IEnumerator GetEnumerator()
		{
			return components.GetEnumerator();
		}

		public void AddComponent(IOrchestrationComponent component)
		{
			if(components.Contains(component))
				throw new DuplicateAddedException();
			if(!ComponentAllowed(component.GetType()))
				throw new InvalidComponentType();

			ProjectDataChanged.LastChange = DateTime.Now;

			// Give it a new guid if it doesn't have a valid one
			if((string.IsNullOrEmpty(component.Id)) || this[component.Id] != null)
				component.Id = CreateNewID();

			// Give it a doc ref number
			AssignDocRefNumber(component);

			// Set its parent reference.
			component.Model = this;

			// Add the validation event handler for that component
			if(validChangeEvent != null)
				component.OnValidChange += new ValidChange(component_OnValidChange);

			// Add it to our list and fire the event.
			components.Add(component);
			if(OnComponentAdded != null)
				OnComponentAdded(this, component);

			// Revalidate to clear outstanding errors.
			Revalidate();
		}

		/// <summary>
		/// Issues removelink for each inbound and outbound link.
		/// </summary>
		public void RemoveComponent(IOrchestrationComponent component)
		{
			if(!components.Contains(component))
				throw new DoesNotExistException();

			ProjectDataChanged.LastChange = DateTime.Now;

			// First, remove inbound links, and then outbound.
			// Outbound links included in case it was the start component.
			IComponentLink link = null;
			// Link arrays are copies, so removing links while walking them is allowed. Inbound
			// links are removed before outbound ones.
			foreach(IComponentLink i in GetInboundLinks(component))
			{
				link = i;
				RemoveComponentLink(link);
			}
			foreach(IComponentLink o in GetOutboundLinks(component))
			{
				link = o;
				RemoveComponentLink(link);
			}

			// Do it
			components.Remove(component);

			// Remove the validation on that item.
			if(validChangeEvent != null)
				component.OnValidChange -= new ValidChange(component_OnValidChange);

			// Blank out the model
			component.Model = null;

			if(OnComponentRemoved != null)
				OnComponentRemoved(this, component);

			// Revalidate.
			Revalidate();
		}

		public void AddComponentLink(IComponentLink link)
		{
			if(link.SourceComponent == link.DestinationComponent)
				throw new SelfLinkException();
			if(links.Contains(link))
				throw new DuplicateAddedException();
			if(!components.Contains(link.SourceComponent))
				throw new RelationshipToNonModelComponentException();
			if(!components.Contains(link.DestinationComponent))
				throw new RelationshipToNonModelComponentException();

			ProjectDataChanged.LastChange = DateTime.Now;

			// Check for an existing link with the same output path from this source component
			// and destination component.
			foreach(IComponentLink o in GetOutboundLinks(link.SourceComponent))
			{
				// Since we are a graph of outbound components, we will check now.
				if(o.DestinationComponent == link.DestinationComponent)
				{
					if(link.Path == null)
					{
						if(o.Path == null)
							throw new DuplicateAddedException();
					}
					else
					{
						if(o.Path == link.Path)
							throw new DuplicateAddedException();
					}
				}
			}
			
			// Add it to the list.
			links.Add(link);
			ClearInboundIndex();

			// Tell its parent who is parent is.
			link.Model = this;

			// Fire the event
			if(OnComponentLinkAdded != null)
				OnComponentLinkAdded(this, link);

			// Start Handling onvalidchange events for it.
			link.OnLinkChanged += new LinkChanged(link_OnLinkChanged);

			// Get it and its connected components valid now that 
			// they are all hooked up.  First, lets handle the
			// recursive onvalidchange events so we don't blow up.
			try
			{
				// Validating the link and its two ends raises their own valid-change events; this
				// flag makes the handlers ignore them so the model is not rebuilt recursively
				// halfway through.
				ignoreValidChangeEvents = true;

				link.IsValid(true);
				link.SourceComponent.IsValid(true);
				link.DestinationComponent.IsValid(true);

				List<InvalidReason> reasons = new List<InvalidReason>();
				
				// Remove any invalid reasons that may be related to the link
				// before they are added.
				foreach (InvalidReason invalidReason in this.invalidReasons)
				{
					if (invalidReason.Source != link &&
						invalidReason.Source != link.SourceComponent &&
						invalidReason.Source != link.DestinationComponent)
					{
						reasons.Add(invalidReason);
					}
				}

				InvalidReason[] linkReason = link.GetInvalidReasons();
				if (linkReason != null)
					reasons.AddRange(linkReason);

				linkReason = link.SourceComponent.GetInvalidReasons();
				if (linkReason != null)
					reasons.AddRange(linkReason);

				linkReason = link.DestinationComponent.GetInvalidReasons();
				if (linkReason != null)
					reasons.AddRange(linkReason);

				// Now, set the invalid reasons from the result.
				SetInvalidReasons(reasons.ToArray());
			}
			finally
			{
				ignoreValidChangeEvents = false;
			}
		}

		public void RemoveComponentLink(IComponentLink link)
		{
			ProjectDataChanged.LastChange = DateTime.Now;

			if(!links.Contains(link))
				throw new DoesNotExistException();

			IOrchestrationComponent source = link.SourceComponent;
			IOrchestrationComponent dest = link.DestinationComponent;

			// Do it
			links.Remove(link);
			ClearInboundIndex();
			// Stop handling validchanged events
			link.OnLinkChanged -= new LinkChanged(link_OnLinkChanged);

			// Blank the model reference.
			link.Model = null;

			// Fire the event
			if(OnComponentLinkRemoved != null)
				OnComponentLinkRemoved(this, link);

			try
			{
				// Same partial update as in AddComponentLink. Ends that have already left the
				// model (Model is null) are not revalidated, so their reasons simply disappear.
				ignoreValidChangeEvents = true;
				// Recalc the valid status of both its components
				// and this itself.
				List<InvalidReason> reasons = new List<InvalidReason>();
				foreach (InvalidReason invalidReason in this.invalidReasons)
				{
					if (invalidReason.Source != link &&
						invalidReason.Source != source &&
						invalidReason.Source != dest)
					{
						reasons.Add(invalidReason);
					}
				}
				if (source != null && source.Model != null)
				{
					source.IsValid(true);
					InvalidReason[] sourceReasons = source.GetInvalidReasons();
					if(sourceReasons != null)
						reasons.AddRange(sourceReasons);
				}
				if (dest != null && dest.Model != null)
				{
					dest.IsValid(true);
					InvalidReason[] destReasons = dest.GetInvalidReasons();
					if(destReasons != null)
						reasons.AddRange(destReasons);
				}
				// Now, set the invalid reasons from the result.
				SetInvalidReasons(reasons.ToArray());
			}
			finally
			{
				ignoreValidChangeEvents = false;
			}
		}

		public event ComponentLinkAdded OnComponentLinkAdded;
		public event ComponentLinkRemoved OnComponentLinkRemoved;
		public event ComponentAdded OnComponentAdded;
		public event ComponentRemoved OnComponentRemoved;
		public event ModelChanged OnModelChanged;

		[Browsable(false)]
		public string Id
		{
			get { return id; }
			set { id = value; }
		}

		/// <summary>
		/// Returns a component by id, or null.
		/// </summary>
		public IOrchestrationComponent this[string id]
		{
			get
			{
				if(string.IsNullOrEmpty(id))
					return null;
				foreach(IOrchestrationComponent c in components)
				{
					if(c.Id == id)
						return c;
				}
				return null;
			}
		}

		/// <summary>
		/// Returns all of the components in this collection.
		/// </summary>
		[Browsable(false)]
		public IOrchestrationComponent[] Components
		{
			get { return (IOrchestrationComponent[])components.ToArray(typeof(IOrchestrationComponent)); }
		}

		/// <summary>
		/// Returns the number of components in the model.
		/// </summary>
		[Browsable(false)]
		public int Count
		{
			get { return components.Count; }
		}

		/// <summary>
		/// Find all the components in the model with the given type specification.
		/// </summary>
		/// <param name="type">The type to find.</param>
		/// <returns>A IOrchestrationComponent[] array of matching components, or 0-length array.</returns>
		public IOrchestrationComponent[] FindComponentsByType(Type type)
		{
			ArrayList retVal = new ArrayList();
			foreach(IOrchestrationComponent comp in components)
			{
				if(type.IsAssignableFrom(comp.GetType()))
					retVal.Add(comp);
			}
			return (IOrchestrationComponent[])retVal.ToArray(typeof(IOrchestrationComponent));
		}

		/// <summary>
		/// Return the outbound links for a component in an array.
		/// </summary>
		/// <param name="component">The component to request outbound links for.</param>
		/// <returns>The outbound links or empty array.</returns>
		public IComponentLink[] GetOutboundLinks(IOrchestrationComponent component)
		{
			List<IComponentLink> retVal = new List<IComponentLink>();
			foreach(IComponentLink link in links)
			{
				if(link.SourceComponent == component)
					retVal.Add(link);
			}
			return retVal.ToArray();
		}

		/// <summary>
		/// Return the outbound links for a component in an array
		/// with the given output path.
		/// </summary>
		/// <param name="component">The component to request outbound links for.</param>
		/// <param name="path">The output path.</param>
		/// <returns>The outbound links or empty array.</returns>
		public IComponentLink[] GetOutboundLinks(IOrchestrationComponent component, string path)
		{
			List<IComponentLink> retVal = new List<IComponentLink>();
			foreach(IComponentLink link in links)
			{
				if(link.SourceComponent == component && link.Path == path)
					retVal.Add(link);
			}
			return retVal.ToArray();
		}

		// Key = destination component
		// value = unsorted list of links (all used for a component cache for performance).
		bool inboundLinksInvalid = false;
		/// <summary>
		/// Built lazily. Any change to the links, or a link's own change event, only marks the
		/// index stale; the next GetInboundLinks call rebuilds it from the links.
		/// </summary>
		Dictionary<IOrchestrationComponent, List<IComponentLink>> inboundLinks = new Dictionary<IOrchestrationComponent, List<IComponentLink>>();

		/// <summary>
		/// Clear the inbound index and flag it for a rebuild.
		/// </summary>
		void ClearInboundIndex()
		{
			inboundLinksInvalid = true;
		}

		void BuildIndex()
		{
			inboundLinks.Clear();
			List<IComponentLink> inboundLinksFromDestination;
			foreach(IComponentLink link in links)
			{
				if(!inboundLinks.TryGetValue(link.DestinationComponent, out inboundLinksFromDestination))
				{
					inboundLinksFromDestination = new List<IComponentLink>();
					inboundLinks.Add(link.DestinationComponent, inboundLinksFromDestination);
				}
				inboundLinksFromDestination.Add(link);
			}
			inboundLinksInvalid = false;
		}

		/// <summary>
		/// Return the inbound links for a component in an array.
		/// </summary>
		/// <param name="component">The component to request inbound links for.</param>
		/// <returns>The inbound links or empty array.</returns>
		public IComponentLink[] GetInboundLinks(IOrchestrationComponent component)
		{
			// A component with no inbound links gets the shared empty array, never null.
			if (inboundLinksInvalid)
				BuildIndex();
			List<IComponentLink> links;
			if (inboundLinks.TryGetValue(component, out links))
				return links.ToArray();
			return ComponentLink.EmptyComponentLinks;
		}
		#endregion

		#region Utilities (GetIndex, CreateNewID)
		/// <summary>
		/// Create a new unique ID.
		/// </summary>
		/// <returns>The new ID</returns>
		public string CreateNewID()
		{
			return Guid.NewGuid().ToString();
		}
		#endregion

		#region IComponentModel Members

		public virtual DataDefinitionCollection InputData
		{
			get { return inputs; }
		}

		public virtual DataDefinitionCollection OutputData
		{
			get { return outputs; }
		}

		/// <summary>
		/// Sets the diagram saved diagram style.
		/// </summary>
		[Browsable(false)]
		public DiagramStyle DiagramStyle
		{
			get { return diagramStyle; }
			set
			{
				diagramStyle = value;
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Controls whether or not a component is involved in a workflow.
		/// </summary>
		[Browsable(false)]
		public bool IsEnabled
		{
			get { return isEnabled; }
			set
			{
				if(isEnabled == value)
					return;
				isEnabled = value;
				FireModelChanged();
				Revalidate();
				ProjectDataChanged.LastChange = DateTime.Now;
			}
		}

		/// <summary>
		/// Please see IComponentModel.AllowEmptyModel
		/// </summary>
		protected virtual bool AllowEmptyModel
		{
			get { return false; }
		}

		/// <summary>
		/// Called when the component should fire the model changed event.
		/// </summary>
		protected void FireModelChanged()
		{
			if(OnModelChanged != null)
				OnModelChanged(this);
		}

		// This is usually done at a global level (project),
		// but this is for a single model.
		int validationSuspendCount = 0;

		/// <summary>
		/// Calling this method suspends message validation events until
		/// the ValidationResume method is called.
		/// </summary>
		public void ValidationSuspend()
		{
			validationSuspendCount++;
		}

		/// <summary>
		/// Calling this method resumes message validation events.
		/// It is the pair of ValidationSuspend().  Once all suspends
		/// are --'ed with a resume, (via a multi-resume), calling this
		/// method has no effect.
		/// </summary>
		public void ValidationResume()
		{
			// Extra resumes are ignored. Validation reruns only when the last suspend is undone,
			// so two suspends need two resumes.
			if(validationSuspendCount == 0) return;
			validationSuspendCount --;
			if(validationSuspendCount == 0) Revalidate();
		}

		/// <summary>
		/// Checks to see if validation is suspended.
		/// </summary>
		[Browsable(false)]
		public bool ValidationSuspended
		{
			get { return validationSuspendCount > 0; }
		}

		InvalidReason[] invalidReasons = InvalidReason.EmptyInvalidReasons;
		bool ignoreValidChangeEvents; // recursion = bad user experience.
		bool suspendEvents; // prevent recursive updates in revalidate/setinvalids

		/// <summary>
		/// Re-run validation.
		/// </summary>
		private void Revalidate()
		{
			if(validationSuspendCount > 0) return;

			SetInvalidReasons(runValidation());
		}

		/// <summary>
		/// True when the model is valid.
		/// </summary>
		/// <param name="rerun">If true, revalidate now, else wait for the engine to tell us to.</param>
		/// <returns>True when valid.</returns>
		public bool IsValid(bool rerun)
		{
			// A disabled model always reports itself as valid, and SetInvalidReasons clears its
			// reasons.
			if(!IsEnabled)
				return true;
			if(rerun)
				Revalidate();
			return invalidReasons.Length == 0;
		}

		/// <summary>
		/// Return the invalid reason objects.
		/// </summary>
		/// <returns>Returns invalid reasons, or null if disabled.</returns>
		public InvalidReason[] GetInvalidReasons()
		{
			if(!IsEnabled)
				return null;

			return invalidReasons;
		}

		/// <summary>
		/// Returns the appropriate iinvalid reasons.
		/// </summary>
		/// <param name="fatalOnly">Controls whether info level
		/// reasons should be included in the results or not.</param>
		/// <returns>array of invalid reasons or null.</returns>
		public InvalidReason[] GetInvalidReasons(bool fatalOnly)
		{
			//warnings look for node properties of invalid for
			//color change so these need to be the same
			if (!IsEnabled)
				return null;

			// Non-fatal requests return null for none, but the fatal-only path returns an empty
			// array.
			if (!fatalOnly)
			{
				if (invalidReasons.Length == 0)
				{
					return null;
				}
				else
				{
					return invalidReasons;
				}
			}

			List<InvalidReason> reasons = new List<InvalidReason>();
			foreach(InvalidReason reason in invalidReasons)
			{
				if(reason.Level == BreakLevel.Error)
					reasons.Add(reason);
			}
			return reasons.ToArray();
		}

		/// <summary>
		/// This event is fired when isValid will return true when it used
		/// to return false, and vice versa (or will have the same value but
		/// different reasons).
		/// </summary>
		public event ValidChange OnValidChange
		{
			// The model subscribes to its data and components only while someone listens. The
			// first subscriber attaches these handlers and the last one to leave detaches them.
			add
			{
				// Its null, so lets attach model based events.
				// (if it we are already valid changed and attached, lets keep going)
				if(validChangeEvent == null)
					AttachValidationEvents();

				validChangeEvent = Delegate.Combine(validChangeEvent, value) as ValidChange;
			}
			remove
			{
				validChangeEvent = Delegate.Remove(validChangeEvent, value) as ValidChange;

				// Its null, so we can detach events that handle validations.
				if(validChangeEvent == null)
					DetachValidationEvents();
			}
		}
		ValidChange validChangeEvent;


		private void AttachValidationEvents()
		{
			InputData.OnValidChange += new ValidChange(data_OnValidChange);
			OutputData.OnValidChange += new ValidChange(data_OnValidChange);

			foreach(IOrchestrationComponent comp in components)
				comp.OnValidChange += new ValidChange(component_OnValidChange);
		}

		private void DetachValidationEvents()
		{
			InputData.OnValidChange -= data_OnValidChange;
			OutputData.OnValidChange -= data_OnValidChange;

			foreach(IOrchestrationComponent comp in components)
				comp.OnValidChange -= component_OnValidChange;
		}

		/// <summary>
		/// Fires the OnValidChange Event.
		/// </summary>
		protected void FireValidationChanged()
		{
			if(validChangeEvent != null)
				validChangeEvent(this, IsValid(false));
		}

		/// <summary>
		/// Returns invalid reasons due to a model that doesn't have any components
		/// at validation time.
		/// </summary>
		/// <returns>Invalid Reasons.</returns>
		protected virtual InvalidReason[] runValidation()
		{
			#region validations
			try
			{
				ignoreValidChangeEvents = true;
				List<InvalidReason> breaks = new List<InvalidReason>();
				InvalidReason[] r;
				// Tell the links to check themselves out
				// (get rid of 'em if they have invalid links)
	
				// This fires component valid changed events, so we
				// need a copy of our array...its in ignoredValidChange by then too.
				foreach(IComponentLink link in links.ToArray())
				{
					if(!link.IsValid(true))
						RemoveComponentLink(link);
				}

				// Now, make sure we have at least one component in the model, gees.
				if(Count == 0 && !AllowEmptyModel)
					breaks.Add(new InvalidReasonTranslated(this,	"This component model does not have any components in it."));
				
				// Loop through each validator,	Tell the components to validate thmeselves.
				foreach(IOrchestrationComponent comp in components)
				{
					r = null;
					try
					{
						// A disabled component reports only its disabled-state breaks; its normal
						// validation is skipped.
						IDisabledComponent disabledComponent = comp as IDisabledComponent;
						if(disabledComponent != null && !disabledComponent.IsEnabled)
						{
							if (!disabledComponent.IsDisabledValid)
							{
								r = disabledComponent.GetDisabledValidationBreaks();
							}
						}
						else
						{
							if (!comp.IsValid(true))
								r = comp.GetInvalidReasons();
						}
					}
					catch(Exception e)
					{
						bool showonlypublicinfo = LocalMachineService.GetInstance().GetMachineInfo().ShowOnlyPublicInformationInErrors;
						r = new InvalidReason[1] { new InvalidReasonTranslated(comp, "Exception Validating", (showonlypublicinfo ? e.Message : e.ToString())) };
					}
					if(r != null)
						breaks.AddRange(r);
				}
	
				// Check to see if the data was valid too,
				// prefixing the reasons with the data they belong to.
				if (!InputData.IsValid(true))
				{
					r = InputData.GetInvalidReasons();

					if (r != null)
					{
						foreach (InvalidReason reason in r)
						{
							InvalidReason i = reason;
							breaks.Add(new InvalidReason(i.Source, Translate.This("Input Data:") + " " + i.Reason, i.Details, i.Level, i.ReferencesProperties));
						}
					}
				}
				if (!OutputData.IsValid(true))
				{
					r = OutputData.GetInvalidReasons();
					if (r != null)
					{
						foreach (InvalidReason reason in r)
						{
							InvalidReason i = reason;
							breaks.Add(new InvalidReason(i.Source, Translate.This("Output Data:") + " " + i.Reason, i.Details, i.Level, i.ReferencesProperties));
						}
					}
				}

				return breaks.ToArray();
			}
			finally
			{
				ignoreValidChangeEvents = false;
			}
			#endregion
		}
		#endregion

		#region Event Handling
		private void data_OnValidChange(IValidWithNofication validatedComponent, bool newValid)
		{
			if(ignoreValidChangeEvents) return;
			Revalidate();
		}
		private void component_OnValidChange(IValidWithNofication component, bool newValid)
		{
			if(ignoreValidChangeEvents) return;
			UpdateInvalidReasons(component);
		}
		private void link_OnLinkChanged(IComponentLink link)
		{
			ClearInboundIndex();

			if(ignoreValidChangeEvents) return;
			UpdateInvalidReasons(link);
		}
		private void UpdateInvalidReasons(IValid source)
		{
			if(!IsEnabled)
			{
				SetInvalidReasons(InvalidReason.EmptyInvalidReasons);
			}
			else
			{
				// All we need to do is update the reason list
				// with the new list.  Remove any of the old ones
				// instead and stick the new ones in...
				List<InvalidReason> reasons = new List<InvalidReason>();
				foreach(InvalidReason r in invalidReasons)
				{
					if(r.Source != source)
						reasons.Add(r);
				}

				if(source.IsValid(false))
				{
					SetInvalidReasons(reasons.ToArray());
				}
				else
				{
					InvalidReason[] sreasons = source.GetInvalidReasons();
					if(sreasons == null)
					{
						SetInvalidReasons(reasons.ToArray());
					}
					else
					{
						reasons.AddRange(sreasons);
						SetInvalidReasons(reasons.ToArray());
					}
				}
				
			}
		}
		#endregion

		#region NOTIFIER productions
		/// <summary>
		/// Sets our validation status' data.
		/// </summary>
		/// <param name="newInvalidReasons"></param>
		/// <returns>True if isvalid(), false if isinvalid.</returns>
		private bool SetInvalidReasons(InvalidReason[] newInvalidReasons)
		{
			if(!IsEnabled)
				newInvalidReasons = InvalidReason.EmptyInvalidReasons;

			// Re-entrant call from a listener while an earlier call is still firing: store the new
			// reasons quietly so listeners are not notified again from inside their own handler.
			if(suspendEvents)
			{
				invalidReasons = newInvalidReasons;
				return invalidReasons.Length == 0;
			}

			try
			{
				suspendEvents = true;

				// ok, is there a change in valid -> invalid, or invalid -> valid?
				bool wasInvalid = invalidReasons.Length > 0;
				bool nowInvalid = newInvalidReasons.Length > 0;

				// Listeners hear of a change only when the model flips between valid and invalid,
				// or below when the presence of an Error-level reason changes. Going from two
				// warnings to three warnings replaces the list silently.
				if(wasInvalid != nowInvalid)
				{
					invalidReasons = newInvalidReasons;
					FireValidationChanged();
					return invalidReasons.Length == 0;
				}
				else
				{
					// Same validity state.
					// check for a change of validity level.
					BreakLevel originalLevel = BreakLevel.None;
					BreakLevel newLevel = BreakLevel.None;

					// Look for a fatal.  ONE fatal is all it takes
                    foreach(InvalidReason reason in invalidReasons)
                    {
                        if(reason.Level == BreakLevel.Error)
                        {
                            originalLevel = BreakLevel.Error;
                            break;
                        }
                    }
                    foreach(InvalidReason reason in newInvalidReasons)
                    {
                        if(reason.Level == BreakLevel.Error)
                        {
                            newLevel = BreakLevel.Error;
                            break;
                        }
                    }

					// if the level is different, fire changed.
					if(originalLevel != newLevel)
					{
						// Update before firing so listeners see the new reasons.
						invalidReasons = newInvalidReasons;

						FireValidationChanged();

						// And fix up our return value appropriately.
						return invalidReasons.Length == 0;
					}
					else
					{
						// nope, just replace them and get outta here
						invalidReasons = newInvalidReasons;
						return invalidReasons.Length == 0;
					}
				}
			}
			finally
			{
				suspendEvents = false;
			}
		}
		#endregion

		#region NOTIFIER

		void AssignInitialDocRefNumbers()
		{
			if(components.Count == 0)
				return;

			AbstractOrchestrationComponent comp = (AbstractOrchestrationComponent)components[0];
			// Components are assumed either all numbered or none, so only the first one is
			// checked.
			if(comp.DocRefNumber != 0) return;

			// We need to take a best guess that we have no doc ref
			// numbers right now, or at least one of them.  So we are going to
			// find them all to start.
			Queue<AbstractOrchestrationComponent> queue = new Queue<AbstractOrchestrationComponent>();
			foreach(IOrchestrationComponent tmp in components)
			{
				if(tmp is IStartComponent)
					queue.Enqueue((AbstractOrchestrationComponent)tmp);
			}

			// Tracks the components already visited.
			HashSet<AbstractOrchestrationComponent> visited = new HashSet<AbstractOrchestrationComponent>();

			// This flags the doc ref numbers when they are assigned.
			int index = 1;

			// Breadth-first from every start component, so numbers follow the flow order. A
			// component reached by two paths may be queued twice before it is visited, which is
			// why numbering is guarded by the zero check.
			while(queue.Count > 0)
			{
				// Get the item
				comp = queue.Dequeue();

				// Check it off the visited list
				visited.Add(comp);

				// Assign the doc ref number.
				if(comp.DocRefNumber == 0)
					comp.DocRefNumber = index++;

				// Now, look for its links, put those on our fifo
				// if its not been visited yet
				IComponentLink[] targets = GetOutboundLinks(comp);
				foreach(IComponentLink outbound in targets)
				{
					comp = (AbstractOrchestrationComponent)outbound.DestinationComponent;

					// only add it if its not in the visited.
					if(!visited.Contains(comp))
						queue.Enqueue(comp);
				}
			}

			// Number any components that could not be reached from a start component.
			foreach(AbstractOrchestrationComponent remaining in components)
			{
				if(remaining.DocRefNumber == 0)
					remaining.DocRefNumber = index++;
			}
		}

		void AssignDocRefNumber(IOrchestrationComponent component)
		{
			int n = 0;
			AbstractOrchestrationComponent aoc = (AbstractOrchestrationComponent)component;
			// An existing nonzero number is kept only when no component in the model already uses
			// it, so a pasted copy of step 3 gets a new number.
			if(IsValidDocRefNumber(aoc.DocRefNumber))
				return;

			n = GetAvailableDocRefNumber();
			aoc.DocRefNumber = n;
		}

		/// <summary>
		/// Returns the smallest positive number that is not in use. For example, numbers {0,1,2,4}
		/// sort so that 0 and 1 move c to 3, then 4 is greater than 3, so 3 is returned. With {1,2}
		/// it returns 3.
		/// </summary>
		int GetAvailableDocRefNumber()
		{
			int[] n = new int[components.Count];
			for(int i = 0; i < n.Length; i++)
				n[i] = ((AbstractOrchestrationComponent)components[i]).DocRefNumber;

			Array.Sort(n);

			int c = 1;
			for(int i = 0; i < n.Length; i++)
			{
				if(n[i] > c) return c;
				c = n[i] + 1;
			}

			return c;
		}

		bool IsValidDocRefNumber(int n)
		{
			if(n == 0)
				return false;
			foreach(AbstractOrchestrationComponent component in components)
			{
				if(component.DocRefNumber == n)
					return false;
			}
			return true;
		}
		#endregion

		#region Reference (From IServiceProvider)
		ComponentModelReference reference;

		internal ComponentModelReference Reference
		{
			get { return reference; }
			set { reference = value; }
		}

		/// <summary>
		/// Requests are passed up through the reference; a model that has no reference provides no
		/// services.
		/// </summary>
		public virtual object GetService(Type serviceType)
		{
			// Any we don't know about runs all the way up the tree.
			if(reference == null)
				return null;

			return reference.GetService(serviceType);
		}

		protected T GetService<T>() where T : class
		{
			return (T)GetService(typeof(T));
		}
		#endregion

		#region ICloneable Members
		/// <summary>
		/// Copies by saving to a temporary file with the Cloning usage and reading it back, so the
		/// copy shares no components, links or data definitions with this model. The temporary file
		/// is deleted afterwards, and the service reference is carried over by hand because it is
		/// not part of the stored data.
		/// </summary>
		object ICloneable.Clone()
		{
			ObjectStorage cloneStore = new ObjectStorage(ObjectStorageUsage.Clone);
			AbstractComponentModel cloned;
			string usingFile;
			using (FileStream temp = FileUtilities.GetTempFileStream())
			{
				usingFile = temp.Name;
				cloneStore.Serialize(this, temp);
			}
			using (Stream tempReadOnly = File.OpenRead(usingFile))
			{
				cloned = (AbstractComponentModel)cloneStore.Deserialize(tempReadOnly);
			}
			File.Delete(usingFile);
			cloned.reference = reference;

			return cloned;
		}
		#endregion

		/// <summary>
		/// This static method assigns the display name for the component
		/// based its component class information.  Some components
		/// will override it's display name in the model.  Call this to
		/// get the default from the class attribute.
		/// </summary>
		/// <param name="comp">The component to set the display name for.</param>
		public static void SetCompNameFromClassInfo(IOrchestrationComponent comp)
		{
			JalteZa.Core.Utilities.ClassInformation ci;
			ci = JalteZa.Core.Utilities.ComponentClassHandler.GetInstance().GetInfoForComponent(comp.GetType());
			if (!string.IsNullOrEmpty(ci.ComponentName))
				comp.Name = ci.ComponentName;
		}
	}
}
