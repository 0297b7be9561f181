using System;
using System.IO;
using System.Xml.Serialization;

namespace JalteZa.Framework
{
	/// <summary>
	/// Main JalteZa configuration class.  Used to find and locate the JalteZa installation directory, 
	/// library locations, user configuration directory, version information, etc.
	/// </summary>	
	public class JalteZaConfiguration
	{
		static JalteZaConfiguration defaultInstance;

		/// <summary>
		/// Default configuration instance.  This is equivalent to any other static property that gives you a reference to
		/// an object managed by a singleton.
		/// </summary>
		public static JalteZaConfiguration Default
		{
			// Read lazily on first access with no locking, so two threads using it at once may
			// both read the file.
			get
			{
				if (defaultInstance == null)
					defaultInstance = Read();

				return defaultInstance;
			}
		}

		/// <summary>
		/// These have no initializer and stay null unless the configuration file sets them.
		/// </summary>
		string
			aboutText,      // The about text to associate with the JalteZa libraries.  E.g. JalteZa Studio, Windows Composer, etc.
			major,          // The major numeric version (preceeds a .). Generally of the form 2007.
			minor,          // The minor numeric version (follows a .). Generally of the form 0001.
			revision,       // The revision number. Generally of the form 0004.
			buildnumber,    // The build number (distinct from the revision number).  Typically adjusted for every new software release.
			noLicenseAvailableMessage;  // The message to show if no license is available.

		/// <summary>
		/// Text that describes this particular configuration (i.e. the JalteZa deployment that these settings are appropriate for).
		/// For example: JalteZa Studio 2007.
		/// </summary>
		public string AboutText
		{
			get { return aboutText; }
			set { aboutText = value; }
		}

		/// <summary>
		/// The MajorVersion of the software that is using this configuration.
		/// </summary>
		public string MajorVersion
		{
			get { return major; }
			set { major = value; }
		}

		/// <summary>
		/// The MinorVersion of the software that is using this configuration.
		/// </summary>
		public string MinorVersion
		{
			get { return minor; }
			set { minor = value; }
		}

		/// <summary>
		/// The Revision number of the software that is using this configuration. 
		/// </summary>
		public string Revision
		{
			get { return revision; }
			set { revision = value; }
		}

		/// <summary>
		///The buildnumber of the software that is using this configuration.
		/// </summary>
		public string BuildNumber
		{
			get { return buildnumber; }
			set { buildnumber = value; }
		}

		/// <summary>
		/// Used by UserConfigurationPaths as the folder below the per-user application data folder.
		/// </summary>
		string userConfigurationPath = Path.Combine("GarreNia", "JalteZa 2007");

		/// <summary>
		///The path fragment that will be used by JalteZa.Framework when it is trying to find a configuration
		///directory for the local user. 
		/// </summary>
		/// <example>
		/// For Brareza Workflow this value will typically be set to <c>Brareza\Workflow</c>. 
		/// </example>
		public string UserConfigurationPath
		{
			get { return userConfigurationPath; }
			set { userConfigurationPath = value; }
		}

		string applicationTitle = "JalteZa (www.garrenia.example)";
		/// <summary>
		/// The title used for the application.  This is used on startup splash screens and within dialog boxes.
		/// </summary>
		public string ApplicationTitle
		{
			get { return applicationTitle; }
			set { applicationTitle = value; }
		}

		/// <summary>
		///  Title of help pane node that displays a link to the vendor's web site.
		/// </summary>
		public string HelpGoToTitle
		{
			get { return helpGoToTitle; }
			set { helpGoToTitle = value; }
		}

		/// <summary>
		///  Target of help pane node that displays a link to the vendor's web site.
		/// </summary>
		public string HelpGoToURL
		{
			get { return helpGoToURL; }
			set { helpGoToURL = value; }
		}

		/// <summary>
		/// Title of the help pane node that displays a link to tutorials.
		/// </summary>
		public string HelpTutorialsTitle
		{
			get { return helpTutorialsTitle; }
			set { helpTutorialsTitle = value; }
		}

		/// <summary>
		/// Target of the help pane node that displays a link to tutorials.
		/// </summary>
		public string HelpTutorialsURL
		{
			get { return helpTutorialsURL; }
			set { helpTutorialsURL = value; }
		}

		/// <summary>
		/// Title of the help pane node that displays a link to the first steps guide.
		/// </summary>
		public string HelpGettingStartedTitle
		{
			get { return helpGettingStartedTitle; }
			set { helpGettingStartedTitle = value; }
		}

		/// <summary>
		/// The guid identifier of the documentation file containing the first steps documentation.
		/// </summary>
		public string HelpGettingStartedGuide
		{
			get { return helpGettingStartedGuide; }
			set { helpGettingStartedGuide = value; }
		}

		/// <summary>
		/// Title of the help pane node that displays a link to the studio user manual.
		/// </summary>
		public string HelpUsersManualTitle
		{
			get { return helpUsersManualTitle; }
			set { helpUsersManualTitle = value; }
		}

