/*
 * Defines the debug history records that an execution publishes, and the per-run execution context
 * that produces them. TLExecutionContext holds each run's data objects keyed by id, a global
 * storage object, linked-model callback records, per-model start times and the list of executed
 * components. The engine reports progress through ExecutedComponent, FollowingLink,
 * ReportException, ModelEnded, ProjectStarted and ProjectEnded. When debugging is on and the
 * matching option is set, each of these builds a history record and sends it to
 * DebugInformationRepository. AbstractDataOutput subclasses turn an IData into readable text, and
 * each subclass sets its own cap on how many array entries are listed.
 */
using System;
using System.Collections;
using System.Data;
using System.ServiceModel.Web;
using System.Text;
using JalteZa.Core.Data;
using JalteZa.Core.ExecutionEngine.Licensing;
using JalteZa.Core.Models;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Models.EmbeddedBrivoronModel;
using JalteZa.Core.Models.Workflow;
using JalteZa.Core.ExecutionEngine.UnitTesting;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using JalteZa.Framework.Translation;
using System.Collections.Generic;

namespace JalteZa.Core.ExecutionEngine
{
	/// <summary>
	/// Base for history records that carry a text dump of an IData; subclasses supply only the
	/// array entry limit.
	/// </summary>
	[Serializable()]
	public abstract class AbstractDataOutput : ExecutionHistory
	{
		/// <summary>
		/// Text built by SetDataContents; ToString returns it as is, so it is null until
		/// SetDataContents has been called.
		/// </summary>
		public string DataContents;

		/// <summary>
		/// Maximum number of entries listed per array value; BuildDataContents summarises the rest
		/// in a single line.
		/// </summary>
		protected abstract int GetArraySizeLimitations();

		protected AbstractDataOutput(string subExecutionID) : base(subExecutionID)
		{

		}
  
		/// <summary>
		/// Sets the data contents of this output message.  Limitations on
		/// the max data size of a given array value and the maximum number
		/// of indices displayed for a given array will be applied.
		/// </summary>
		/// <param name="data"></param>
		public void SetDataContents(IData data)
		{
		  // The one-argument overload always asks for project properties to be included; the
		  // two-argument overload lets the caller decide.
		  SetDataContents(data, /* include project properties */ true);
		}

	  /// <summary>
			/// Sets the data contents of this output message.  Limitations on
			/// the max data size of a given array value and the maximum number
			/// of indices displayed for a given array will be applied.
			/// </summary>
			/// <param name="data"></param>
			/// <param name="includeProjectProperties"></param>
			public void SetDataContents(IData data, bool includeProjectProperties)
	  {
		  // Replaces any earlier contents and uses the limit of the concrete subclass.
		  DataContents = BuildDataContents(data, GetArraySizeLimitations(), includeProjectProperties);
	  }

	  /// <summary>
		/// Builds a debug string from the passed <see cref="IData"/> instance.  The maxArraySize
		/// is set to a maximum number of entries to display as a debug string for any given
		/// array.  For example, if an array had 6382 elements, and the maxArraySize = 10, then
		/// only ten entries will appear in the debug string.
		/// </summary>
		/// <param name="data"></param>
		/// <param name="maxArraySize"></param>
		/// <returns></returns>
		public static string BuildDataContents(IData data, int maxArraySize)
	  {
		  // Public entry point; it always passes true for includeProjectProperties.
		  return BuildDataContents(data, maxArraySize, true);
		}

