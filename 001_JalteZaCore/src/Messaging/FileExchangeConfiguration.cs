using System;
using System.ComponentModel;
using System.IO;

using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework; 

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// A file based exchange
	/// </summary>
	public class FileExchangeConfiguration : AbstractExchangeConfiguration
	{
		/// <summary>
		/// The base directory for the file exchange, this must be a full path
		/// </summary>
		protected string baseDirectory = null;

		/// <summary>
		/// Index cacheName
		/// </summary>
		private string attributeCache = null;

		/// <summary>
		/// Item Cache name
		/// </summary>
		private string itemCache = null;

		/// <summary>
		/// safe writing
		/// </summary>
		protected bool safeWriting = true;

		#region construction
		/// <summary>
		/// Constructor
		/// </summary>
		public FileExchangeConfiguration() {}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="exchangeName">Name of the exchange</param>
		/// <param name="isTemplateConfiguration">is this a template configuration</param>
		/// <param name="isExternalConfig">Specifies if this exchange is externally visibile</param>
		/// <param name="messageKeyGenerationStrategy">The key option for the exchange</param>
		/// <param name="baseDirectory">The directory to use for storage</param>
		public FileExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, 
										 bool isExternalConfig, 
										 KeyGenerationStrategy messageKeyGenerationStrategy,
										 string baseDirectory) : base(exchangeName, isTemplateConfiguration,
																	  isExternalConfig, 
																	  messageKeyGenerationStrategy)
		{
			this.baseDirectory = baseDirectory;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="exchangeName">Name of the exchange</param>
		/// <param name="isTemplateConfiguration">is this a template configuration</param>
		/// <param name="isExternalConfig">Specifies if this exchange is externally visibile</param>
		/// <param name="messageKeyGenerationStrategy">The key option for the exchange</param>
		/// <param name="baseDirectory">The directory to use for storage</param>
		/// <param name="itemCache">the item list query exchange name</param>
		/// <param name="attributeCache">the attributes query exchange name</param>
		public FileExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, 
										 bool isExternalConfig, 
										 KeyGenerationStrategy messageKeyGenerationStrategy,
										 string baseDirectory, string itemCache, string attributeCache)
			: this(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy, baseDirectory)
		{
			this.itemCache = itemCache;
			this.attributeCache = attributeCache;
		}

		#endregion

		#region methods
		/// <summary>
		/// Factory method to create exchange
		/// </summary>
		/// <param name="name">A name to 'slot' witin a template exchange returns the name given if configuration is no template</param>
		/// <returns>the exchange</returns>
		public override IMessageDeliveryTarget Create(
			string name)
		{
			IMessageExchange attributeCacheExchange = null;
			// A null or empty name means no attribute cache, and null is passed on.
			if (attributeCache!= null && attributeCache.Length !=0)
			{
				string attributeCachename = ExchangeUtils.GetTemplateQueueName(ExchangeName, name, AttributeCache);
				// The cast throws if the resolved exchange does not implement IMessageExchange.
				attributeCacheExchange= (IMessageExchange) MessageExchangeFactory.GetExchangeInternal(attributeCachename);
			}

			IMessageExchange exchange = null;
			// The same rule as above applies to the item cache.
			if (itemCache != null && itemCache.Length !=0)
			{
				string exchangeName = ExchangeUtils.GetTemplateQueueName(ExchangeName, name, itemCache);
				exchange = (IMessageExchange)MessageExchangeFactory.GetExchangeInternal(exchangeName);
			}
			// For a template, each slotted name gets its own subdirectory, e.g. base "C:\q" with
			// name "orders" gives "C:\q\orders". Path.Combine throws if baseDirectory is null.
			return new FileExchangeImpl(MessageKeyGenerationStrategy,
										IsTemplateConfiguration ? Path.Combine(baseDirectory, name): //if is template return a directory for that name
										baseDirectory, //else the given directory
										safeWriting,    
										attributeCacheExchange,
										exchange);
		}

		/// <summary>
		/// Runs any validation at the private lebel
		/// </summary>
		/// <returns></returns>
		protected override InvalidReason[] RunValidation()
		{
			return null;

		}
		#endregion	
		#region properties

		/// <summary>
		/// Gets the type of thie exchange
		/// </summary>
		[Category("Global Settings")]
		[PropertyIndex(0)]
		public override Type ExchangeType
		{
			get 
			{
				return typeof(FileExchangeImpl);
			}
		}

		/// <summary>
		/// Gets and sets thhee base directory
		/// </summary>
		[StringNotEmptyRule]
		[Category("Directory Setup")]
		[PropertyEditor(typeof(FilePathEditor))]
		public string BaseDirectory
		{
			get { return baseDirectory; }
			set { baseDirectory = value; }
		}

		/// <summary>
		/// Safe writing flag
		/// </summary>
		[Category("Directory Setup")]
		public bool SafeWriting
		{
			get { return safeWriting; }
			set	{ safeWriting = value;}
		}

		/// <summary>
		///Gets or sets the exchange to use for cache the index - this will ensure it is not
		///backed by a file exchange as well
		///</summary>
		[PassTemplateOnRule]
		[TypeConverter(typeof(ExchangeNamesTypeConverter))]
		[ExchangeNameRule]
		[Category("Cache")]
		public string AttributeCache
		{
			get{return attributeCache;}
			set{attributeCache = value;}
		}

		/// <summary>
		/// Gets or sets the exchange to use for cache the item list - this will ensure it is not
		///backed by a file exchange as well
		/// </summary>
		[Category("Cache")]
		[PassTemplateOnRule]
		[ExchangeNameRule]
		[TypeConverter(typeof(ExchangeNamesTypeConverter))]
		public string ItemCache
		{
			get{return  itemCache;}
			set{itemCache = value;}
		}

		#endregion

		#region Streaming
		/// <summary>
		/// de-streams
		/// </summary>
		/// <param name="stream"></param>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);
			// The stored value is used as given; baseDirectory is documented as needing to be a
			// full path.
			baseDirectory = stream.GetString("baseDir");
			safeWriting = stream.GetBoolean("safeWriting");
			// "attributeCacheName" is used as the marker for streams that carry cache names. When
			// it is absent, both cache fields keep their current values.
			if (stream.ContainsValue("attributeCacheName"))
			{
				attributeCache = stream.GetString("attributeCacheName");
				itemCache = stream.GetString("itemCacheName"); 
			}
		}
		/// <summary>
		/// Streams 
		/// </summary>
		/// <param name="stream"></param>
		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);
			stream.AddValue("baseDir", baseDirectory);
			stream.AddValue("safeWriting", safeWriting);
			// Also written under "attributeCache", but ReadFromStream never reads that key.
			stream.AddValue("attributeCache", attributeCache);
			stream.AddValue("attributeCacheName", attributeCache);
			stream.AddValue("itemCacheName", itemCache);
		}
		#endregion

		/// <summary>
		/// Gets the hierarchy of exchanges associated with this configuration
		/// </summary>
		/// <returns>exchange hierarchy</returns>
		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			// Unlike the synchronized exchange, this returns null rather than an array, so callers
			// must handle a missing hierarchy.
			return null;
		}
	}
}
