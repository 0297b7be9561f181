using JalteZa.Core;
using JalteZa.Core.Data.DataTypes;
using JalteZa.Core.Messaging;
using JalteZa.Core.Messaging.utilities;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System;
using System.Windows.Forms;

namespace JalteZa.Core.Messaging.Remoting
{
    /// <summary>
    /// This class exposes api that allow inbound messaging and external 
    /// message management.
    /// </summary>
    public class MessagingServerAccessor
    {
        /// <summary>
        /// Process-wide flag set by the first StartServer call, so the remoting registration and
        /// the error listener are set up only once per AppDomain.
        /// </summary>
        private static bool started = false;
        /// <summary>
        /// Cached proxy returned by GetLocalServer. It stays null until the first call and is then
        /// reused for every later call.
        /// </summary>
        private static MessagingServer localServer;

        /// <summary>
        /// Registers the JalteZaServer remoting type that exposes remote 
        /// messaging functionality.
        /// </summary>
        public static void StartServer()
        {
            // A second call does nothing, including the SetupConfig step at the end.
            if (!started)
            {
                // Singleton mode means every remote caller reaches one shared MessagingServer
                // instance, published under Constants.MESSAGING_NAME. GetServer builds its URLs
                // with the same name.
                System.Runtime.Remoting.RemotingConfiguration.RegisterWellKnownServiceType(typeof(MessagingServer), Constants.MESSAGING_NAME, System.Runtime.Remoting.WellKnownObjectMode.Singleton);
                // The flag is set right after registration, before the listener and configuration
                // steps run, so a failure in those steps is not retried by a later StartServer
                // call.
                started = true;

                // Whenever the server is started, start a new messaging listener for error passing.
                MessageExchangeListenerRegistration.RegisterListener("push errors onto queue errors",
                     MessagingServer.Q_LoggingSink,
                     MessagingServer.Q_Notifications,
                     new ExchangeAttributeQuery[] { new ExchangeAttributeQuery("LogLevel", "Error", MessageQueryAttributeQueryType.EqualsWithoutCase),
                     new ExchangeAttributeQuery("LogLevel", "Fatal", MessageQueryAttributeQueryType.EqualsWithoutCase)  },
                     MessageQueryType.Any);

                // SetupConfig defines the LoggingSink (a 10 second time-based cache) and
                // Notifications (a 30 second time-based cache) exchanges that the listener above
                // reads from and writes to. A LogLevel cannot equal both "Error" and "Fatal", so
                // the listener relies on MessageQueryType.Any to accept either value, compared
                // without regard to case.
                SetupConfig();
            }
        }