		/// <summary>
		/// Writes one block per root name in sorted order: a name line, then either a single value
		/// line or a values header followed by indexed entries. For example, a 6382-element array
		/// with a limit of 50 prints indices 0 to 49 and then "plus 6332 other entries".
		/// </summary>
		private static string BuildDataContents(IData data, int maxArrraySize, bool includeProjectProperties)
		{

			StringBuilder builder = new StringBuilder();
			
			// Labels are translated once, before the loop, and reused for every entry.
			string dataName= Translate.This("Data Name");
		  string values = Translate.This("Values");
		  string value = Translate.This("Value");
		  string plus = Translate.This("plus");
		  string otherEntries = Translate.This("other entries");

		  string[] rootNames = data.RootNames;
		  // Sorting gives a stable, alphabetical output order no matter how the data stores its
		  // names.
		  Array.Sort(rootNames);

		  Dictionary<string, bool> projectProperties = null;
      if (includeProjectProperties)
      {
        AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
        // If no project is loaded, properties are treated as excluded. projectProperties stays
        // null, but the short-circuit in the filter below means it is never read.
        if (project == null) includeProjectProperties = false;
        else
        {
          // Despite its name, this set holds only password properties, keyed by prefix plus
          // property name so that the keys match root names directly.
          projectProperties = new Dictionary<string, bool>();
          Property[] properties = project.ProjectSetupData.Properties;
          foreach (Property p in properties)
          {
            if (p.IsPasswordProperty)
              projectProperties[Core.Utilities.Constants.PROPERTY_PREFIX + p.PropertyName] = true;
          }
        }
      }
		  foreach (string rootName in rootNames)
			{
			  // A prefixed (property) name is skipped when properties are excluded, or when it is
			  // a password property. Only non-password properties are shown, and only when
			  // inclusion is on.
			  if (rootName.StartsWith(Constants.PROPERTY_PREFIX)
          && !(includeProjectProperties && !projectProperties.ContainsKey(rootName)))
			    continue;
			  builder.AppendFormat("{0}: {1}\r\n", dataName, rootName);

			  object data_value = data[rootName];
			  // Any Array is listed entry by entry; every other value, including null, is written
			  // through its default formatting on one line.
			  if (data_value is Array)
			  {
			    builder.AppendFormat("     {0}:\r\n", values);
			    Array array = (Array) data_value;
			    for (int i = 0; i < array.Length; i++)
			    {
			      // Once the index reaches the limit, the number of remaining entries is written
			      // and the loop stops. A limit of 0 prints only the "plus" line for any non-empty
			      // array.
			      if (i >= maxArrraySize) 
			      {
			        builder.AppendFormat("         {0} {1} {2}", plus, array.Length - maxArrraySize, otherEntries);
			        break;
			      }
			      builder.AppendFormat("         [{0}] {1}\r\n", i, array.GetValue(i));						
			    }
				}
				else
				{
				  builder.AppendFormat("     {0}: {1}\r\n", value, data_value);
				}
			}
			return builder.ToString();
		}
  
		public override string ToString()
		{
			return DataContents;
		}
	}


	/// <summary>
	/// Defines the contents of the end of a model
	/// </summary>
	[Serializable()]
	public class ModelEndHistory : AbstractDataOutput
	{
		/// <summary>
		/// Display name of the model, which ModelEnded looks up from the project.
		/// </summary>
		public string ModelName;

		public ModelEndHistory(string subExecutionID):base(subExecutionID)
		{
		}

		public override string ToString()
		{
			// Puts a translated heading and the model name before the data dump.
			return " " + Translate.This("Model Ended") + " : " + ModelName + "\n\n" + base.ToString();
		}

		protected override int GetArraySizeLimitations()
		{
			// Model-end dumps list every array entry.
			return int.MaxValue;
		}
	}

	/// <summary>
	/// Record for a paused execution; it is built outside this file, and ToString gives only a
	/// fixed translated label.
	/// </summary>
	[Serializable()]
	public class BreakHistory : ExecutionHistory
	{
		public string ComponentName;
		public string ComponentTrackingId;

		public BreakHistory(string subExecutionID):base(subExecutionID)
		{
		}

		public override string ToString()
		{
			return Translate.This("Execution Paused");
		}
	}

	[Serializable()]
	public class ProjectStartHistory : ExecutionHistory
	{
		public ProjectStartHistory(string subExecutionID) : base(subExecutionID)
		{
		}

