/*
 * Holds the local machine's settings, edited in a property grid and saved as XML: log refresh
 * times and colors, feedback credentials, notifications, local options, beta flags and a list of
 * ServerRegistration entries. Attributes place each property on a page and in an order. Properties
 * marked XmlIgnore have companions: DebugColorValue carries the debug color as an ARGB integer,
 * XMLPasswordStore carries a server's password, and DefaultJalteZaServer is derived from each
 * server's IsDefault flag. Assigning JalteZaServers reruns validation, which reports duplicate
 * nicknames and addresses and forwards each server's own reasons. Lookup helpers return the
 * default server, servers with a given role, or a server by address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;


using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core
{
	/// <summary>
	/// Settings of the local machine, including the registered servers and the log display options.
	/// </summary>
	[Serializable()]
	
	[PropertyPageJoin("Log Settings", new string[]{"Refresh Time", "Log Colors", "Feedback"} )]
	[PropertyPageJoin("Local Machine Info", new string[]{"Servers", "Workflow Server", "Notifications", "Data Storage", "Process Manager Tasks", "Local Machine", "Beta Functionality"})]
	public class LocalMachineInfo :  AbstractValidationObject
	{
		private int _heartBeatRefreshTime = 5;
		private int _logRefreshTime = 2;
		private string _ensembleUsername = "bugs@feedback.example";
		private string _ensemblePassword = "<feedback-password>";
		private string _ensembleProjectName = "JalteZa 2006";
		private Color _debugColor = Color.White ;
		private Color _infoColor = Color.Gainsboro;
		private Color _warnColor = Color.Wheat;
		private Color _errorColor = Color.DarkSalmon;
		private Color _fatalColor = Color.Red;

		private string _feedbackSendFrom = "";

		private bool _useIntegratedAuthentication = true;
		private string _integratedAuthenticationURL = "http://localhost/ProcessManager/WindowsAuthentication.aspx";

		// Neither field has an initializer, so a fresh instance reports 0 seconds and a null
		// exchange name until they are set.
		private int secondsBetweenTaskChecks ;
		private string objectStorageDefaultExchangeName ;

		private bool onlyNotifyOnSpecificMessages = false ;
		// Starts as an empty array rather than null, so code can enumerate it before anything is
		// assigned.
		private LocalNotificationTypes[] notificationEvents = new LocalNotificationTypes[0];

		// A fresh instance holds one default-constructed registration, whose IsDefault starts
		// true, so DefaultJalteZaServer has a value before any server is configured.
		private ServerRegistration[] jalteZaServers = new ServerRegistration[]{new ServerRegistration()};

		private bool loginToEnsemble;
		
		private bool _hookPrintScreenToCaptureApplication;
        
        private bool _showOnlyPublicInformationInErrors;

		private bool _doNotProcessTimeoutsAndEscalations ;

        private string betaKey;
        private bool enableBetaFeatures;

		[PropertyIndex(1)]
		[Category("Data Storage")]
		public string ObjectStorageDefaultExchangeName
		{
			get{return objectStorageDefaultExchangeName;}
			set{objectStorageDefaultExchangeName = value;}
		}

		[PropertyIndex(2)]
		[Category("Process Manager Tasks")]
		public int SecondsBetweenTaskChecks
		{
			get{ return secondsBetweenTaskChecks ; }
			set{ secondsBetweenTaskChecks = value ; }
		}

		[PropertyIndex(4)]
		[Category("Notifications")]
		public bool OnlyNotifyOnSpecificMessages
		{
			get{ return onlyNotifyOnSpecificMessages ; }
			set{ onlyNotifyOnSpecificMessages = value ; }
		}

		[Category("Notifications") ]
		[PropertyIndex(3)]
		public LocalNotificationTypes[] NotificationEvents
		{
			get{ return notificationEvents ; }
			set{ notificationEvents = value ; }
		}

		[DisplayName("Login to Process Manager")]
		[Category("Servers")]
		[PropertyIndex(1)]
		public bool LoginToEnsemble
		{
			get{ return loginToEnsemble; }
			set{loginToEnsemble = value;}
		}
		

		[DisplayName("Servers")]
		[PropertyIndex(0)]
		[RefreshProperties(RefreshProperties.Repaint)]
		[Category("Servers")]
		public ServerRegistration[] JalteZaServers
		{
			get
			{
				return jalteZaServers;
			}
			set
			{
				jalteZaServers = value;
				// Validation runs on every assignment of the list, including the one made by
				// AddJalteZaServer, so duplicate names and addresses are reported as soon as the
				// list changes.
				IsValid(true);
			}
		}

		// Stores nothing of its own: the getter reads the IsDefault flags and the setter rewrites
		// them, so the choice is saved only through each server's IsDefault value.
		[PropertyIndex(1)]
		[TypeConverter(typeof(JalteZaServersTypeConverter))]
		[XmlIgnore]
		[DisplayName("Default Server")]
		[Category("Servers")]
		public ServerRegistration DefaultJalteZaServer
		{
			get
			{
				return GetDefaultServer();
			}
			set
			{
				// Nothing changes when value already equals the current default. Otherwise every
				// server's flag is rewritten to whether it equals value, so a value not in the
				// list clears all flags and the getter then throws.
				if(FindDefaultServer() == null || !value.Equals(FindDefaultServer()) )
				{
					foreach(ServerRegistration machine in JalteZaServers)
						machine.IsDefault = machine.Equals(value);
				}
			}
		}

		[Category("Local Machine")]
		[PropertyIndex(1)]
		public bool HookPrintScreenToCaptureApplication
		{
			get{return _hookPrintScreenToCaptureApplication;}
			set{_hookPrintScreenToCaptureApplication = value;}
		}

		[Category("Local Machine")]
		[PropertyIndex(2)]
        [Description("If this setting is enabled all private data in error messages (like file and code locations) will be hidden.")]
		public bool ShowOnlyPublicInformationInErrors
		{
			get{return _showOnlyPublicInformationInErrors;}
			set{_showOnlyPublicInformationInErrors = value;}
		}

		[Category("Local Machine")]
		[PropertyIndex(3)]
		public bool DoNotProcessTimeoutsAndEscalations
		{
			get{return _doNotProcessTimeoutsAndEscalations;}
			set{_doNotProcessTimeoutsAndEscalations = value;}
		}

		[Category("Local Machine")]
		[PropertyIndex(4)]
		public bool UseWindowsIntegratedAuthentication
		{
			get{return _useIntegratedAuthentication; }
			set{ _useIntegratedAuthentication = value;}
		}

		[Category("Local Machine")]
		[PropertyIndex(5)]
		public string IntegratedAuthenticationURL
		{
			get
            {
                // A null or empty stored value falls back to the same default as the field
                // initializer, so callers never get an empty address.
                if (!String.IsNullOrEmpty(_integratedAuthenticationURL))
                    return _integratedAuthenticationURL;
                else
                    return "http://localhost/ProcessManager/WindowsAuthentication.aspx";

            }
			set{ _integratedAuthenticationURL = value;}
		}


		[PropertyEditor(typeof(JalteZa.Core.ServerExtensionSetupFakeTypeEditor))]		
		[Category("Workflow Server")]
		[XmlIgnore]
		public string WorkflowServerConfiguration
		{
			//This is a FAKE, property.  IF you notice that this property isn't being initialized - don't worry it never should be.
			get
			{
				// A fixed placeholder text; the property has no setter and no field, and the
				// property editor attribute is what gives it its button.
				return "WorkflowServerConfiguration";
			}
		}


		
		[Category("Refresh Time")]
		[PropertyIndex(7)]
		public int LogRefreshTime
		{
			get{ return _logRefreshTime; }
			set{ _logRefreshTime = value; }
		}


		[PropertyIndex(6)]
		[DisplayName("Heartbeat Refresh Time")]
		[Category("Refresh Time")]
		public int HeartBeatRefreshTime
		{
			get{ return _heartBeatRefreshTime;}
			set{ _heartBeatRefreshTime = value; }
		}




		[DisplayName("Process Manager User Name")]
		[PropertyIndex(8)]
		[Browsable(false)]
		[Category("Feedback")]
		public string EnsembleUsername
		{
			get{ return _ensembleUsername;}
			set{ _ensembleUsername = value; }
		}

		[PropertyEditor(typeof(PasswordEditor))]
		[DisplayName("Process Manager Password")]
		[PropertyIndex(9)]
		[Browsable(false)]
		[Category("Feedback")]
		public string EnsemblePassword
		{
			get{ return _ensemblePassword; }
			set{_ensemblePassword = value; }
		}
		
		[PropertyIndex(10)]
		[Browsable(false)]
		[Category("Feedback")]
		public string ProjectName
		{
			get { return _ensembleProjectName; }
			set{ _ensembleProjectName = value; }
		}

		[Category("Log Colors")]
		[XmlIgnore]
		[PropertyIndex(11)]
		public System.Drawing.Color DebugColor
		{
			get{ return _debugColor;}
			set{ _debugColor = value; }
		}

		[Browsable(false)]
		public int DebugColorValue
		{
			// ToArgb packs alpha, red, green and blue into one int, so opaque red becomes
			// 0xFFFF0000, stored as -65536, and FromArgb rebuilds a color with those same
			// channels.
			get{return DebugColor.ToArgb();}
			set{DebugColor = System.Drawing.Color.FromArgb(value);}
		}
		
		[Category("Log Colors")]
		[PropertyIndex(12)]
		public System.Drawing.Color InfoColor
		{
			get{ return _infoColor; }
			set{ _infoColor = value; }
		}

		[Browsable(false)]
		public int InfoColorValue
		{
			// Same ARGB round trip as DebugColorValue, applied to InfoColor; the Warn, Error and
			// Fatal companions below follow the same pattern.
			get {return InfoColor.ToArgb(); }
			set {InfoColor = System.Drawing.Color.FromArgb(value); }		
		}
		

		[PropertyIndex(13)]
		[Category("Log Colors")]
		public System.Drawing.Color WarnColor
		{
			get { return _warnColor; }
			set { _warnColor = value; }
		}

		[Browsable(false)]
		public int WarnColorValue
		{
			get {return WarnColor.ToArgb(); }
			set {WarnColor = System.Drawing.Color.FromArgb(value); }		
		}
		

		[PropertyIndex(14)]
		[Category("Log Colors")]
		public System.Drawing.Color ErrorColor
		{
			get { return _errorColor; }
			set { _errorColor = value; }
		}

		[Browsable(false)]
		public int ErrorColorValue
		{
			get {return ErrorColor.ToArgb(); }
			set {ErrorColor = System.Drawing.Color.FromArgb(value); }		
		}

		[PropertyIndex(15)]
		[Category("Log Colors")]
		public System.Drawing.Color FatalColor
		{
			get { return _fatalColor;}
			set { _fatalColor = value; }
		}

		[Browsable(false)]
		public int FatalColorValue
		{
			get {return FatalColor.ToArgb(); }
			set {FatalColor = System.Drawing.Color.FromArgb(value); }		
		}

		[Browsable(false)]
		public string FeedbackSendFrom
		{
			get { return _feedbackSendFrom; }
			set { _feedbackSendFrom = value; }
		}


        #region Validation Rules

        // Adds one reason per duplicated nickname, one per duplicated IP address, and each
        // server's own reasons, all against the JalteZaServers property.
        protected override InvalidReason[] RunValidation()
		{
			InvalidReasonsList il = new InvalidReasonsList();


			// nicknames holds names seen once and duplicates holds names already reported, so the
			// list A, B, A, A produces a single reason for A.
			List<string> nicknames = new List<string>();
			List<string> duplicates = new List<string>();
			foreach(ServerRegistration server in JalteZaServers)
			{

				if(nicknames.Contains(server.NickName))
				{
					if(!duplicates.Contains(server.NickName))
					{
						// A repeated nickname is reported at BreakLevel.NoBreaking, while a
						// repeated address below uses BreakLevel.OnlyMajor.
						il.Add(new InvalidReason(this,"More than one server have the nick name: " + server.NickName,BreakLevel.NoBreaking,new string[]{"JalteZaServers"}));
						duplicates.Add(server.NickName);
					}
				}
				else
					nicknames.Add(server.NickName);
			}


			//check whether all server IP addresses are unique
				List<string> ipaddresses = new List<string>();
			// The duplicates list is reset so that a nickname reported above does not suppress the
			// report of an address with the same text.
			duplicates = new List<string>();
				foreach(ServerRegistration server in JalteZaServers)
				{
					// IpAddress strips any ":port" part before the comparison, so "host:80" and
					// "host:8080" count as the same address.
					if(ipaddresses.Contains(server.IpAddress))
					{
						if(!duplicates.Contains(server.IpAddress))
						{
							il.Add(new InvalidReason(this, "More than one server have the IP address: " + server.IpAddress, BreakLevel.OnlyMajor, new string[]{"JalteZaServers"}));
							duplicates.Add(server.IpAddress);
						}
					}
					else
						ipaddresses.Add(server.IpAddress);
				}

			// Each server reason is rebuilt with the server as its source, its text prefixed with
			// the server's ToString, its details and level kept, and tied to the JalteZaServers
			// property; GetInvalidReasons(true) is checked for null before the parameterless call
			// is enumerated.
			foreach(ServerRegistration server in JalteZaServers)
			{
				//Loop through each server and add any reasons that it isn't vaild.
				if(server.GetInvalidReasons(true) != null)
					foreach(InvalidReason reason in server.GetInvalidReasons())
						il.Add(new InvalidReason(server,String.Format("{0} not valid: {1}", server.ToString(), reason.Reason) ,reason.Details,reason.Level,new string[]{"JalteZaServers"}));

			}



			// Reasons come out in the order they were added: nicknames, then addresses, then each
			// server's own.
			return il.GetInvalidReasons();
		}

        #endregion

        #region Utilities
        // Throws instead of returning null when no server is flagged, so reading
        // DefaultJalteZaServer throws in that state too.
        public ServerRegistration GetDefaultServer()
		{
			ServerRegistration server = FindDefaultServer();
			if( server != null )
				return server;

			throw new Exception("no default server found");
		}

		// Returns the first flagged server in array order, so if several are flagged, for example
		// after adding a fresh registration whose IsDefault starts true, the earlier one wins.
		private ServerRegistration FindDefaultServer()
		{
			foreach(ServerRegistration server in jalteZaServers)
				if( server.IsDefault )
					return server;

			return null;
		}


		// Prefers the default server when it has the JalteZa_Ensemble role; otherwise falls back
		// to the first server with that role in array order, and throws when none has it.
		public ServerRegistration GetDefaultEnsembleServer()
		{
			ServerRegistration defaultServer = FindDefaultServer();
			if(defaultServer != null && defaultServer.HasServerRole(JalteZaServerType.JalteZa_Ensemble))
				return defaultServer;
			else
			{
				ServerRegistration[] ensembleServers = GetJalteZaServers(JalteZaServerType.JalteZa_Ensemble);
				// GetJalteZaServers returns an empty array rather than null, so the length test is
				// what decides between returning and throwing.
				if(ensembleServers!= null && ensembleServers.Length > 0)
					return ensembleServers[0];
				else
					throw new Exception("No Process Manager server found.  Please make sure there is a registration of a server with a Process Manager role in the local machine setup");
			}
		}

		// Exact, case-sensitive string match against the address with any ":port" suffix removed;
		// throws when absent. JalteZaServerExists is the non-throwing check.
		public ServerRegistration GetJalteZaServer(string ipAddress)
		{
			foreach(ServerRegistration server in JalteZaServers)
				if(server.IpAddress == ipAddress)
					return server;

			throw new Exception(String.Format("Server with IP {0} was not found", ipAddress));

		}

		public void AddJalteZaServer(ServerRegistration server)
		{
			// Works on a copy and assigns a new array through the property, so validation reruns
			// even when the server was already present and nothing was added. Contains uses Equals
			// to detect that case.
			List<ServerRegistration> servers = new List<ServerRegistration>(JalteZaServers);

			if(!servers.Contains(server))
			{
				servers.Add(server);
			}

			JalteZaServers = servers.ToArray();
		}

		// Uses the same exact address match as GetJalteZaServer but returns false instead of
		// throwing.
		public bool JalteZaServerExists(string ipAddress)
		{
			foreach(ServerRegistration server in JalteZaServers)
				if(server.IpAddress == ipAddress)
					return true;

			return false;
		}


		/// <summary>
		/// Get all servers in this installation with a specific server role.
		/// </summary>
		/// <param name="type"></param>
		/// <returns></returns>
		public ServerRegistration[] GetJalteZaServers(JalteZaServerType type)
		{
			// Keeps array order and returns an empty array when no server has the role.
			List<ServerRegistration> servers = new List<ServerRegistration>();

			foreach(ServerRegistration machine in JalteZaServers)
				if(machine.HasServerRole(type))
					servers.Add(machine);

			return servers.ToArray();
		}

        #endregion

        #region "Beta Settings"
        // EnableBetaFeaturesPropertyEditor edits this flag, and the RefreshEditors attribute names
        // BetaKey, the read-only key shown beside it.
        [PropertyEditor(typeof(EnableBetaFeaturesPropertyEditor))]
        [Category("Beta Functionality")]
        [RefreshEditors(new string[] { "BetaKey" })]
        [PropertyIndex(0)]
        public bool EnableBetaFeatures
        {
            get { return enableBetaFeatures; }
            set { enableBetaFeatures = value; }
        }

        [Category("Beta Functionality")]
        [ReadOnly(true)]
        [PropertyIndex(1)]
        public string BetaKey
        {
            get { return betaKey; }
            set { betaKey = value; }
        }
        #endregion
    }

    #region class ServerRegistration

    /// <summary>
	/// Used to set up the Servers that this local machine can connect to...
	/// organized by server machine
	/// </summary>
	[Serializable()]
	
	[PropertyPageJoin("Server", new string[]{"Server Details", "Process Manager",  "Server Extentions"} )]

	public  class ServerRegistration : AbstractValidationObject
	{
		#region Utilities

		// serverType is never null: the initializer sets one role and the ServerRole setter always
		// stores an array, empty for null or empty input.
		public bool HasServerRole(JalteZaServerType desiredrole)
		{
			foreach(JalteZaServerType type in serverType)
				if(type == desiredrole)
				{
					return true;
				}
			return false;
		}

		// Goes through the ServerRole setter, so a DocumentWorkflowTarget role added without
		// JalteZa_Ensemble is dropped again.
		public void AddServerRole(JalteZaServerType newrole)
		{
			List<JalteZaServerType> roles = new List<JalteZaServerType>(ServerRole);

			// A role already present causes no assignment, so the setter's filtering does not run
			// again.
			if(!roles.Contains(newrole))
			{
				roles.Add(newrole);

				ServerRole = roles.ToArray();
			}
		}


		public string GetEnsembleURL()
		{
			// With HTTP the address is scheme, host, colon, port, then relative path; with HTTPS
			// the port is left out. Arguments are evaluated left to right, so reading IpAddress
			// first splits a stored "host:port" and updates the port before EnsemblePortNumber is
			// read.
			if(!useHTTPs)
			{
				return string.Format("http://{0}:{1}{2}", IpAddress, EnsemblePortNumber, EnsembleRelativePath);
			}
			else
			{
				return string.Format("https://{0}{1}", IpAddress, EnsembleRelativePath);
			}
		}



		public string GetDeploymentEnsembleURL()
		{
			
			// DeploymentRootURL drops trailing slashes and EnsembleRelativePath adds a leading
			// one, so the two parts join with exactly one slash, for example a root ending in "/"
			// plus "pm" gives root + "/pm".
			return DeploymentRootURL + EnsembleRelativePath;

			

		}


		#endregion



		#region Properties
		private string nickName = "(local)";
		private string groupName = "(local)";
		private string ipAddress = "127.0.0.1";
		private string ensembleRelativePath = "/ProcessManager";
		private int jaltezaServerPortNumber = 11434;
		private string ensembleUserID = "admin@server.example";
		private string ensemblePassword = "admin";
		private string deploymentRootURL = "http://localhost/";
		// Every new registration starts flagged as default until the DefaultJalteZaServer setter
		// rewrites the flags.
		private bool isDefault = true;
		private bool storePassword = true;
		private int ensemblePortNumber = 80;
		private bool useHTTPs = false;

		// New registrations start with the DeploymentTarget role only.
		private JalteZaServerType[] serverType = new JalteZaServerType[]{JalteZaServerType.DeploymentTarget};



		[StringNotEmptyRule()]
		[Category("Server Details")]
		[PropertyIndex(3)]
		public string IpAddress
		{
			get
			{
				// Reading the address also normalizes it: a stored "host:8080" becomes "host" and
				// the port field becomes 8080. Only the first two colon-separated parts are used.
				if(ipAddress.Contains(":"))
				{
					string[] ipPort = ipAddress.Split(new char[]{':'});
					ipAddress = ipPort[0];
					int.TryParse(ipPort[1], out ensemblePortNumber);
				}

				return ipAddress;
			}
			// Stores the raw value; any ":port" part is split off on the next read of the getter.
			set{ipAddress = value;}
		}

		#region Deplyoment Testing Property
		[Category("Server Details")]
		public string DeploymentRootURL
		{
			get
			{
				// TrimEnd removes every trailing slash, so "root//" is returned as "root".
				if(deploymentRootURL.EndsWith("/"))
					return deploymentRootURL.TrimEnd(new char[]{'/'});
				else
					return deploymentRootURL;

			}
			set
			{
				deploymentRootURL = value;
			}
		}
		#endregion



		[Category("Process Manager")]
		[DisplayName("Port Number")]
		[PropertyIndex(6)]
		public int EnsemblePortNumber
		{
			get{return ensemblePortNumber;}
			set{ensemblePortNumber = value;}
		}

		[Category("Process Manager")]
		public bool UseHTTPS
		{
			get{return useHTTPs;}
			set{useHTTPs = value;}
		}

		[PropertyIndex(5)]
		[DisplayName("Relative Path")]
		[Category("Process Manager")]
		public string EnsembleRelativePath
		{
			get
			{
				// A path stored without a leading slash gains one on reading, so "pm" is returned
				// as "/pm"; the stored value is not changed.
				if(ensembleRelativePath.StartsWith("/"))
					return ensembleRelativePath;
				else
					return "/" + ensembleRelativePath;
			}
			set
			{
				ensembleRelativePath = value;
			}
		}

		[PropertyIndex(10)]
		[Category("Server Extentions")]
		[DisplayName("Server Port Number")]
		public int JaltezaServerPortNumber
		{
			get{ return jaltezaServerPortNumber; }
			set{ jaltezaServerPortNumber = value; }
		}

		
		[Category("Process Manager")]
		[DisplayName("User ID")]
		[PropertyIndex(7)]
		public string EnsembleUserID
		{
			get{ return ensembleUserID;}
			set { ensembleUserID = value;}
		}


		[Category("Process Manager")]
		[DisplayName("Password")]
		[PropertyEditor(typeof(PasswordEditor))]
		[XmlIgnore]
		[PropertyIndex(8)]
		public string EnsemblePassword
		{
			get{return ensemblePassword;}
			set 
			{ 
				ensemblePassword = value;
			}
		}

		[Browsable(false)]
		public string XMLPasswordStore
		{
			get
			{
				// This is the serialized form of the password, since EnsemblePassword is
				// XmlIgnore; with StorePassword false the getter returns null so no password is
				// written.
				return storePassword ? ensemblePassword : null;
			}
			set
			{
				// The setter stores whatever is read back regardless of StorePassword.
				ensemblePassword = value;
			}
		}




		[Category("Server Details")]
		[Browsable(false)]
		public bool IsDefault
		{
			get{ return isDefault;}
			set
			{
				isDefault = value;
			}
		}

		[Category("Server Extentions")]
		[PropertyIndex(11)]
		public JalteZaServerType[] ServerRole
		{
			get{ return serverType; }
			set 
			{ 
				// Null or empty input stores an empty array. For example, DeploymentTarget with
				// DocumentWorkflowTarget is stored as DeploymentTarget alone.
				List<JalteZaServerType> roles = new List<JalteZaServerType>();
				if(value != null && value.Length>0)
					roles.AddRange(value);

				// DocumentWorkflowTarget is only kept alongside JalteZa_Ensemble. Without it, that
				// role is removed before storing.
				if(!roles.Contains(JalteZaServerType.JalteZa_Ensemble))
					if(roles.Contains(JalteZaServerType.DocumentWorkflowTarget))
						roles.Remove(JalteZaServerType.DocumentWorkflowTarget);
				
				serverType = roles.ToArray();
			}
		}

	

		#region Meta Data

		[PropertyIndex(1)]
		[StringNotEmptyRule()]
		[Category("Server Details")]
		public string NickName
		{
			get{ return nickName;}
			set{nickName = value;}
		}

		/// <summary>
		/// This allows multiple entries on the list to go together.
		/// </summary>
		[Category("Server Details")]
		[PropertyIndex(2)]
		public string GroupName
		{
			get{ return groupName;}
			set{groupName = value;}
		}



		[PropertyIndex(9)]
		[Category("Process Manager")]
		public bool StorePassword
		{
			get{return storePassword;}
			set{storePassword = value;}
		}
		#endregion

		#endregion Properties

		#region Overrides
		public override string ToString()
		{
			// Falls back to the raw ipAddress field, which still holds any ":port" part until
			// IpAddress has been read.
			return "server: " + (nickName  != null && nickName.Length > 0 ? nickName : ipAddress);
		}
		#endregion



        protected override InvalidReason[] RunValidation()
        {
            // Adds no reasons of its own, so LocalMachineInfo's forwarding loop only relays
            // reasons the base class produces for a server.
            return InvalidReason.EmptyInvalidReasons;
        }
    }
    #endregion
}