        /// <summary>
        /// Copies jalteza configuration from the application base directory 
        /// to the current machine repository.
        /// </summary>
        public static void SetupConfig()
        {
            // Guard that keeps the method from running twice. If a configuration named "LB MQ
            // Config Core" is already registered with the factory, the method returns before any
            // work is done. Entries with a null name are skipped rather than compared, which
            // avoids a null dereference.
            foreach (var ec in MessageExchangeFactory.Configurations)
            {
                // The name checked here must stay equal to the name assigned a few lines below, or
                // the guard will never match and every call will rebuild and rewrite the stored
                // configurations.
                if (ec.ConfigurationName != null && ec.ConfigurationName.Equals("LB MQ Config Core"))
                {
                    return;
                }
            }
            // The bootstrap configuration holds only the file-backed configuration queue. It has
            // to be registered before GetExchange can resolve Q_ConfigurationQueueName.
            var config = new ExchangeConfiguration();
            config.ConfigurationName = "LB MQ Config Core";

            var serverName = "LBQ_Server_Core";
            // The path is relative to the application base directory and climbs one level. For a
            // base of "C:\App\bin\", it gives "C:\App\bin\..\Data\MQConfig", which resolves to
            // C:\App\Data\MQConfig. The file storages and the log folder below use the same
            // pattern.
            var filepath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Data", "MQConfig");

            FileExchangeConfiguration fileconfig = new FileExchangeConfiguration(MessagingServer.Q_ConfigurationQueueName,
                false, true, KeyGenerationStrategy.Guid, filepath);

            config.AddExchangeConfiguration(fileconfig);
            MessageExchangeFactory.AddConfiguration(config);

            // d is the configuration store. The server configuration and the local defaults are
            // read from it, updated and written back to it, and the loop at the end lists its
            // entries.
            var d = MessageExchangeFactory.GetExchange(MessagingServer.Q_ConfigurationQueueName);

            //Enter the config name for the top level configuration.
            var serverConfig = new ExchangeConfiguration();
            // These three values only apply when no stored copy exists. When one is found, the
            // stored payload replaces this object entirely, including its type, name and
            // evaluation order.
            serverConfig.ConfigurationType = ConfigurationType.Server;
            serverConfig.ConfigurationName = serverName;
            serverConfig.EvaluationOrder = 4;
            // A stored copy keeps any entries that were edited or added earlier. Every block below
            // adds an entry only if its name is missing, so existing entries keep their settings
            // except where a block corrects or removes them explicitly.
            if (d.Get(serverName) != null)
            {
                Message msg = d.Get(serverName);
                serverConfig = (ExchangeConfiguration)msg.PayLoad;
            }

            // Names ending in "-" are used as bases with suffixes appended in later targets. For
            // example, the reporting alias delivers to "LocalFileStorage-" + Q_ReportingQueue.
            if (serverConfig.GetConfiguration("LocalFileStorage-") == null) serverConfig.AddExchangeConfiguration(
            new FileExchangeConfiguration("LocalFileStorage-", true, false, KeyGenerationStrategy.Guid,
            System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Data", "MQFileStorage")));

            //used for persisting the workflow object graph.
            if (serverConfig.GetConfiguration("WorkflowPolicyCache-") == null) serverConfig.AddExchangeConfiguration(
            new PolicyCacheConfiguration("WorkflowPolicyCache-", true, true, KeyGenerationStrategy.Guid,
            "MemoryStorage-", "null", CacheSearchMode.ExcludeSource, SourceStorageMode.AllObjects, CacheInitMode.DoNotLoad, PolicyEnum.BySize, 10000000, SortEnum.Biggest, false));


            // The workflow file storage is created with "MemoryStorage-" as its attribute cache
            // and SafeWriting turned off. When an entry already exists, the else branch only fills
            // in a missing attribute cache and leaves its other settings alone.
            if (serverConfig.GetConfiguration("LocalWorkflowFileStorage-") == null)
            {
                FileExchangeConfiguration fec = new FileExchangeConfiguration("LocalWorkflowFileStorage-", true, false, KeyGenerationStrategy.Guid,
                System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Data", "MQWorkflowFileStorage"), null, "MemoryStorage-");

                fec.SafeWriting = false;
                serverConfig.AddExchangeConfiguration(fec);
            }
            else
            {
                var ret = serverConfig.GetConfiguration("LocalWorkflowFileStorage-");
                // Only a FileExchangeConfiguration is patched. An entry of another type under this
                // name is left unchanged.
                if (ret is FileExchangeConfiguration)
                {
                    FileExchangeConfiguration fec = (FileExchangeConfiguration)ret;
                    if (fec.AttributeCache == null)
                    {
                        fec.AttributeCache = "MemoryStorage-";
                    }
                }

            }

            // Workflow responses go to a "WorkflowResponseQueue" suffix under the workflow file
            // storage rather than the general one.
            if (serverConfig.GetConfiguration(MessagingServer.Q_WorkflowResponseQueue) == null)
            {
                AliasConfiguration aliasConfig = new AliasConfiguration(MessagingServer.Q_WorkflowResponseQueue, false, true, KeyGenerationStrategy.Guid, "LocalWorkflowFileStorage-WorkflowResponseQueue");
                serverConfig.AddExchangeConfiguration(aliasConfig);
            }




            // The file writer writes to a Logs folder next to the Data folder. It is the file leg
            // of the branching log queue defined further down.
            if (serverConfig.GetConfiguration("LogFileWriter-") == null) serverConfig.AddExchangeConfiguration(new FileWriterConfiguration("LogFileWriter-", true, false, KeyGenerationStrategy.Guid,
             System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Logs"), true, 100, 10));

            if (serverConfig.GetConfiguration("MemoryStorage-") == null) serverConfig.AddExchangeConfiguration(new InMemoryExchangeConfiguration
            ("MemoryStorage-", true, false, KeyGenerationStrategy.Guid));

            // The "null" entry is the target that the cache configurations below name next to
            // their memory storage.
            if (serverConfig.GetConfiguration("null") == null) serverConfig.AddExchangeConfiguration(new NullStorageTargetConfiguration
            ("null", false));

            if (serverConfig.GetConfiguration(MessagingServer.Q_ReportingQueue) == null) serverConfig.AddExchangeConfiguration(
            new AliasConfiguration(MessagingServer.Q_ReportingQueue, false, true, KeyGenerationStrategy.Guid, "LocalFileStorage-" + MessagingServer.Q_ReportingQueue));

            // Unlike most entries, an existing non-expiring cache alias has its delivery target
            // forced back to "LocalFileStorage-" on every run. A non-alias entry under this name
            // is left as it is.
            if (serverConfig.GetConfiguration(MessagingServer.Q_Non_Expiring_Cache) == null)
            {
                serverConfig.AddExchangeConfiguration(
               new AliasConfiguration(MessagingServer.Q_Non_Expiring_Cache, true, true, KeyGenerationStrategy.Guid, "LocalFileStorage-"));
            }
            else
            {
                var ret = serverConfig.GetConfiguration(MessagingServer.Q_Non_Expiring_Cache);
                if (ret is AliasConfiguration)
                {
                    AliasConfiguration ac = (AliasConfiguration)ret;
                    if (ac.DeliverToQueue != "LocalFileStorage-")
                    {
                        ac.DeliverToQueue = "LocalFileStorage-";
                    }
                }
            }

            // The server-side remote cache is an alias for the server's own Q_LOCAL_CACHE, which
            // is defined below as a 360 second time-based cache in memory. The client default
            // Q_REMOTE_CACHE uses this queue as its source.
            if (serverConfig.GetConfiguration(MessagingServer.Q_RemoteCache) == null) serverConfig.AddExchangeConfiguration(
            new AliasConfiguration(MessagingServer.Q_RemoteCache, true, true, KeyGenerationStrategy.Guid, Constants.Q_LOCAL_CACHE));

            // The logging sink keeps entries for 10 seconds. It is one branch of the log queue and
            // the source for the error listener registered in StartServer.
            if (serverConfig.GetConfiguration(MessagingServer.Q_LoggingSink) == null) serverConfig.AddExchangeConfiguration(
           new TimeBasedCacheConfiguration(MessagingServer.Q_LoggingSink, false, true, KeyGenerationStrategy.Guid, "MemoryStorage-" + MessagingServer.Q_LoggingSink, "null",
               CacheSearchMode.ExcludeSource,  SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromSeconds(10), false));

            if (serverConfig.GetConfiguration(MessagingServer.Q_Heartbeat) == null) serverConfig.AddExchangeConfiguration(
            new TimeBasedCacheConfiguration(MessagingServer.Q_Heartbeat, false, true, KeyGenerationStrategy.Guid, "MemoryStorage-HeartBeat", "null",
               CacheSearchMode.ExcludeSource, SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromSeconds(60), false));

            if (serverConfig.GetConfiguration(MessageDeliveryRegistration.EXCHANGE_NAME) == null)
            {
                serverConfig.AddExchangeConfiguration(
                    new MessageDeliveryRegistrationConfig(MessageDeliveryRegistration.EXCHANGE_NAME, false, true, JalteZa.Core.Messaging.KeyGenerationStrategy.Guid));
            }

            // Notifications receive the Error and Fatal messages copied by that listener and keep
            // them for 30 seconds.
            if (serverConfig.GetConfiguration(MessagingServer.Q_Notifications) == null) serverConfig.AddExchangeConfiguration(
            new TimeBasedCacheConfiguration(MessagingServer.Q_Notifications, false, true, KeyGenerationStrategy.Guid, "MemoryStorage-Notifications", "null", 
                CacheSearchMode.ExcludeSource,  SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromSeconds(30), false));


            if (serverConfig.GetConfiguration(MessagingServer.Q_ProcessManagerEvents) == null) serverConfig.AddExchangeConfiguration(
            new TimeBasedCacheConfiguration(MessagingServer.Q_ProcessManagerEvents, false, true, KeyGenerationStrategy.Guid, "MemoryStorage-ProcessManagerEvents", "null",
                CacheSearchMode.ExcludeSource,  SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromSeconds(60), false));


            // The workflow queue and the workflow archive both alias the workflow file storage, so
            // they share its attribute cache settings.
            if (serverConfig.GetConfiguration(MessagingServer.Q_WorkflowQueueName) == null) serverConfig.AddExchangeConfiguration(
            new AliasConfiguration(MessagingServer.Q_WorkflowQueueName, true, true, KeyGenerationStrategy.Guid, "LocalWorkflowFileStorage-"));

            if (serverConfig.GetConfiguration(MessagingServer.Q_WorkflowArchiveQueueName) == null) serverConfig.AddExchangeConfiguration(
            new AliasConfiguration(MessagingServer.Q_WorkflowArchiveQueueName, true, true, KeyGenerationStrategy.Guid, "LocalWorkflowFileStorage-"));

            if (serverConfig.GetConfiguration(MessagingServer.Q_LogQueueName) == null)
            {
                var logQueueConfiguration = new BranchingExchangeConfiguration(MessagingServer.Q_LogQueueName, true, true, KeyGenerationStrategy.Guid, "LogFileWriter-", MessagingServer.Q_LoggingSink);
                serverConfig.AddExchangeConfiguration(logQueueConfiguration);
            }

            if (serverConfig.GetConfiguration(MessagingServer.Q_LoggingInformationQueueName) == null)
            {
                var aliasConfig = new AliasConfiguration(MessagingServer.Q_LoggingInformationQueueName, false, true, KeyGenerationStrategy.Guid, "LocalFileStorage-LoggingInformationStorage");
                serverConfig.AddExchangeConfiguration(aliasConfig);
            }

            if (serverConfig.GetConfiguration(MessagingServer.Q_ProcessPerformanceCounterQueues) == null) serverConfig.AddExchangeConfiguration(
            new AliasConfiguration(MessagingServer.Q_ProcessPerformanceCounterQueues, true, true, KeyGenerationStrategy.Guid, "LocalFileStorage-"));

            if (serverConfig.GetConfiguration(Constants.Q_CONFIG) == null) serverConfig.AddExchangeConfiguration(new AliasConfiguration
            (Constants.Q_CONFIG, false, true, KeyGenerationStrategy.Guid, "lme://127.0.0.1/" + MessagingServer.Q_ConfigurationQueueName));

            if (serverConfig.GetConfiguration(Constants.Q_WORKFLOW) == null) serverConfig.AddExchangeConfiguration(new AliasConfiguration
            (Constants.Q_WORKFLOW, true, true, KeyGenerationStrategy.Guid, MessagingServer.Q_WorkflowQueueName));

            if (serverConfig.GetConfiguration(Constants.Q_HEARTBEAT) == null) serverConfig.AddExchangeConfiguration(new AliasConfiguration
            (Constants.Q_HEARTBEAT, false, true, KeyGenerationStrategy.Guid, MessagingServer.Q_Heartbeat));

            if (serverConfig.GetConfiguration(Constants.Q_LOCAL_CACHE) == null) serverConfig.AddExchangeConfiguration(
            new TimeBasedCacheConfiguration(Constants.Q_LOCAL_CACHE, true, true, KeyGenerationStrategy.Guid, "MemoryStorage-", "null", 
            CacheSearchMode.ExcludeSource, SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromSeconds(360), false));

            if (serverConfig.GetConfiguration(Constants.Q_REMOTE_CACHE) == null) serverConfig.AddExchangeConfiguration(
             new TimeBasedCacheConfiguration(Constants.Q_REMOTE_CACHE, true, true, KeyGenerationStrategy.Guid, "MemoryStorage-",
             "null", CacheSearchMode.ExcludeSource,  SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromSeconds(360), false));

            if (serverConfig.GetConfiguration(Constants.Q_TEST_FEEDBACK) == null) serverConfig.AddExchangeConfiguration
            (new TimeBasedCacheConfiguration(Constants.Q_TEST_FEEDBACK, false, true, KeyGenerationStrategy.Guid,
             "MemoryStorage-" + Constants.Q_TEST_FEEDBACK, "null",
               CacheSearchMode.ExcludeSource,  SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromSeconds(60), false));
            
            if (serverConfig.GetConfiguration(Constants.Q_LOGGING) == null) serverConfig.AddExchangeConfiguration
            (new AliasConfiguration(Constants.Q_LOGGING, true, true, KeyGenerationStrategy.Guid, MessagingServer.Q_LogQueueName));

            // configChange becomes true only when the time span alias is added in this run, which
            // is what triggers storing the sample business time span configuration at the end.
            bool configChange = false;
            if (serverConfig.GetConfiguration(MessagingServer.Q_TimeSpanConfig) == null)
            {
                var aliasConfig = new AliasConfiguration(MessagingServer.Q_TimeSpanConfig, false, true, KeyGenerationStrategy.Guid, "LocalFileStorage-" + MessagingServer.Q_TimeSpanConfig);
                serverConfig.AddExchangeConfiguration(aliasConfig);
                configChange = true;
            }

            // new TimeSpan(0, 30, 0) is 30 minutes. This cache is the target of the ensemble alias
            // below, and the client ensemble cache loads from that alias.
            if (serverConfig.GetConfiguration(MessagingServer.Q_EnsembleCacheQueueName) == null)
            {
                serverConfig.AddExchangeConfiguration
                (new TimeBasedCacheConfiguration(MessagingServer.Q_EnsembleCacheQueueName,
                true, true, KeyGenerationStrategy.Guid, "MemoryStorage-", "null",
                CacheSearchMode.ExcludeSource, SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, new TimeSpan(0, 30, 0), false));
            }

            if (serverConfig.GetConfiguration(MessagingServer.Q_EnsembleQueueName) == null)
            {
                serverConfig.AddExchangeConfiguration(new AliasConfiguration(MessagingServer.Q_EnsembleQueueName,
                    true, true, KeyGenerationStrategy.Guid, "lme://127.0.0.1/" + MessagingServer.Q_EnsembleCacheQueueName));
            }

            if (serverConfig.GetConfiguration(MessagingServer.Q_ReportingGroupActions) == null) serverConfig.AddExchangeConfiguration(
            new TimeBasedCacheConfiguration(MessagingServer.Q_ReportingGroupActions,
            false, true, KeyGenerationStrategy.Guid, "MemoryStorage-ReportingGroupActions", "null",
            CacheSearchMode.ExcludeSource, SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromMinutes(10), false));

            // The ensemble logon storage and the old ensemble sessions entry are removed whenever
            // present, whatever their type, so they do not stay in the stored configuration.
            var exconfig = (serverConfig.GetConfiguration(MessagingServer.Q_EnsembleLogonStorage));
            if (exconfig != null)
            {
                serverConfig.RemoveExchangeConfiguration(exconfig);
            }


            exconfig = (serverConfig.GetConfiguration(MessagingServer.Q_ENSEMBLE_SESSIONS_OLD));
            if (exconfig != null)
            {
                serverConfig.RemoveExchangeConfiguration(exconfig);
            }


            // A PolicyCacheConfiguration under the process manager sessions name is removed so
            // that the alias below can replace it. An entry of any other type survives, and the
            // next check then skips adding the alias.
            exconfig = (serverConfig.GetConfiguration(MessagingServer.Q_ProcessManagerSessions));
            if (exconfig != null && exconfig is PolicyCacheConfiguration)
            {
                serverConfig.RemoveExchangeConfiguration(exconfig);
            }

            if (serverConfig.GetConfiguration(MessagingServer.Q_ProcessManagerSessions) == null)
            {
                serverConfig.AddExchangeConfiguration(
               new AliasConfiguration(MessagingServer.Q_ProcessManagerSessions, false, true, KeyGenerationStrategy.Guid, "LocalFileStorage-" + MessagingServer.Q_ProcessManagerSessions));
            }



            if (serverConfig.GetConfiguration(MessagingServer.Q_RemoteChat) == null) serverConfig.AddExchangeConfiguration(
            new AliasConfiguration(MessagingServer.Q_RemoteChat, true, true, KeyGenerationStrategy.Guid,
                "LocalFileStorage-"));


            // This snapshot cache sets Policy and MaxSize through an object initializer. Objects
            // go only into "local.cache-snapshotcache", because DoNotStoreInSource is used.
            if (serverConfig.GetConfiguration(MessagingServer.Q_SNAPSHOT_SCREEN_CAPTURE) == null) serverConfig.AddExchangeConfiguration(
                                                            new PolicyCacheConfiguration(MessagingServer.Q_SNAPSHOT_SCREEN_CAPTURE,
                                                            false, true, KeyGenerationStrategy.Guid, "local.cache-snapshotcache", "null",
                                                            CacheSearchMode.ExcludeSource,
                                                            SourceStorageMode.DoNotStoreInSource, CacheInitMode.DoNotLoad, false)
                                                            { Policy = PolicyEnum.BySize, MaxSize = 10000 });

            if (serverConfig.GetConfiguration("remote.adsync") == null) serverConfig.AddExchangeConfiguration(
                new AliasConfiguration("remote.adsync", false, true, KeyGenerationStrategy.Guid, "MemoryStorage-remote.adsync"));






            //Commit the serverConfig to the MQConfig store...
            MessageExchangeFactory.AddConfiguration(serverConfig);

            // The server configuration is stored with a "server" attribute set to true. Its
            // ConfigurationName is the key used by the d.Get lookup on the next run.
            d.Put(new Message(serverConfig.ConfigurationName, serverConfig, new ExchangeAttribute[] { new ExchangeAttribute("server", true) }));

            //set up client defaults.





            var localDefaults = new ExchangeConfiguration();
            // The local defaults are stored under the name "LBQ_Local_Defaults" with type
            // DefaultLocal. That type is what makes the loop at the end register them in every
            // application that runs this method.
            localDefaults.ConfigurationName = "LBQ_Local_Defaults";
            localDefaults.ConfigurationType = ConfigurationType.DefaultLocal;
            localDefaults.EvaluationOrder = 4;
            // As with the server configuration, a stored copy replaces the new object, and only
            // missing entries are added to it.
            if (d.Get("LBQ_Local_Defaults") != null)
            {
                Message msg = d.Get("LBQ_Local_Defaults");
                localDefaults = (ExchangeConfiguration)msg.PayLoad;
            }

            if (localDefaults.GetConfiguration("debugWriter-") == null) localDefaults.AddExchangeConfiguration(new OutputWriterConfiguration("debugWriter-", true, true, KeyGenerationStrategy.Guid, OutputWriterType.Trace));

            if (localDefaults.GetConfiguration("null") == null) localDefaults.AddExchangeConfiguration(new NullStorageTargetConfiguration
            ("null", false));

            if (localDefaults.GetConfiguration("MemoryStorage-") == null) localDefaults.AddExchangeConfiguration(new InMemoryExchangeConfiguration("MemoryStorage-", true, false, KeyGenerationStrategy.Guid));

            if (localDefaults.GetConfiguration(Constants.Q_LOCAL_CACHE) == null) localDefaults.AddExchangeConfiguration(
            new TimeBasedCacheConfiguration(Constants.Q_LOCAL_CACHE, true, true, KeyGenerationStrategy.Guid, "MemoryStorage-", "null",
            CacheSearchMode.ExcludeSource, SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromSeconds(360), false));

            if (localDefaults.GetConfiguration(Constants.Q_SHORT_LOCAL_CACHE) == null) localDefaults.AddExchangeConfiguration(
                            new TimeBasedCacheConfiguration(Constants.Q_SHORT_LOCAL_CACHE, true, true, KeyGenerationStrategy.Guid, "MemoryStorage-",
                            "null", CacheSearchMode.ExcludeSource, SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromSeconds(90), false));

            if (localDefaults.GetConfiguration(Constants.Q_REMOTE_CACHE) == null) localDefaults.AddExchangeConfiguration(
                            new TimeBasedCacheConfiguration(Constants.Q_REMOTE_CACHE, true, true, KeyGenerationStrategy.Guid, Constants.Q_LOCAL_CACHE,
                            "lme://127.0.0.1/" + MessagingServer.Q_RemoteCache, CacheSearchMode.IncludeSource, SourceStorageMode.AllObjects, CacheInitMode.DoNotLoad, TimeSpan.FromSeconds(60), false));

            if (localDefaults.GetConfiguration(Constants.Q_LOGGING) == null) localDefaults.AddExchangeConfiguration(
            new AliasConfiguration(Constants.Q_LOGGING, true, true, KeyGenerationStrategy.Guid, "lme://127.0.0.1/" + MessagingServer.Q_LogQueueName));

            if (localDefaults.GetConfiguration(Constants.Q_CONFIG) == null) localDefaults.AddExchangeConfiguration(new AliasConfiguration
            (Constants.Q_CONFIG, false, true, KeyGenerationStrategy.Guid, "lme://127.0.0.1/" + MessagingServer.Q_ConfigurationQueueName));

            if (localDefaults.GetConfiguration(Constants.Q_WORKFLOW) == null) localDefaults.AddExchangeConfiguration(new AliasConfiguration
            (Constants.Q_WORKFLOW, true, true, KeyGenerationStrategy.Guid, "lme://127.0.0.1/" + MessagingServer.Q_WorkflowQueueName));

            // The workflow task cache is an alias to the short local cache with the
            // "workflowtaskcache__" suffix, so its entries live only as long as that 90 second
            // cache keeps them.
            if (localDefaults.GetConfiguration(Constants.Q_WORKFLOW_TASK_CACHE) == null)
            {
                localDefaults.AddExchangeConfiguration(
                    new AliasConfiguration
                        (Constants.Q_WORKFLOW_TASK_CACHE, false, true, KeyGenerationStrategy.Guid, Constants.Q_SHORT_LOCAL_CACHE + "workflowtaskcache__"));
            }

            if (localDefaults.GetConfiguration(Constants.Q_WORKFLOW_ARCHIVE) == null) localDefaults.AddExchangeConfiguration(new AliasConfiguration
            (Constants.Q_WORKFLOW_ARCHIVE, true, true, KeyGenerationStrategy.Guid, "lme://127.0.0.1/" + MessagingServer.Q_WorkflowArchiveQueueName));

            // In the debug setup, workflows stay in the local cache and archived debug workflows
            // go to "null" instead of the server.
            if (localDefaults.GetConfiguration(Constants.Q_DEBUG_WORKFLOW) == null) localDefaults.AddExchangeConfiguration(new AliasConfiguration
            (Constants.Q_DEBUG_WORKFLOW, true, true, KeyGenerationStrategy.Guid, Constants.Q_LOCAL_CACHE));

            if (localDefaults.GetConfiguration(Constants.Q_DEBUG_WORKFLOW_ARCHIVE) == null) localDefaults.AddExchangeConfiguration(new AliasConfiguration
            (Constants.Q_DEBUG_WORKFLOW_ARCHIVE, true, true, KeyGenerationStrategy.Guid, "null"));

            if (localDefaults.GetConfiguration(Constants.Q_HEARTBEAT) == null) localDefaults.AddExchangeConfiguration(new AliasConfiguration
            (Constants.Q_HEARTBEAT, false, true, KeyGenerationStrategy.Guid, "lme://127.0.0.1/" + MessagingServer.Q_Heartbeat));

            // Session entries are kept for one hour and, because DoNotStoreInSource is used, only
            // in "MemoryStorage-session".
            if (localDefaults.GetConfiguration(Constants.Q_SESSION) == null) localDefaults.AddExchangeConfiguration(
            new TimeBasedCacheConfiguration(Constants.Q_SESSION, false, true, KeyGenerationStrategy.Guid, "MemoryStorage-session", "null",
            CacheSearchMode.ExcludeSource, SourceStorageMode.DoNotStoreInSource, CacheInitMode.DoNotLoad, TimeSpan.FromHours(1), false));

            // The ensemble cache keeps entries for new TimeSpan(0, 3, 0), which is 3 minutes. It
            // uses LoadFromSource with the server ensemble alias as its source, and Q_ENSEMBLE
            // below aliases this cache.
            if (localDefaults.GetConfiguration(Constants.Q_ENSEMBLE_CACHE) == null)
            {
                localDefaults.AddExchangeConfiguration(
                    new TimeBasedCacheConfiguration
                    (Constants.Q_ENSEMBLE_CACHE, true, true, KeyGenerationStrategy.Guid, "MemoryStorage-", "lme://127.0.0.1/" + MessagingServer.Q_EnsembleQueueName,
                    CacheSearchMode.ExcludeSource, SourceStorageMode.SourceOnly, CacheInitMode.LoadFromSource, new TimeSpan(0, 3, 0), false));
            }

            if (localDefaults.GetConfiguration(Constants.Q_ENSEMBLE) == null)
            {
                localDefaults.AddExchangeConfiguration(
                    new AliasConfiguration(Constants.Q_ENSEMBLE, true, true, KeyGenerationStrategy.Guid, Constants.Q_ENSEMBLE_CACHE));
            }

            // An alias stored under "local.ensemble.credentials" is removed and replaced by the
            // policy cache below. An existing entry of another type is kept, and the add is then
            // skipped.
            var exconfig2 = localDefaults.GetConfiguration("local.ensemble.credentials");
            if (exconfig2 != null && exconfig2 is AliasConfiguration)
            {
                localDefaults.RemoveExchangeConfiguration(exconfig2);
            }

            if (localDefaults.GetConfiguration("local.ensemble.credentials") == null)
            {
                // The credentials cache holds up to 500 entries by count, sorted with
                // SortEnum.Oldest. It loads from the server's process manager sessions queue and
                // searches that source as well.
                localDefaults.AddExchangeConfiguration(
                    new PolicyCacheConfiguration("local.ensemble.credentials", false, true,
                    KeyGenerationStrategy.Guid, "MemoryStorage-local.ensemble.credentials", "lme://127.0.0.1/" + MessagingServer.Q_ProcessManagerSessions,
                    CacheSearchMode.IncludeSource, SourceStorageMode.AllObjects, CacheInitMode.LoadFromSource, PolicyEnum.ByCount, 500, SortEnum.Oldest, false));
            }

            if (localDefaults.GetConfiguration("local.chat-") == null)
            {
                localDefaults.AddExchangeConfiguration(
                    new TimeBasedCacheConfiguration("local.chat-", true, true, KeyGenerationStrategy.Guid, "lme://127.0.0.1/" + MessagingServer.Q_RemoteChat,
                    "null", CacheSearchMode.ExcludeSource, SourceStorageMode.SourceOnly, CacheInitMode.DoNotLoad, TimeSpan.FromHours(1), false));
            }

            if (localDefaults.GetConfiguration("RecentlyViewedItems") == null)
            {
                localDefaults.AddExchangeConfiguration(
                        new AliasConfiguration("RecentlyViewedItems", false, true, KeyGenerationStrategy.Guid, "MemoryStorage-RecentlyViewedItems"));
            }

            // "local.adsync" is removed from the local defaults whenever it is present. The server
            // configuration holds a "remote.adsync" alias instead.
            var x = localDefaults.GetConfiguration("local.adsync");
            if (x != null)
            {
                localDefaults.RemoveExchangeConfiguration(x);
            }


            // Unlike the server configuration, the local defaults are stored without attributes.
            // Nothing registers them with the factory here; the loop below does that.
            d.Put(new Message(localDefaults.ConfigurationName, localDefaults, null));


            /* APPLICATION SERVER CONFIGURATION AND OVERRIDES */

            foreach (var id in d.List)
            {
                // Every stored entry must carry a payload. A null payload stops SetupConfig with
                // an exception before the remaining entries are applied.
                Message msg = d.Get(id);
                if (msg.PayLoad == null)
                {
                    throw new Exception(Translate.This("payload is null"));
                }
                ExchangeConfiguration ec = msg.PayLoad as ExchangeConfiguration;
                // DefaultLocal entries always apply. SpecificLocal entries apply only when their
                // configured base directory equals this AppDomain's base directory, compared
                // without regard to case. Server-type entries are skipped here; the one built
                // above was registered before it was written to d.
                if (ec.ConfigurationType == ConfigurationType.DefaultLocal || (ec.ConfigurationType == ConfigurationType.SpecificLocal
                    && AppDomain.CurrentDomain.BaseDirectory.Equals(ec.BaseDirectoryForConfiguredApplication, StringComparison.InvariantCultureIgnoreCase)))
                {
                    MessageExchangeFactory.AddConfiguration(ec);
                }
            }


            // This runs after the server configuration has been registered with the factory, so
            // Q_TimeSpanConfig is already defined by the time the sample configuration is stored
            // under it.
            if (configChange) BusinessTimeSpanConfig.StoreDefaultConfig(BusinessTimeSpanConfig.BuildSampleConfig(), MessagingServer.Q_TimeSpanConfig);


        }


        /// <summary>
        /// Gets the local JalteZaServer messaging object.
        /// </summary>
        /// <returns></returns>
        public static MessagingServer GetLocalServer()
        {
            if (localServer == null) localServer = GetServer("127.0.0.1", Constants.JalteZaServerExtensionsDefaultPortNumber);
            return localServer;
        }





        /// <summary>
        /// Gets the JalteZaServer messaging object for a specific ip address and port.  Port is ignored for "ipc" calls
        /// since ipc is a very localized messaging system, but supported in the JalteZa implementation.
        /// </summary>
        /// <param name="hostName"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public static MessagingServer GetServer(string hostName, int port)
        {
            string serverstring = null;
            if (string.Equals(hostName, "localhost", StringComparison.OrdinalIgnoreCase)
                || hostName == "127.0.0.1")
            {
                serverstring = String.Format("ipc://{0}/{1}", Constants.JalteZaServerExtensionIpcName, Constants.MESSAGING_NAME);
            }
            else
            {
                serverstring = String.Format("tcp://{0}:{1}/{2}", hostName, port, Constants.MESSAGING_NAME);
            }

            // Activator.GetObject returns a transparent proxy without contacting the server. A
            // host that cannot be reached only shows up as an error when the first method is
            // called on the returned object.
            return (MessagingServer)Activator.GetObject(typeof(MessagingServer), serverstring);
           
            
        }

        /// <summary>
        /// This class polls the environment for (new) changes to MQConfig and then updates the current 
        /// configuration with the change.
        /// </summary>
        public class ServerConfigChangePoll : PollingHelper
        {
            /// <summary>
            /// The base constructor is given a 20 second interval, the configuration queue name and
            /// PollingHelperType.NewOnly. SetupConfig then runs, and it returns early if the core
            /// configuration is already registered.
            /// </summary>
            public ServerConfigChangePoll()
                : base(new TimeSpan(0, 0, 20), MessagingServer.Q_ConfigurationQueueName, PollingHelperType.NewOnly)
            {
                SetupConfig();
            }

            public override void ProcessMessage(Message m)
            {
                // Only Server-type configurations from the queue are reapplied. DefaultLocal and
                // SpecificLocal entries added after startup are not registered by this poller.
                var c = m.PayLoad as ExchangeConfiguration;
                if (c.ConfigurationType == ConfigurationType.Server)
                {
                    MessageExchangeFactory.AddConfiguration(c);
                }

            }

        }

    }
}
