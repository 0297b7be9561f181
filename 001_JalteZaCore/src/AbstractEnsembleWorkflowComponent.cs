/*
 * Provides the base for workflow steps that create a human task through a pluggable task source
 * and then run an embedded start model on the task's data. The designer edits the settings through
 * attributed properties, and ReadFromStream and WriteToStream persist them under matching keys. At
 * run time Start merges the name, description, dates, priority, assignments, profile values and
 * response URLs into a TaskAssignmentStructure. It hands that structure to the task source picked
 * by TaskSourceType, then runs StartProcess with data extended by the resolved assignment lists.
 * Finish and HandleTimeout remove the assignment through the same cached task source, and
 * subclasses supply the response pages.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Drawing.Design;
using System.Runtime.Serialization.Formatters.Binary;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Ensemble;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Models.EmbeddedBrivoronModel;
using JalteZa.Core.Models;
using JalteZa.Framework;
using Translation=JalteZa.Framework.Translation;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Profiles;
using JalteZa.Core.Ensemble.WorkflowTasks;
using JalteZa.Core.Ensemble.Profile;
using Type = System.Type;
using JalteZa.Core.Profile;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core
{
  /// <summary>
  /// Abstract task component. Subclasses must supply the response page name and URL, or override
  /// GetResponsePages. Most setters that affect validity call IsValid(true), so the designer
  /// re-runs RunValidation after each edit.
  /// </summary>
  [SetupEnsemble()]
  public abstract class AbstractEnsembleWorkflowComponent : AbstractStatusConfigurableWorkflowComponent, IAssignmentEditor
  {
	#region Data members and Constructors
	
    private AsciiMergeDataType _taskName;
    private HTMLMergeDataType _taskDescription;
    /// <summary>
    /// Holder for the selected profile definition's ID and name. An empty ID means no profile, and
    /// Start then sends an empty TaskAttributes array.
    /// </summary>
    private ProfileDefinitionHolder profileName;
    /// <summary>
    /// Maps each profile value name to a variable or a constant. GetDataDefinitionCollection
    /// rebuilds it in the designer, and Start reads it to fill the profile attributes.
    /// </summary>
    private DataMappingCollection profileValues;
	
    
    /// <summary>
    /// When true, RunValidation reports an error unless at least one of the five assignment
    /// structures below is assigned.
    /// </summary>
    private bool requireAssignment = false;
    private AssignmentStructure groupAssignments = new AssignmentStructure();
    private AssignmentStructure personAssignments = new AssignmentStructure();
    private AssignmentStructure orgUnitAssignments = new AssignmentStructure();
    private AssignmentStructure workQueueAssignments = new AssignmentStructure();
    private AssignmentStructure permissionAssignments = new AssignmentStructure();

    private TaskPriority priority = TaskPriority.Normal;
    /// <summary>
    /// Task source type chosen in the designer. Null means the TaskSourceType getter falls back to
    /// DefaultTaskSource.
    /// </summary>
    private Type taskSourceType = null;
 	private bool _setlatedate;
	private bool _taskpriorityByVariableValue = false;
	/// <summary>
	/// Priority read from a variable or constant when _taskpriorityByVariableValue is set. Its
	/// value must be a TaskPriority name, because Start passes it to Enum.Parse.
	/// </summary>
	private VariableOrValueDataType _taskpriority = new VariableOrValueDataType(typeof(string), TaskPriority.Normal.ToString());
    
		private VariableOrValueDataType _latedate = new VariableOrValueDataType(typeof(DateTime));
	private VariableOrValueDataType _duedate = new VariableOrValueDataType(typeof(DateTime));
		
		/// <summary>
		/// A height or width of zero is replaced by the WorkflowTasksConstant defaults in Start.
		/// </summary>
		private int _formHeight = WorkflowTasksConstant.FORM_HEIGHT;
		private int _formwidth = WorkflowTasksConstant.FORM_WIDTH;
		/// <summary>
		/// Task type ID sent with the task. Start sends "Form" when this is null or empty.
		/// </summary>
		private String _typeId = "Form";
		
		/// <summary>
		/// When true, Start uses the project name as CreatedBy and ignores _createdby.
		/// </summary>
		private bool _useAsProjectName = true;
		private VariableOrValueDataType _createdby = new VariableOrValueDataType(typeof(string));

  	private RespondDisplayFormat _respondDisplayFormat = RespondDisplayFormat.Default;

		/// <summary>
		/// Cached instance of TaskSourceType, created lazily by GetTaskSource and dropped when
		/// TaskSourceType is set.
		/// </summary>
		private ITaskSource source = null;

    /// <summary>
    /// Clone of the data Start passed to StartProcess, including the six assignment arrays.
    /// </summary>
    protected IData dataWithAssignments;
    
    public AbstractEnsembleWorkflowComponent(string defaultWebserviceName) : base (defaultWebserviceName)
    {
    }
				
		
		
    /// <summary>
    /// Restores the settings under the keys WriteToStream uses. Everything past the base call sits
    /// inside the "requireAssignment" check, so a stream without that key leaves every field at its
    /// initializer value.
    /// </summary>
    public override void ReadFromStream(ObjectReadStream info)
    {
      base.ReadFromStream(info);
      if (info.ContainsValue("requireAssignment"))
      {
        requireAssignment = info.GetBoolean("requireAssignment");
        // A stream with no taskSourceType key but with the enableEnsembleIntegration flag picks
        // the source by full name: true selects ProcessManagerTaskSource, false selects
        // DefaultTaskSource.
        if(!info.ContainsValue("taskSourceType") && info.ContainsValue("enableEnsembleIntegration"))
        {
           bool convertToEnsemble = info.GetBoolean("enableEnsembleIntegration");
           if(convertToEnsemble)
              taskSourceType = TypeUtilities.FindTypeByFullName("JalteZa.Components.Default.TaskSources.ProcessManagerTaskSource");
           else
              taskSourceType =TypeUtilities.FindTypeByFullName("JalteZa.Components.Default.TaskSources.DefaultTaskSource");
        }
        else
        {
            // taskSourceType must be assigned before GetTaskSource is called below, because
            // GetTaskSource instantiates whatever type this field names.
            taskSourceType = info.GetValue("taskSourceType", typeof(Type)) as Type;
            if(taskSourceType != null)
            {
                if(info.ContainsValue("taskSourceConfigInfo"))
                {
                    TaskSourceConfigurationObject o = info.GetValue("taskSourceConfigInfo", typeof(TaskSourceConfigurationObject))  as TaskSourceConfigurationObject;
                    if(o != null )
                    {
                        // The configuration needs its owning component before it is attached to
                        // the task source created from taskSourceType.
                        o.Component = this;
                        
                        if(GetTaskSource() != null )
                        GetTaskSource().Configuration = o;
                    }
                }
            }
        }
      
        // The four assignment keys are read without a ContainsValue check. The work queue key is
        // optional and keeps the empty default when absent.
        groupAssignments = (AssignmentStructure)info.GetValue("groupAssignments",typeof(AssignmentStructure));
        personAssignments = (AssignmentStructure)info.GetValue("personAssignments",typeof(AssignmentStructure));
        orgUnitAssignments = (AssignmentStructure)info.GetValue("orgUnitAssignments",typeof(AssignmentStructure));
        permissionAssignments = (AssignmentStructure)info.GetValue("permissionAssignments",typeof(AssignmentStructure));
        if(info.ContainsValue("workQueueAssignments"))
            workQueueAssignments = (AssignmentStructure)info.GetValue("workQueueAssignments",typeof(AssignmentStructure));
        _taskName = (AsciiMergeDataType)info.GetValue("taskName", typeof(AsciiMergeDataType));
				// The description may be stored as HTML or as plain ASCII merge data. If reading
				// it as HTML throws, it is read as ASCII and copied into a new HTMLMergeDataType.
				try
				{
					_taskDescription = info.GetValue<HTMLMergeDataType>("taskDescription");
				}
				catch
				{
					AsciiMergeDataType temp =info.GetValue<AsciiMergeDataType>("taskDescription");
					_taskDescription = new HTMLMergeDataType();
					_taskDescription.CopyFrom(temp);
				}
				if (info.ContainsValue("priority"))
				{
					string value = info.GetString("priority");
					
					// Six stored names are mapped to specific priorities; for example "VeryHigh"
					// becomes Urgent and "Medium" becomes Normal. Any other string goes to
					// Enum.Parse, and a string that is not a TaskPriority name, such as "Foo",
					// falls back to Normal.
					switch(value)
					{
						case "VeryLow" : priority = TaskPriority.Minor; break;
						case "Low": priority = TaskPriority.Low; break;
						case "Medium": priority = TaskPriority.Normal; break;
						case "VeryHigh": priority = TaskPriority.Urgent; break;
						case "Emergency": priority = TaskPriority.Emergency; break;
						case "High": priority = TaskPriority.High; break;
						default: 
							try 
							{
								priority = (TaskPriority) Enum.Parse(typeof(TaskPriority), value);
							}
							catch
							{
								priority = Ensemble.WorkflowTasks.TaskPriority.Normal;
							}
							break;
					}
				}
				// The remaining keys are optional. Each field keeps its current value when its key
				// is absent.
				if (info.ContainsValue("_latedate"))
					_latedate = ((VariableOrValueDataType) info.GetValue("_latedate", typeof(VariableOrValueDataType)));
				if (info.ContainsValue("_duedate"))
					_duedate = ((VariableOrValueDataType) info.GetValue("_duedate", typeof(VariableOrValueDataType)));

				if (info.ContainsValue("_setlatedate"))
					_setlatedate = info.GetBoolean("_setlatedate");

				if (info.ContainsValue("_formHeight"))
					_formHeight = info.GetInt32("_formHeight");

				if (info.ContainsValue("_formwidth"))
					_formwidth = info.GetInt32("_formwidth");
	
				if (info.ContainsValue("_respondDisplayFormat"))
					_respondDisplayFormat = (RespondDisplayFormat)info.GetValue("_respondDisplayFormat", typeof(RespondDisplayFormat));

				if (info.ContainsValue("_typeId"))
					_typeId = info.GetString("_typeId");
	
				if (info.ContainsValue("_createdby"))
					_createdby = ((VariableOrValueDataType) info.GetValue("_createdby", typeof(VariableOrValueDataType)));
					
				if (info.ContainsValue("_useAsProjectName"))
					_useAsProjectName = info.GetBoolean("_useAsProjectName");

				if (info.ContainsValue("_taskpriority"))
					_taskpriority = (VariableOrValueDataType) info.GetValue("_taskpriority", typeof(VariableOrValueDataType));

				if (info.ContainsValue("_taskpriorityByVariableValue"))
					_taskpriorityByVariableValue = info.GetBoolean("_taskpriorityByVariableValue");
				if (info.ContainsValue("_onBadAssignment"))
					_onBadAssignment = (BadAssignmentOption)(info.GetValue("_onBadAssignment", typeof(BadAssignmentOption)));

        if(info.ContainsValue("ProfileName"))
          profileName = (ProfileDefinitionHolder)info.GetValue("ProfileName", typeof(ProfileDefinitionHolder));
        if(info.ContainsValue("Mapping"))
          profileValues = (DataMappingCollection)info.GetValue("Mapping", typeof(DataMappingCollection));
				
			}
		}
		/// <summary>
		/// Writes every persisted field under the keys ReadFromStream looks for, so a key renamed
		/// here must also be renamed there.
		/// </summary>
		public override void WriteToStream(ObjectWriteStream info)
		{
			base.WriteToStream (info);
			info.AddValue("requireAssignment",requireAssignment);
			info.AddValue("taskSourceType",taskSourceType);
			info.AddValue("groupAssignments",groupAssignments);
			info.AddValue("personAssignments",personAssignments);
			info.AddValue("orgUnitAssignments",orgUnitAssignments);
			info.AddValue("permissionAssignments",permissionAssignments);
			info.AddValue("workQueueAssignments",workQueueAssignments);
			info.AddValue("taskName",_taskName);
			info.AddValue("taskDescription",_taskDescription);
			info.AddValue("priority",priority);
			info.AddValue("_duedate",_duedate);
			info.AddValue("_latedate",_latedate);
			info.AddValue("_setlatedate",_setlatedate);
			info.AddValue("_formHeight",_formHeight);
			info.AddValue("_formwidth",_formwidth);
			info.AddValue("_respondDisplayFormat",_respondDisplayFormat);
			info.AddValue("_typeId",_typeId);
			info.AddValue("_useAsProjectName",_useAsProjectName);
			info.AddValue("_createdby",_createdby);
			info.AddValue("_taskpriority",_taskpriority);
			info.AddValue("_taskpriorityByVariableValue",_taskpriorityByVariableValue);
			info.AddValue("_onBadAssignment",_onBadAssignment);
			// Calling GetTaskSource here creates and initiates the task source if it does not
			// exist yet. The configuration is written as null only when no source is available.
			info.AddValue("taskSourceConfigInfo",GetTaskSource()==null?null:GetTaskSource().Configuration);

      info.AddValue("ProfileName", profileName);
      info.AddValue("Mapping", profileValues);
		}
	#endregion
	
		#region Task Information Properties


		/// <summary>
		/// The dropdown is filled by TaskSourceTypeConverter. Changing the type rebuilds the
		/// ProfileName editor.
		/// </summary>
		[Category("Task Information")]
		[PropertyIndex(0)]
		[RebuildEditors("ProfileName")]
		[TypeConverter(typeof(TaskSourceTypeConverter))]
		public virtual Type TaskSourceType
		{
			get
			{
				if (taskSourceType == null)
					taskSourceType= TypeUtilities.FindTypeByFullName("JalteZa.Components.Default.TaskSources.DefaultTaskSource");
				return taskSourceType;
			}
			// Clearing source makes the next GetTaskSource build the new type. The profile
			// selection and its mappings are reset because they belong to the previous source.
			set 
			{
				source = null;
				taskSourceType = value;
        profileName = null;
        profileValues = new DataMappingCollection();
        IsValid(true);
			}
		}

		[Category("Task Information")]
		[HideIfPropertyNull("TaskSourceConfiguration")]
		[PropertyIndex(1)]
		public TaskSourceConfigurationObject TaskSourceConfiguration
		{
			get
			{	
				// The configuration belongs to the task source instance, so the getter creates
				// that source if needed. The getter also sets Component each time it is read.
				TaskSourceConfigurationObject o = GetTaskSource() == null ? null :GetTaskSource().Configuration;
				if(o != null)
				{
					o.Component = this;
				}
				return o;
			}
			set
			{
				if (GetTaskSource() != null )
				GetTaskSource().Configuration = value;
			}
		}


		
		/// <summary>
		/// The embedded model that runs after the task is handed to the task source. Start calls
		/// its Run method with the extended data.
		/// </summary>
		[Category("Start Configuration")]
		public override EmbeddedBrivoronModelDataType StartProcess
		{
			get
			{
				// The model is created only when a project is loaded. Otherwise the getter throws,
				// so this property must not be read before a project exists.
				if (_startModel == null)
				{
					if (CurrentProjectHolder.GetInstance().Project != null)
					{
						_startModel = new EmbeddedBrivoronModelDataType(BuildDataDef(), null);
					}
					else
					{
						throw new Exception(Translation.Translate.This("you cannot create an embedded model unless you are in the tool"));
					}
				}
				// In the designer the model's inputs are re-synced on every read, so they follow
				// changes to the base definitions.
				if (DesignMode.IsInDesignMode)
					_startModel.SyncInputData(BuildDataDef());
				return _startModel;
			}
			set
			{
				_startModel = value; 
			}
		}
		
		/// <summary>
		/// Returns the base definitions plus six string-array inputs. Their names must match the
		/// keys Start adds to newData before running StartProcess.
		/// </summary>
		DataDefinition[] BuildDataDef()
		{
			DataDefinition[] dataDef = BuildDefinitions();
			ArrayList result = new ArrayList();
			result.AddRange(dataDef);
			result.Add(new DataDefinition("PersonAssignments", typeof(string[]), true));
			result.Add(new DataDefinition("GroupAssignments", typeof(string[]), true));
			result.Add(new DataDefinition("PermissionAssignments", typeof(string[]), true));
			result.Add(new DataDefinition("OrganizationAssignments", typeof(string[]), true));
			result.Add(new DataDefinition("WorkQueueAssignments", typeof(string[]), true));
			result.Add(new DataDefinition("AllUserAssignments", typeof(string[]), true));

			return (DataDefinition[])(result.ToArray(typeof(DataDefinition)));
		}

		[Category("Task Information")]
		[PropertyIndex(1)]
		public bool RequireAssignment
		{
			get
			{
				return requireAssignment;
			}
			set
			{
				requireAssignment = value;
				IsValid(true);
			}
		}
		
		[PropertyIndex(2)]
		[Category("Task Information")]
    public AsciiMergeDataType TaskName
		{
			get
			{
        // Replaces a missing or empty name with a default built from the runtime type. For a
        // subclass named ApprovalTask this gives " New ApprovalTask Task", leading space included.
        if(_taskName == null || _taskName.PreMergedData.Length == 0)
          _taskName = new AsciiMergeDataType(string.Format(" New {0} Task", GetType().Name));
        return _taskName;
			}
			set 
			{
				_taskName = value;
				IsValid(true);
			}
		}

		[PropertyIndex(3)]
		[Category("Task Information")]
		public HTMLMergeDataType TaskDescription
		{
			get
			{
				if (_taskDescription == null)
				{
					_taskDescription = new HTMLMergeDataType();
				}
				return _taskDescription;
			}
			set 
			{ 
				_taskDescription = value;
			}
		}

		/// <summary>
		/// Picks which priority the task gets: when false, the fixed TaskPriority value is used and
		/// Priority is hidden; when true, the Priority variable is used and TaskPriority is hidden.
		/// </summary>
		[PropertyIndex(3)]
		[Category("Task Information")]
		public bool TaskPriorityByVariableValue
		{
			get
			{
				return _taskpriorityByVariableValue;
			}
			set 
			{ 
				_taskpriorityByVariableValue = value;
			}
		}

		[PropertyIndex(4)]
		[Category("Task Information")]
		[BoolConditionalHide("TaskPriorityByVariableValue", BoolConditionalHideType.HideIfTrue)]
		public TaskPriority TaskPriority
		{
			get
			{
				return priority;
			}
			set 
			{ 
				priority = value;
				IsValid(true);
			}
		}

		[BoolConditionalHide("TaskPriorityByVariableValue", BoolConditionalHideType.HideIfFalse)]
		[VariableType(typeof(string))]
		[Category("Task Information")]
		[PropertyIndex(4)]
		public VariableOrValueDataType Priority
		{
			get
			{
				return _taskpriority;
			}
			set 
			{ 
				_taskpriority = value;
			}
		}


    [PropertyIndex(5)]
    [Category("Task Information")]
    [TypeConverter(typeof(ProfileDefinitionTypeConverter))]
    [RebuildEditors("ProfileValues")]
    public ProfileDefinitionHolder ProfileName
    {
      get
      {
        // Reading the property with no profile creates an empty holder and also clears the
        // mappings, so a fresh holder never carries mappings from before.
        if(profileName == null)
        {
          profileName = new ProfileDefinitionHolder();
          profileName.ProfileDefinitionID = "";
          profileName.ProfileDefinitionName = "";
          profileValues = null;
        }
        return profileName;
      }
      set
      {
        profileName = value; IsValid(true);
        
      }
    }

    [Category("Task Information")]
    [PropertyIndex(5)]
    public DataMappingCollection ProfileValues
    {
      get
      {
        // In the designer with a profile set, the mappings are rebuilt from the profile service on
        // each read. Outside design mode the getter replaces the field with an empty collection,
        // while Start and WriteToStream read the field directly.
        if (DesignMode.IsInDesignMode && ProfileName != null)
        {
          BuildMappingsForProfile();
        }
        else 
        {
          profileValues = new DataMappingCollection();
        }
        return profileValues;
      }
      set { profileValues = value; IsValid(true); }
    }
    
    /// <summary>
    /// Refreshes profileValues only when Ensemble is enabled and a session exists. Service or
    /// lookup errors are logged as warnings and leave the previous mappings in place.
    /// </summary>
    private void BuildMappingsForProfile()
    {
      try
      {
        if(EnsembleHelper.ENSEMBLE_ENABLED && !(String.IsNullOrEmpty(EnsembleHelper.GetEnsembleSession())))
        { 
          profileValues = GetDataDefinitionCollection(EnsembleHelper.GetEnsembleSession());
        }
      }catch(Exception ex)
      {
        log.LogWarn(this, "Error raised in BuildMappingForProfile"); log.LogWarn(this, ex.ToString());
      }
    }

    /// <summary>
    /// Returns null when no profile ID is set. Otherwise it asks the profile service for the
    /// definition by ID, then by name if that fails, and builds one mapping per profile value
    /// definition.
    /// </summary>
    private DataMappingCollection GetDataDefinitionCollection(string sessionID)
    {
      if(ProfileName != null && profileName.ProfileDefinitionID != "" )
      {
        ProfileService service = new ProfileService();
        service.Url = EnsembleHelper.GetProfileServiceURL();
        ProfileDefinition def = null;
        try
        {
          def = service.GetProfileDefinition(sessionID, profileName.ProfileDefinitionID);
        }
        catch(Exception)
        {
        }

        // The lookup by ID failed or returned nothing, so the stored name is tried next. When the
        // name matches, the holder takes the service's current ID and name, which the value lookup
        // below then uses.
        if(def == null)
        {
          try
          {
            def = service.GetProfileDefinitionByName(sessionID, profileName.ProfileDefinitionName);
          }
          catch(Exception)
          {
          }
          if(def != null)
          {
            profileName.ProfileDefinitionID = def.ProfileDefinitionID;
            profileName.ProfileDefinitionName = def.Name;
          }
        }
        ProfileValueDefinition[] defs = service.GetProfileValueDefinitions(sessionID,ProfileName.ProfileDefinitionID);
        // This local collection shadows the field. The existing mappings are read through
        // this.profileValues so the designer's earlier choices can be carried over.
        DataMappingCollection profileValues = new DataMappingCollection();
        Type t;
        DataMapping dm;
        bool anyDefault;
        foreach (ProfileValueDefinition p in defs)
        {
          t = typeof(string);
          // Profile data types become .NET types: Number becomes int, Currency and Double become
          // double, Date and DateTime become DateTime, Logical becomes bool. Any other type stays
          // string.
          switch(p.DataType)
          {
            case(ProfileValueDataType.Number):
              t = typeof(int);
              break;
            case(ProfileValueDataType.Currency):
            case(ProfileValueDataType.Double):
              t = typeof(double);
              break;
            case(ProfileValueDataType.Date):
            case(ProfileValueDataType.DateTime):
              t = typeof(DateTime);
              break;
            case(ProfileValueDataType.Logical):
              t = typeof(bool);
              break;
            
          }
          
          dm = null;
          
          if(this.profileValues != null)
          {
            foreach (DataMapping defined in this.profileValues)
            {
              if (defined.OutputVariableName == p.Name)
              {
                dm = defined; 
                break;
              }
            }
          }        
          
          anyDefault =  !(p.DefaultValue == null );
          // An existing mapping is reused only if it has the same name, array flag and output
          // type. For example, a Currency value named Amount keeps an earlier double mapping but
          // gets a new mapping if the earlier one was int.
          if(dm != null && dm.IsArray == p.IsArray && dm.OutputType == t)
          {
            // If the default-allowed flag differs from the definition, or the mapping allows
            // nulls, a copy is made with the definition's default flag and nulls not allowed.
            if(dm.IsDefaultAllowed == anyDefault && !dm.NullAllowed)
            {
              dm.Category = p.Category;
              dm.SortOrder = p.SortOrder;
              profileValues.Add(dm);
            }
            else 
            {
              dm = new DataMapping(dm, anyDefault, false);
              dm.Category = p.Category;
              dm.SortOrder = p.SortOrder;
              profileValues.Add(dm);
            }            
          }
          else
          {
            dm = new DataMapping(p.Name, t, p.IsArray, anyDefault, false);
            
            dm.Category = p.Category;
            dm.SortOrder = p.SortOrder;
            profileValues.Add(dm);
          }

        }
        return profileValues;
      }
      return null;
      
    }

	
		[Category("Task Information")]
		[PropertyIndex(6)]
		public bool SetLateDateAndDueDate
		{
			get
			{
				return _setlatedate;
			}
			set 
			{ 
				_setlatedate = value;
			}
		}

		[VariableType(typeof(DateTime))]
		[PropertyIndex(7)]
		[Category("Task Information")]
		[BoolConditionalHide("SetLateDateAndDueDate", BoolConditionalHideType.HideIfFalse)]
		public VariableOrValueDataType LateDate
		{
			get
			{                      
				// An unfilled late date defaults to a calculated date 14 days out, wrapped in a
				// BusinessTimeSpan. The due date below uses 7 days the same way.
				if (!_latedate.IsFilledIn())
				{
					_latedate.CalculateDate = true;
					_latedate.DateCalculationTimeSpan = new BusinessTimeSpan(new TimeSpan(14,0,0,0));
				}
				return _latedate;
			}
			set 
			{
				_latedate = value;
			}
		}

		[BoolConditionalHide("SetLateDateAndDueDate", BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(8)]
		[VariableType(typeof(DateTime))]
		[Category("Task Information")]
		public VariableOrValueDataType DueDate
		{
			get
			{
				if (!_duedate.IsFilledIn())
				{
					_duedate.CalculateDate = true;
					_duedate.DateCalculationTimeSpan = new BusinessTimeSpan(new TimeSpan(7,0,0,0));
				}
				return _duedate;
			}
			set 
			{ 
				_duedate = value;
			}
		}
    #endregion
	
	   #region more info
	    /// <summary>
	    /// Policy passed to the task source when some assignments cannot be resolved. It is used
	    /// both for listing user names and for making the assignment.
	    /// </summary>
	    private BadAssignmentOption _onBadAssignment;
	    
		[PropertyEditor(typeof(RadioButtonGroup))]
		[Category("Task Information")]
		[PropertyIndex(20)]
		public BadAssignmentOption OnBadAssignment
		{
			get
			{
				return _onBadAssignment;
			}
			set 
			{
				_onBadAssignment = value;
				
			}
		}
		#endregion
		#region Assignment Properties


		/// <summary>
		/// Each CanAssignTo property asks the current task source whether it supports that
		/// assignment type. The designer uses the answer to hide the matching assignment editor.
		/// Reading these properties creates the task source if needed.
		/// </summary>
		[Browsable(false)]
		public bool CanAssignToUser
		{
			get { return GetTaskSource().CanAssignTo(TaskAssignmentType.User); }
		}

		[Editor(typeof(PersonAssignmentEditor), typeof(UITypeEditor))]
		[BoolConditionalHide("CanAssignToUser", BoolConditionalHideType.HideIfFalse)]
		[Category("Task Assignments")]
		[PropertyIndex(5)]
		public AssignmentStructure PersonAssignments
		{
			get
			{
				return personAssignments; 
			}
			set 
			{ 
				personAssignments = value; 
				IsValid(true);
			}
		}

		[Browsable(false)]
		public bool CanAssignToGroup
		{
			get { return GetTaskSource().CanAssignTo(TaskAssignmentType.Group); }
		}
		[Editor(typeof(GroupAssignmentEditor),typeof(UITypeEditor))]
		[BoolConditionalHide("CanAssignToGroup", BoolConditionalHideType.HideIfFalse)]
		[Category("Task Assignments")]
		[PropertyIndex(6)]
		public AssignmentStructure GroupAssignments
		{
			get
			{
				return  groupAssignments;
			}
			set 
			{ 
				groupAssignments = value; 
				IsValid(true);
			}
		}

		[Browsable(false)]
		public bool CanAssignToOrgUnit
		{
			get { return GetTaskSource().CanAssignTo(TaskAssignmentType.OrgUnit); }
		}
		[Editor(typeof(OrgUnitAssignmentEditor), typeof(UITypeEditor))]
		[Category("Task Assignments")]
		[BoolConditionalHide("CanAssignToOrgUnit", BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(7)]
		public AssignmentStructure OrgUnitAssignments
		{
			get
			{
				return orgUnitAssignments;
			}
			set 
			{ 
				orgUnitAssignments = value; 
				IsValid(true);
			}
		}

		[Browsable(false)]
		public bool CanAssignToWorkflowQueue
		{
			get { return GetTaskSource().CanAssignTo(TaskAssignmentType.Queue); }
		}
		[BoolConditionalHide("CanAssignToWorkflowQueue", BoolConditionalHideType.HideIfFalse)]
		[Category("Task Assignments")]
		[PropertyIndex(7)]
		[Editor(typeof(WorkFlowQueueAssignmentEditor), typeof(UITypeEditor))]
		public AssignmentStructure WorkflowQueueAssignments
		{
			get
			{
				return workQueueAssignments; 
			}
			set 
			{ 
				workQueueAssignments = value; 
				IsValid(true);
			}
		}

		[Browsable(false)]
		public bool CanAssignToPermission
		{
			get { return GetTaskSource().CanAssignTo(TaskAssignmentType.Permission); }
		}
		[Category("Task Assignments")]
		[BoolConditionalHide("CanAssignToPermission", BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(8)]
		[Editor(typeof(PermissionAssignmentEditor), typeof(UITypeEditor))]
		public AssignmentStructure PermissionAssignments
		{
			get
			{
				return permissionAssignments;
			}
			set 
			{ 
				permissionAssignments = value; 
				IsValid(true);
			}
		}
		#endregion
		#region Task responsepage properties

		[Category("Task Response settings")]
		[PropertyIndex(4)]
		public virtual int FormHeight
		{
			get
			{
				return _formHeight;
			}
			set
			{
				_formHeight = value;
			}
		}
		
		[Category("Task Response settings")]
		[PropertyIndex(3)]
		public virtual int FormWidth
		{
			get
			{
				return _formwidth;
			}
			set
			{
				_formwidth = value;
			}
		}
		
		[Browsable(false)]
		public String TypeID
		{
			get
			{
				return _typeId;
			}
			set
			{
				_typeId = value;
			}
		}

		/// <summary>
		/// When true, CreatedBy is hidden and Start uses the project name.
		/// </summary>
		[Category("Task Information")]
		[PropertyIndex(9)]
		public bool CreatedByUseAsProjectName
		{
			get
			{
				return _useAsProjectName;
			}
			set
			{
				_useAsProjectName = value;
			}
		}

		[PropertyIndex(10)]
		[BoolConditionalHide("CreatedByUseAsProjectName", BoolConditionalHideType.HideIfTrue)]
		[Category("Task Information")]
		[VariableType(typeof(string))]
		public VariableOrValueDataType CreatedBy
		{
			get
			{
				return _createdby;
			}
			set
			{
				_createdby = value;
			}
		}
		[Category("Task Response settings")]
		[PropertyIndex(0)]
		public RespondDisplayFormat RespondDisplayFormat
		{
			get
			{
				return _respondDisplayFormat;
			}
			set 
			{ 
				_respondDisplayFormat = value;
			}
		}
    #endregion

    #region Logic Methods
    /// <summary>
    /// Combines the base reasons with this component's rules. These are: at least one assignment
    /// when one is required, a task name, filled late and due dates when dates are enabled, a
    /// CreatedBy value when the project name is not used, and a valid task source configuration.
    /// </summary>
    protected override JalteZa.Framework.InvalidReason[] RunValidation()
    {
      InvalidReason[] reasons = base.RunValidation();
      InvalidReasonsList coll = new InvalidReasonsList();
      if (reasons != null)
        coll.AddRange(reasons);
      if(requireAssignment &&
         !permissionAssignments.IsAssigned &&
         !personAssignments.IsAssigned && 
				 !orgUnitAssignments.IsAssigned && 
				 !groupAssignments.IsAssigned &&
				 !workQueueAssignments.IsAssigned)
        coll.Add(this, Translation.Translate.This("An assignment is required"), new String[]{"PermissionAssignments", "PersonAssignments", "GroupAssignments", "OrgUnitAssignments", "WorkflowQueueAssignments"});
      // Goes through the TaskName getter, which itself replaces an empty name with the default.
      if(TaskName == null || TaskName.PreMergedData.Length == 0)
        coll.Add(this, Translation.Translate.This("Task name must be provided"), new String[]{"TaskName"});
      if(_setlatedate)
      {
        if (_latedate == null || !_latedate.IsFilledIn())
				{
          coll.Add(new InvalidReasonTranslated(this, "Set The Late Date For Task", "LateDate"  ));
				}

				if (_duedate == null || !_duedate.IsFilledIn())
				{
          coll.Add(new InvalidReasonTranslated(this, "Set The Due Date For Task", "DueDate" ));
				}	
			}

			if(!_useAsProjectName)
			{
        if (_createdby == null || !_createdby.IsFilledIn())
        {
          coll.Add(new InvalidReasonTranslated(this, "Created By Should Not Be Left Empty", "CreatedBy" ));
        }
			}
      
      if(TaskSourceConfiguration != null)
      {
        if (!TaskSourceConfiguration.IsValid(true))
        {
          InvalidReason[] taskInvalidReasons = TaskSourceConfiguration.GetInvalidReasons();
          if( taskInvalidReasons != null && taskInvalidReasons.Length > 0 )
          {
            foreach (InvalidReason reason in taskInvalidReasons)
            {
              // The configuration's reasons are pointed at the TaskSourceConfiguration property,
              // so the designer flags that property rather than names it does not know.
              reason.ReferencesProperties = new string[]{"TaskSourceConfiguration"};
            }
            coll.AddRange(taskInvalidReasons);
          }
        }
      }
      return coll.GetInvalidReasons();
    }
		
    
    /// <summary>
    /// Builds the task, passes it to the task source, and then runs StartProcess. The order of
    /// steps matters: the assignments must be in ts before DoTaskAssignment, and StartProcess
    /// receives data that already includes the assignment arrays.
    /// </summary>
    public override void Start(string taskID, string workflowID, JalteZa.Core.Data.IData data)
    {
        TaskAssignmentStructure ts = new TaskAssignmentStructure();
        
        ts.ComponentID = this.Id;
        ts.ModelID = this.Model.Id;
        ts.ComponentName = this.Name;
        // If the project cannot find a model for this component, the model name is sent as "not
        // set".
        Model m = CurrentProjectHolder.GetInstance().Project.GetModelFromComponentModel(this.Model);
        ts.ModelName = m == null ? "not set":  m.ModelName;
        ts.TaskName = TaskName.GetMergedData(data);
         
       
        // The merged HTML description is reduced to its body's inner HTML before it is sent.
        ts.Description =  HTMLToTextConverter.GetBodyInnerHtml(TaskDescription.GetMergedData(data));
        ts.TaskID = taskID;
        if(_setlatedate)
        {
          // A date is copied only when it is filled in and resolves to a non-null value. Otherwise
          // ts keeps its own default for that date.
          if(_latedate.IsFilledIn() && _latedate.GetValue(data) != null)
          {
            ts.LateDate = (DateTime)_latedate.GetValue(data);
          }
          if(_duedate.IsFilledIn() && _duedate.GetValue(data) != null)
          {
            ts.DueDate = (DateTime)_duedate.GetValue(data);
          }
        }
        if(_useAsProjectName)
          ts.CreatedBy = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.Name;
        else if(_createdby != null && _createdby.IsFilledIn())
          ts.CreatedBy = (String)_createdby.GetValue(data);
        
        ts.ProjectName = CurrentProjectHolder.GetInstance().Project.ProjectSetupData.Name;
        ts.FormHeight = (FormHeight == 0) ? WorkflowTasksConstant.FORM_HEIGHT : FormHeight;
        ts.FormWidth = (FormWidth == 0) ? WorkflowTasksConstant.FORM_WIDTH : FormWidth;
        ts.DisplayFormat = _respondDisplayFormat;
        
        if(_typeId != null && _typeId != String.Empty )
          ts.TaskTypeID = _typeId;
        else 
          ts.TaskTypeID = "Form";
        
        ts.TrackingID = workflowID;
        
        if(!_taskpriorityByVariableValue)
          ts.TaskPriority = this.TaskPriority;
        else
          ts.TaskPriority = (TaskPriority)Enum.Parse(typeof(TaskPriority), _taskpriority.GetValue(data) as string);
        
        

        #region assignments


          // Flattens the five assignment structures into one list, in this order: person, group,
          // permission, org unit, work queue. Each entry gets the reference ID, relationship and
          // start or end dates only where the structure defines them, and the dates are computed
          // against the current data.
          List<TaskAssignmentStructure.TaskAssignment> tasskAssignemnts = new List<TaskAssignmentStructure.TaskAssignment>();

          String assi;
          TaskAssignmentStructure.TaskAssignment ta;

          #region person
          string[] assignments = personAssignments.GetAssignments(data);
          for (int i = 0; i < assignments.Length; i++)
          {
            assi = assignments[i];

            ta = new TaskAssignmentStructure.TaskAssignment();
            ta.AssignmentType = TaskAssignmentType.User;
            ta.AssignTo = assi;
            if (personAssignments.GetReferenceID(assi) != null) ta.ReferenceID = personAssignments.GetReferenceID(assi);
            if (personAssignments.GetRelationship(assi) != null) ta.Relationship = personAssignments.GetRelationship(assi);
            if (personAssignments.GetStartDate(assi) != null)
              ta.StartDate = personAssignments.GetStartDate(assi).ComputeDateTime(data);
            if (personAssignments.GetEndDate(assi) != null)
              ta.EndDate = personAssignments.GetEndDate(assi).ComputeDateTime(data);

            tasskAssignemnts.Add(ta);
          }

          #endregion
          #region group
          assignments = groupAssignments.GetAssignments(data);

          for (int i = 0; i < assignments.Length; i++)
          {
            assi = assignments[i];

            ta = new TaskAssignmentStructure.TaskAssignment();
            ta.AssignmentType = TaskAssignmentType.Group;
            ta.AssignTo = assi;
            if (groupAssignments.GetReferenceID(assi) != null) ta.ReferenceID = groupAssignments.GetReferenceID(assi);
            if (groupAssignments.GetRelationship(assi) != null) ta.Relationship = groupAssignments.GetRelationship(assi);
            if (groupAssignments.GetStartDate(assi) != null)
              ta.StartDate = groupAssignments.GetStartDate(assi).ComputeDateTime(data);
            if (groupAssignments.GetEndDate(assi) != null)
              ta.EndDate = groupAssignments.GetEndDate(assi).ComputeDateTime(data);

            tasskAssignemnts.Add(ta);
          }
          #endregion
          #region permission
          assignments = permissionAssignments.GetAssignments(data);

          for (int i = 0; i < assignments.Length; i++)
          {
            assi = assignments[i];

            ta = new TaskAssignmentStructure.TaskAssignment();
            ta.AssignmentType = TaskAssignmentType.Permission;
            ta.AssignTo = assi;
            if (permissionAssignments.GetReferenceID(assi) != null) ta.ReferenceID = permissionAssignments.GetReferenceID(assi);
            if (permissionAssignments.GetRelationship(assi) != null) ta.Relationship = permissionAssignments.GetRelationship(assi);
            if (permissionAssignments.GetStartDate(assi) != null)
              ta.StartDate = permissionAssignments.GetStartDate(assi).ComputeDateTime(data);
            if (permissionAssignments.GetEndDate(assi) != null)
              ta.EndDate = permissionAssignments.GetEndDate(assi).ComputeDateTime(data);

            tasskAssignemnts.Add(ta);
          }
          #endregion 
          #region org unit
          assignments = orgUnitAssignments.GetAssignments(data);

          for (int i = 0; i < assignments.Length; i++)
          {
            assi = assignments[i];

            ta = new TaskAssignmentStructure.TaskAssignment();
            ta.AssignmentType = TaskAssignmentType.OrgUnit;
            ta.AssignTo = assi;
            if (orgUnitAssignments.GetReferenceID(assi) != null) ta.ReferenceID = orgUnitAssignments.GetReferenceID(assi);
            if (orgUnitAssignments.GetRelationship(assi) != null) ta.Relationship = orgUnitAssignments.GetRelationship(assi);
            if (orgUnitAssignments.GetStartDate(assi) != null)
              ta.StartDate = orgUnitAssignments.GetStartDate(assi).ComputeDateTime(data);
            if (orgUnitAssignments.GetEndDate(assi) != null)
              ta.EndDate = orgUnitAssignments.GetEndDate(assi).ComputeDateTime(data);

            tasskAssignemnts.Add(ta);
          }

          #endregion
          #region work queue
          assignments = workQueueAssignments.GetAssignments(data);

          for (int i = 0; i < assignments.Length; i++)
          {
            assi = assignments[i];

            ta = new TaskAssignmentStructure.TaskAssignment();
            ta.AssignmentType = TaskAssignmentType.Queue;
            ta.AssignTo = assi;
            if (workQueueAssignments.GetReferenceID(assi) != null) ta.ReferenceID = workQueueAssignments.GetReferenceID(assi);
            if (workQueueAssignments.GetRelationship(assi) != null) ta.Relationship = workQueueAssignments.GetRelationship(assi);
            if (workQueueAssignments.GetStartDate(assi) != null)
              ta.StartDate = workQueueAssignments.GetStartDate(assi).ComputeDateTime(data);
            if (workQueueAssignments.GetEndDate(assi) != null)
              ta.EndDate = workQueueAssignments.GetEndDate(assi).ComputeDateTime(data);
            tasskAssignemnts.Add(ta);
          }
          #endregion
          ts.Assignments = tasskAssignemnts.ToArray();

          #region All User Assignments
          AssignmentStructure allAssignments = new AssignmentStructure();
          // The task source expands the collected assignments into user names under the
          // bad-assignment policy. The result is later added to the data as AllUserAssignments.
          allAssignments.Assignments = GetTaskSource().GetAllUserNames(ts.Assignments, _onBadAssignment, data);

          #endregion

        #endregion

        #region Profile Updates
          // With a profile selected, the profile values are packed into a
          // ProfileUpdateReportingObject and binary-serialized into TaskAttributes. With no
          // profile, TaskAttributes is an empty array.
          if(profileName != null && profileName.ProfileDefinitionID != null
              && profileName.ProfileDefinitionID != "")
          {
            ProfileUpdateReportingObject reporting = new ProfileUpdateReportingObject();
            reporting.ProfileDefinitionID = ProfileName.ProfileDefinitionID;
            reporting.ReferenceTypeID = "Workflow";
            Hashtable vals = new Hashtable();
            if(profileValues != null && profileValues.Count > 0)
            {
              for(int i = 0; i < profileValues.Count; i++)
              {
                // The key is the output name with spaces removed, for example "Due Amount" becomes
                // "DueAmount". The value is the constant when no variable is mapped, otherwise the
                // variable's value from data. Hashtable.Add throws if two names become the same
                // key after spaces are removed.
                vals.Add(profileValues[i].OutputVariableName.Replace(" ", ""), profileValues[i].MappedVariableName == null ? profileValues[i].MappedOutputValue : data[profileValues[i].MappedVariableName]);
              }
            }
            reporting.ProfileValues = vals;
            BinaryFormatter binaryFormatter = new BinaryFormatter();
						MemoryStream memoryStream = new MemoryStream();
						binaryFormatter.Serialize(memoryStream, reporting);
						byte[] buffer = new byte[memoryStream.Length];
						// Serialize leaves the stream at its end, so it is rewound before the
						// whole content is copied into the buffer.
						memoryStream.Position = 0;
						memoryStream.Read(buffer, 0, (int)memoryStream.Length);
						memoryStream.Close();

            ts.TaskAttributes = buffer;
          }
          else
            ts.TaskAttributes = new byte[0];
        #endregion  

        // The first two responses are fixed: the process base URL, then the service URL. With base
        // URL B and web service name Svc, the service URL is B/Svc.asmx. The subclass pages
        // follow.
        List<TaskAssignmentStructure.TaskResponse> responses = new List<TaskAssignmentStructure.TaskResponse>();
        TaskAssignmentStructure.TaskResponse response = new TaskAssignmentStructure.TaskResponse();
        response.URL = data[AbstractOrchestrationProject.BASE_URL_PROPERTY_NAME_WITH_PREFIX].ToString();
        response.Type = WorkflowTasksConstant.PROCESS_URL;
        responses.Add(response);
        response = new TaskAssignmentStructure.TaskResponse();
        response.URL = data[AbstractOrchestrationProject.BASE_URL_PROPERTY_NAME_WITH_PREFIX].ToString() + "/" + WebServiceName + ".asmx";
        response.Type = WorkflowTasksConstant.SERVICE_URL;
        responses.Add(response);

        TaskAssignmentStructure.TaskResponse[] pages = GetResponsePages(data, taskID, workflowID, data[AbstractOrchestrationProject.BASE_URL_PROPERTY_NAME_WITH_PREFIX].ToString() + "/" + WebServiceName + ".asmx");
        if (pages != null)
          responses.AddRange(pages);
        ts.Responses = responses.ToArray();
        GetTaskSource().DoTaskAssignment(ts, data, this._onBadAssignment);
        // The data for the start model is built by BuildData plus the six assignment arrays. Their
        // keys match the definitions added in BuildDataDef.
        IData newData = BuildData(data, taskID, workflowID);
        newData.Add("PersonAssignments", personAssignments.GetAssignments(data));
        newData.Add("GroupAssignments", groupAssignments.GetAssignments(data));
        newData.Add("PermissionAssignments", permissionAssignments.GetAssignments(data));
        newData.Add("OrganizationAssignments", orgUnitAssignments.GetAssignments(data));
        newData.Add("WorkQueueAssignments", workQueueAssignments.GetAssignments(data));
        newData.Add("AllUserAssignments", allAssignments.GetAssignments(data));

        

        // A clone is kept in this field, so the data passed to StartProcess.Run can change without
        // affecting this stored copy.
        this.dataWithAssignments = newData.Clone();

        StartProcess.Run(newData);
    }



		/// <summary>
		/// Creates the TaskSourceType instance on first use, calls Initiate once, and caches it.
		/// Later calls return the same instance until the TaskSourceType setter clears it.
		/// </summary>
		public ITaskSource GetTaskSource()
		{
			if (source != null)
				return source;
			else
			{
				source = (ITaskSource) Activator.CreateInstance(TaskSourceType);
				source.Initiate();
				return source;
			}
		}
    #endregion

		#region IJalteZaComponent Implementaion


    /// <summary>
    /// The task's assignment is removed through the task source before the base class finishes the
    /// step. HandleTimeout below does the same before its base call.
    /// </summary>
    public override void Finish(string taskID, string workflowID, JalteZa.Core.Data.IData data, string path)
    {
      ITaskSource assignment = GetTaskSource();
        assignment.RemoveAssignment(taskID, workflowID, data);
      base.Finish(taskID, workflowID, data, path);
    }

    public override void HandleTimeout(string taskID, string workflowID, JalteZa.Core.Data.IData data)
    {
      GetTaskSource().RemoveAssignment(taskID, workflowID, data);
      
      base.HandleTimeout(taskID, workflowID, data);
    }
		#endregion	

		#region Response pages

    [Obsolete("GetResponsePages are better")]
    protected abstract String GetURLToResponsePage(IData data, String workflowTaskId, String workflowTrackingId, String webserviceURL);

    [Obsolete("GetResponsePages are better")]
    protected abstract String GetResponsePageName(IData data);

    /// <summary>
    /// Default implementation: a single primary page response built from the two obsolete methods.
    /// Subclasses can override this to return several pages, and Start appends whatever this
    /// returns after the two fixed URLs.
    /// </summary>
    protected virtual TaskAssignmentStructure.TaskResponse[] GetResponsePages(IData data, String workflowTaskId, String workflowTrackingId, String webserviceURL)
    {
      TaskAssignmentStructure.TaskResponse primaryResponse = new TaskAssignmentStructure.TaskResponse();
      primaryResponse.Primary = true;
      primaryResponse.Type = WorkflowTasksConstant.PAGE_URL;
      primaryResponse.Name = GetResponsePageName(data);
      primaryResponse.URL = GetURLToResponsePage(data, workflowTaskId, workflowTrackingId, webserviceURL);
      return new TaskAssignmentStructure.TaskResponse[] { primaryResponse};
    }
		#endregion

    #region TypeConverters

    /// <summary>
    /// Lets the designer choose a task source type from an exclusive dropdown of type names. Names
    /// are mapped back to types through the shared list and mapping fields, which are rebuilt on
    /// each lookup.
    /// </summary>
    protected class TaskSourceTypeConverter : TypeConverter
    {
      public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
      {
        return true;
      }
      public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
      {
        return true;
      }

      Hashtable mapping;
      ArrayList list;
      /// <summary>
      /// With no project loaded the list and mapping stay empty. In that case the dropdown shows
      /// nothing and ConvertFrom returns null.
      /// </summary>
      public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
      {
        
        AbstractOrchestrationProject proj = CurrentProjectHolder.GetInstance().Project;
        list = new ArrayList();
        mapping = new Hashtable();

        if (proj != null)
        {
          Type[] types = TypeUtilities.FindAllPublicTypes(typeof(ITaskSource));
         GetShortTypeNames(types);
        }
        list.Sort();
        return new StandardValuesCollection(list);
      }

      /// <summary>
      /// Lists each type by its short name. EnsembleTaskSource and ProcessManagerTaskSource are
      /// listed only when Ensemble is enabled. When a second type has the same short name, both
      /// entries switch to full names; for example, two types named X in namespaces A and B appear
      /// as A.X and B.X.
      /// </summary>
      void GetShortTypeNames(Type[] types)
      {
        list.Clear();
        mapping.Clear();
        foreach (Type sourceType in types)
        {
          if (!mapping.ContainsKey(sourceType.Name))
          {
            if(sourceType.Name == "EnsembleTaskSource" || sourceType.Name == "ProcessManagerTaskSource")
            {
              if(EnsembleHelper.ENSEMBLE_ENABLED)
              {
                list.Add(sourceType.Name);
                mapping[sourceType.Name] = sourceType;
              }
            }
            else
            {
              list.Add(sourceType.Name);
              mapping[sourceType.Name] = sourceType;
            }
            
          }
          else
          {
            Type typeAlready = (Type)mapping[sourceType.Name];
            mapping.Remove(sourceType.Name);
            list.Remove(sourceType.Name);

            list.Add(typeAlready.FullName);
            list.Add(sourceType.FullName);
            mapping[typeAlready.FullName] = typeAlready;
            mapping[sourceType.FullName] = sourceType;
          }
        }
      }

      /// <summary>
      /// Rebuilds the mapping first, then returns the type listed under the given string. A string
      /// not in the list gives null.
      /// </summary>
      public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
      {
        if (value is string)
        {
          GetStandardValues(context);

          return mapping[value];
        }
        else
          return base.ConvertFrom(context, culture, value);
      }
      public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
      {
        if (destinationType == typeof(string))
          return true;
        else
          return base.CanConvertTo(context, destinationType);
      }
      /// <summary>
      /// A reverse lookup over the freshly built mapping: it returns the display name whose type is
      /// the given value, and falls back to the base conversion when no entry matches.
      /// </summary>
      public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
      {

        if (destinationType == typeof(string))
        {
          GetStandardValues(context);
          foreach (DictionaryEntry en in mapping)
            if (en.Value == value) return en.Key;
        }
        return base.ConvertTo(context, culture, value, destinationType);
      }

      public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
      {
        if (sourceType.Equals(typeof(string))) return true;
        return base.CanConvertFrom(context, sourceType);
      }
    }

    #endregion
  }
  
}