		public override string ToString()
		{
			return Translate.This("Project Started");
		}
	}

	[Serializable()]
	public class ProjectEndHistory : ExecutionHistory
	{
		public ProjectEndHistory(string subExecutionID) : base(subExecutionID)
		{
		}

		public override string ToString()
		{
			return Translate.This("Project Ended");
		}
	}

	[Serializable()]
	public class LogMessageHistory : ExecutionHistory
	{
		/// <summary>
		/// Severity is stored with the record, but ToString shows only the message.
		/// </summary>
		public string Message;
		public LogSeverity Severity;

		public LogMessageHistory(string subExecutionID) : base(subExecutionID)
		{
		}

		public override string ToString()
		{
			return Translate.This("Log Message") + " : " + Message;
		}
	}

	[Serializable()]
	public class LimitedDataOutput : AbstractDataOutput
	{
	  public LimitedDataOutput(string subExecutionID) : base(subExecutionID)
		{
		}

		protected override int GetArraySizeLimitations()
		{
			// Used for the Data debugging option, so each array shows at most 50 entries.
			return 50;
		}
	}

	[Serializable()]
	public class UnlimitedDataOutput : AbstractDataOutput
	{
	  public UnlimitedDataOutput(string subExecutionID) : base(subExecutionID)
		{
		}

		protected override int GetArraySizeLimitations()
		{
			// Used for the AllData option; the cap is 100000 entries per array.
			return 100000;
		}
	}

	[Serializable()]
	public class LinkExecutionHistory : ExecutionHistory
	{
		public string FromPath;
		public string FromComponentTrackingId;
		public string ToComponentTrackingId;

		public LinkExecutionHistory(string subExecutionID) : base(subExecutionID)
		{
		}

		public override string ToString()
		{
			// When FromPath is null, only the translated label is shown; otherwise the path is
			// added after it.
			return this.FromPath == null ? Translate.This("Component Link Executed") + " " : Translate.This("Component Link Executed") + "   " + Translate.This("Path") + ": " + this.FromPath;
		}
	}

	[Serializable()]
	public class ExceptionExecutionHistory : ExecutionHistory
	{
		public string Message;
		public string ExceptionClass;
		public string StackTrace;

		public ExceptionExecutionHistory(string subExecutionID) : base(subExecutionID)
		{
		}

		public override string ToString()
		{
			// Multi-line text: the exception type, the message, then the stack trace, which
			// ReportException may have extended with inner-exception details.
			return Translate.This("Exception Type") + " : " + ExceptionClass + Environment.NewLine + Translate.This("Message") + ": " + Message + Environment.NewLine + Translate.This("Stack Trace") + Environment.NewLine + StackTrace;
		}
	}

	[Serializable()]
	public class ComponentTimeExecutionHistory : ExecutionHistory
	{
		/// <summary>
		/// Timing record with no ToString override, so it prints with the base class's text.
		/// </summary>
		public string ComponentID;
		public string ComponentName;
		public TimeSpan Time;

		public ComponentTimeExecutionHistory(string subExecutionID) : base(subExecutionID)
		{
		}
	}

	/// <summary>
	/// Holds the state of one execution run. It is serializable, except for the fields marked
	/// NonSerialized, which are empty after deserialization.
	/// </summary>
	[Serializable]
	public class TLExecutionContext
	{
		/// <summary>
		/// One logger shared by every context.
		/// </summary>
		private static Framework.Log log = new Framework.Log("JalteZa.ExecutionEngine.ProcessData");

		/// <summary>
		/// Cache only: it is not serialized, and the getter rebuilds it from the test name kept in
		/// global storage.
		/// </summary>
		[NonSerialized]
		private TestingScenario testingScenario;
		private string entryModelID;
		private string id;
		private Exception rException;
		private IData rData;

