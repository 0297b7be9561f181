using System;
using System.Collections;
using System.Drawing;

using JalteZa.Framework;
using JalteZa.Core.ExecutionEngine.Debugging;
using JalteZa.Framework.Translation;
using System.Collections.Generic;
using System.ComponentModel;
using JalteZa.Core.Data;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.Licensing.New;
using JalteZa.Core.Licensing.New.Attributes;

namespace JalteZa.Core
{

    /// <summary>
    /// An Orchestration component is a component that is used in orchestration projects.  This class handles basic properties such as
    /// <list type="">
    /// <item>Location</item>
    /// <item>Name</item>
    /// <item>Description</item>
    /// </list>
    /// It also provides basic logging mechanisms to log to a orchestration project.
    /// It also provides validation
    /// </summary>
    [PropertyPageJoin("Settings", new string[] { "Settings", "Enabled Settings" })]
    public abstract class AbstractOrchestrationComponent : IStorable, IOrchestrationComponent
    {
        // Handlers run on the caller's thread, and for validation changes they run inside the lock
        // taken in IsValid.
        public event ComponentMoved OnComponentMoved;
        public event ComponentChanged OnComponentChanged;
        public event ValidChange OnValidChange;

        private IComponentModel _model = null;
        private PointF _location = new PointF(0, 0);
        private String _name = null;
        private String _description = null;
        private string _todo = null;
        private String _id = null;
        private int docRefNumber = 0;

        private string trackingId;

        #region DataStorage

        /// <summary>
        /// Method to be used to write this objects data into the storage routine
        /// </summary>
        /// <param name="info">Information that represents where/how this object should be stored</param>
        public virtual void WriteToStream(ObjectWriteStream info)
        {
            info.AddValue("id", _id);
            info.AddValue("name", _name);
            info.AddValue("location", _location);

            info.AddValue("description", _description);
            info.AddValue("todo", _todo);

            info.AddValue("overrideBackgroundColor", _overrideBackgroundColor);

            info.AddValue("docRefNumber", docRefNumber);

            // only do this if writing for the UI/File, not for execution
            if (info.Context.Usage != ObjectStorageUsage.Execution && info.Context.Usage != ObjectStorageUsage.Validation)
            {
                var tracking = info.Context.GetService<ComponentTrackingService>();
                if (tracking != null)
                {
                    // The id is passed by ref so the tracking service can assign one on first
                    // save. That id is then written, and it may still be null when no service
                    // exists.
                    tracking.EnsureTrackingId(this, ref trackingId);
                }
                info.AddValue("trackingId", trackingId);
            }
        }

        /// <summary>
        /// This method reads the data from the storage routine
        /// </summary>
        /// <param name="info">Hashtable that contains all the data about this object</param>
        public virtual void ReadFromStream(ObjectReadStream info)
        {
            _id = info.GetString("id");
            _name = info.GetString("name");
            _location = (PointF)info.GetValue("location", typeof(PointF));
            _description = info.GetString("description");
            // Keys read through a default may be absent from the stream, so a stream without them
            // still loads. A missing colour keeps the current value, Transparent.
            _todo = info.GetValue<string>("todo", null);

            _overrideBackgroundColor = info.GetValue<Color>("overrideBackgroundColor", _overrideBackgroundColor);

            docRefNumber = info.GetValue<int>("docRefNumber", 0);

            // This checks only Execution, while writing also skips Validation. A validation stream
            // simply has no trackingId key, so the default of null applies.
            if (info.Context.Usage != ObjectStorageUsage.Execution)
            {
                trackingId = info.GetValue<string>("trackingId", null);

                if (trackingId != null)
                {
                    var tracking = info.Context.GetService<ComponentTrackingService>();
                    // Registers this instance under its saved id, so the tracking service can map
                    // the id back to the loaded component.
                    if (tracking != null) tracking[trackingId] = this;
                }
            }
        }

        #endregion

        /// <summary>
        ///  reference to the model that contains this component
        /// </summary>
        [Browsable(false)]
        public virtual IComponentModel Model
        {
            get
            {
                return _model;
            }
            set
            {
                _model = value;
                // Setting the model always raises a change, even when the value is the same,
                // unlike the other setters.
                if (OnComponentChanged != null) OnComponentChanged(this);
            }
        }

