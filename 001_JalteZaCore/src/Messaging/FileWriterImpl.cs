using System.IO;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// Summary description for FileWriter.
	/// </summary>
	public class FileWriterImpl : IMessageDeliveryTarget
	{
	    private string baseDirectory;
        private readonly string fileName;
        private bool rollFiles = true;
        private int maxSize = 10000;
        private int maxNumberOfFiles = 20;
        /// <summary>
        /// Created lazily on the first Put, so no file is created until there is a message.
        /// </summary>
        private volatile AbstractObjectWriter writer = null; //(doesn't get created until we come up with our first message)


		public FileWriterImpl(string fileName, string baseDirectory, bool rollFiles, int maxSize, int maxNumberOfFiles)
		{
            this.fileName = fileName;
			this.baseDirectory = baseDirectory;
			this.rollFiles = rollFiles;
			this.maxSize = maxSize;
			this.maxNumberOfFiles = maxNumberOfFiles;
		}

		public string GetInfo()
		{
			return MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This( "File Writer" ) + ":   " + Translate.This( "BaseDir" ) + ": " + baseDirectory + "  " + Translate.This( "File Name" ) + ": " + fileName + (rollFiles ? " " + Translate.This( "Rolling, Max Size" ) + maxSize + ", " + Translate.This( "number of files" ) + maxNumberOfFiles : "");
		}

        /// <summary>
        /// Stores the messages payload into the file specified in the exchange configuration
        /// </summary>
        /// <param name="message">Message to store</param>
        /// <returns>Unique ID associated with the message.</returns>
        public string Put(Message message)
		{
            //so we don't need to create a file until we have a message
			if (writer == null)
			{
				lock (this)
				{
					if (writer == null)
					if (rollFiles)
					{
                        //give it the full directory path and let it manage them
                        writer = new ObjectRollingFileWriter(this.baseDirectory, fileName, maxSize * 1024, maxNumberOfFiles);
					}
					else {
                        //just write to one file
                        writer = new ObjectFileWriter(Path.Combine(this.baseDirectory, fileName));
					}
				}
			}

            // Only the payload is written. Messages without a payload are skipped but their ID is
            // still returned.
            if (message.PayLoad != null)
                writer.Write(message.PayLoad);

			return message.ID;
		}
	}
}