		[NonSerialized]
		private TLExecutionContext parentContext = AbstractExecutionEngine.GetContextFromThread();
		private DateTime initialTime = DateTime.Now;   
		/// <summary>
		/// Maps a linked model's data id to a CallbackInfoData that names the parent model, the
		/// calling component and the parent data.
		/// </summary>
		private Hashtable callbacks = new Hashtable();
		/// <summary>
		/// Every IData of this run, keyed by id, including the global storage entry.
		/// </summary>
		private Hashtable datas = new Hashtable();
		/// <summary>
		/// Model id mapped to the time its start component last ran; the entry is removed when the
		/// model's end component runs.
		/// </summary>
		private Hashtable modelTimings = new Hashtable();

		/// <summary>
		/// Updated at the end of each ExecutedComponent call, so the component timing span runs
		/// from the end of the previous call. For the first component it runs from construction.
		/// </summary>
		private DateTime lastCompExecution = DateTime.Now;
		private DateTime firstCompExecution = DateTime.Now;
		private bool firstCompTimeSet = false;

		private bool termProperly = false;
		private ArrayList componentHistory = new ArrayList();

		public TLExecutionContext()
		{
		}

		public TLExecutionContext ParentContext
		{
			get
			{
				return parentContext;
			}
		}

		public IData GlobalStorageData
		{
			get
			{
				// The global storage object lives in the same table as other data, under a fixed
				// key, and is created on first access.
				IData globalStorageData = this["GLOBALSTORAGEDATA"];

				if (globalStorageData == null) 
				{
					// A new store starts with the invariant culture name (an empty string) as its
					// Locale.
					globalStorageData = new OrchestrationData(true, true);
					globalStorageData["Locale"] = System.Globalization.CultureInfo.InvariantCulture.Name;
					// Storing it through the indexer also stamps it with this context's ID.
					this["GLOBALSTORAGEDATA"] = globalStorageData;
				}

				return globalStorageData;
			}
		}

		public string Locale
		{
		  get { return GlobalStorageData["Locale"] as string; }
		  set { GlobalStorageData["Locale"] = value; }
		}	 

		public TestingScenario TestingScenario
		{
			get
			{
				// The test is looked up by name only while nothing is cached; a null or empty name
				// leaves the result null.
				if (testingScenario == null)
				{
					string testName = GlobalStorageData["TestName"] as string;
					if (!string.IsNullOrEmpty(testName))
					{
						// Needs a loaded project that provides ITestManagerService.
						ITestManagerService testManager = CurrentProjectHolder.GetInstance().Project.GetService<ITestManagerService>();
						testingScenario = testManager.GetTest(testName);
					}
				}
				return testingScenario;
			}
			set
			{
				testingScenario = value;
				// The name is mirrored into global storage so the scenario can be found again
				// after the cached field is lost.
				if (testingScenario != null)
				  GlobalStorageData["TestName"] = testingScenario.Name;
				else
          GlobalStorageData["TestName"] = null;
			}
		}

	  public string TestRunId
		{
			get { return GlobalStorageData["TestRunId"] as string; }
			set { GlobalStorageData["TestRunId"] = value; }
		}

		public DateTime ContextCreateTime
		{
			get
			{
				return initialTime;
			}
		}

		public string EntryModelId
		{
			get
			{
				return entryModelID;
			}
			set
			{
				entryModelID = value;
			}
		}

		public string ID
		{
			get
			{
				// Created lazily as a new GUID on first read, then kept. The internal setter can
				// replace it.
				if (id == null)
					id = Guid.NewGuid().ToString();
				return id;
			}
			internal set
			{
				id = value;
			}
		}

		/// <summary>
		/// Records where execution must return when the linked model, which runs on linkedData,
		/// finishes. A second call for the same linked data id overwrites the first.
		/// </summary>
		public void RegisterCallBack (IComponentModel parentModel, ILinkedModelComponent component,
										 IData parentData, IData linkedData)
		{
			CallbackInfoData data = new CallbackInfoData();
			data.ParentModelID = parentModel.Id;
			data.ComponentID = component.Id;
			data.DataID = parentData.Id;
			callbacks[linkedData.Id] = data;
		}