        /// <summary>
        /// Runs the validation of this component, additionally it will call the link validation to ensure that golinks leading in and out of this
        /// component are proper. 
        /// 
        /// </summary>
        /// <param name="rerun">indicates if the validation for the component should be rerun</param>
        /// <returns></returns>
        public virtual bool IsValid(bool rerun)
        {
            // The lock on this covers the whole recomputation, so concurrent callers see either
            // the old reason set or the new one. The recursive IsValid(false) below re-enters the
            // same lock on the same thread.
            lock (this)
            {
                // With rerun false, a null model, or validation suspended, the cached reasons are
                // only read and nothing is recomputed.
                if (rerun && Model != null && !Model.ValidationSuspended)
                {

                    IDisabledComponent disabled = this as IDisabledComponent;

                    // The previous state is captured before the reasons are cleared. It is used to
                    // decide whether listeners must be told about a change.
                    bool oldValid = this.GetInvalidReasons() == null || this.GetInvalidReasons().Length == 0;
                    BreakLevel oldFatal = BreakLevel.WARNING;

                    if (!oldValid)
                    {
                        InvalidReason[] fatal = GetInvalidReasons(true);
                        if (fatal != null && fatal.Length > 0) oldFatal = BreakLevel.FATAL;

                    }

                    // The cache is cleared before the checks run, so any check that reads
                    // GetInvalidReasons during the run sees no stale reasons.
                    _invalidReasons = null;

                    InvalidReason[] links = RunLinkValidation();
                    InvalidReason[] variables = RunVariableValidation();
                    RuleBreak[] rules = RuleAttribute.RunRulesOnObject(this);
                    // An exception from the subclass validation becomes a single reason instead of
                    // propagating. Link and variable reasons are still collected.
                    try
                    {
                        _invalidReasons = RunValidation();
                    }
                    catch (Exception ex)
                    {
                        // Chooses between the message alone and the full exception text, including
                        // the stack, for the reason detail, based on the local machine setting.
                        bool showOnlyPublicInfo = LocalMachineService.GetInstance().GetMachineInfo().ShowOnlyPublicInformationInErrors;
                        _invalidReasons = new InvalidReason[] {
			    				new InvalidReason(this, Translate.This("Error running validation: ")+ex.Message,showOnlyPublicInfo?ex.Message:ex.ToString())
			    	};
                    }
                    List<InvalidReason> reasons = new List<InvalidReason>();
                    ValidateServiceContext(reasons);
                    ValidateLicenseLevel(reasons);
                    if (links != null) reasons.AddRange(links);
                    if (variables != null) reasons.AddRange(variables);
                    if (rules != null)
                    {
                        foreach (RuleBreak rule in rules)
                        {
                            reasons.Add(new InvalidReason(this, rule.Description, rule.Level, rule.ReferencedProperties));
                        }
                    }
                    if (_invalidReasons != null) reasons.AddRange(_invalidReasons);
                    ClassInformation info = ComponentClassHandler.GetInstance().GetInfoForComponent(this.GetType());
                    if (info != null && info.IsDeprecated)
                    {
                        reasons.Add(new InvalidReason(this, info.DeprecatedMessage, BreakLevel.WARNING));
                    }
                    if (!string.IsNullOrEmpty(_todo))
                    {
                        reasons.Add(new InvalidReason(this, "TODO: " + _todo, BreakLevel.WARNING));
                    }


                    _invalidReasons = reasons.ToArray();
                    // With rerun false this just reads back the list that was assigned above.
                    bool newValid = IsValid(false);
                    // A disabled component fires the event on every rerun, whether or not its
                    // state changed.
                    if (oldValid != newValid || (disabled != null && !disabled.IsEnabled))
                    {
                        FireValidationChanged(false);
                    }
                    else if (!oldValid && oldValid == newValid)
                    {
                        BreakLevel fatal = BreakLevel.WARNING;

                        InvalidReason[] invalidReason = GetInvalidReasons(true);
                        if (invalidReason != null && invalidReason.Length > 0) fatal = BreakLevel.FATAL;

                        if (oldFatal != fatal)
                        {
                            FireValidationChanged(false);
                        }
                    }
                    if (disabled != null)
                    {
                        // A disabled component reports its own disabled validity, not the result
                        // of the reasons just computed.
                        if (!disabled.IsEnabled) return disabled.IsDisabledValid;
                    }

                }
                // Both null and empty mean valid. For a disabled component the reasons come from
                // its disabled validation breaks.
                return GetInvalidReasons() == null || GetInvalidReasons().Length == 0;
            }
        }

