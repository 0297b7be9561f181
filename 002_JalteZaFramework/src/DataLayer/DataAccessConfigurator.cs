/*
 * Reads the DataAccessConfiguration section of the application configuration and keeps the results
 * in static state shared by the whole process. Create first turns each ConnectionInstance child
 * node into a ConnectionInstance registered by name and removes those nodes. It then reads the
 * remaining key/value settings for provider, timeout, admin login, replication folder,
 * name-conversion path and default instance. Other code reads these through the static members,
 * and BuildConnectionInstance hands out instances as a requested ConnectionInstance subclass.
 * Until Create has run, the static values hold their field defaults.
 */
using System;
using System.Configuration;
using System.Xml;
using System.IO;
using JalteZa.Framework.Translation;
using System.Collections.Specialized;
using System.Reflection;
using System.Collections.Generic;
using System.Linq;

namespace JalteZa.Framework.DataLayer
{
	public sealed class DataAccessConfigurator : IConfigurationSectionHandler
	{
		private static string dataProvider = string.Empty;
		/// <summary>
		/// Zero until Create runs; Create then sets it from the Timeout setting, or to 30.
		/// </summary>
		private static int databaseTimeout = 0;

		internal const string CONNECTION_STRING				= "ConnectionString"    ;
        internal const string OLAP_CONNECTION_STRING	    = "OLAPConnectionString";
		internal const string CONNECTION_STRING_DEFAULT		= ""                    ;
		internal const string ADMIN_USER_LOGIN				= "LoginAdminUser"      ;
		internal const string ADMIN_USER_PASSWORD			= "LoginAdminPassword"  ;
		internal const string DATA_PROVIDER					= "DataProvider"		;
		internal const string DATA_PROVIDER_DEFAULT			= "JalteZa.Framework.DataLayer.SqlServer.SqlServerDAL, JalteZa.Framework"			;
		internal const string DATABASE_TIMEOUT				= "Timeout"             ;
		internal const string DATABASE_TIMEOUT_DEFAULT		= "30"                  ;
		internal const int DATABASE_TIMEOUT_DEFAULT_INT		= 30                    ;
		internal const string DBNAMES_CONVERSION_PATH		= "DBNamesConversionPath";
		internal const string DBNAMES_CONVERSION_PATH_DEFAULT = "";

		internal const string DISPLAY_NAME                  = "DisplayName";
        internal const string CONTEXT_TYPE                  = "Type";
        internal const string REPLICATION_FILE_LOCATION     = "ReplicationFileLocation";

		/// <summary>
		/// Key of the setting that names the instance, which must exist once loading finishes.
		/// </summary>
		private const string Default_Instance		    = "DefaultConnectionInstance";

		private static string _DBNamesConversionFilePath;

		private static string adminLogin   = null;
		private static string adminPassword = null;
		private static string adminSessionID = null;
		private static string defaultReplicationFolder;

        private static string defaultInstance;

		#region Properties

		public static string DataProvider 
		{
			get { return dataProvider; }
		}

		public static string DbNamesConversionFilePath
		{
			get { return _DBNamesConversionFilePath; }
			set { _DBNamesConversionFilePath = value; }
		}

		public static int DatabaseTimeout 
		{
			get { return databaseTimeout; }
		}

		public static string AdminLogin
		{
			get { return adminLogin; }
			set { adminLogin = value; }
		}

		public static string AdminPassword
		{
			get { return adminPassword; }
			set { adminPassword = value; }
		}
		public static string AdminSessionID
		{
			get { return adminSessionID; }
			set { adminSessionID = value; }
		}

		public static string DefaultReplicationFolder
		{
			get { return DataAccessConfigurator.defaultReplicationFolder; }
			set { DataAccessConfigurator.defaultReplicationFolder = value; }
		}

        public static string DefaultInstanceName
        {
            get { return DataAccessConfigurator.defaultInstance; }
        }

		#endregion Properties

        /// <summary>
        /// Shared registry keyed by instance name using the dictionary's default case-sensitive
        /// comparison; a later entry with the same name replaces the earlier one.
        /// </summary>
        private static readonly Dictionary<string, IConnectionContext> hashInstances = new Dictionary<string, IConnectionContext>();

        /// <summary>
        /// Returns a snapshot array whose order is not specified.
        /// </summary>
        public static IConnectionContext[] ConnectionInstances
        {
            get
            {
                return new List<IConnectionContext>(hashInstances.Values).ToArray();
            }
        }
        /// <summary>
        /// An unknown name returns null; a null name makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public static IConnectionContext GetConnectionInstance(string name)
        {
            if (hashInstances.ContainsKey(name)) return hashInstances[name];
            return null;
        }

        public static void AddConnectionContext(IConnectionContext context)
        {
            if (context == null) throw new ArgumentNullException("context");

            hashInstances[context.Name] = context;
        }

        /// <summary>
        /// Returns null for an unknown name, because BuildConnectionInstance returns default(T) for
        /// a null context.
        /// </summary>
        public static T GetConnectionInstance<T>(string name)
            where T : ConnectionInstance
        {
            IConnectionContext context = GetConnectionInstance(name);

            return BuildConnectionInstance<T>(context);
        }

