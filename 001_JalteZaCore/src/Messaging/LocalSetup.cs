/*
 * Sets up messaging for the current AppDomain once. It registers named exchanges: aliases to
 * queues on the local messaging server, in-memory stores, null targets and a session cache. It
 * then starts recurring pollers for configuration, log level and heartbeat, and forwards logging
 * notifications to a logging exchange. The constructor does this work behind a static flag, so
 * later constructions return at once until SetupAgain clears it. Each nested poller runs once when
 * invoked and then queues itself again through InvokeLater, so it keeps running in the background.
 */
using System;
using System.Reflection;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Utilities;
using JalteZa.Core.Messaging.Remoting;
using static JalteZa.Core.Messaging.Remoting.MessagingServerAccessor;
using JalteZa.Core.Messaging.utilities;

namespace JalteZa.Core.Messaging
{
	public class LocalSetup : NotificationListener
	{
        /// <summary>
        /// Shared by every instance; it is true once setup has begun, so a second construction does
        /// nothing.
        /// </summary>
        private static bool localSetupComplete = false;
        private static LocalSetup instance;
        private static Log log = new Log("JalteZa.Listeners.LocalSetup");
        public LocalSetup()
        {   
            if (localSetupComplete) return;
            lock (this)
            {          
            if (localSetupComplete) return;
            // Set before the configuration work, so the early returns above apply as soon as setup
            // begins.
            localSetupComplete = true;
            

            ExchangeConfiguration config = new ExchangeConfiguration();
            config.EvaluationOrder = 9;


            config.AddExchangeConfiguration(new AliasConfiguration(Constants.Q_CONFIG
                        , false, true
                        , KeyGenerationStrategy.Guid, @"lme://127.0.0.1/" + MessagingServer.Q_ConfigurationQueueName));

            config.AddExchangeConfiguration(new AliasConfiguration("cache-"
                        , true, true
                        , KeyGenerationStrategy.Guid, Constants.Q_LOCAL_CACHE));

            config.AddExchangeConfiguration(new AliasConfiguration("rcache-"
                        , true, true
                        , KeyGenerationStrategy.Guid, Constants.Q_REMOTE_CACHE));
            
            // "null" is a null storage target; the debug workflow archive below is aliased to it
            // by that name.
            config.AddExchangeConfiguration(new NullStorageTargetConfiguration("null", false));
            config.AddExchangeConfiguration(new NullStorageTargetConfiguration(Constants.Q_LOGGING, true));

            config.AddExchangeConfiguration(new AliasConfiguration(Constants.Q_WORKFLOW
                        , true, true
                        , KeyGenerationStrategy.Guid, @"lme://127.0.0.1/" + MessagingServer.Q_WorkflowQueueName));

            config.AddExchangeConfiguration(new AliasConfiguration(Constants.Q_WORKFLOW_ARCHIVE
                        , true, true
                        , KeyGenerationStrategy.Guid, @"lme://127.0.0.1/" + MessagingServer.Q_WorkflowArchiveQueueName));

            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(Constants.Q_DEBUG_WORKFLOW 
                        , true, true
                        , KeyGenerationStrategy.Guid));

            config.AddExchangeConfiguration(new AliasConfiguration(Constants.Q_DEBUG_WORKFLOW_ARCHIVE
                        , true, true
                        , KeyGenerationStrategy.Guid, "null"));


            // These in-memory stores are the targets of the "cache-" and "rcache-" aliases above.
            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(Constants.Q_LOCAL_CACHE
                        , true, true
                        , KeyGenerationStrategy.Guid));

            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration(Constants.Q_REMOTE_CACHE
                        , true, true
                        , KeyGenerationStrategy.Guid));

            config.AddExchangeConfiguration(new NullStorageTargetConfiguration(Constants.Q_HEARTBEAT, true));

            // Aliases the workflow task cache to a name formed by appending "workflowtaskcache" to
            // the local cache name.
            config.AddExchangeConfiguration(new AliasConfiguration(Constants.Q_WORKFLOW_TASK_CACHE
                        , false, true
                        , KeyGenerationStrategy.Guid, Constants.Q_LOCAL_CACHE + "workflowtaskcache"));

            config.AddExchangeConfiguration(new InMemoryExchangeConfiguration("MemoryStorage-"
                        , true, false
                        , KeyGenerationStrategy.Guid));          

           // The session exchange is a time-based cache. It keeps entries in
           // "MemoryStorage-session", a name that begins with the in-memory "MemoryStorage-" name
           // above, and uses "null" as its source. The source is excluded from searches, is never
           // stored to and is not loaded from, and the cache uses a 30-minute TimeSpan.
           config.AddExchangeConfiguration(new TimeBasedCacheConfiguration(Constants.Q_SESSION
						, false, true
						, KeyGenerationStrategy.Guid, "MemoryStorage-session", "null"
						, CacheSearchMode.ExcludeSource
						, SourceStorageMode.DoNotStoreInSource
						, CacheInitMode.DoNotLoad, new TimeSpan(0,30,0), false));

            MessageExchangeFactory.AddConfiguration(config);

            // ToLower makes this check case-insensitive: a base directory such as C:\Apps\Server
            // Extensions\X gets the server poller, and any other directory gets ConfigChangePoll.
            if (AppDomain.CurrentDomain.BaseDirectory.ToLower().Contains("server extensions"))
            {
                new ServerConfigChangePoll().Invoke();
            }
            else
            {
                new ConfigChangePoll().Invoke();
            }
            // Each Invoke runs its work once and then queues the poller again, so these three
            // calls start recurring background work.
            new LogChangePoll().Invoke();
            new PostHeartbeat().Invoke();
            