        // Checks only the first ServiceContextAttribute, including inherited ones. Without a
        // current project it adds nothing.
        private void ValidateServiceContext(List<InvalidReason> reasons)
        {
            AbstractOrchestrationProject currentProject = CurrentProjectHolder.GetInstance().Project;
            if (currentProject == null)
            {
                // no current checks can be done
                return;
            }

            object[] attributes = this.GetType().GetCustomAttributes(typeof(ServiceContextAttribute), true);
            if (attributes.Length == 0) // nothing to check
                return;

            WorkflowLicensingEngine engine = WorkflowLicensingEngine.GetLocalInstance();

            string id = currentProject.ProjectSetupData.ServiceId;

            string name = ((ServiceContextAttribute)attributes[0]).Name;

            // The licence for the context is checked first. Membership of the project's service in
            // the context is reported only when that licence passes.
            if (!engine.CheckGeneralUseLicenseForServiceContext(name))
            {
                // not licensed for the context
                reasons.Add(new InvalidReason(this, "Component is bound to service context [" + name + "] but the license provider for this context failed to provide a license.", BreakLevel.FATAL));
            }
            else if (!engine.ServiceBelongsToContext(id, name))
            {
                // not in context
                reasons.Add(new InvalidReason(this, "Component is bound to service context [" + name + "] but the current project is not a part of this context", BreakLevel.FATAL));
            }
        }

        // Checks the first LicensedObjectAttribute against the simple class name. A failure is
        // fatal, and without a current project nothing is checked.
        private void ValidateLicenseLevel(List<InvalidReason> reasons)
        {
            AbstractOrchestrationProject currentProject = CurrentProjectHolder.GetInstance().Project;
            if (currentProject == null)
            {
                // no current checks can be done
                return;
            }

            object[] attributes = this.GetType().GetCustomAttributes(typeof(LicensedObjectAttribute), true);
            if (attributes.Length == 0) // nothing to check
                return;

            WorkflowLicensingEngine engine = WorkflowLicensingEngine.GetLocalInstance();

            string levelName = ((LicensedObjectAttribute)attributes[0]).LevelName;
            if (!engine.AuthorizeComponent(GetType().Name, levelName))
            {
                reasons.Add(new InvalidReason(this, "This component may not be used under the current license level", BreakLevel.FATAL));
            }
        }

        // An exception during variable validation becomes one reason, so IsValid is not stopped by
        // it.
        protected virtual InvalidReason[] RunVariableValidation()
        {
            try
            {
                return VariableValidation.ValidateAllVariables(this);

            }
            catch (Exception ex)
            {
                bool showOnlyPublicInfo = LocalMachineService.GetInstance().GetMachineInfo().ShowOnlyPublicInformationInErrors;
                return new InvalidReason[] {
			    				new InvalidReason(this, Translate.This("Error validating variables ")+ex.Message,showOnlyPublicInfo?ex.Message:ex.ToString())
			    	};

            }

        }

        /// <summary>
        /// This method runs a linkage validation, by default it checks that all contained golinks point to
        /// something and that the arrangement of the go links is valid
        /// You may override this to customize your own link validation instead of calling the base
        /// This will automatically be called in the overall IsValid method
        /// </summary>
        /// <returns></returns>
        protected abstract InvalidReason[] RunLinkValidation();
        /// <summary>
        /// Runs the custom validation for individual components
        /// </summary>
        /// <returns></returns>
        protected abstract InvalidReason[] RunValidation();

