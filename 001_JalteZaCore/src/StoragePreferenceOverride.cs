using System;
using System.Collections.Generic;
using System.Text;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;
using JalteZa.Framework.Translation;
using JalteZa.Core.Data.TypeEditors;
using System.ComponentModel;

namespace JalteZa.Core
{
	/// <summary>
	/// Represents storage preference overrides
	/// </summary>
	public class StoragePreferenceOverride : AbstractValidationObject, IStorable
	{
		private bool externalizeData;
		private bool storeArrayItemsIndividually;
		private string className;
		private SerializationPreferenceType serializationPreference = SerializationPreferenceType.XML;
		private StorageLocationSpecification storeLocationPreference;
		private string exchangeName;
		private string debugExchangeName;
		private bool cleanUpMessagesOnProcessEnd = true;

		/// <summary>
		/// Blank constructor
		/// </summary>
		public StoragePreferenceOverride()
		{
		}

		/// <summary>
		/// Constructor for a new override
		/// </summary>
		/// <param name="externalizeData">Externalize all data instances of the given type to a specified message bus</param>
		/// <param name="storeArrayItemsIndividually">Store array items individually such that the items can be retrieved independently and released independently</param>
		/// <param name="cleanup">Clean up messages on instance relase</param>
		/// <param name="className">Full name of the type</param>
		/// <param name="storeTo"></param>
		/// <param name="specifiedExchangeName"></param>
		/// <param name="debugExchangeName"></param>
		/// <param name="serializationPreference">Preferenced serialization</param>
		public StoragePreferenceOverride(bool externalizeData, bool storeArrayItemsIndividually, bool cleanup, string className, StorageLocationSpecification storeTo, string specifiedExchangeName, string debugExchangeName, SerializationPreferenceType serializationPreference)
		{
			this.externalizeData = externalizeData;
			this.storeArrayItemsIndividually = storeArrayItemsIndividually;
			this.className = className;
			this.serializationPreference = serializationPreference;
			this.storeLocationPreference = storeTo;
			this.exchangeName = specifiedExchangeName;
			this.debugExchangeName = debugExchangeName;
			this.cleanUpMessagesOnProcessEnd = cleanup;
		}

		/// <summary>
		/// Name of the property on the daisy runtime definition/
		/// </summary>
		public string StoragePropertyName
		{
			get
			{
				// The property name is built from the stripped class name. A null className
				// reaches the stripper unchanged.
				return "StorageQueue_" + StringStripper.StripInvalidCharactersFromLanguageName(className);
			}
		}

		/// <summary>
		/// Name of the property on the daisy runtime definition/
		/// </summary>
		public string DebugStoragePropertyName
		{
			get
			{
				return "DebugStorageQueue_" + StringStripper.StripInvalidCharactersFromLanguageName(className);
			}
		}


		/// <summary>
		/// Read the stream
		/// </summary>
		/// <param name="stream">Stream to read from</param>
		public void ReadFromStream(ObjectReadStream stream)
		{
			externalizeData = stream.GetBoolean("externalizeData");
			className = stream.GetString("className");
			// Older saves stored a boolean "storeInDefault" and no exchange name: true maps to
			// Default, false to RuntimeSpecified.
			if (stream.ContainsValue("storeInDefault"))//old way saved
			{
				bool storeInDefault = stream.GetBoolean("storeInDefault");
				if (storeInDefault)
				{
					storeLocationPreference = StorageLocationSpecification.Default;
				}
				else
				{
					storeLocationPreference = StorageLocationSpecification.RuntimeSpecified;
				}
			}

			else
			{
				// The misspelled key must match the one written in WriteToStream.
				storeLocationPreference = stream.GetValue<StorageLocationSpecification>("storageLocationPrefernce");
				exchangeName = stream.GetString("storeToExchangeName");
			}

			serializationPreference = stream.GetValue<SerializationPreferenceType>("serializationPreference");
			storeArrayItemsIndividually = stream.GetBoolean("storeArrayItemsIndividually");
			// Older saves lack "cleanup", so the field keeps its current value, which is true by
			// default.
			if (stream.ContainsValue("cleanup"))//previous saved projects / may not always be prsent
				cleanUpMessagesOnProcessEnd = stream.GetBoolean("cleanup");
			// When no debug exchange was saved, debugging uses the same exchange as normal runs.
			if (stream.ContainsValue("debugStoreToExchangeName"))
			{
				debugExchangeName = stream.GetString("debugStoreToExchangeName");

			}
			else
			{
				debugExchangeName = exchangeName;
			}
		}