        public static T[] GetAllConnectionInstances<T>()
            where T : ConnectionInstance
        {
            return ConnectionInstances.Select(ci => BuildConnectionInstance<T>(ci)).ToArray();
        }
        /// <summary>
        /// When the registered object already is a T, that same object is returned, so changes to
        /// it show in the registry. Otherwise a new T gets the five core properties copied, and T
        /// needs a public parameterless constructor for Activator.CreateInstance.
        /// </summary>
        internal static T BuildConnectionInstance<T>(IConnectionContext context)
            where T : ConnectionInstance
        {
            if (context == null)
            {
                return default(T);
            }
            if (context is T)
            {
                return (T)context;
            }

            T copy = (T)Activator.CreateInstance(typeof(T));
            copy.Name = context.Name;
            copy.ConnectionString = context.ConnectionString;
            copy.DisplayName = context.DisplayName;
            copy.DataProvider = context.DataProvider;
            copy.ContextType = context.ContextType;

            // Custom values are copied only from a ConnectionInstance source, and the setter
            // builds the copy its own dictionary; any other IConnectionContext leaves the copy's
            // set empty.
            if (context is ConnectionInstance)
            {
                copy.CustomValues = ((ConnectionInstance)context).CustomValues;
            }

            return copy;
        }


		#region Private Methods

		/// <summary>
		/// A missing key gives the default; a null settings collection makes the indexer throw,
		/// which is caught and also gives the default.
		/// </summary>
		private static string ReadSection( NameValueCollection settings, string key, string defaultValue ) 
		{
			try 
			{
				object obj = settings[key];
				return (obj==null ? defaultValue : (string) obj);
			}
			catch 
			{
				return defaultValue;
			}
		}
		#endregion Private Methods
        #region IConfigurationSectionHandler Members

		object IConfigurationSectionHandler.Create(object parent, object configContext, XmlNode section)
		{
            try
            {
                if (section.HasChildNodes)
                {
                    List<XmlNode> nodesToWorkWith = new List<XmlNode>();

                    foreach (XmlNode node in section.ChildNodes)
                    {
                        // Only children named exactly ConnectionInstance are taken, and
                        // NameValueSectionHandler reads each one's entries into a key/value
                        // collection.
                        if (node.Name == "ConnectionInstance")
                        {
                            NameValueSectionHandler n = new NameValueSectionHandler();
                            NameValueCollection instanceSettings = (NameValueCollection)n.Create(null, null, node);

                            ConnectionContextType type = ConnectionContextType.Standard;

                            // An unknown or missing Type value leaves the context as Standard; a
                            // defined name is found and parsed ignoring case.
                            if (Enum.GetNames(typeof(ConnectionContextType)).Contains(instanceSettings[CONTEXT_TYPE] ?? "", StringComparer.OrdinalIgnoreCase))
                                type = (ConnectionContextType)Enum.Parse(typeof(ConnectionContextType), instanceSettings[CONTEXT_TYPE], true);

                            // The whole collection is also passed in as custom values, so Name,
                            // ConnectionString and the other entries can be read through
                            // GetCustomValue as well.
                            ConnectionInstance context = new ConnectionInstance(
                                instanceSettings["Name"],
                                instanceSettings[CONNECTION_STRING],
                                instanceSettings[DISPLAY_NAME],
                                instanceSettings[DATA_PROVIDER],
                                type,
                                instanceSettings
                                );

                            nodesToWorkWith.Add(node);

                            // Replaces any instance registered earlier under the same name,
                            // including one added by AddConnectionContext.
                            hashInstances[context.Name] = context;
                        }
                    }
                    // Nodes are removed after the loop so the ChildNodes enumeration is not
                    // disturbed while it runs. Removing them leaves only plain settings for the
                    // NameValueSectionHandler call below.
                    foreach (XmlNode node in nodesToWorkWith)
                    {
                        section.RemoveChild(node);
                    }

                }


            }
            catch (Exception exc)
            {
                // Any failure while parsing instances is logged and rethrown wrapped, which stops
                // the section from loading.
                Global.LogError(this, exc, "Error parsing connection Instances.");
                throw new Exception(Translate.This("Error parsing connection Instances."), exc);
            }


			NameValueCollection settings;
			try 
			{
				NameValueSectionHandler namevalue = new NameValueSectionHandler();
				settings = (NameValueCollection) namevalue.Create(parent, configContext, section);
			}
			catch 
			{
				// If the remaining settings cannot be read, settings stays null, and ReadSection
				// then returns every default.
				settings = null;
			}

			adminLogin      = ReadSection(settings, ADMIN_USER_LOGIN, CONNECTION_STRING_DEFAULT);
			adminPassword   = ReadSection(settings, ADMIN_USER_PASSWORD, CONNECTION_STRING_DEFAULT);
			defaultReplicationFolder = ReadSection(settings, REPLICATION_FILE_LOCATION, CONNECTION_STRING_DEFAULT);
			
			dataProvider				= ReadSection(settings, DATA_PROVIDER, DATA_PROVIDER_DEFAULT);
			DataAccessConfigurator.DbNamesConversionFilePath	= ReadSection(settings, DBNAMES_CONVERSION_PATH, DBNAMES_CONVERSION_PATH_DEFAULT);

			try 
			{
				// A non-numeric Timeout such as 'abc' falls back to 30; a numeric string is used
				// as parsed.
				databaseTimeout				= int.Parse(ReadSection(settings, DATABASE_TIMEOUT, DATABASE_TIMEOUT_DEFAULT));
			}
			catch 
			{
				databaseTimeout				= DATABASE_TIMEOUT_DEFAULT_INT;
			}

            // If no registered instance has the configured default name, loading fails with a
            // logged exception.
            defaultInstance = ReadSection(settings, Default_Instance, "");
            if (DataAccessConfigurator.GetConnectionInstance(DataAccessConfigurator.DefaultInstanceName) == null)
            {
                string msg = string.Format( Translate.This("Please adjust <DataAccessConfiguration> section of web.config file. Default section '{0}' was not found."), DataAccessConfigurator.DefaultInstanceName);
                Global.LogError(this, new Exception(msg), msg);
                throw new Exception(msg);
            }

            // The configuration system returns this collection to callers of the section;
            // connection instances are reachable only through the static members.
            return settings;
		}
        #endregion
    }
}