        private InvalidReason[] _invalidReasons;
        /// <summary>
        /// Gets the reasons why this object is invalid
        /// </summary>
        /// <returns></returns>
        public InvalidReason[] GetInvalidReasons()
        {
            IDisabledComponent component = this as IDisabledComponent;
            // When disabled, the cached reasons are bypassed entirely in favour of the
            // disabled-state breaks.
            if (component != null && !component.IsEnabled) return component.GetDisabledValidationBreaks();
            return _invalidReasons;
        }
        /// <summary>
        /// Gets the reasons why this object is invalid, you may choose to why it is invalid for fatal breaks only
        /// </summary>
        /// <param name="FatalOnly">indicator to only give back fatal broken reasons</param>
        /// <returns></returns>
        public InvalidReason[] GetInvalidReasons(Boolean FatalOnly)
        {
            InvalidReason[] invalids = GetInvalidReasons();

            // Null is passed through unchanged, so callers must handle null as well as empty.
            if (!FatalOnly || invalids == null) return invalids;

            InvalidReasonsList list = null;
            foreach (InvalidReason reason in invalids)
            {
                if (reason.Level == BreakLevel.FATAL)
                {
                    if (list == null) list = new InvalidReasonsList();
                    list.Add(reason);
                }
            }
            // Returns null, not an empty array, when there are no fatal reasons. Callers test for
            // both.
            return list == null ? null : list.GetInvalidReasons();
        }

        /// <summary>
        /// The component class name
        /// </summary>
        [Category("Settings")]
        [HideIfPreferenceIsTrue("HideComponentClassNameProperty")]
        public String ComponentClassName
        {
            get
            {
                return GetType().FullName;
            }
        }


        /// <summary>
        /// The Location on the canvas as determined by the view
        /// </summary>
        [Category("Settings")]
        [HideIfPreferenceIsTrue("HideLocationProperty")]
        [Description("This is where the component is located on the screen.  You change this property by moving the component.")]
        public PointF Location
        {
            get
            {
                return _location;
            }
            set
            {
                // Setting the same point raises no move event.
                if (_location == value) return;
                _location = value;
                if (OnComponentMoved != null) OnComponentMoved(this, _location);
            }
        }

        /// <summary>
        /// A component can override the background color.  This will cause the component
        /// not to use and background color fills.
        /// </summary>
        [HideIfPreferenceIsTrue("HideOverrideBackgroundColorProperty")]
        [Category("Settings")]
        public Color OverrideBackgroundColor
        {
            get
            {
                return _overrideBackgroundColor;
            }
            set
            {
                if (_overrideBackgroundColor == value) return;
                _overrideBackgroundColor = value;
                FireComponentChanged();
            }
        }

        private Color _overrideBackgroundColor = Color.Transparent;

        /// <summary>
        /// The Name given to this component for display purposes and internal referencing using the $[] accessor
        /// </summary>
        [Category("Settings")]
        [HideIfPreferenceIsTrue("HideNameProperty")]
        [Description("This is the name that is displayed for this component")]
        public String Name
        {
            get
            {
                // An unnamed component takes its simple class name, and that name is then kept, so
                // later class renames do not change it.
                if (_name == null) _name = GetType().Name;
                return _name;
            }
            set
            {
                // The comparison goes through the getter, so assigning the class name to an
                // unnamed component raises no event.
                if (value == Name) return;
                _name = value;
                if (OnComponentChanged != null) OnComponentChanged(this);
            }
        }

        /// <summary>
        /// A description of this component to describe it in plain english
        /// </summary>
        [Category("Settings")]
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.LongStringTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [HideIfPreferenceIsTrue("HideDescriptionProperty")]
        [Description("This is what the component does within this context")]
        public String Description
        {
            get
            {
                return _description;
            }
            set
            {
                if (_description == value) return;
                _description = value;
                if (OnComponentChanged != null) OnComponentChanged(this);
            }
        }


