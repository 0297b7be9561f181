/*
 * Holds the settings for a file-writing delivery target and builds a FileWriterImpl from them.
 * Create takes the log file name from the requested name. The directory and rolling settings come
 * from the fields, which the property sheet edits and ReadFromStream/WriteToStream persist under
 * fixed keys. MaxSize and MaxNumberOfFiles are hidden in the editor when RollFiles is false, since
 * only the rolling writer uses them.
 */
using System;
using System.ComponentModel;
using JalteZa.Framework;
using JalteZa.Core.PropertySheets;
using JalteZa.Core.Utilities.PropertySheets;

namespace JalteZa.Core.Messaging
{
	public class FileWriterConfiguration : AbstractExchangeConfiguration
	{
		string baseDirectory;
		bool rollFiles = true;
		/// <summary>
		/// Passed on unchanged. FileWriterImpl multiplies it by 1024 when it creates the rolling
		/// writer, so the default 100 becomes 102400.
		/// </summary>
		int maxSize = 100;
		int maxNumberOfFiles = 10;

		public FileWriterConfiguration() : base()
		{
			// Handling for deserialize
		}

		public FileWriterConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy) 
			: base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
		}

		public FileWriterConfiguration(string exchangeName, bool isTemplateConfiguration, bool isExternalConfig, KeyGenerationStrategy messageKeyGenerationStrategy, string baseDirectory, bool rollFiles, int maxSize, int maxNumberOfFiles)
			: base(exchangeName, isTemplateConfiguration, isExternalConfig, messageKeyGenerationStrategy)
		{
			this.baseDirectory = baseDirectory;
			this.rollFiles = rollFiles;
			this.maxSize = maxSize;
			this.maxNumberOfFiles = maxNumberOfFiles;
		}

		public override IMessageDeliveryTarget Create(string name)
		{
			// Keeps only the text after the last hyphen, so "orders-audit" gives "audit.log" and
			// "a-b-c" gives "c.log". A name without a hyphen is used whole.
			string fileName = name.IndexOf("-") != -1 ? name.Substring(name.LastIndexOf("-")+1) : name;
			
			return new FileWriterImpl(fileName + ".log" , baseDirectory, rollFiles, maxSize, maxNumberOfFiles);
		}


		protected override InvalidReason[] RunValidation()
		{
			return null;
		}

		[StringNotEmptyRule()]
		[PropertyEditor(typeof(FilePathEditor))]
		[PropertyIndex(0)]
		[Category("Directory Setup")]
		public string BaseDirectory
		{
			get
			{
				return baseDirectory;
			}
			set
			{
				baseDirectory = value;
			}
		}

		[PropertyIndex(1)]
		[Category("Directory Setup")]
		public bool RollFiles
		{
			get
			{
				return rollFiles;
			}
			set
			{
				rollFiles = value;
			}
		}

		[BoolConditionalHide("RollFiles", BoolConditionalHideType.HideIfFalse)]
		[PropertyIndex(2)]
		[Category("Directory Setup")]
		public int MaxSize
		{
			get
			{
				return maxSize;
			}
			set
			{
				maxSize = value;
			}
		}

		[PropertyIndex(3)]
		[BoolConditionalHide("RollFiles", BoolConditionalHideType.HideIfFalse)]
		[Category("Directory Setup")]
		public int MaxNumberOfFiles
		{
			get
			{
				return maxNumberOfFiles;
			}
			set
			{
				maxNumberOfFiles = value;
			}

        }

        [PropertyIndex(0)] //always put global settings first
        [Category("Global Settings")]
        public override Type ExchangeType
        {
            get { return typeof(FileWriterImpl); }
        }

		/// <summary>
		/// The keys here must match those in WriteToStream. The base state is read first, in the
		/// same order it is written.
		/// </summary>
		public override void ReadFromStream(ObjectReadStream stream)
		{
			base.ReadFromStream (stream);
			baseDirectory = stream.GetString("baseDir");
			rollFiles = stream.GetBoolean("rollFiles");
			maxSize = stream.GetInt32("maxSize");
			maxNumberOfFiles = stream.GetInt32("maxNumberOfFiles");
		}

		public override void WriteToStream (ObjectWriteStream stream)
		{
			base.WriteToStream (stream);
			stream.AddValue("baseDir", baseDirectory);
			stream.AddValue("rollFiles", rollFiles);
			stream.AddValue("maxSize", maxSize);
			stream.AddValue("maxNumberOfFiles", maxNumberOfFiles);
		}

		/// <summary>
		/// A file writer forwards to no other exchange, so it reports no hierarchy entries.
		/// </summary>
		public override ExchangeHierarchy[] GetExchangeHierarchy()
		{
			return null;
		}
	}
}