		/// <summary>
		/// Makes newDataID share the callback of oldDataID, for example when the linked data is
		/// replaced. Nothing happens if oldDataID has no callback, and the old entry is kept.
		/// </summary>
		public void RegisterAlternateCallback(string oldDataID, string newDataID)
		{
			if (callbacks.ContainsKey(oldDataID))
			{
				CallbackInfoData data = (CallbackInfoData) callbacks[oldDataID];
				callbacks[newDataID] = data;
			}
		}

		public CallBackInfo GetCallBackInfo (string dataId)
		{
			// A missing id gives null from the Hashtable, so the method returns null rather than
			// throwing.
			CallbackInfoData data = (CallbackInfoData) callbacks[dataId];

			if (data == null) 
        return null;

			CallBackInfo info = new CallBackInfo();

			// Ids are turned back into live objects through the current project, and the data
			// through this context's table.
			info.ParentModel = CurrentProjectHolder.GetInstance().Project.GetComponentModelById(data.ParentModelID);
			info.Component = (ILinkedModelComponent) info.ParentModel[data.ComponentID];
			info.Data = this[data.DataID];
		
			return info;
		}

		public class CallBackInfo
		{
			public IComponentModel ParentModel;
			public ILinkedModelComponent Component;
			public IData Data;
		}

		public void ClearCallbackInfo (string dataid)
		{
			// Now that we have workflow data cleanup policies, we need to make sure that we clean up
			// only if the data cleanup policy is CleanupOnModelExit.
			if (CurrentProjectHolder.GetInstance().Project is WorkflowProject)
			{
				// For workflow projects, removal happens only when the policy is
				// CleanupOnModelExit; every other policy leaves both tables unchanged.
				WorkflowDataCleanup cleanup = (CurrentProjectHolder.GetInstance().Project.DeploymentInfoObject as WorkflowDeploymentInfo).DataCleanupPolicy;

				if (cleanup != WorkflowDataCleanup.CleanupOnModelExit)
					return;
			} 
			else if (CurrentProjectHolder.GetInstance().Project is DialogProject)
			{
				// For dialog projects, only NoCleanup stops removal; a missing deployment info
				// still removes. Projects of any other kind always remove.
				DialogDeploymentInfo deployInfo = CurrentProjectHolder.GetInstance().Project.DeploymentInfoObject as DialogDeploymentInfo;
				if (deployInfo != null) 
				{
					if (deployInfo.DataCleanupPolicy == DialogDataCleanup.NoCleanup)
						return;
				}
			}
      
			// Removes both the callback record and the data stored under the same id.
			callbacks.Remove(dataid);
      
			datas.Remove(dataid);
		}

	   public IData[] AllProcessData
		{
			get
			{
			  // Copies the values into a new array; the order follows the Hashtable and is not
			  // defined.
			  return (IData[])new ArrayList(datas.Values).ToArray(typeof(IData));
			}
		}
	  
		public IData this[string id]
		{
			get
			{
				return (IData)datas[id];
			}
			set
			{
				// The value must not be null, because it is stamped with this context's ID before
				// it is stored.
				value.ExecutionContextID = ID;
				datas[id] = value;
			}
		}