            instance = this;
            NotificationBus.GetInstance("loggingBus").AddListener(this);
            MessageExchangeFactory.ClearCache();
            LocalDeliveryServer.Start();
            }
        }
        /// <summary>
        /// Clears the flag and constructs a new instance, which repeats the whole setup, including
        /// starting the pollers and adding another listener to the logging bus.
        /// </summary>
        public static void SetupAgain() 
        { 
            localSetupComplete = false; 
            new LocalSetup();
        }
        #region NotificationListener Members

        /// <summary>
        /// Only LoggingDataMessage data is accepted; anything else throws. The target lookup sits
        /// outside the try, so a failed lookup reaches the caller, while a failed Put is swallowed.
        /// </summary>
        public void Notify(string busName, object data)
        {
            if (data is LoggingDataMessage)
            {
                // The exchange name is the logging name followed by this application's unique
                // name.
                IMessageDeliveryTarget t = MessageExchangeFactory.GetExchangeTarget(JalteZa.Core.Utilities.Constants.Q_LOGGING + Log.UniqueApplicationName);
                try
                {
                    Message m = new Message(data);
                    // The logging time, application name and level are copied into message
                    // attributes alongside the payload.
                    m.SetAttribute("DatePostedOn",
                            ((LoggingDataMessage)data).WhenLoggingHappened);
                    m.SetAttribute("ApplicationName",
                            ((LoggingDataMessage)data).ApplicationUniqueName);
                    m.SetAttribute("LogLevel", 
                        (data as LoggingDataMessage).Level.ToString());

                    t.Put(m);
                }
                catch { }
            }
            else throw new Exception(Translate.This("invalid data type in message queue"));
        }

        #endregion

        public string AppUniqueName{ get {return Assembly.GetEntryAssembly().Location;}}

        /// <summary>
        /// Posts a heartbeat and then schedules a fresh copy of itself. The new instance's
        /// InvokeWhen is ten seconds after its creation, so heartbeats repeat roughly every ten
        /// seconds.
        /// </summary>
        public class PostHeartbeat : InvokeThis
        {
            public void Invoke()
            {
                try
                {
                    HeartBeat heartbeat = new HeartBeat();
                    // The message ID joins the process ID, process name and AppDomain ID, for
                    // example "4120-MyApp-1". Heartbeats from the same process and domain
                    // therefore share one ID.
                    MessageExchangeFactory.GetExchangeTarget(Constants.Q_HEARTBEAT).Put(new Message(
                        heartbeat.ProcessID + "-" + heartbeat.ProcessName+"-"+heartbeat.ApplicationID
                        , heartbeat, null));
                }
                catch (Exception)
                {
                }
                // Placed outside the try, so rescheduling happens even when posting fails.
                InvokeLater.AddToQueue(new PostHeartbeat());
            }

            DateTime invokeWhen = DateTime.Now.AddSeconds(10);
            public DateTime InvokeWhen
            {
                get { return invokeWhen; }
            }

            public string UniqueID
            {
                get { return "PostHeartBeat"; }
            }
        }

        /// <summary>
        /// Every 20 seconds, reads LogAdjustment messages posted since the previous successful run
        /// from the server's logging-information queue.
        /// </summary>
        public class LogChangePoll : PollingHelper
        {
            public LogChangePoll()
                : base(new TimeSpan(0, 0, 20),
                       @"lme://127.0.0.1/" + MessagingServer.Q_LoggingInformationQueueName,
                      PollingHelperType.NewOnly)
            {
            }
            public override void ProcessMessage(Message m)
            {
                LogAdjustment message = m.PayLoad as LogAdjustment;
                if (message == null) return ;

                // Applies the level only when the adjustment names this AppDomain's base
                // directory, compared ignoring case.
                if (message.BaseDirectory.Equals(AppDomain.CurrentDomain.BaseDirectory, 
                    StringComparison.InvariantCultureIgnoreCase))
                {
                    Log.LoggingLevel = message.Level;
                }
            }
        }
        /// <summary>
        /// Every 20 seconds, reads new exchange configurations from the configuration exchange and
        /// adds the ones meant for this application.
        /// </summary>
        public class ConfigChangePoll : PollingHelper
        {
            public ConfigChangePoll()
                : base(new TimeSpan(0, 0, 20),
                       Constants.Q_CONFIG,
                      PollingHelperType.NewOnly,
                    new ExchangeAttributeQuery[] { new ExchangeAttributeQuery("server", true, MessageQueryAttributeQueryType.DoesNotExist) })
            {
            }
            public override void ProcessMessage(Message m)
            {
                ExchangeConfiguration message = m.PayLoad as ExchangeConfiguration;
                // Accepts DefaultLocal configurations, and SpecificLocal ones whose target base
                // directory equals ours ignoring case; any other payload is ignored.
                if (message != null && (message.ConfigurationType == ConfigurationType.DefaultLocal
                    || (message.ConfigurationType == ConfigurationType.SpecificLocal
                          &&
                        AppDomain.CurrentDomain.BaseDirectory.Equals(message.BaseDirectoryForConfiguredApplication,
                                    StringComparison.InvariantCultureIgnoreCase))))
                {
                    MessageExchangeFactory.AddConfiguration(message);
                }
            }
        }
    }
}