        /// <summary>
        /// Notes about what should be done with this component in the future
        /// </summary>
        [Editor(typeof(JalteZa.Core.Data.TypeEditors.LongStringTypeEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Category("Settings")]
        public String ToDo
        {
            get
            {
                return _todo;
            }
            set
            {
                if (_todo == value) return;
                _todo = value;
                if (OnComponentChanged != null) OnComponentChanged(this);
            }
        }

        /// <summary>
        /// A unique Id given to this component when created through design or execution on terminal enviroments
        /// </summary>
        [Browsable(false)]
        public String Id
        {
            get
            {
                // The id is created on first read once a model exists. Without a model it stays
                // null and is retried on the next read.
                if (_id == null && Model != null) _id = Model.CreateNewID();
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        /// <summary>
        /// A unique numeric identifier given to this identifier starting at num of 1 and incrementing.  This is used so that in database type workflows dependancies can be recorded without storing the guid type ids above and compressing
        /// schema under the database for indexing
        /// 
        /// this is set by the orchestration compiler at saving.  
        /// </summary>
        [Browsable(false)]
        public int DocRefNumber
        {
            get
            {
                return docRefNumber;
            }
            internal set
            {
                docRefNumber = value;
            }
        }

        [Browsable(false)]
        internal string TrackingId
        {
            get { return trackingId; }
        }

        #region Logging Stuff

        private Log _log = null;
        /// <summary>
        /// The logging log object to use for logging to file, console and orchestration projects
        /// </summary>
        protected Log log
        {
            get
            {
                // The log is created lazily, named after the runtime class, so each subclass logs
                // under its own name.
                if (_log == null) _log = new Log(GetType().FullName);
                return _log;
            }
        }

        /// <summary>
        /// Logs a fatal exception to the logging utility
        /// </summary>
        /// <param name="data">The data that occured this exception</param>
        /// <param name="message">The message explaining what happened</param>
        /// <param name="ex">The exception that was thrown</param>
        protected void LogFatal(IData data, String message, Exception ex)
        {
            log.LogFatal(new ExecutionLogSource(this, data), message, ex);
        }
        /// <summary>
        /// Logs a fatal exception to the logging utility
        /// </summary>
        /// <param name="data">The data that occured this exception</param>
        /// <param name="message">The message explaining what happened</param>
        protected void LogFatal(IData data, String message)
        {
            log.LogFatal(new ExecutionLogSource(this, data), message);
        }

        /// <summary>
        /// Logs a error exception to the logging utility
        /// </summary>
        /// <param name="data">The data that occured this exception</param>
        /// <param name="ex">the exception that was thrown</param>
        protected void LogError(IData data, Exception ex)
        {
            log.LogError(new ExecutionLogSource(this, data), ex);
        }
        /// <summary>
        /// Logs a error exception to the logging utility
        /// </summary>
        /// <param name="data">The data that occured this exception</param>
        /// <param name="ex">the exception that was thrown</param>
        /// <param name="message">An explanation about what happened</param>
        protected void LogError(IData data, Exception ex, String message)
        {
            log.LogError(new ExecutionLogSource(this, data), ex, message);
        }
        /// <summary>
        /// Logs a error exception to the logging utility
        /// </summary>
        /// <param name="data">The data that occured this exception</param>
        /// <param name="message">An explanation about what happened</param>
        protected void LogError(IData data, String message)
        {
            log.LogError(new ExecutionLogSource(this, data), message);
        }

        /// <summary>
        /// Logs a debug message to the logging utility
        /// </summary>
        /// <param name="data">The data that occured this exception</param>
        /// <param name="Debug">The debugging information</param>
        protected void LogDebug(IData data, String Debug)
        {
            log.LogDebug(new ExecutionLogSource(this, data), Debug);
        }
        /// <summary>
        /// Logs a Informational message to the loggin utility
        /// </summary>
        /// <param name="data">The data that occured this exception</param>
        /// <param name="Info">The information to log</param>
        protected void LogInfo(IData data, String Info)
        {
            log.LogInfo(new ExecutionLogSource(this, data), Info);
        }

        /// <summary>
        /// Logs a warning message to the logging utility
        /// </summary>
        /// <param name="data">The data that occured this exception</param>
        /// <param name="message">The warning to send</param>
        protected void LogWarn(IData data, String message)
        {
            log.LogWarn(new ExecutionLogSource(this, data), message);
        }

        /// <summary>
        /// Indicates if the logging system has requested any debug level messages to be logged
        /// This will be true if the machine and logging system asks for debug level messages
        /// Or if a variable of type Debug is declared in the orchestration project whereby a logging session is enabled in the session dialog.
        /// </summary>
        protected Boolean IsDebugEnabled
        {
            get
            {
                // Debugging through the debug repository forces every level on, whatever the log's
                // own settings are.
                return log.IsDebugEnabled || DebugInformationRepository.GetInstance().IsDebuggingEnabled;
            }
        }

        /// <summary>
        /// Indicates if the logging system has requested any info level messages to be logged
        /// This will be true if the machine and logging system asks for info level messages
        /// Or if a variable of type Debug is declared in the orchestration project whereby a logging session is enabled in the session dialog.
        /// </summary>
        protected Boolean IsInfoEnabled
        {
            get
            {
                return log.IsInfoEnabled || DebugInformationRepository.GetInstance().IsDebuggingEnabled;
            }
        }

        /// <summary>
        /// Indicates if the logging system has requested any warning level messages to be logged
        /// This will be true if the machine and logging system asks for warning level messages
        /// Or if a variable of type Debug is declared in the orchestration project whereby a logging session is enabled in the session dialog.
        /// </summary>
        protected Boolean IsWarnEnabled
        {
            get
            {
                return log.IsWarnEnabled || DebugInformationRepository.GetInstance().IsDebuggingEnabled;
            }
        }

        /// <summary>
        /// Indicates if the logging system has requested any error level messages to be logged
        /// This will be true if the machine and logging system asks for error level messages
        /// Or if a variable of type Debug is declared in the orchestration project whereby a logging session is enabled in the session dialog.
        /// </summary>
        protected Boolean IsErrorEnabled
        {
            get
            {
                return log.IsErrorEnabled || DebugInformationRepository.GetInstance().IsDebuggingEnabled;
            }
        }

        /// <summary>
        /// Indicates if the logging system has requested any fatal level messages to be logged
        /// This will be true if the machine and logging system asks for fatal level messages
        /// Or if a variable of type Debug is declared in the orchestration project whereby a logging session is enabled in the session dialog.
        /// </summary>
        protected Boolean IsFatalEnabled
        {
            get
            {
                return log.IsFatalEnabled || DebugInformationRepository.GetInstance().IsDebuggingEnabled;
            }
        }

        #endregion

        /// <summary>
        /// Returns all the incoming component links for this component
        /// </summary>
        /// <returns></returns>
        public virtual IComponentLink[] GetIncomingComponentLinks()
        {
            // Without a model there are no links, so a shared empty array is returned rather than
            // null.
            if (Model == null) return ComponentLink.EmptyComponentLinks;

            return Model.GetInboundLinks(this);
        }

        #region Application Events





        /// <summary>
        /// This method is called to fire the register component changed if the component 
        /// requests a suspension of notification of changed, overriding classes should not forget to call this 
        /// Additionally, overriding classing should make sure to wrap changes made to the component inside a Hold/Resume notifications procedure
        /// </summary>
        protected void FireComponentChanged()
        {
            if (OnComponentChanged != null) OnComponentChanged(this);
        }


        /// <summary>
        /// This method is called to fire the register component valid change event only. 
        /// 
        /// This validation assumes that rerun is false.  For component rerun you should call
        /// FireValidationChanged(bool rerun)
        /// </summary>
        protected void FireValidationChanged()
        {
            FireValidationChanged(false);
        }

        /// <summary>
        /// This method is called to fire the register component changed event only
        /// </summary>
        /// <param name="Rerun">indicates if a rerun of the component is required</param>
        protected void FireValidationChanged(Boolean Rerun)
        {
            if (OnValidChange != null)
            {
                // The disabled case respects the Rerun flag. The enabled, non-disabled case below
                // always passes false.
                if (this is IDisabledComponent)
                {
                    if (OnValidChange != null)
                    {
                        IDisabledComponent disabled = this as IDisabledComponent;
                        if (disabled.IsEnabled)
                        {
                            // With Rerun true this revalidates, and the revalidation may itself
                            // fire this event again.
                            OnValidChange(this, IsValid(Rerun));
                        }
                        else
                        {
                            OnValidChange(this, disabled.IsDisabledValid);
                        }
                    }
                }
                else
                {
                    OnValidChange(this, IsValid(false));
                }
            }
        }

        #endregion

        protected internal object GetService(Type serviceType)
        {
            // Returns null when there is no model, or when the model is not a service provider.
            var services = Model as IServiceProvider;
            if (services == null)
                return null;
            return services.GetService(serviceType);
        }

        /// <summary>
        /// Gets a service from the model's service provider this component is a part of.
        /// </summary>
        /// <typeparam name="T">service type </typeparam>
        /// <returns></returns>
        protected T GetService<T>()
            where T : class
        {
            // The cast is on an object that may be null, and a null result stays null.
            return (T)GetService(typeof(T));
        }
    }
}