		public void ExecutedComponent (IData data, IComponentModel model, IOrchestrationComponent comp)
		{
			// Records the time of the first component only once; ProjectEnded measures total
			// project time from it.
			if (!firstCompTimeSet)
			{
				firstCompExecution = DateTime.Now;
				firstCompTimeSet = true;
			}
      
			// Start components check the licence against this context's ID and record the model's
			// start time. A repeated start overwrites the earlier time.
			if (comp is IStartComponent)
			{
        // Licence validation runs on each start component except those of embedded brivoron
        // models.
        if (!(model is EmbeddedBrivoronModelDataType))
				  EngineLicensing.ValidateContextID(this.ID);
	  
				if (modelTimings.ContainsKey(comp.Model.Id))
				{
					modelTimings[comp.Model.Id] = DateTime.Now;
				}
				else
				{
					modelTimings.Add(comp.Model.Id, DateTime.Now);
				}
			}
      
			if (comp is IEndComponent)
			{
        // If no start time was recorded for this model, the end is not timed or logged.
        object startTime = modelTimings[comp.Model.Id];
        if (startTime != null)
        {
          DateTime firstTime = (DateTime) startTime;

          // Elapsed ticks are converted to a TimeSpan only for the info log line.
          long endTicks = DateTime.Now.Ticks - firstTime.Ticks;

          if (log.IsInfoEnabled)
          {
            log.LogInfo(null, "model execution time (" + comp.Model.Id + ") : " + new TimeSpan(endTicks));
          }
          modelTimings.Remove(comp.Model.Id);
        }
      }      
      
			// Every executed component is added to the history, whether or not debugging is on.
			ExecutionContextHistory execHist = new ExecutionContextHistory();
			execHist.ComponentID = comp.Id;
			execHist.ModelID = comp.Model.Id;
			execHist.DataID = data.Id;
			componentHistory.Add(execHist);

			DebugInformationRepository publisher = DebugInformationRepository.GetInstance();
			// Embedded models are reported only when the DebugIntoEmbeddedModels option is on.
			if (publisher.IsDebuggingEnabled && (!(model is IEmbeddedComponentModel) || DebugInformationRepository.GetInstance().IsOptionOn(DebuggingOption.DebugIntoEmbeddedModels)))
			{
				// Send out component execution notification
			  if (publisher.IsOptionOn(DebuggingOption.ComponentExecution, comp)
			   || publisher.IsOptionOn(DebuggingOption.ComponentTiming, comp)
         || publisher.IsOptionOn(DebuggingOption.Data, comp)
         || publisher.IsOptionOn(DebuggingOption.AllData, comp)
         || publisher.IsOptionOn(DebuggingOption.DataChanges, comp))
			  {
			    string componentTrackingId = CurrentProjectHolder.GetInstance().Project.GetComponentTrackingId(comp);
					// Components without a tracking id get no execution record, though the timing
					// and data records below are still sent.
					if (componentTrackingId != null)
					{
					  ComponentExecutionHistory history = new ComponentExecutionHistory(ID);
						history.ComponentClassName = comp.GetType().FullName;
						history.ComponentName = comp.Name;
						history.ComponentTrackingId = componentTrackingId;
						history.Timestamp = DateTime.Now.Ticks;
            history.ModelId = model.Id;
						publisher.SendData(history);
					}
				}

				// Check Timing
				if (publisher.IsOptionOn(DebuggingOption.ComponentTiming, comp))
				{
				  DateTime newTime = DateTime.Now;
				  // Span since the end of the previous ExecutedComponent call, or since
				  // construction for the first one.
				  TimeSpan span = newTime.Subtract(lastCompExecution);
					TimingExecutionHistory endTime = new TimingExecutionHistory(ID);
					endTime.TimeToExecute = span;
					endTime.Message = Translate.This("component execution time");
          endTime.ModelId = model.Id;
          publisher.SendData(endTime);
				}

				// Check data output
				if (publisher.IsOptionOn(DebuggingOption.Data, comp))
				{
					LimitedDataOutput output = new LimitedDataOutput(ID);
			    // Whether properties appear in the dump is controlled by a separate global option,
			    // not by a per-component option.
			    output.SetDataContents(data, publisher.IsOptionOn(DebuggingOption.IncludeProjectPropertiesInData));
          output.ModelId = model.Id;
          publisher.SendData(output);
				}

				// Now send unlimited data contents
        if (publisher.IsOptionOn(DebuggingOption.AllData, comp))
        {
          UnlimitedDataOutput output = new UnlimitedDataOutput(ID);
          output.ModelId = model.Id;

          output.SetDataContents(data, publisher.IsOptionOn(DebuggingOption.IncludeProjectPropertiesInData));
          publisher.SendData(output);
        }
      }
		  // Updated even when debugging is off, so timing stays correct if debugging is turned on
		  // during the run.
		  lastCompExecution = DateTime.Now;
		}

