/*
 * Central table of names and numbers shared across the program: message queue names, notification
 * bus names, project property names and their placeholder defaults, form and editor keys, prefixes
 * for property paths, and help identifiers. Fields come in three kinds. Const values are copied by
 * C# into each assembly that uses them, static readonly values are set once at type
 * initialization, and plain public static fields may be reassigned by any code at run time. Some
 * static fields are built from others, and C# runs static initializers in textual order, so a
 * field may only be built from fields declared above it.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Loader;

namespace JalteZa.Core.Utilities
{
	/// <summary>
	/// Summary description for Constants.
	/// </summary>
	public class Constants
	{
		/// <summary>
		/// Being const, this value is baked into calling assemblies at compile time, so changing it
		/// means rebuilding every assembly that reads it.
		/// </summary>
		public const String Q_ENSEMBLE_CREDENTIALS = "local.ensemble.credentials";
		public const string Q_CHAT = "local.chat-";
		public const string Q_WORKFLOW_SQLEXCHANGE = "local.workflowsqlexchange-";
		
		public const string Q_ORM_DEFUALT = "local.orm";
		public const string Q_RECENT_ITEMS = "RecentlyViewedItems";

		public const string Q_ADSYNC = "remote.adsync";

		/// <summary>
		/// Static readonly: fixed once the type is initialized, but read at run time. Unlike a
		/// const, a change here reaches callers without rebuilding them.
		/// </summary>
		public readonly static  int JalteZaServerExtensionsDefaultPortNumber = 11434;
		/// <summary>
		/// Copied from LoaderBaseClass once, when Constants is first initialized.
		/// </summary>
		public readonly static  string JalteZaServerExtensionIpcName = LoaderBaseClass.JalteZaServerExtensionIpcName;
		public readonly static  string ServerExtensionEditorName = "JalteZa.ServerExtensions.WinConfig.exe";
		
		/// <summary>
		/// These fields are neither const nor readonly, so any assignment elsewhere changes the
		/// value seen by every later reader in the process.
		/// </summary>
		public static int DIVOLOBBY_PORT = 11432;
		/// <summary>
		/// Holds 11500 and, with the next field, 11600; neither overlaps 11432 above or the default
		/// port 11434.
		/// </summary>
		public static int DIVO_LOBBY_DEFAULTSTARTPORT = 11500;
		public static int DIVO_LOBBY_DEFAULTENDPORT = 11600;
		public static string MESSAGING_NAME  = "JalteZaMessaging";

		public static string WORKFLOW_QUEUE_PROPERTY_NAME = "LBExchangeWorkflowQueue";
		public static string WORKFLOW_DEBUG_QUEUE_PROPERTY_NAME = "LBExchangeDebugWorkflowQueue";
		public static string WORKFLOW_STORE_STATUS = "LBExchangeStatusFlag";
		public static string WORKFLOW_ARCHIVE_QUEUE_PROPERTY_NAME = "LBExchangeArchiveWorkflowQueue";
		public static string WORKFLOW_DEBUG_ARCHIVE_QUEUE_PROPERTY_NAME = "LBExchangeDebugArchiveWorkflowQueue";
		public static string WORKFLOW_ARCHIVE_FLAG = "LBExchangeArchiveFlag";
		public static string EXTERNAL_STORAGE_PROPERTY_NAME = "ExternalStorageExchangeName";
		public static string DEBUG_EXTERNAL_STORAGE_PROPERTY_NAME = "DebugExternalStorageExchangeName";

		public static string Q_LOGGING = "local.logging-";
		public static string Q_CONFIG = "local.config";

		public static string Q_WORKFLOW = "local.workflow-";
		public static string Q_WORKFLOW_TASK_CACHE = "local.workflow.task.cache";
		public static string Q_DEBUG_WORKFLOW = "debug.workflow-";
		public static string Q_WORKFLOW_ARCHIVE = "local.archive.workflow-";
		public static string Q_DEBUG_WORKFLOW_ARCHIVE = "debug.archive.workflow-";
		public static string Q_HEARTBEAT = "local.heartbeat";
		public static string Q_SESSION = "local.sessions";
		public static string Q_LOCAL_CACHE = "local.cache-";
		public static string Q_SHORT_LOCAL_CACHE = "short.local.cache-";
		public static string Q_REMOTE_CACHE = "remote.cache-";
		
		public static string Q_TEST_FEEDBACK =  "JalteZa.TestResult";

		/// <summary>
		/// Q_ENSEMBLE and Q_ENSEMBLE_CACHE are separate mutable fields, distinct from the const
		/// Q_ENSEMBLE_CREDENTIALS above, although all three begin with local.ensemble.
		/// </summary>
		public static string Q_ENSEMBLE = "local.ensemble-";
		public static string Q_ENSEMBLE_CACHE = "local.ensemble.cache-";

		public static string RESPONSE_SERVICE_ID_NAME = "ServiceID";
		public static string RESPONSE_TASK_ID_NAME = "TaskID";
		public static string RESPONSE_PATH_NAME = "PathName";

		/// <summary>
		/// These four ${...} strings are what SetupEnsembleAttribute.DoSetup stores as the value of
		/// any missing Ensemble property. A fresh project therefore holds the placeholder text
		/// itself rather than a real URL, user, password or address.
		/// </summary>
		public static string DATA_ENSEMBLE_URL_REPLACE = "${MachineDefaultEnsembleURL}";
		public static string DATA_ENSEMBLE_USERID_REPLACE = "${MachineDefaultEnsembleUserID}";
		public static string DATA_ENSEMBLE_PASSWORD_REPLACE = "${MachineDefaultEnsemblePassword}";
		public static string DATA_ENSEMBLE_IP_ADDRESS_REPLACE = "${MachineDefaultEnsembleIPAddress}";

		public static string START_COMPONENT_TYPE = "StartComponentType";
		public static string END_COMPONENT_TYPE = "EndComponentType";

		public static string END_WORKFLOW_DIALOG_TYPE = "end_dialog_comp";
		public static string DATA_DEFINITION_COLLECTION = "DataDefinitionCollectionGrid";
		public static string EMBEDDED_DIALOG_MODEL_EDITOR = "EMBEDDED_DIALOG_MODEL_EDITOR";
		public static string MAPPING_EDIT_FORM = "mapping_form";
		/// <summary>
		/// These four names equal the literals DoSetup searches for and adds, so a property created
		/// there can be found again through these constants.
		/// </summary>
		public const string ENSEMBLE_SERVERIPADDRESS_NAME = "ServerIPAddress";
		public const string ENSEMBLE_URL_NAME = "EnsembleURL";
		public const string ENSEMBLE_USERID_NAME = "EnsembleUSERID";
		public const string ENSEMBLE_PASSWORD_NAME = "EnsemblePASSWORD";
		public const string MERGE_DEFAULT_FORMATTER = "JalteZa.Components.Default.MergeFieldFormatters.DefaultStringMergeFormatter";
		public const string CSS_STYLE_EDITOR_FORM_NAME = "HtmlStyleFormName";

		public static string DEPLOYMENT_INFO_FILE_NAME = "DeploymentInfo.config";

		public static string PERSON_SELECT_FORM= "person_form";
		public static string USER_SELECT_FORM = "user_form";
		public static string GROUP_SELECT_FORM = "group_form";
		public static string PERMISSION_SELECT_FORM = "permission_form";
		public static string ORG_UNIT_SELECT_FORM = "org_unit_form";
		public static string WORKFLOWQUEUE_SELECT_FORM = "workflow_queue_form";
        
		public static string COMPONENT_EDITOR = "component_editor";
		public static string COMPONENT_BROWSER_FORM = "ComponentBrowserForm";
		public static string ASSIGNMENT_EDITOR_FORM = "AssignmentEditor";

		/// <summary>
		/// Suffix and prefix strings for bracketed property paths; the dot at the end of each
		/// prefix separates it from the name that follows.
		/// </summary>
		public static string FIRST_ARRAY_SUFFIX = "[first]";
		public static string LAST_ARRAY_SUFFIX ="[last]";
		public static string PROPERTY_PREFIX = "[ProjectProperties].";
		public static string PROFILE_PROPERTY_PREFIX="[ProfileProperties].";
		public static string GLOBAL_PREFIX = "[Global].";

		/// <summary>
		/// Built at type initialization from PROPERTY_PREFIX, which is declared above, and a const
		/// name; for example ENSEMBLE_URL becomes "[ProjectProperties].EnsembleURL".
		/// </summary>
		public static string ENSEMBLE_SERVERIPADDRESS = PROPERTY_PREFIX + Constants.ENSEMBLE_SERVERIPADDRESS_NAME;
		public static string ENSEMBLE_URL = PROPERTY_PREFIX + Constants.ENSEMBLE_URL_NAME;
		public static string ENSEMBLE_USERID = PROPERTY_PREFIX + Constants.ENSEMBLE_USERID_NAME;
		public static string ENSEMBLE_PASSWORD = PROPERTY_PREFIX + Constants.ENSEMBLE_PASSWORD_NAME;
		public static string PROFILE_PROJECT_PROPERTY_NAME = "Project Property";
		public static string PROFILE_DEFUALT_INSTANCE_NAME = "Use Default";
		/// <summary>
		/// The text doesn't always match the field name: REFERENCE_TYPE_WORKFLOW_PROCESS holds
		/// "Reporting" and REFERENCE_TYPE_SERVICE_CATALOG holds "Form Attributes".
		/// </summary>
		public const string REFERENCE_TYPE_REPORTS = "Reports";
		public const string REFERENCE_TYPE_WORKFLOW = "Workflow";
		public const string REFERENCE_TYPE_WORKFLOW_PROCESS = "Reporting";
		public const string REFERENCE_TYPE_ARTICLE = "Article Profile";
		public const string REFERENCE_TYPE_SERVICE_CATALOG = "Form Attributes";
		public const string REFERENCE_TYPE_APPLICATION = "Application Properties";
		/// <summary>
		/// Holds the same text as REFERENCE_TYPE_APPLICATION but is a separate mutable field, so
		/// reassigning it leaves the const unchanged.
		/// </summary>
		public static string PROFILE_REFERENCE_TYPE_ID = "Application Properties";
		public const string REFERENCE_TYPE_CALENDAR = "Calendar";
		/// <summary>
		/// Q_REMOTE_CACHE is declared above, so this evaluates to "remote.cache-ProfileKeyValues"
		/// at type initialization.
		/// </summary>
		public static string Q_PROFILE_REMOTE_CACHE_NAME = Q_REMOTE_CACHE + "ProfileKeyValues";
		public static string EMBEDDED_BRIVORON_MODEL_FORM = "EmbeddedBrivoronModelForm";

		public static string PROMPT_EDIT_PANEL_TYPE_NAME = "PromptEditPanelType";
		public static string PROMPT_TEXT_COMPONENT_TYPE = "PromptTextComponentType";
		public static string MERGE_TEXT_DELIMITER_START = "[!";
		public static string MERGE_TEXT_DELIMITER_END = "!]";
		public static string MERGE_FORM_NAME = "HTextMergeForm";

		public const string TASKTRAY_COMMAND_NAME = "JalteZa.Local.TaskTray";
		/// <summary>
		/// Verbatim string, so each backslash stays a single literal character.
		/// </summary>
		public const string JalteZa_Studio_Key = @"SOFTWARE\GarreNia.com\JalteZa Studio 2006";

		public static string CONNECTION_PREFIX = "Connection://";
		public static string TRANSACTION_PREFIX = "Transaction://";
		public static string TRANSACTION_CLEANUP_PREFIX = "TransactionCleanup://";

		public static string DiagramPanelSelectComponents = "DiagramPanel.SelectComponents";

		public static string PROJECT_CHANGED = "project_changed";
		public static string DIAGRAM_TOOLTIPS = "diagram_tooltips";
		public static string PROJECT_NAME_BUS = "project_name";
		public static string WARNING_BUS_NAME = "warning_bus";

		public static string MODEL_NAME_BUS = "MODEL_NAME_BUS";
		public static string OPEN_MODEL_BUS = "OPEN_MODEL_BUS";
		public static string MODEL_DATA_BUS = "MODEL_DATA_CHANGED";
		
		/// <summary>
		/// Bus name that DoSetup notifies after adding Ensemble properties.
		/// </summary>
		public static string PROPERTIES_CHANGED = "PROPERTIES_CHANGED";
		public static string PROJECT_SAVING = "PROJECT_SAVING";
		public static string PROJECT_SAVED = "PROJECT_SAVED";
		public static string CACHE_BUS_NAME = "DesignerCache";
		public static string CACHE_RESET_MESSAGE_NAME = "ResetCache";

		public static string LIBRARY = "Library";
		public static string LIBRARY_ARCHIVE = "Library Archive";
		public static string GRAMMAR = "Grammar";
		public static string AUDIO_RESOURCE = "Audio";
		public static string IMAGE_RESOURCE = "Image";
		public static string WEBPAGE_RESOURCE = "Web Page";
		public static string ICON_RESOURCE = "Icon";
		
		// Stub Details
		public static string STUB_GENERATION_CLASS_NAME = "DefaultHTMLStubGenerator";
		/// <summary>
		/// Starts with the HTML comment opener, so markup carrying this marker is not rendered as
		/// visible text by a browser.
		/// </summary>
		public static string STUB_TEMPLATE_INDICATOR = "<!-- LBTemplate:";
		public static string STUB_TEMPLATE_INDICATOR_NAME = "Name";
		public static string STUB_TEMPLATE_INDICATOR_FORM = "Form";
		public static string STUB_TEMPLATE_INDICATOR_FORMELEMENTS = "FormElements";
		public static string STUB_TEMPLATE_INDICATOR_FORMEND = "FormEnd";


		public const string WIZARD_FORM = "WizardForm";
		public const string SOURCE_EDITOR = "SourceEditor";
		public const string HTML_EDITOR = "HtmlEditor";
		public const string PROJECT_DEPLOYED_DUMMY = "project.Deployed";
		
		public static string BUT_TXT_OK = "OK";
			public static string BUT_TXT_CANCEL = "Cancel";
		/// <summary>
		/// The ampersand marks the following letter as the keyboard access key in Windows Forms
		/// button text.
		/// </summary>
		public static string BUT_TXT_OK_MNE = "&Ok";
		public static string BUT_TXT_CONTINUE = "Continue";

		/// <summary>
		/// Lock and unlock queue names come in matching pairs, one pair for projects and one for
		/// models.
		/// </summary>
		public static string PROJECT_LOCK_QUEUE = "PROJECT_LOCK_QUEUE";
		public static string PROJECT_UNLOCK_QUEUE = "PROJECT_UNLOCK_QUEUE";
		public static string MODEL_LOCK_QUEUE = "MODEL_LOCK_QUEUE";
		public static string MODEL_UNLOCK_QUEUE = "MODEL_UNLOCK_QUEUE";

		public const string CLI_COMMAND_NAME = "LButil";
		/// <summary>
		/// A relative path in a regular string, so each directory separator is written as an
		/// escaped double backslash.
		/// </summary>
		public const string LM_COMMAND_NAME = "..\\..\\License Manager\\Bin\\JalteZa.Licensing.Manager.exe";

		public static string GARRENIA_WEBSITE = "http://www.garrenia.com";

		/// <summary>
		/// Despite the _URL suffix, these help entries hold GUID-formatted identifiers rather than
		/// addresses, unlike TUTORIAL_URL.
		/// </summary>
		public static string ARCHITECTURAL_GUIDE_URL ="05d8d574-44ce-470e-8702-87af9f1f8cbd";
		public static string COMPONENT_DEVELOPERS_GUIDE_URL = "88dee233-c186-47c9-a083-d8500ad07779";
		public static string ADMINISTRATORS_GUIDE_URL = "df83064a-1ca9-4387-9b5a-1a8d516e9d37";
		
		public static string GETTING_STARTED_GUIDE = "09cbb8cc-0b6b-44ec-a532-71fb22e737fb";
		public static string TUTORIAL_URL = "http://www.garrenia.com/tutorials.htm";
		public static string USERS_MANUAL_URL = "b7c7f672-1fc9-4a51-830e-bf3d20c60171";
		
		public static string EXAMPLE_PROJECT_CATEGORY = "4323527c-2128-42f8-b13d-1714cc14e0af";

		/// <summary>
		/// A static readonly field built from GARRENIA_WEBSITE, which must be initialized before
		/// it.
		/// </summary>
		public static readonly string LICENSING_URL = GARRENIA_WEBSITE +  "/Ensemble/Modules/Default.aspx?ModuleName=Licenses";

		public const string SCHEDULE_EDITOR_FORM = "ScheduleTypeEditorForm";
		public const string SCHEDULE_EDITOR_USERCONTROL = "ScheduleDataTypeEditorUI";
	}
}
