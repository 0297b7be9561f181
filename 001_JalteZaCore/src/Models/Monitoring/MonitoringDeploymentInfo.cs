/*
 * Holds the deployment settings of a monitoring project, which property sheets edit and validation
 * checks. These cover the run schedule, the name, method and XML namespace of the generated
 * service, the deployment type with its Windows service name and tray icons, and the auto start
 * and auto load flags. The setters of the name properties reject empty input and strip characters
 * through StringStripper, and the URI setter rejects spaces. Attributes group the properties and
 * hide some of them depending on the deployment type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using JalteZa.Framework;
using JalteZa.Core.Data.DataTypes;
using System.Drawing.Design;
using JalteZa.Core.Data.TypeEditors;
using System.ComponentModel;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Models.Monitoring
{
    [Serializable,PropertyPageOrder(new string[] { "Schedule", "Auto Invoke", "Business Time Span Config" } )]
    public class MonitoringDeploymentInfo : AbstractValidationObject, IBusinessTimeSpanConfig
    {
        #region IBusinessTimeSpanConfig Members

        // Starts from the config returned by GetExchangeConfig; XmlIgnore keeps it out of XML
        // serialization.
        private BusinessTimeSpanConfig btsConfig = BusinessTimeSpanConfig.GetExchangeConfig();
        [XmlIgnore, Category("Business Time Span Config")]
        public BusinessTimeSpanConfig BusinessTimeSpanConfig
        {
            get { return this.btsConfig; }
            set { this.btsConfig = value; }
        }

        #endregion

        private ScheduleDataType schedule;
        // These public fields back the properties below and carry their defaults; writing the
        // fields directly bypasses the setters' checks and stripping.
        public string _serviceReturnClassName = "MyServiceReturn";

        public string _serviceName = "MonitoringService";
        public string _methodName = "Begin";
        public string _namespace = "Default";
        public string _uri = AbstractOrchestrationProject.DEFAULT_XML_NAMESPACE;
        // No initializer is given, so the deployment type starts at the enum's default value.
        private DeploymentType _deploymentType;
        private string windowsServiceName = "Monitoring Service";
        private bool _autoStart = false;
        private string runningIcon;
        private string stoppedIcon;
        private bool autoLoad = false;


        [Editor(typeof(ScheduleTypeEditor), typeof(UITypeEditor))]
        [Category("Schedule")]
        public ScheduleDataType Schedule
        {
            get { return this.schedule; }
            set { this.schedule = value; }
        }

        // The default schedule runs every day at a one-hour interval: one EveryDayPattern whose
        // only time pattern is an IntervalPattern of 1:00:00.
        public MonitoringDeploymentInfo()
        {
            this.schedule = new ScheduleDataType();
            EveryDayPattern pat = new EveryDayPattern();
            IntervalPattern interval = new IntervalPattern();
            interval.Interval = new TimeSpan(1, 0, 0);
            pat.TimePatterns = new TimePattern[] { interval };

            this.schedule.DayPatterns = new DayPattern[] { pat };
        }

        [Category("Primary Service")]
        public string ServiceName
        {
            get
            {
                return _serviceName;
            }
            set
            {
                // Null and empty names throw before stripping; the stripped result is stored as
                // returned, with no second emptiness check.
                if        (value == null || value.Length == 0) throw new Exception(JalteZa.Framework.Translation.Translate.This("Service name cannot be null"));
                value = StringStripper.StripInvalidCharactersFromLanguageName(value);
                _serviceName = value;
            }
        }

        [Category("Primary Service")]
        public string MethodName
        {
            get
            {
                return _methodName;
            }
            set
            {
                // Same rule as ServiceName: reject null or empty, then store the stripped value.
                if (value == null || value.Length == 0) throw new Exception(JalteZa.Framework.Translation.Translate.This("Method name cannot be null"));
                value = StringStripper.StripInvalidCharactersFromLanguageName(value);
                _methodName = value;
            }
        }

        [Category("General")]
        public string NameSpace
        {
            get
            {
                return _namespace;
            }
            set
            {
                // Same check-then-strip rule as the service and method names.
                if (value == null || value.Length == 0) throw new Exception(JalteZa.Framework.Translation.Translate.This("Name space cannot be null"));
                value = StringStripper.StripInvalidCharactersFromLanguageName(value);
                _namespace = value;
            }
        }

        [Category("General")]
        public string URI
        {
            get
            {
                return _uri;
            }
            set
            {
                // Unlike the name properties, the URI is not stripped: it only has to be non-empty
                // and free of space characters, and is then stored unchanged.
                if (value == null || value.Length == 0) throw new Exception(JalteZa.Framework.Translation.Translate.This("URI cannot be null"));
                if (value.IndexOf(" ") != -1) throw new Exception(JalteZa.Framework.Translation.Translate.This("URI cannot have a space in it"));
                _uri = value;

            }
        }
        [Category("Deployment")]
        public DeploymentType DeploymentType
        {
            get { return this._deploymentType; }
            set { this._deploymentType = value; }
        }
        // Hidden from the property grid; the BoolConditionalHide attribute on WindowsServiceName
        // reads it, so that field shows only for WindowsService deployments.
        [Browsable(false)]
        public bool ShowWindowsServiceName
        {
            get
            {
                return this.DeploymentType == DeploymentType.WindowsService;
            }
        }

        // Hidden when ShowWindowsServiceName is false, that is, for every deployment type other
        // than WindowsService.
        [BoolConditionalHide("ShowWindowsServiceName", BoolConditionalHideType.HideIfFalse), Category("Deployment")]
        public string WindowsServiceName
        {
            get
            {
                return this.windowsServiceName;
            }
            set
            {
                this.windowsServiceName = value;
            }
        }

        [Category("Deployment")]
        public bool AutoStart
        {
            get { return this._autoStart; }
            set { this._autoStart = value; }
        }

        // The two icon properties show only when DeploymentType is TaskTrayApplication.
        [PropertyEditor(typeof(ResourceFilePicker), "Icon Files"), HideIfValueIsNot("DeploymentType", JalteZa.Core.Models.Monitoring.DeploymentType.TaskTrayApplication), Category("Tray Icons")]
        public string RunningIcon
        {
            get { return this.runningIcon; }
            set { this.runningIcon = value; }
        }
        [PropertyEditor(typeof(ResourceFilePicker), "Icon Files"), Category("Tray Icons"), HideIfValueIsNot("DeploymentType", JalteZa.Core.Models.Monitoring.DeploymentType.TaskTrayApplication)]
        public string StoppedIcon
        {
            get { return this.stoppedIcon; }
            set { this.stoppedIcon = value; }
        }

        [Category("Initialization"), DisplayName("Auto Initialize")]
        public bool AutoLoad
        {
            get { return this.autoLoad; }
            set { this.autoLoad = value; }
        }

        // Reports a missing schedule, or a schedule whose IsValid(true) check fails; an empty
        // array means no problem was found.
        protected override InvalidReason[] RunValidation()
        {
            List<InvalidReason> results = new List<InvalidReason>();

            if (schedule == null) results.Add(new InvalidReasonTranslated(this, "Schedule cannot be empty"));
            else
            {
                if (!this.schedule.IsValid(true)) results.Add(new InvalidReasonTranslated(this, "Schedule is not valid"));
            }

            return results.ToArray();
        }


    }
}