		/// <summary>
		/// Write to the stream
		/// </summary>
		/// <param name="stream">stream to write to</param>
		public void WriteToStream(ObjectWriteStream stream)
		{
			stream.AddValue("externalizeData", externalizeData);
			stream.AddValue("className", className);
			stream.AddValue("storageLocationPrefernce", storeLocationPreference);
			stream.AddValue("storeToExchangeName", exchangeName);
			stream.AddValue("debugStoreToExchangeName", debugExchangeName);
			stream.AddValue("serializationPreference", serializationPreference);
			stream.AddValue("storeArrayItemsIndividually", storeArrayItemsIndividually);
			stream.AddValue("cleanup", cleanUpMessagesOnProcessEnd);
		}

		/// <summary>
		/// Type or object this override is overriding
		/// </summary>
		[TypeConverter(typeof(ComplexTypeListTypeConverter))]
		[PropertyIndex(0)]
		[NullValueRule]
		public Type DataType
		{
			get
			{
				// Resolved by full name on every get. The result is null when className is null.
				if (className != null)
					return Framework.Utilities.TypeUtilities.FindTypeByFullName(className);
				else
					return null;
			}
			set
			{
				if (value == null)
					className = null;
				else
					className = value.FullName;
			}
		}


		/// <summary>
		/// Serialization preference for this type, Human redable BSD, XML, or Binary. Binary is the fastest, BSD is the most compressed, and XML is the most readable/supported
		/// </summary>
		[PropertyIndex(1)]
		public SerializationPreferenceType SerializationPreference
		{
			get
			{
				return serializationPreference;
			}
			set
			{
				serializationPreference = value;
			}
		}

		/// <summary>
		/// Externalize all data instances of the given type. This means to take instances of this data type and send them to a storage
		/// Queue (as specified in the project runtime settings). Default action is to send them to the default storage queue,
		/// but those runtime settings can override that process
		/// </summary>
		[PropertyIndex(2)]
		public bool ExternalizeData
		{
			get
			{
				return externalizeData;
			}
			set
			{
				externalizeData = value;
			}

		}

		/// <summary>
		/// Store array items individually such that the items can be retrieved independently and released independently
		/// </summary>
		[PropertyIndex(3)]
		public bool StoreArrayItemsIndividually
		{
			get
			{
				return storeArrayItemsIndividually;
			}
			set
			{
				storeArrayItemsIndividually = value;
			}


		}


		/// <summary>
		/// If Externalize data is set then this value determines how data should be stored at runtime.
		/// </summary>
		[PropertyIndex(4)]
		public StorageLocationSpecification StoreToExchangePreference
		{
			get
			{
				return storeLocationPreference;
			}
			set
			{
				storeLocationPreference = value;
			}
		}

		/// <summary>
		/// *Specific Users* Override where the data is stored.  This would be the naem of a runtime object included in the project download defintion as a file. The Name::Instance, or "default" values if o instance is specified.
		/// </summary>
		[PropertyIndex(6)]
		[HideIfValueIsNot("StoreToExchangePreference", StorageLocationSpecification.Specified)]
		public string ExchangeName
		{
			get
			{
				return exchangeName;
			}
			set
			{
				exchangeName = value;
			}
		}


		/// <summary>
		/// *Specific Users* Override where the data is stored during debugging.  This would be the naem of a runtime object included in the project download defintion as a file. The Name::Instance, or "default" values if o instance is specified.
		/// </summary>
		[PropertyIndex(6)]
		[HideIfValueIsNot("StoreToExchangePreference", StorageLocationSpecification.Specified)]
		public string DebugExchangeName
		{
			get
			{
				return debugExchangeName;
			}
			set
			{
				debugExchangeName = value;
			}
		}
				/// <summary>
		/// Clean up to clean up the tempaorarily serialized messages after the process has been exeucted. If this flag is false then the messages must be cleaned up during run time.
		/// </summary>
		[PropertyIndex(6)]
		public bool CleanUpMessagesOnProcessEnd
		{
			get
			{
				return cleanUpMessagesOnProcessEnd;
			}
			set
			{
				cleanUpMessagesOnProcessEnd = value;
			}
		}

		/// <summary>
		/// Validation 
		/// </summary>
		/// <returns>Array of invalid reasons</returns>
		protected override InvalidReason[] RunValidation()
		{
			// A specified location needs an exchange name. The debug exchange name is not checked.
			if (StoreToExchangePreference == StorageLocationSpecification.Specified && string.IsNullOrEmpty(exchangeName))
			{
				return new InvalidReason[] { new InvalidReason(this, Translate.This("You must specify an exchange to store objects to if you select that it is specified in the storage override preference")) };
			}
			// Returns null, not an empty array, when valid.
			return null;
		}

	}
}