		/// <summary>
		/// The guid identifier of the documentation file containing the studio user manual documentation.
		/// </summary>
		public string HelpUsersManualGuide
		{
			get { return helpUsersManualGuide; }
			set { helpUsersManualGuide = value; }
		}

		/// <summary>
		/// Gets or sets flag to show or hide Licensing menu item in the help menu.
		/// </summary>
		public bool HideLicensingMenu
		{
			get { return hideLicensingMenu; }
			set { hideLicensingMenu = value; }
		}

		string helpGoToTitle                = "Go to Alvovio.example";
		string helpGoToURL                  = "http://www.alvovio.example/business/";
		string helpTutorialsTitle           = "View Tutorials";
		string helpTutorialsURL             = "http://www.alvovio.example/community/workflow";
		string helpGettingStartedTitle      = "Getting Started With JalteZa";
		string helpGettingStartedGuide      = "09cbb8cc-0b6b-44ec-a532-71fb22e737fb";
		string helpUsersManualTitle         = "JalteZa Studio User Manual";
		string helpUsersManualGuide         = "b7c7f672-1fc9-4a51-830e-bf3d20c60171";
		bool hideLicensingMenu = false;

		/// <summary>
		/// The title of the documentation node in the help pane.
		/// </summary>
		public string HelpDocumentationTitle
		{
			get { return helpDocumentationTitle; }
			set { helpDocumentationTitle = value; }
		}
		string helpDocumentationTitle = "Brareza Workflow Support Documentation";

		/// <summary>
		/// The URL used to retrieve Workflow support documentation.
		/// </summary>
		public string HelpDocumentationUrl
		{
			get { return helpDocumentationUrl; }
			set { helpDocumentationUrl = value; }
		}
		string helpDocumentationUrl = "http://www.alvovio.example/business/support/overview.jsp?pid=56410";

		/// <summary>
		/// The URL used to access Workflow support.
		/// </summary>
		public string HelpContactSupportUrl
		{
			get { return helpContactSupportUrl; }
			set { helpContactSupportUrl = value; }
		}
		string helpContactSupportUrl = "http://www.alvovio.example/business/support/overview.jsp?pid=56410";

		/// <summary>
		/// The title of the Workflow support node in the help pane.
		/// </summary>
		public string HelpContactSupportTitle
		{
			get { return helpContactSupportTitle; }
			set { helpContactSupportTitle = value; }
		}
		string helpContactSupportTitle = "Contact Support";

		/// <summary>
		/// The URL used to run a process that will submit support email.
		/// </summary>
		public string SupportServiceUrl
		{
			get { return supportServiceUrl; }
			set { supportServiceUrl = value; }
		}
		string supportServiceUrl = "http://garrenia.example/InboundRequestandAssignment/SupportProcessService.asmx";

		/// <summary>
		/// Base url for DocMan documentation
		/// </summary>
		[XmlIgnore()]
		public string DocmanBaseUrl
		{
			get { return docmanBaseUrl; }
			// A null value is stored as is; any other value gets a trailing slash.
			set 
			{
				// make sure that the base name always ends in /
				if (value != null && !value.EndsWith("/"))
					value += "/";

				docmanBaseUrl = value; 
			}
		}
		string docmanBaseUrl = "http://garrenia.example/ensemble/";

		/// <summary>
		/// UserID of user that has access to view DocMan documentation
		/// </summary>
		[XmlIgnore()]
		public string DocmanUserId
		{
			get { return docmanUserId; }
			set { docmanUserId = value; }
		}
		string docmanUserId = "help@garrenia.example";

		/// <summary>
		/// Password of user that has access to view DocMan Documentation
		/// </summary>
		[XmlIgnore()]
		public string DocmanPassword
		{
			get { return docmanPassword; }
			set { docmanPassword = value; }
		}
		string docmanPassword = "<docman-password>";

		/// <summary>
		/// The message to display when attempting to open a component, but insufficient licensing is available.
		/// </summary>
		public string NoLicenseAvailableMessage
		{
			get { return noLicenseAvailableMessage; }
			set { noLicenseAvailableMessage = value; }
		}

		public JalteZaConfiguration()
		{
		}

		/// <summary>
		/// Deserializes the configuration from the file JalteZa.Framework.Configuration.xml.
		/// Called by <see cref="Default"/> on first use.
		/// </summary>
		static JalteZaConfiguration Read()
		{
			string configPath = Path.Combine(InstallationPaths.JalteZaLibPath, "JalteZa.Framework.Configuration.xml");
            // A missing file gives an instance holding only the field initializers.
            if (!File.Exists(configPath))
                return new JalteZaConfiguration();

			XmlSerializer serializer = new XmlSerializer(typeof(JalteZaConfiguration));

			try
			{
				using(Stream objectStream = File.OpenRead(configPath))
				{
					return (JalteZaConfiguration)serializer.Deserialize(objectStream);
				}
			}
			catch (Exception ex)
			{
				// A file that cannot be read or parsed is logged and then replaced by default
				// values, never rethrown.
				log.LogException(null, ex);
			}

			return new JalteZaConfiguration();
		}

		static readonly Log log = new Log("JalteZa.Framework.Configuration.JalteZa.Configuration");
	}
}
