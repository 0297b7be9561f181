/*
 * Holds the settings for an exchange that keeps messages in SQL tables: connection string, lease
 * timeout, transaction isolation level and whether to create tables. Create builds a SqlExchange
 * and passes it this configuration object itself rather than copies of its values. CreateTablesDDL
 * loads a table-creation script embedded in the assembly and splits it into batches.
 * ReadFromStream and WriteToStream persist the connection string, lease timeout, isolation level
 * and create flag; the table names are read-only fields that keep their initial values.
 */
using System;
using System.ComponentModel;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Messaging;
using JalteZa.Framework;
using JalteZa.Core.Data.TypeEditors;
using JalteZa.Framework.Translation;
using System.IO;
using System.Diagnostics.CodeAnalysis;
using Environment=JalteZa.Framework.Translation.Translate;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// Configuration for an exchange that stores its messages in a SQL database.
	/// </summary>
	public class SqlExchangeConfiguration : AbstractExchangeConfiguration
	{
		/// <summary>
		/// Manifest resource name of the embedded script. It must match the resource's full name in
		/// the assembly exactly, or GetManifestResourceStream finds nothing.
		/// </summary>
		private const string sqlfilename = "JalteZa.Core.Messaging.Implementations.sql.sql";
		/// <summary>
		/// Default connection string, used until the constructor, the property setter or
		/// ReadFromStream replaces it.
		/// </summary>
		private string connectionString = "Data Source=(local)\\SQLEXPRESS;Initial Catalog=Ensemble;Integrated Security=SSPI;Pooling=true";
		private string messagesTableName = "Messages";
		private string messageProperties = "MessageProperties";
		/// <summary>
		/// Default lease timeout of 30 seconds, since this TimeSpan constructor takes hours,
		/// minutes, seconds.
		/// </summary>
		private TimeSpan leaseTimeout = new TimeSpan(0,0,30);
		/// <summary>
		/// Persisted as its int value, not by name.
		/// </summary>
		private System.Data.IsolationLevel isolation = System.Data.IsolationLevel.Unspecified;
		private bool createTables = true;

		public SqlExchangeConfiguration()
		{
		}
		public SqlExchangeConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig,
			KeyGenerationStrategy messageKeyGenerationStrategy, string connectionString) : base (exchangeName, isTemplateConfiguration,
				isExternalConfig, messageKeyGenerationStrategy)
		{
			this.connectionString = connectionString;
		}

		public override IMessageDeliveryTarget Create(string name)
		{
			// A null name is rejected before any SqlExchange is built.
			if (name == null)
			{
				throw new ArgumentNullException("name");
			}
			return new SqlExchange(this, name);
		}

		protected override InvalidReason[] RunValidation()
		{
			return null;
		}

		/// <summary>
		/// This is the connection string to your database
		/// </summary>
		[Category ("SQL")]
		public string ConnectionString
		{
			get
			{
				return this.connectionString;
			}
			set
			{
				// Null is rejected; an empty string is still accepted.
				if (value == null)
				{
					throw new ArgumentNullException("ConnectionString");
				}
				this.connectionString = value;
			}
		}
		
		/// <summary>
		/// The default is "Messages".
		/// </summary>
		[Category ("SQL")]
		[Browsable(false)]
		public string MessagesTableName
		{
			// Read-only and hidden from the property sheet. The field is assigned only at its
			// declaration, so it always returns its initial value.
			get
			{
				return this.messagesTableName;
			}
		}

		[Browsable(false)]
		[Category ("SQL")]
		public string MessagePropertiesTableName
		{
			get
			{
				return this.messageProperties;
			}
		}

		[Category ("SQL")]
		[Editor (typeof (TimeSpanTypeEditor), typeof (System.Drawing.Design.UITypeEditor))]
		public TimeSpan LeaseTimeout
		{
			get
			{
				return this.leaseTimeout;
			}
			set
			{
				this.leaseTimeout = value;
			}
		}

		[Category ("SQL")]
		public System.Data.IsolationLevel SqlIsolationLevel
		{
			get
			{
				return this.isolation;
			}
			set
			{
				this.isolation = value;
			}
		}

		[Category ("SQL")]
		public bool CreateTables
		{
			get { return this.createTables; }
			set { this.createTables = value; }
		}

		internal string[] CreateTablesDDL
		{
				get 
				{
					string sql;
					// If the resource is missing, GetManifestResourceStream returns null and the
					// StreamReader constructor throws ArgumentNullException.
					using (Stream s = this.GetType().Assembly.GetManifestResourceStream(sqlfilename))
					using (StreamReader sr = new StreamReader(s))
					{
						sql = sr.ReadToEnd();
					}
					// Splits on each occurrence of the text GO, matched case-sensitively, and
					// keeps empty pieces because of StringSplitOptions.None. For example, a script
					// ending in GO yields a final empty entry.
					return sql.Split(new string[] {"GO"}, System.StringSplitOptions.None);
				}
		}

		#region IExchangeConfiguration Members

		[Category ("Global Settings"), PropertyIndex (0)]
		public override Type ExchangeType
		{
			get
			{
				return typeof (SqlExchange);
			}
		}

		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			// Returns null, so no child exchanges are reported.
			return null;
		}
		#endregion

		#region Persistence

		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream(stream);

			connectionString = stream.GetString("ConnectionString");
			leaseTimeout = (TimeSpan)stream.GetValue("LeaseTimeout", typeof(TimeSpan));
			// The isolation level is read as an int and cast back, matching the int cast in
			// WriteToStream. The keys here must stay identical to those written there.
			isolation = (System.Data.IsolationLevel)stream.GetInt32("SqlIsolationLevel");
			createTables = stream.GetBoolean("CreateTables");

		}

		public override void WriteToStream(ObjectWriteStream stream)
		{
			base.WriteToStream(stream);

			stream.AddValue("ConnectionString", connectionString);
			stream.AddValue("LeaseTimeout", leaseTimeout);
			stream.AddValue("SqlIsolationLevel", (int)isolation);
			stream.AddValue("CreateTables", createTables);

		}

		#endregion
	}
}
