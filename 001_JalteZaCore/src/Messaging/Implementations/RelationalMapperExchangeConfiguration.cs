/*
 * Holds the settings for a relational-mapping exchange and builds that exchange from them. Create
 * finds the caching exchange by name and passes it to a new RelationalMapperExchange, together
 * with the connection string and the two flags. That exchange is always given SQL driver info. The
 * settings round-trip through ReadFromStream and WriteToStream under fixed keys, after the base
 * class's own values.
 */
using System;
using System.ComponentModel;
using System.Text;
using JalteZa.Framework;
using JalteZa.Framework.Loader;
using JalteZa.Framework.Translation;
using Jalteza.Framework.DatabaseDrivers.Sql;
using JalteZa.Core.Data;

namespace JalteZa.Core.Messaging.Implementations
{
    /// <summary>
    /// Describes the configuration for a RelationalMapping data storage area
    /// </summary>
    public class RelationalMapperExchangeConfiguration : AbstractExchangeConfiguration
    {
        #region Public Properties

        /// <summary>
        /// Contains either a name of another Exchange in the system with a "null" or an instance of the data caching stream to use for storage.
        /// </summary>
        [Category("Storage Configuration"),
        ExchangeNameRule, PassTemplateOnRule,
        TypeConverter(typeof(ExchangeNamesTypeConverter)), StringNotEmptyRule]
        public string CachingExchangeQueueName
        {
            get { return cachingExchangeQueueName; }
            set { cachingExchangeQueueName = value; }
        }

       
        [Category("Storage Configuration")]
        public bool AutoSyncTables
        {
            get { return autoSyncTables; }
            set { autoSyncTables = value; }
        }

        [Category("Storage Configuration"), StringNotEmptyRule()]
        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

       
        [Category("Storage Configuration")]
        public bool StoreTypeMapping
        {
            get { return storeTypeMapping; }
            set { storeTypeMapping = value; }
        }
        #endregion
        /// <summary>
        /// These defaults apply to the parameterless constructor. Neither parameterised constructor
        /// sets cachingExchangeQueueName, so it stays at its default.
        /// </summary>
        private bool autoSyncTables = true;
        private bool storeTypeMapping = true;
        private string connectionString = "Data Source=(local)\\SQLEXPRESS;Initial Catalog=JalteZaStorage;Integrated Security=SSPI;";
        /// <summary>
        /// This is the text "null", not a null reference. Create passes it through
        /// GetTemplateQueueName like any other name.
        /// </summary>
        private string cachingExchangeQueueName = "null";

        #region Constructors
        public RelationalMapperExchangeConfiguration()
        { }

        
        /// <summary>
        /// Leaves storeTypeMapping at its default of true.
        /// </summary>
        public RelationalMapperExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, bool autoSyncTables, string connectionString)
            : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
        {
            this.autoSyncTables = autoSyncTables;
            this.connectionString = connectionString;
        }

        public RelationalMapperExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, bool autoSyncTables, string connectionString, bool storeTypeMapping)
            : base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
        {
            this.autoSyncTables = autoSyncTables;
            this.connectionString = connectionString;
            this.storeTypeMapping = storeTypeMapping;
        }
        #endregion
        #region IObjectSerialization Members

        /// <summary>
        /// Reads the same keys that WriteToStream writes, so renaming a key in one method means
        /// renaming it in the other; the caching name is stored under "cachingQueue".
        /// </summary>
        public override void ReadFromStream(ObjectReadStream stream)
        {
            base.ReadFromStream(stream);
            autoSyncTables = stream.GetBoolean("autoSyncTables");
            storeTypeMapping = stream.GetBoolean("storeTypeMapping");
            connectionString = stream.GetString("connectionString");
            cachingExchangeQueueName = stream.GetString("cachingQueue");
        }

        public override void WriteToStream(ObjectWriteStream stream)
        {
            base.WriteToStream(stream);
            stream.AddValue("autoSyncTables", autoSyncTables);
            stream.AddValue("storeTypeMapping", storeTypeMapping);
            stream.AddValue("connectionString", connectionString);
            stream.AddValue("cachingQueue", cachingExchangeQueueName);
        }
        #endregion

        #region IMessageExchangeConfiguration Members

        public override Type ExchangeType
        {
            get { return typeof(RelationalMapperExchange); }
        }

        /// <summary>
        /// Resolves the caching exchange name for this instance. Any lookup result that is not an
        /// IMessageExchange, null included, builds the exchange with no cache.
        /// </summary>
        public override IMessageDeliveryTarget Create(string name)
        {
            string exchName = ExchangeUtils.GetTemplateQueueName(ExchangeName, name, cachingExchangeQueueName);
            IMessageDeliveryTarget exch = MessageExchangeFactory.GetExchangeTargetInternal(exchName);
            if (exch is IMessageExchange)
            {
                return new RelationalMapperExchange(name, (IMessageExchange)exch, storeTypeMapping, autoSyncTables, connectionString,  new SqlRelationalMappingDriverInfo());
            }
            else
            {
                return new RelationalMapperExchange(name, null, storeTypeMapping, autoSyncTables, connectionString,  new SqlRelationalMappingDriverInfo());
            }
        }

        /// <summary>
        /// Reports no related exchanges.
        /// </summary>
        public override ExchangeHierarchy[] GetExchangeHierarchy()
        {
            return new ExchangeHierarchy[0];
        }

        
        /// <summary>
        /// Returns null and adds no validation reasons of its own.
        /// </summary>
        protected override InvalidReason[] RunValidation()
        {
            return null;
        }

        #endregion


    }
}
