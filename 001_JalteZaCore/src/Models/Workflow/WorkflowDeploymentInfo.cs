/*
 * Holds a workflow's deployment settings and the types that deployed workflows use at runtime.
 * WorkflowDeploymentInfo stores the start mode, the auto-start schedule, dialog options and
 * runtime service names, and it carries property-grid and XML markings. Its hidden helper
 * properties feed BoolConditionalHide attributes, so the grid shows only the fields that fit the
 * chosen mode. It validates itself through IValid and folds in the reasons of each
 * WorkflowPropertiesToExpose entry. At runtime, WorkflowRuntimeProperties is loaded once from
 * workflow.config and names the status service type that WorkStatusServiceFactory creates, so
 * Setup must run before GetService. WorkStatus and WorkStatusItem are serializable records of a
 * tracked workflow's events.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;

using JalteZa.Framework;
using JalteZa.Framework.Utilities;
using JalteZa.Framework.Translation;

using JalteZa.Core.Utilities;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Core.Data;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Models;
using JalteZa.Core.Models.Brivoron;

using JalteZa.Core.PropertySheets;
using JalteZa.Core.Models.Dialog;
using JalteZa.Core.Models.Workflow;

namespace JalteZa.Core.Models.Workflow
{
#region workflow deploy info
  /// <summary>
  /// Extends BrivoronDeploymentInfo with workflow settings; PropertyPageJoin lists the categories
  /// its properties are grouped under.
  /// </summary>
  [Serializable]
  [PropertyPageJoin("Workflow Settings", new String[] {"Workflow Type", "Dialog Settings", "Auto Start Settings", "General", "Primary Service", "Data To Expose", "Workflow Runtime Settings" })]
  public class WorkflowDeploymentInfo : BrivoronDeploymentInfo, IValid, IFormOptionsService
  {
    // Auto-start schedule; the constructor fills it with a default, so it is null only if the
    // Schedule setter assigns null.
    private ScheduleDataType schedule;
    private bool allowAutoStart;
    private string defaultTheme;
    private bool autoStartWithPrimaryModel = true;
    private bool runAutoStartUntilDoesNotStart=true;
    private bool generateHookForAutoRun=true;
    private WorkflowDeploymentCheckpoint _checkpointPolicy = WorkflowDeploymentCheckpoint.Manual;
    private WorkflowDataCleanup _dataCleanupPolicy = WorkflowDataCleanup.CleanupOnModelExit;
    // Default full type names of the work queue and status services; the getters pass them through
    // UpgradeUtilities.DoAllReplaces before returning them.
    private String _workQueueServiceName = "JalteZa.Components.Default.ExchangeAdapters.JalteZaExchangeWorkQueue";
    private String _statusStorageServiceName = "JalteZa.Components.Default.ExchangeAdapters.JalteZaExchangeStatusService";
    private bool _allowExternalWorkflowTrackingIDs = false;
    private bool _allowWorkflowAbortions = false;

    //dialog start settings
    private bool allowDialogStart = false;
    private bool requireDialogStartParam = true;
    private bool startWithPrimaryModel = true;
    private bool useJalteZaEndPage = true;
    private string redirectToPageAtEnd = "./htmlend.htm";
    private String redirectToPageAtEndParameter = "RedirectToPageAtEndURL";

    //Model to Start With
    private String modelToStartWith = "Primary";
    //start key;
    private String startKeyName = "StartWorkflow";

    // Cached result of the last IsValid(true) run; it starts false, so IsValid(false) reports
    // invalid until validation has been rerun at least once.
    private bool _isValid = false;

    // Builds a default schedule of one every-day pattern holding one interval pattern of one hour,
    // so a new auto-start workflow has a schedule before the user edits it.
    public WorkflowDeploymentInfo()
    {
      schedule = new ScheduleDataType();
      EveryDayPattern someTime = new EveryDayPattern();
      IntervalPattern thePattern = new IntervalPattern();
      thePattern.Interval = new TimeSpan(1, 0, 0);
      someTime.TimePatterns = new TimePattern[] { thePattern };

      schedule.DayPatterns = new DayPattern[] { someTime };

    }

    // Derives the start mode from the two flags rather than storing it; XmlIgnore keeps it out of
    // the XML, because the flags already carry the state.
    [CategoryAttribute("Workflow Type"), DisplayName("Workflow Type")]
    [PropertyEditor(typeof(RadioButtonGroup)), XmlIgnore()]
    public WorkflowDeployInfoType WorkfowType
    {
      get
      {
        // Dialog start wins when both flags are set: allowDialogStart true with allowAutoStart
        // true reads as FormStart, and neither flag set reads as Webservice.
        if (!allowDialogStart && !allowAutoStart)
          return WorkflowDeployInfoType.Webservice;
        else if (allowDialogStart)
          return WorkflowDeployInfoType.FormStart;
        else
          return WorkflowDeployInfoType.AutoStart;
      }
      set
      {
        // Setting the type keeps the flags mutually exclusive; Webservice or any other value
        // clears both.
        if (value == WorkflowDeployInfoType.AutoStart)
        {
          allowAutoStart = true;
          allowDialogStart = false;
        }
        else if (value == WorkflowDeployInfoType.FormStart)
        {
          allowAutoStart = false;
          allowDialogStart = true;
        }
        else
        {
          allowAutoStart = false;
          allowDialogStart = false;
        }
      }
    }

    // Shown only while AllowAutoStart is true, and GetInvalidReasons checks it only in that case.
    [CategoryAttribute("Auto Start Settings")]

    [Editor(typeof(ScheduleTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
    [JalteZa.Core.Utilities.PropertySheets.BoolConditionalHide("AllowAutoStart", JalteZa.Core.Utilities.PropertySheets.BoolConditionalHideType.HideIfFalse)]
    public ScheduleDataType Schedule
    {
      get { return schedule; }
      set { schedule = value; }
    }

    // Hidden from the grid and changed through WorkfowType, but other properties name it in their
    // conditional-hide attributes.
    [Browsable(false)]
    public bool AllowAutoStart
    {
      get { return allowAutoStart; }
      set { allowAutoStart = value; }
    }

    [CategoryAttribute("Auto Start Settings")]
    [PropertyIndex(1)]
    [DisplayName("Start With Primary Model")]
    [JalteZa.Core.Utilities.PropertySheets.BoolConditionalHide("AllowAutoStart", JalteZa.Core.Utilities.PropertySheets.BoolConditionalHideType.HideIfFalse)]
    public bool AutoStartWithPrimaryModel
    {
      get { return autoStartWithPrimaryModel; }
      set { autoStartWithPrimaryModel = value; }

    }

    // Drives the visibility of ModelToAutoStartWith: true only for auto start when the primary
    // model is not used.
    [Browsable(false)]
    public bool ShowModelAutoStartWith
    {
      get { return AllowAutoStart && (!AutoStartWithPrimaryModel); }
    }

    [CategoryAttribute("Auto Start Settings")]
    [PropertyIndex(3)]
    [JalteZa.Core.Utilities.PropertySheets.BoolConditionalHide("AllowAutoStart", JalteZa.Core.Utilities.PropertySheets.BoolConditionalHideType.HideIfFalse)]
    [Description("If this checkbox is checked current Project will ignore schedule and run itself immediately after each execution.")]
    public bool RunAutoStartUntilDoesNotStart
    {
      get { return runAutoStartUntilDoesNotStart; }
      set { runAutoStartUntilDoesNotStart = value; }
    }

    // Shares the modelToStartWith field with ModelToStartWith, so choosing a model here also
    // changes the dialog start model, and the reverse; it is shown only when
    // ShowModelAutoStartWith is true.
    [CategoryAttribute("Auto Start Settings")]
    [PropertyIndex(2)]
    [DisplayName("Model To Start With")]
    [JalteZa.Core.Utilities.PropertySheets.BoolConditionalHide("ShowModelAutoStartWith", JalteZa.Core.Utilities.PropertySheets.BoolConditionalHideType.HideIfFalse)]
    [TypeConverter(typeof(ModelNamesTypeConverter))]
    public String ModelToAutoStartWith
    {
      get
      {
        return modelToStartWith;
      }
      set
      {
        modelToStartWith = value;
      }

    }

    [Category("Workflow Runtime Settings")]
    public bool GenerateHookForAutoRun
    {
      get { return generateHookForAutoRun; }
      set { generateHookForAutoRun = value; }
    }

    [Category("Workflow Runtime Settings")]
    public WorkflowDeploymentCheckpoint CheckpointPolicy
    {
      get { return _checkpointPolicy; }
      set { _checkpointPolicy = value; }
    }

    [Category("Workflow Runtime Settings")]
    public WorkflowDataCleanup DataCleanupPolicy
    {
      get { return _dataCleanupPolicy; }
      set { _dataCleanupPolicy = value; }
    }

    // Hidden when AllowCustomWorkQueue is false; the drop-down lists project types implementing
    // IWorkQueue through WorkQueueTypeConverter.
    [Category("Workflow Runtime Settings")]
    [TypeConverter(typeof(WorkQueueTypeConverter))]
    [JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("AllowCustomWorkQueue", false)]
    public String WorkQueueServiceName
    {
      get
      {
        // The stored name is not rewritten; each read returns the result of DoAllReplaces applied
        // to it.
        return UpgradeUtilities.DoAllReplaces(_workQueueServiceName);
        
      }
      set
      {
        // Empty strings are rejected the same way as null, with a translated message.
        if (value == null || value.Length == 0)
          throw new Exception(Translate.This("The value of the work queue service name cannot be null"));

        _workQueueServiceName = value;
      }
    }

    // Same rules as WorkQueueServiceName, but its drop-down lists IStatusService types and it uses
    // the status service field.
    [Category("Workflow Runtime Settings")]
    [TypeConverter(typeof(WorkStatusTypeConverter))]
    [JalteZa.Core.Utilities.PropertySheets.HideIfValueIs("AllowCustomWorkQueue", false)]
    public String WorkStatusServiceName
    {
      get
      {
        return UpgradeUtilities.DoAllReplaces(_statusStorageServiceName);
        
      }
      set
      {
        if (value == null || value.Length == 0)
          throw new Exception(Translate.This("The value of the work status service name cannot be null"));

        _statusStorageServiceName = value;
      }
    }

    // Decides whether the service name properties are shown: true when no project is loaded or the
    // current project was created before a fixed cutoff, false for projects created on or after
    // it.
    private bool AllowCustomWorkQueue
    {
      get
      {
        AbstractOrchestrationProject project = CurrentProjectHolder.GetInstance().Project;

        if (project != null && project.ProjectSetupData.CreatedOn >= new DateTime(2009, 06, 17))
          return false;
        else
          return true;
      }
    }

    [Category("Workflow Runtime Settings")]
    public bool AllowExternalWorkflowTrackingIDs
    {
      get
      {
        return _allowExternalWorkflowTrackingIDs;
      }
      set
      {
        _allowExternalWorkflowTrackingIDs = value;
      }
    }

    [Category("Workflow Runtime Settings")]
    public bool AllowWorkflowAbortions
    {
      get
      {
        return _allowWorkflowAbortions;
      }
      set
      {
        _allowWorkflowAbortions = value;
      }
    }

    // Hidden flag set through WorkfowType; the dialog settings use it to decide their visibility.
    [Browsable(false)]
    public bool AllowDialogStart
    {
      get { return allowDialogStart; }
      set { allowDialogStart = value; }
    }
    #region formDialog
    // Shown only for form start; together with AllowDialogStart it decides ShowStartKey.
    [PropertyIndex(1)]
    [CategoryAttribute("Dialog Settings")]
    [JalteZa.Core.Utilities.PropertySheets.BoolConditionalHide("AllowDialogStart", JalteZa.Core.Utilities.PropertySheets.BoolConditionalHideType.HideIfFalse)]
    public bool RequireDialogStartParam
    {
      get
      {
        return requireDialogStartParam;
      }
      set
      {
        requireDialogStartParam = value;
      }
    }

    // When false, ShowModelStartWith turns true and the ModelToStartWith picker appears.
    [PropertyIndex(2)]
    [CategoryAttribute("Dialog Settings")]
    [JalteZa.Core.Utilities.PropertySheets.BoolConditionalHide("AllowDialogStart", JalteZa.Core.Utilities.PropertySheets.BoolConditionalHideType.HideIfFalse)]
    public bool StartWithPrimaryModel
    {
      get
      {
        return startWithPrimaryModel;
      }
      set
      {
        startWithPrimaryModel = value;
      }
    }

    [CategoryAttribute("Dialog Settings")]
    [DisplayName("Use Default End Page")]
    [PropertyIndex(0)]
    public bool UseJaltezaEndPage
    {
      get
      {
        return useJalteZaEndPage;
      }
      set
      {
        useJalteZaEndPage = value;
      }
    }

    [CategoryAttribute("Dialog Settings")]
    [PropertyIndex(1)]
    public string RedirectToPageAtEnd
    {
      get
      {
        return redirectToPageAtEnd;
      }
      set
      {
        redirectToPageAtEnd = value;
      }
    }
    [PropertyIndex(3)]
    [CategoryAttribute("Dialog Settings")]
    public String RedirectToPageAtEndParameter
    {
      get
      {
        return redirectToPageAtEndParameter;
      }
      set
      {
        redirectToPageAtEndParameter = value;
      }
    }

    //Show Start Window properties
    [Browsable(false)]
    public bool ShowModelStartWith
    {
      get
      {
        return AllowDialogStart && (!StartWithPrimaryModel);
      }
    }
    // Same backing field as ModelToAutoStartWith; both list model names through
    // ModelNamesTypeConverter.
    [PropertyIndex(3)]
    [CategoryAttribute("Dialog Settings")]
    [JalteZa.Core.Utilities.PropertySheets.BoolConditionalHide("ShowModelStartWith", JalteZa.Core.Utilities.PropertySheets.BoolConditionalHideType.HideIfFalse)]
    [TypeConverter(typeof(ModelNamesTypeConverter))]
    public String ModelToStartWith
    {
      get
      {
        return modelToStartWith;
      }
      set
      {
        modelToStartWith = value;
      }
    }

    // True only when form start is on and a start parameter is required, which reveals
    // StartKeyName.
    [Browsable(false)]
    public bool ShowStartKey
    {
      get
      {
        return AllowDialogStart && RequireDialogStartParam;
      }
    }
    // Shown only while ShowStartKey is true.
    [JalteZa.Core.Utilities.PropertySheets.BoolConditionalHide("ShowStartKey", JalteZa.Core.Utilities.PropertySheets.BoolConditionalHideType.HideIfFalse)]
    [PropertyIndex(4)]
    [CategoryAttribute("Dialog Settings")]
    public String StartKeyName
    {
      get
      {
        return startKeyName;
      }
      set
      {
        startKeyName = value;
      }
    }

    #endregion

    #region IValid Members
    // Adds schedule problems only when auto start is enabled, then gathers every exposed
    // property's reasons and wraps them as children of a single reason, so the caller sees one
    // entry for all exposed-property problems.
    public InvalidReason[] GetInvalidReasons(bool FatalOnly)
    {
      List<InvalidReason> results = new List<InvalidReason>();
      if (AllowAutoStart)
      {
        // A null schedule gives one message and a schedule failing IsValid(true) gives another.
        if (schedule == null)
        {
          results.Add(new InvalidReasonTranslated(this, "You must specify an schedule for the AutoStart webservice"));
        }
        else
        {
          if (!schedule.IsValid(true))
          {
            results.Add(new InvalidReasonTranslated(this, "Schedule is not valid"));
          }
        }
      }
      List<InvalidReason> reasonsForExposedProperties = new List<InvalidReason>();
      foreach (WorkflowPropertiesToExpose exposedProperty in this.PropertiesToExpose)
      {
        // An exposed property's reasons are added with the same FatalOnly filter as this check.
        if (exposedProperty.GetInvalidReasons(FatalOnly)!=null)
          reasonsForExposedProperties.AddRange(exposedProperty.GetInvalidReasons(FatalOnly));
      }
      // Example: two entries each returning one reason yield one top-level reason holding those
      // two as nested reasons; with no entries, or no reasons, nothing is added.
      if (reasonsForExposedProperties.Count > 0)
        results.Add(new InvalidReasonTranslated(this, "Deployment Exposed Properties are not valid",reasonsForExposedProperties.ToArray()));
      return results.ToArray();
    }

    // Returns all reasons, fatal or not.
    public InvalidReason[] GetInvalidReasons()
    {
      return GetInvalidReasons(false);
    }
    // Only fatal reasons decide validity; with rerun false the flag cached by the last rerun is
    // returned without checking, so callers that need a fresh answer must pass true.
    public bool IsValid(bool rerun)
    {
      if (rerun)
        _isValid = (GetInvalidReasons(true).Length == 0);

      return _isValid;
    }
    #endregion

    #region IFormOptionsService Members
    private FormDialogType formDialogType=FormDialogType.Web;

    // RefreshProperties.All makes the grid redraw every property when the dialog type changes.
    [Category("Dialog Settings")]
    [RefreshProperties(RefreshProperties.All)]
    public Models.Dialog.FormDialogType FormDialogType
    {
      get
      {
        return formDialogType;
      }
      set
      {
        formDialogType = value;
      }
    }
    private bool centerFormsOnPage=true;

    [Category("Dialog Settings")]
    public bool CenterFormsOnPage
    {
      get
      {
        return centerFormsOnPage;
      }
      set
      {
        centerFormsOnPage = value;
      }
    }
    // The theme editor is named by an assembly-qualified string, so it is resolved by name rather
    // than referenced as a type.
    [Category("Dialog Settings")]
    [PropertyEditor("JalteZa.Design.FormBuilder.Themes.ThemeFilePicker, JalteZa.Design")]
    public string DefaultTheme
    {
      get { return defaultTheme; }
      set { defaultTheme = value; }
    }
    #endregion
    [CascadingValidityRuleAttribute()]
    [Category("Data To Expose")]
    public WorkflowPropertiesToExpose[] PropertiesToExpose
    {
      get
      {
        return propertiesToExpose;
      }
      set
      {
        propertiesToExpose = value;
        // Outside design mode the cached validity stays as it was until IsValid(true) is called.
        if (DesignMode.IsInDesignMode)
        {
          IsValid(true);
        }
      }
    }
    // Starts as an empty array, so GetInvalidReasons can loop over a new instance's entries.
    private WorkflowPropertiesToExpose[] propertiesToExpose = new WorkflowPropertiesToExpose[0];
  }
#endregion

  #region properies to expose
  /// <summary>
  /// One project variable to publish from the deployed workflow, picked by data type and array
  /// flag, with generated getter and setter names.
  /// </summary>
  public class WorkflowPropertiesToExpose :AbstractValidationObject
  {
    #region nested class stuff

    /// <summary>
    /// Supplies the VariableName drop-down; GetStandardValuesExclusive returning true limits input
    /// to the listed names.
    /// </summary>
    private class VariableNameTypeConverter : TypeConverter
    {
      public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
      {
        return true;
      }

      public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
      {
        return true;
      }
      /// <summary>
      /// Reads the edited entry from the context and lists matching names only when a DataType is
      /// chosen; with none, the list is empty.
      /// </summary>
      public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
      {
        WorkflowPropertiesToExpose info = (WorkflowPropertiesToExpose)context.Instance;
        ArrayList propertyValues = new ArrayList();

        if (info.DataType != null)
        {
          Type checkDataType = info.DataType;

          //two places to get data types :
          //1 - all variables in any model
          foreach (Model model in CurrentProjectHolder.GetInstance().Project.ProjectSetupData.Models)
          {
            // Scans each model's data definitions; a definition matches when its type equals the
            // chosen type and its array flag equals IsArray, and a name found in several models is
            // listed once.
            IComponentModel componentModel = CurrentProjectHolder.GetInstance().Project.GetComponentModel(model);
            DataDefinition[] allModelData = DataUtilities.GetAllDefinitionsInModel(componentModel);
            if (allModelData != null)
            {
              foreach (DataDefinition data in allModelData)
              {
                if (data.DataType != null && data.DataType.Equals(checkDataType) && data.IsArray == info.IsArray)
                {
                  if (!propertyValues.Contains(data.Name))
                    propertyValues.Add(data.Name);
                }
              }
            }
          }

          //2 - all globals 
          foreach (DataDefinition globalData in CurrentProjectHolder.GetInstance().Project.GlobalData.Data)
          {
            // Globals are listed with Constants.GLOBAL_PREFIX in front, which is how GetMethodName
            // and SetMethodName later tell them apart from model variables.
            if (globalData.DataType == info.DataType && globalData.IsArray == info.IsArray && !propertyValues.Contains(globalData.Name))
            {
              propertyValues.Add(Constants.GLOBAL_PREFIX + globalData.Name);
            }
          }
        }

        return new StandardValuesCollection(propertyValues);
      }
    }
    #endregion
    #region things mapped directly to XML

    /// <summary>
    /// Only the type's full name is stored, so the choice survives XML serialization; DataType
    /// converts to and from it.
    /// </summary>
    private string dataTypeName;

    private bool exposeGet=true;

    private bool exposeSet=true;

    private bool isArray;

    private string variableName;

    [Browsable(false)]
    public string DataTypeName
    {
      get
      {
        return dataTypeName;
      }
      set
      {
        dataTypeName = value;
      }
    }
    #endregion
    #region things that are not mapped to XML
    /// <summary>
    /// XmlIgnore because the type is persisted through DataTypeName; the getter looks the type up
    /// by full name on every read, and setting null clears the stored name.
    /// </summary>
    [XmlIgnore()]
    [TypeConverter(typeof(TypeListTypeConverter))]
    [NullValueRule]
    [PropertyIndex(0)]
    [RefreshProperties(RefreshProperties.All)]
    public Type DataType
    {
      get
      {
        if (dataTypeName != null)
          return TypeUtilities.FindTypeByFullName(dataTypeName);

        return null;
      }
      set
      {
        if (value != null)
          dataTypeName = value.FullName;
        else
          dataTypeName = null;
      }
    }
    /// <summary>
    /// Refreshing the grid rebuilds the variable list for the new array flag.
    /// </summary>
    [PropertyIndex(1)]
    [RefreshProperties(RefreshProperties.All)]
    public bool IsArray
    {
      get
      {
        return isArray;
      }
      set
      {
        isArray = value;
      }
    }

    /// <summary>
    /// Hidden while DataTypeName is null, because the list of names depends on the chosen type.
    /// </summary>
    [StringNotEmptyRule()]
    [TypeConverter(typeof(VariableNameTypeConverter))]
    [HideIfPropertyNull("DataTypeName")]
    [PropertyIndex(2)]
    [RefreshProperties(RefreshProperties.All)]
    public string VariableName
    {
      get
      {
        return variableName;
      }
      set
      {
        variableName = value;
      }
    }

    [PropertyIndex(3)]
    [RefreshProperties(RefreshProperties.All)]
    public bool ExposeGet
    {
      get
      {
        return exposeGet;
      }
      set
      {
        exposeGet = value;
      }
    }

    [PropertyIndex(4)]
    [RefreshProperties(RefreshProperties.All)]
    public bool ExposeSet
    {
      get
      {
        return exposeSet;
      }
      set
      {
        exposeSet = value;
      }
    }

    /// <summary>
    /// Builds the getter name from VariableName: "Total" gives "get_Total", while GLOBAL_PREFIX +
    /// "Rate" drops the prefix and gives "get_Global_Rate"; it is null while no variable is chosen.
    /// </summary>
    [PropertyIndex(5)]
    [HideIfPropertyNull("VariableName")]
    [JalteZa.Core.Utilities.PropertySheets.BoolConditionalHide("ExposeGet", JalteZa.Core.Utilities.PropertySheets.BoolConditionalHideType.HideIfFalse)]
    public string GetMethodName
    {
      get
      {
        if (variableName == null)
          return null;

        if (variableName.StartsWith(Constants.GLOBAL_PREFIX))
          return "get_Global_" + variableName.Substring(Constants.GLOBAL_PREFIX.Length);

        return "get_" + variableName;
      }
    }

    /// <summary>
    /// Same rule with set_, so a model variable and a global of the same name get different method
    /// names.
    /// </summary>
    [HideIfPropertyNull("VariableName")]
    [PropertyIndex(5)]
    [JalteZa.Core.Utilities.PropertySheets.BoolConditionalHide("ExposeSet", JalteZa.Core.Utilities.PropertySheets.BoolConditionalHideType.HideIfFalse)]
    public string SetMethodName
    {
      get
      {
        if (variableName == null)
          return null;

        if (variableName.StartsWith(Constants.GLOBAL_PREFIX))
          return "set_Global_" + variableName.Substring(Constants.GLOBAL_PREFIX.Length);

        return "set_" + variableName;
      }
    }

    /// <summary>
    /// Falls back to the base text until a variable is chosen.
    /// </summary>
    public override string ToString()
    {
      if (VariableName != null)
        return "Expose " + VariableName;

      return base.ToString();
    }


    #endregion

    #region AbstractValidationObject Members

    /// <summary>
    /// Returns an empty array, so it reports no entry-specific problems.
    /// </summary>
    protected override InvalidReason[] RunValidation()
    {
      return new InvalidReason[0];
    }

    #endregion
  }
  #endregion

  #region WorkQueueTypeConverter
  /// <summary>
  /// Used for finding instances of work queues in the
  /// current project
  /// </summary>
  public class WorkQueueTypeConverter : AbstractProjectTypeTypeConverter
  {
    /// <summary>
    /// Type to look for
    /// </summary>
    /// <returns>type of IWorkQueue</returns>
    public override Type ForType()
    {
      return typeof(IWorkQueue);
    }
  }
  #endregion

  #region WorkStatusTypeConverter

  /// <summary>
  /// Same as WorkQueueTypeConverter but lists project types implementing IStatusService, for
  /// WorkStatusServiceName.
  /// </summary>
  public class WorkStatusTypeConverter : AbstractProjectTypeTypeConverter
  {
    public override Type ForType()
    {
      return typeof(IStatusService);
    }
  }
  #endregion

  #region WorkflowRuntimeProperties
  /// <summary>
  /// holds runtime properties for this orchestration
  /// </summary>
  [Serializable]
  public class WorkflowRuntimeProperties
  {
    /// <summary>
    /// File name looked up in the application base directory by GetInstance.
    /// </summary>
    public static string FILE_NAME = "workflow.config";
    /// <summary>
    /// Cached instance; once loaded, the file is not read again for the life of the AppDomain.
    /// </summary>
    private static WorkflowRuntimeProperties _props;

    /// <summary>
    /// Deserializes the settings from workflow.config in the application base directory on the
    /// first call and returns the cached object afterwards; when the file is absent it throws, and
    /// because nothing was cached a later call tries again.
    /// </summary>
    public static WorkflowRuntimeProperties GetInstance()
    {
      if (_props == null)
      {
        string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, FILE_NAME);
        if (File.Exists(fileName))
        {
          XmlSerializer xmlSerializer = new XmlSerializer(typeof(WorkflowRuntimeProperties));
          using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
          {
            XmlReaderSettings readerSettings = new XmlReaderSettings();
            // DTDs are ignored and no resolver is set, so the reader does not fetch external
            // entities or documents while parsing the config.
            readerSettings.DtdProcessing = DtdProcessing.Ignore;
            readerSettings.XmlResolver = null;
            using (XmlReader reader = XmlReader.Create(stream, readerSettings))
            {
              _props = (WorkflowRuntimeProperties)xmlSerializer.Deserialize(reader);
            }
          }
        }
        else
        {
          throw new Exception(Translate.This("Could not find file named") + " "+AppDomain.CurrentDomain.BaseDirectory+FILE_NAME);
        }
        
      }


      return _props;
    }

    /// <summary>
    /// XmlSerializer fills these public fields from the file; the two initial values stay in place
    /// when the file omits those elements.
    /// </summary>
    public bool RunTimeoutsAndEscalations = true;
    public int MinimumEsclationTimeInSeconds = 30;
    public String ProjectName;
    public String InternalContextStorageServiceTypeName;
    /// <summary>
    /// Full type name that WorkStatusServiceFactory.Setup creates.
    /// </summary>
    public String StatusServiceTypeName;
  };
  #endregion

  #region work status service stuff
  /// <summary>
  /// Holds one process-wide IStatusService built from the type named in workflow.config.
  /// </summary>
  public class WorkStatusServiceFactory
  {
    private static IStatusService _queue;
    private static object lockObject = new object();

    /// <summary>
    /// Throws until Setup has created the service.
    /// </summary>
    public static IStatusService GetService()
    {
      if (_queue == null)
        throw new Exception("SetupProxy must be called prior to using the status service");


      return _queue;
    }

    /// <summary>
    /// Double-checked locking creates the service once, and later calls leave the existing instance
    /// untouched whatever properties they pass; the type needs a public parameterless constructor
    /// for Activator.CreateInstance.
    /// </summary>
    public static void Setup(IData properties)
    {
      if (_queue == null)
      {

        lock (lockObject)
        {
          if (_queue == null)
          {
            // Throws before anything is assigned when the named type is not found, so a later
            // Setup call can try again.
            Type type = TypeUtilities.FindTypeByFullName(WorkflowRuntimeProperties.GetInstance().StatusServiceTypeName);
            if (type == null)
              throw new Exception("could not find type " + WorkflowRuntimeProperties.GetInstance().StatusServiceTypeName);


            _queue = (IStatusService)Activator.CreateInstance(type);
            _queue.SetProperties(properties);
          }
        }
      }
    }
  }

  /// <summary>
  /// Serializable record of one tracked workflow and its events; the parameterless constructor
  /// leaves both fields null.
  /// </summary>
  [Serializable]
  public class WorkStatus
  {
    /// <summary>
    /// the work this status is about
    /// </summary>
    public String WorkflowTrackingID;
    /// <summary>
    /// status items about the work
    /// </summary>
    public WorkStatusItem[] StatusItems;

    public WorkStatus()
    {
    }

    /// <summary>
    /// Rejects a null tracking ID; StatusItems starts null, not empty, so readers must handle null.
    /// </summary>
    public WorkStatus(String trackingID)
    {
      if (trackingID == null)
        throw new Exception("workflow task id cannot be null");

      WorkflowTrackingID = trackingID;
      StatusItems = null;
    }

    /// <summary>
    /// add a work status item to the list of status items that represent
    /// the status of the work
    /// </summary>
    /// <param name="item"></param>
    public void Add(WorkStatusItem item)
    {
      // Copies the current items into a list, appends the new one and replaces the array, so each
      // call allocates a new array: with StatusItems null the first Add yields one element, and a
      // third Add yields three.
      ArrayList addItems = new ArrayList();
      if (StatusItems != null)
        addItems.AddRange(StatusItems);
      addItems.Add(item);
      StatusItems = (WorkStatusItem[])addItems.ToArray(typeof(WorkStatusItem));
    }
  }

  /// <summary>
  /// One event in a workflow's status history; the ITEM_ strings give the event type values
  /// Started, Escalation, Timeout and Finished.
  /// </summary>
  [Serializable]
  public class WorkStatusItem
  {
    /// <summary>
    /// what started this work item
    /// </summary>
    public static String ITEM_STARTED = "Started";
    public static String ITEM_ESCALATED = "Escalation";
    public static String ITEM_TIMEOUT = "Timeout";
    public static String ITEM_FINISHED = "Finished";

    /// <summary>
    /// the id passed into the starting of a workflow that tracks what
    /// this work item does
    /// </summary>
    public String WorkflowTaskID;
    /// <summary>
    /// the component this work item is about
    /// </summary>
    public String ComponentName;
    /// <summary>
    /// descrition of the component this relates to
    /// </summary>
    public String ComponentDescription;
    /// <summary>
    /// id of the component this relates to
    /// </summary>
    public String ComponentID;
    /// <summary>
    /// event kind of work item
    /// </summary>
    public String EventType;
    /// <summary>
    /// decription
    /// </summary>
    public String Description;
    /// <summary>
    /// if this work item is an escalation this shows
    /// the sequence number of the particular escalation
    /// </summary>
    public int EscalationSequenceNumber;
    /// <summary>
    /// path taken to finish...only exists if escalations are used
    /// </summary>
    public String FinishPath;
    /// <summary>
    /// when did this work item happen
    /// </summary>
    public DateTime When;

    /// <summary>
    /// Leaves every field at its default, so When is DateTime.MinValue.
    /// </summary>
    public WorkStatusItem()
    {
    }

    /// <summary>
    /// Stamps When with local time from DateTime.Now and starts with escalation sequence 0 and no
    /// finish path.
    /// </summary>
    public WorkStatusItem(String taskID, String componentID, String componentName, String componentDescription, String eventType, String description)
    {
      WorkflowTaskID = taskID;
      ComponentName = componentName;
      ComponentDescription = componentDescription;
      ComponentID = componentID;
      EventType = eventType;
      Description = description;
      EscalationSequenceNumber = 0;
      FinishPath = null;
      When = DateTime.Now;
    }

    /// <summary>
    /// Same as the other overload but without a component ID, which is set to an empty string
    /// rather than null.
    /// </summary>
    public WorkStatusItem(String taskID, String componentName, String componentDescription, String eventType, String description)
    {
      WorkflowTaskID = taskID;
      ComponentName = componentName;
      ComponentDescription = componentDescription;
      ComponentID = string.Empty;
      EventType = eventType;
      Description = description;
      EscalationSequenceNumber = 0;
      FinishPath = null;
      When = DateTime.Now;
    }
  }
  #endregion

}