		public void FollowingLink (IData data, IComponentModel model, IComponentLink comp)
		{
			DebugInformationRepository publisher = DebugInformationRepository.GetInstance();
			if (publisher.IsDebuggingEnabled && (!(model is IEmbeddedComponentModel) || DebugInformationRepository.GetInstance().IsOptionOn(DebuggingOption.DebugIntoEmbeddedModels)))
			{
				if (DebugInformationRepository.GetInstance().IsOptionOn(DebuggingOption.Links))
				{
				  AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
				  string fromId = project.GetComponentTrackingId(comp.SourceComponent);
					string toId = project.GetComponentTrackingId(comp.DestinationComponent);
					// A link record is sent only when both ends have tracking ids.
					if (fromId != null && toId != null)
					{
						LinkExecutionHistory obj = new LinkExecutionHistory(ID);
						obj.Timestamp = DateTime.Now.Ticks;
            obj.ModelId = model.Id;
            obj.FromComponentTrackingId = fromId;
						obj.FromPath = comp.Path;
						obj.ToComponentTrackingId = toId;

						DebugInformationRepository.GetInstance().SendData(obj);
					}
				}
			}
		}

		public void ReportException (IData data, IComponentModel model, Exception ex)
		{
			DebugInformationRepository publisher = DebugInformationRepository.GetInstance();
			if (publisher.IsDebuggingEnabled && (!(model is IEmbeddedComponentModel) || DebugInformationRepository.GetInstance().IsOptionOn(DebuggingOption.DebugIntoEmbeddedModels)))
			{
				if (DebugInformationRepository.GetInstance().IsOptionOn(DebuggingOption.Exceptions))
				{
					ExceptionExecutionHistory exceptionInfo = new ExceptionExecutionHistory(ID);
					exceptionInfo.Timestamp = DateTime.Now.Ticks;
          exceptionInfo.ModelId = model.Id;

          exceptionInfo.Message = ex.Message;
					exceptionInfo.StackTrace = ex.StackTrace;

					// Only one level of inner exception is added: its message and its stack trace.
					if (ex.InnerException != null)
					{
						exceptionInfo.StackTrace += " (" + Translate.This("inner exception") + ") " + Environment.NewLine + ex.InnerException.Message + " " + ex.InnerException.StackTrace;
					}

					exceptionInfo.ExceptionClass = ex.GetType().FullName;

					DebugInformationRepository.GetInstance().SendData(exceptionInfo);
				}
			}
		}      

		public void BreakStarted(IOrchestrationComponent component)
		{
			
		}
 
		public void ModelStarted(IComponentModel model)
		{
		}
    
		public void ModelEnded(IComponentModel model)
		{
			// A null model is ignored.
			if (model == null)
				return;

			DebugInformationRepository publisher = DebugInformationRepository.GetInstance();
			if (publisher.IsDebuggingEnabled && (publisher.IsOptionOn(DebuggingOption.ModelEnd)))
			{
				ModelEndHistory endInfo = new ModelEndHistory(ID);
				endInfo.ModelId = model.Id;
				endInfo.ModelName = CurrentProjectHolder.GetInstance().Project.GetModelFromComponentModel(model).ModelName;
			  endInfo.Timestamp = DateTime.Now.Ticks;
        // The dump uses ResultingData with project properties included and no array limit.
        endInfo.SetDataContents(this.ResultingData);
        publisher.SendData(endInfo);
			}
		}

		public void ProjectStarted()
		{
			// Global data is seeded before the start notification is sent.
			InitGlobalData();

			DebugInformationRepository publisher = DebugInformationRepository.GetInstance();
			if (publisher.IsDebuggingEnabled && publisher.IsOptionOn(DebuggingOption.ProjectStart))
			{
				ProjectStartHistory startInfo = new ProjectStartHistory(ID);
				DebugInformationRepository.GetInstance().SendData(startInfo);
			}
		}

	  internal void InitGlobalData()
	  {
			AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;
		  // Seed the global data with its project-specified values
	    ProjectSerializationBinder binder = new ProjectSerializationBinder(project);

			// Each default is deep cloned, with a binder built for the project, so changes during
			// the run don't reach the project's definitions. Re-running this overwrites existing
			// values.
			foreach (DataDefinition definition in project.GlobalData.Data)
	      GlobalStorageData[definition.Name] = CloneUtility.DeepClone(definition.DefaultValue, binder);
	  }

		public void ProjectEnded (IData endingData)
		{
			DebugInformationRepository publisher = DebugInformationRepository.GetInstance();
			// The end record is controlled by the ProjectStart option.
			if (publisher.IsDebuggingEnabled && publisher.IsOptionOn(DebuggingOption.ProjectStart))
			{
				ProjectEndHistory endTime = new ProjectEndHistory(ID);
				DebugInformationRepository.GetInstance().SendData(endTime);
			}

			if (publisher.IsDebuggingEnabled && publisher.IsOptionOn(DebuggingOption.ProjectPerformanceStatistics))
			{
			  TimingExecutionHistory history = new TimingExecutionHistory(ID);
				// Measured from the first executed component; if none ran, from the context's
				// creation.
				history.TimeToExecute = DateTime.Now.Subtract(firstCompExecution);
				history.Message = Translate.This("Project Time") + ": ";

				DebugInformationRepository.GetInstance().SendData(history);
			}
		}

		public Exception ResultingException
		{
			set
			{
				this.rException = value;
			}

			get
			{
				return this.rException;
			}
		}

		public IData ResultingData
		{
			set
			{
				this.rData = value;
			}

			get
			{
				// The stored value is cast to OrchestrationData, so any other IData implementation
				// throws InvalidCastException here.
				return (OrchestrationData) this.rData; 
			}
		}

		public virtual bool GracefullyTerminated
		{
			get
			{
				return termProperly;
			}

			set
			{
				if (log.IsDebugEnabled)
					log.LogDebug (null, "setting termination to " + value);
				termProperly = value;
			}
		}

		public string[] ComponentHistory
		{
			get
			{
				List<string> items = new List<string>();
				// The list can hold strings as well as ExecutionContextHistory entries, and both
				// are returned as ids. This class itself adds only ExecutionContextHistory
				// entries.
				foreach (object obj in componentHistory)
				{
					if (obj is string)
					{
						items.Add((string) obj);
					}

          if (obj is ExecutionContextHistory)
          {
            items.Add((obj as ExecutionContextHistory).ComponentID);
          }
				}
				return items.ToArray();
			}
		}

    public ExecutionContextHistory[] ComponentExecutionHistory
    {
      get
      {
        List<ExecutionContextHistory> items = new List<ExecutionContextHistory>();
        // Only the structured entries are returned, in the order they were executed.
        foreach (object obj in componentHistory)
        {
          if (obj is ExecutionContextHistory)
          {
            items.Add(obj as ExecutionContextHistory);
          }
        }
        return items.ToArray();
      }
    }
	}

	/// <summary>
	/// Holds ids only, not live objects; GetCallBackInfo resolves them on demand.
	/// </summary>
	[Serializable()]
	internal class CallbackInfoData
	{
		public string ParentModelID;
		public string ComponentID;
		public string DataID;
	}

  [Serializable()]
  public class ExecutionContextHistory
  {
    public string ComponentID;
    public string ModelID;
    public string DataID;
    /// <summary>
    /// Starts as false; nothing in this class sets it.
    /// </summary>
    public bool BackedOut = false;
  }
}
