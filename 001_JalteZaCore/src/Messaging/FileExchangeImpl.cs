using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Threading;

using JalteZa.Framework;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.Messaging
{
	/// <summary>
	/// Summary description for FileQueue.
	/// </summary>
	public class FileExchangeImpl : AbstractExchange, IMessageExchange, IMessageDeliveryTarget
	{
		// Constants
		protected const string MSG_EXT = ".lbemsg2";
        /// <summary>
        /// Shared by every instance; entries are tagged with the instance so output from several
        /// exchanges can be told apart.
        /// </summary>
        private static readonly Log log = new Log("JalteZa.Messaging.File");

		// Instance members
		protected readonly string baseDirectory;
		protected readonly bool safeWriting;

        /// <summary>
        /// Holds one lock object per message ID. Entries that go unused for five minutes are
        /// dropped, with a one minute grace period, so the map does not keep growing with every ID
        /// ever seen.
        /// </summary>
        private global::JalteZa.Framework.TimeBoundCache cache = new TimeBoundCache(
            //as far as i know this is just here for gc, and so patterns in which all files are touched within the specified time
            //  will essentially keep them around forever
            new TimeSpan(0, 5, 0),
            //deschedules object after 5 minutes
            //the grace period is for objects in the process of being used to be done without strange artifacts introduced
            //  by concurrency
            new TimeSpan(0, 1, 0));
		/// <summary>
		/// Optional. When set, it holds header-only copies of every message and answers attribute
		/// queries and Contains without reading the files.
		/// </summary>
		private readonly IMessageExchange _attributeCache;
        /// <summary>
        /// Optional. When set, it holds full messages and is written on every Put and Get.
        /// </summary>
        private readonly IMessageExchange _contentCache;
        /// <summary>
        /// -1 means not yet counted. Put and Remove adjust it, and Count rescans the directory when
        /// it is -1 or not yet initialized.
        /// </summary>
        private long savedCount = -1;
        protected bool savedCountWasInitialized = false;
        /// <summary>
        /// Set by CheckAttributeCacheInitialization under attributeCacheLock, so the attribute
        /// cache is filled from disk at most once.
        /// </summary>
        private bool attributeCacheInitialized = false;
        private object attributeCacheLock = new object();

		public FileExchangeImpl(KeyGenerationStrategy messageKeyGenerationStrategy, string baseDirectory, bool safeWriting,
			IMessageExchange attributeCache, IMessageExchange contentCache) : base(messageKeyGenerationStrategy)
		{
			this.baseDirectory = baseDirectory;
			this.safeWriting = safeWriting;
			this._attributeCache = attributeCache;
            this._contentCache = contentCache;

            //For a file based exchange to be useful, it needs a directory to put its files into.
            //Here is where we give it one if it doesn't already exist:
            if (!Directory.Exists(baseDirectory))
            {
                Directory.CreateDirectory(baseDirectory);
            }

            // Counts converted files so that a forced collection runs about every eleven files
            // rather than after each one.
            int x = 0;
            //Look in our exchange directory for .lbemsg (version 1) files
            string[] files = Directory.GetFiles(baseDirectory, "*.lbemsg");

            // Upgrade step. Each version 1 file is read, rewritten next to itself as a version 2
            // file named with the same path plus "2", and then deleted. The first failure aborts
            // construction, and files handled before it stay converted.
            foreach (string f in files)
            {
                try
                {
                    //load the old message up
                    FileStream inFile = File.OpenRead(f);
                    Message message = Message.GetFromStream(inFile);

                    inFile.Close();
                    inFile.Dispose();

                    //neccessary for .NET to allow the old file handle to be cleaned up properly
                    Thread.Sleep(10);
                    // With x starting at 0, GC.Collect first runs when x reaches 11, then x
                    // restarts at 0.
                    if (x > 10)
                    {
                        System.GC.Collect();
                        x = 0;
                    }
                    x++;

                    //write us an attendent .lbemsg2 (version 2) file
                    FileStream outfile = File.Create(f + "2");
                    message.SaveToStream(outfile);
                    outfile.Close();
                    outfile.Dispose();

                    //and then get rid of the original .lbemsg (version 1) file
                    File.Delete(f);
                }
                catch (Exception e)
                {
                    // The file path is included so a bad file can be found. The constructor throws
                    // and the exchange is never created.
                    throw new Exception("could not process file " + f, e);
                }
            }
		}

		// RunCommand
		public int RunCommand(IExchangeCustomQuery query)
		{
			throw new Exception( "Method not valid for this type of exchange" );
		}

		/// <summary>
		/// Run a  SQL statement
		/// </summary>
		/// <param name="query">ICustomQuery implemntation to execute.</param>
		/// <param name="allowAsync">If true, and the command type provides for the option, the command may be queued for execution.</param>
		public void RunCommand( IExchangeCustomQuery query, bool allowAsync )
		{
			throw new Exception( "Method not valid for this type of exchange" );
		}

        /// <summary>
        /// Returns up to count messages, oldest posted first. IDs whose message is missing or
        /// expired are skipped, so fewer than count may come back.
        /// </summary>
        public Message[] Get(int count)
        {
            if (count < 0)
                throw new ArgumentOutOfRangeException("count", count,
                    Translate.This("Count must be non-negative value"));

            // Returns early so no directory listing is done for a request of zero.
            if (count == 0)
                return new Message[0];

            // Result collection
            List<Message> messages = new List<Message>();

            Message temp = null;
            Message[] all = this.AllMessages;
            Array.Sort(all, new ExchangeAttributeComparer(Message.DATE_POSTED, MessageExchangeOrder.Ascending));
            foreach (Message candidate in all)
            {
                temp = candidate;
                if (temp != null)
                {
                    messages.Add(temp);
                }

                if (messages.Count == count)
                    break;
            }

            return messages.ToArray();
        }

        // Get
        /// <summary>
        /// Returns a message pointed to my the ID
        /// </summary>
        /// <param name="ID">ID for the message</param>
        /// <returns>message specified</returns>
        public Message Get(string ID)
        {
            // Reads from disk even after a content cache hit, and the disk result overwrites the
            // cached one. A message deleted from disk therefore reads as null even when it is
            // still cached.
            Message result = null;

            if (ID == null)
                throw new ArgumentNullException("ID");

            if (_contentCache != null)
            {
                if (_contentCache.Contains(ID))
                {
                    result = _contentCache.Get(ID);
                }
            }

            // The per-ID lock orders this read against DoPut and Remove on the same ID, so a
            // half-written file is not read.
            object lockObject = GetLockObject(ID);
            lock (lockObject)
            {
                string fileName = GetFileNameFromMessageID(ID);

                if (File.Exists(fileName))
                {
                    using (Stream file = File.OpenRead(fileName))
                    {
                        Message m = Message.GetFromStream(file);
                        file.Close();

                        if (_contentCache != null)
                            _contentCache.Put(m);

                        result = m;
                    }
                }
                else
                {
                    result = null;
                }
            }

            // If found, enforce the expiration
            if (result != null)
            {
                if (result.ExpirationDate.HasValue && result.ExpirationDate.HasValue && result.ExpirationDate.Value <= DateTime.Now)
                {
                    this.Remove(ID);
                    result = null;
                }
            }

            return result;
        }

        /// <summary>
        /// Return the message headers
        /// </summary>
        /// <param name="ID">ID for the message</param>
        /// <returns>message specified</returns>
        public Message GetHeader(string ID)
        {
            if (ID == null)
                throw new ArgumentNullException("ID");

            object lockObject = GetLockObject(ID);
            lock (lockObject)
            {
                if (log.IsDebugEnabled)
                    log.LogDebug(this, "getting header on " + ID);
                string fileName = GetFileNameFromMessageID(ID);

                if (File.Exists(fileName))
                {
                    using (Stream file = File.OpenRead(fileName))
                    {
                        Message m = Message.GetHeaderFromStream(file);
                        file.Close();

                        // Rebuilds the message without its payload in case the header reader
                        // filled one in.
                        if (m.PayloadData != null)
                        {
                            m = new Message(m.ID, null, m.Attributes, m.DatePosted);
                        }

                        return m;
                    }
                }
                else
                {
                    return null; // message not found
                }
            }
        }

        // GetFileNameFromMessageID
        /// <summary>
        /// Figures out the filename for a given ID.
        /// </summary>
        /// <param name="id">ID for a message</param>
        protected string GetFileNameFromMessageID(string id)
        {
            // Avoid Directory Walk bug
            string fileName = id.Replace(".", "");
            fileName = fileName.Replace("\\", "");
            fileName = fileName.Replace("/", "");
            fileName = fileName.Replace(":", ""); // also removes drive separator        
            fileName = fileName.Replace(",", "");
            fileName = fileName.Replace(" ", "");
            fileName = fileName.Replace(";", "");
            fileName = fileName.Replace("!", "");
            fileName = fileName.Replace("@", "");
            fileName = fileName.Replace("$", "");
            fileName = fileName.Replace("#", "");
            fileName = fileName.Replace("^", "");
            fileName = fileName.Replace("&", "");
            fileName = fileName.Replace("*", "");
            fileName = fileName.Replace("?", "");
            fileName = fileName.ToLower();

            return Path.Combine(this.baseDirectory, fileName + MSG_EXT);
        }

        // DoPut
        /// <summary>
        /// Places a message into the exchange
        /// </summary>
        /// <param name="message">message being placed</param>
        protected override void DoPut(Message message)
        {
            if (message == null)
                throw new ArgumentNullException("message");

            object lockObject = GetLockObject(message.ID);
            lock (lockObject)
            {
                if (log.IsDebugEnabled)
                {
                    log.LogDebug(this, "(file exchange) putting message " + message.ID + " attributes: ");
                    foreach (ExchangeAttribute attribute in message.Attributes)
                    {
                        log.LogDebug(this, attribute.Key + "/" + attribute.Value);
                    }
                }

                string fileName = GetFileNameFromMessageID(message.ID);
                bool newMessage = !File.Exists(fileName);

                if (newMessage)
                {
                    // If savedCount is still -1 (never counted), the first new message moves it to
                    // 0, which is not the true total. Count only recounts when
                    // savedCountWasInitialized is false, so the flag governs this case.
                    savedCount++; // keep track
                }

                // Safe mode writes the whole message to a temporary file first, then copies it
                // over the target. A failed write then leaves the old file in place.
                if (safeWriting)
                {
                    if (File.Exists(fileName + ".tmp"))
                        File.Delete(fileName + ".tmp");
                    using (Stream file = File.Create(fileName + ".tmp"))
                    {
                        message.SaveToStream(file);
                        file.Flush();
                        file.Close();
                    }
                    File.Copy(fileName + ".tmp", fileName, true);
                    File.Delete(fileName + ".tmp");
                }
                else
                {
                    // Without safe writing, the old file is deleted before the new one is written.
                    // A failure between the two steps loses the message.
                    if (!newMessage)
                        File.Delete(fileName);
                    using (Stream file = File.Create(fileName))
                    {
                        message.SaveToStream(file);
                        file.Flush();
                        file.Close();
                    }
                }

                if (_attributeCache != null)
                {
                    // The attribute cache gets a payload-free copy, so it answers queries but not
                    // Get.
                    _attributeCache.Put(new Message(message.ID, null, message.Attributes, message.DatePosted));
                }

                if (_contentCache != null)
                {
                    _contentCache.Put(message);
                }
            }
        }

        /// <summary>
        /// Looks in our locking cache for an existing lock/object on the given string.  Create one if needed.
        /// The timeboundcache has special code to release it when no longer used/referenced.
        /// </summary>
        /// <param name="messageID">object whose lock we need to get</param>
        /// <returns>the object being locked</returns>
        private object GetLockObject(string messageID)
        {
            object o = null;
            lock (cache)
            {
                o = cache[messageID];

                //create one if needed
                if (o == null)
                {
                    o = new object();
                    cache[messageID] = o;
                }
            }

            return o;
        }

        // Remove
        /// <summary>
        /// Removes a message from the exchange
        /// </summary>
        /// <param name="ID">ID for a message</param>
        public void Remove(string ID)
        {
            // GetLockObject runs before the null check, so a null ID reaches the lock cache before
            // the ArgumentNullException is thrown.
            object lockObject = GetLockObject(ID);
            lock (lockObject)
            {
                if (ID == null)
                    throw new ArgumentNullException("ID");

                if (log.IsDebugEnabled)
                    log.LogDebug(this, "removing message " + ID);

                string fileName = GetFileNameFromMessageID(ID);

                if (File.Exists(fileName))
                {
                    File.Delete(fileName);
                    savedCount--;  // keep track

                    // If the count drops below zero it is no longer trustworthy, so the next read
                    // of Count rescans the directory.
                    if (savedCount < 0) {
                        savedCountWasInitialized = false;
                    }

                }
                if (_attributeCache != null)
                {
                    _attributeCache.Remove(ID);
                }

                // Remove from Content cache
                if (_contentCache != null)
                {
                    _contentCache.Remove(ID);
                }
            }
        }

        // Count
        /// <summary>
        /// Returns the number of messages in the file directory
        /// </summary>
        public long Count
        {
            get
            {
                // return the count from files
                if (savedCount == -1 || (!this.savedCountWasInitialized))
                {
                    if (log.IsDebugEnabled)
                    {
                        log.LogDebug(this, "getting count from files");
                    }

                    savedCount = Directory.GetFiles(this.baseDirectory, "*" + MSG_EXT).Length;

                    savedCountWasInitialized = true;
                }

                return savedCount;
            }
        }

        // List
        /// <summary>
        /// Returns the ids of all messages in the file directory
        /// </summary>
        public string[] List
        {
			get
			{
                if (log.IsDebugEnabled)
                    log.LogDebug(this, "getting list from files");
                    
                // result collection
                List<string> ids = new List<string>();

                // Get the directory listing, then sort by creation date
                DirectoryInfo dir = new DirectoryInfo(this.baseDirectory);
                FileInfo[] fileNames = dir.GetFiles("*" + MSG_EXT);
                Array.Sort(fileNames, new FileInfoComparer());

                foreach (FileInfo fileName in fileNames)
                {
                    ids.Add(Path.GetFileNameWithoutExtension(fileName.Name));
                }

                return ids.ToArray();
			}
		}

        // Contains
        /// <summary>
        /// Returns true if a message exists for an id
        /// </summary>
        /// <param name="id">id to search</param>
        public bool Contains(string id)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            // The attribute cache is checked first. When it is absent or misses, the file is
            // checked.
            string fileName = GetFileNameFromMessageID(id);

            if (_attributeCache != null && _attributeCache.Contains(id))
                return true;
            else
            {
                if (log.IsDebugEnabled)
                    log.LogDebug(this, "getting exist from file");
                return File.Exists(fileName);
            }
        }

        // AllMessages
        /// <summary>
        /// Returns all messages in this exchange
        /// </summary>
        public Message[] AllMessages
        {
            get
            {
                // result colleciton
                ArrayList messages = new ArrayList();

                if (log.IsDebugEnabled)
                    log.LogDebug(this, "getting all messages");

                foreach (string ID in this.List)
                {
                    Message temp = this.Get(ID);
                    if (temp != null)
                    {
                        messages.Add(temp);
                    }
                }

                return (Message[])messages.ToArray(typeof(Message));
            }
        }

        // Get
        /// <summary>
        /// Matches messages based on submitted attributes and query type
        /// </summary>
        /// <param name="attributes">Array of attribute queries</param>
        /// <param name="queryType">Attribute queuing type</param>
        public Message[] Get(
            ExchangeAttributeQuery[] attributes,
            MessageQueryType queryType)
        {
            // Check parameter
            if (attributes == null)
                throw new ArgumentNullException("attributes");

            // With an attribute cache, matching is done on cached headers and each hit is reloaded
            // from disk. Hits that have since expired or been deleted are dropped.
            if (_attributeCache != null)
            {
                this.CheckAttributeCacheInitialization();

                if (log.IsDebugEnabled)
                    log.LogDebug(this, "running search");

                Message[] results = _attributeCache.Get(attributes, queryType);

                List<Message> messages = new List<Message>();

                foreach (Message temp in results)
                {
                    Message temp2 = this.Get(temp.ID);

                    if (temp2 != null)
                    {
                        messages.Add(temp2);
                    }
                }

                return messages.ToArray();
            }
            else
            {
                if (log.IsDebugEnabled)
                    log.LogDebug(this, "running search on full objects");
                // Without an attribute cache, every message is loaded and filtered in memory.
                return ExchangeAttributeQuery.GetMatches(this.AllMessages,
                    attributes, queryType);
            }
        }

        /// <summary>
        /// Double-checked fill of the attribute cache from file headers. The flag is set before the
        /// fill, so a failure part-way leaves the cache incomplete and it is never refilled.
        /// </summary>
        private void CheckAttributeCacheInitialization()
        {
            if (!this.attributeCacheInitialized)
            {
                lock (attributeCacheLock)
                {
                    if (!this.attributeCacheInitialized)
                    {
                        if (log.IsDebugEnabled)
                            log.LogDebug(this, "intializing cache");
                        this.attributeCacheInitialized = true;
                        if (this.List != null)
                            foreach (string m in this.List)
                            {
                                Message temp = this.GetHeader(m);

                                if (temp != null)
                                {
                                    _attributeCache.Put(temp);
                                }
                            }
                    }
                }
            }
        }

        // GetList
        /// <summary>
        /// Returns ids of messages matching a given query
        /// </summary>
        /// <param name="attributes">Array of attribute queries</param>
        /// <param name="queryType">Attribute queuing type</param>
        public string[] GetList(
            ExchangeAttributeQuery[] attributes,
            MessageQueryType queryType)
        {
            if (this._attributeCache != null)
            {
                this.CheckAttributeCacheInitialization();

                Message[] results = this._attributeCache.Get(attributes, queryType);

                List<string> messages = new List<string>();

                foreach (Message temp in results)
                {
                    messages.Add(temp.ID);
                }

                return messages.ToArray();

            }
            else
            {
                Message[] results = ExchangeAttributeQuery.GetMatches(this.AllMessages,
                    attributes, queryType);

                List<string> messages = new List<string>();

                foreach (Message temp in results)
                {
                    messages.Add(temp.ID);
                }

                return messages.ToArray();
            }
        }

        // GetList
        /// <summary>
        /// Returns ids of messages matching a given query
        /// </summary>
        /// <param name="attributes">Array of attribute queries</param>
        /// <param name="queryType">Attribute queuing type</param>
        /// <param name="payloadType">Payload type filter</param>
        public string[] GetList(
            Type payloadType,
            ExchangeAttributeQuery[] attributes,
            MessageQueryType queryType)
        {
            // type not used here
            return this.GetList(attributes, queryType);
        }

        // Get
        /// <summary>
        /// Gets the result of a custom query
        /// </summary>
        /// <param name="query">Custom query</param>
        public Message[] Get(IExchangeCustomQuery query)
        {
            if (query is IProcessingExchangeCustomQuery)
                return (query as IProcessingExchangeCustomQuery).GetResult(this);
            else
                throw new Exception(Translate.This("Not valid for this exchange type"));
        }

        // Get
        /// <summary>
        /// Works as a queue... gets the first message
        /// </summary>
        /// <param name="count">Number of messages to return</param>        
        public Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
            if (count < 0)
                throw new ArgumentOutOfRangeException("count", count, Translate.This("Message count must be non-negative"));

            if (count == 0)
            {
                return new Message[0];
            }

            if (attributeToOrderBy == null)
                throw new ArgumentNullException("attributeToOrderBy");

            // Get the messages
            Message[] messages = this.AllMessages;
            Array.Sort(messages, new ExchangeAttributeComparer(attributeToOrderBy, order));

            List<Message> results = new List<Message>();

            foreach (Message m in messages)
            {
                results.Add(m);
                if (results.Count == count)
                    break;
            }

            return results.ToArray();
        }

        // Get
        /// <summary>
        /// Gets messages matching a given set of attributes ordered by a given attribute in a desired order
        /// </summary>
        /// <param name="count">Number of messages to return</param>        
        /// <param name="attributes">Array of attribute queries</param>
        /// <param name="queryType">Attribute queuing type</param>
        /// <param name="attributeToOrderBy">Attribute name to order by</param>
        /// <param name="order">order</param>
        public Message[] Get(
            int count,
            ExchangeAttributeQuery[] attributes,
            MessageQueryType queryType,
            string attributeToOrderBy,
            MessageExchangeOrder order)
        {
            if (count < 0)
                throw new ArgumentOutOfRangeException("count", count,
                    Translate.This("Message count must be non-negative"));

            if (count == 0)
            {
                return new Message[0];
            }

            if ( attributeToOrderBy == null )
				throw new ArgumentNullException("attributeToOrderBy");

			// Get the messages
			Message[] messages  = this.Get(attributes, queryType);			

			// sort the message
			Array.Sort(messages, new ExchangeAttributeComparer(attributeToOrderBy, order));

			// result collection
			List<Message> results = new List<Message>();

			foreach(Message m in messages)
			{
                results.Add(m);
                if (results.Count == count)
                    break;
			}
			
			return results.ToArray();
		}

		// GetInfo
		/// <summary>
		/// Returns information string this object
		/// </summary>
		public override string GetInfo()
		{
			return MessageExchangeFactory.GetNameForExchange(this) + "  " + 
                Translate.This("File Storage") + ": " + this.baseDirectory;		
		}
		
		// Pop
		/// <summary>
		/// Gets and removes the first message (queue behavior)
		/// </summary>
		public Message Pop()
		{
			string[] list = this.List;
			foreach(string id in list)		
			{
				lock (GetLockObject(id))
				{
					Message m = this.Get(id);
					if (m != null)
					{
						// found!
						this.Remove(id);
						return m;
					}
				}
			}
			return null;
		}

        // Pop
        /// <summary>
        /// Gets and removes a message by messageID (queue behavior)
        /// </summary>
        public Message Pop(string ID)
        {
            if (ID == null)
                throw new ArgumentNullException("ID");

            lock (GetLockObject(ID))
            {
                Message m = this.Get(ID);
                this.Remove(ID);
                return m;
            }
        }

        // Pop
        /// <summary>
        /// Gets and removes the first queued messages (queue behavior)
        /// </summary>
        /// <param name="count">Number of messages to return</param>
        public Message[] Pop(int count)
        {
            if (count < 0)
                throw new ArgumentOutOfRangeException("count", count,
                    Translate.This("Message count must be non-negative"));

            List<Message> messages = new List<Message>();
            if (count == 0)
                return messages.ToArray();

            foreach (string id in this.List)
            {
                lock (GetLockObject(id))
                {
                    Message m = this.Get(id);
                    if (m != null)
                    {
                        // found!
                        messages.Add(m);
                        this.Remove(id);
                    }
                }
                if (!(messages.Count < count))
                    break;
            }
            return messages.ToArray();
        }

        // Remove
        /// <summary>
        /// Removes multiluple messages from the exchange
        /// </summary>
        /// <param name="IDs">String array of message IDs</param>
        public void Remove(string[] IDs)
        {
            if (IDs == null)
                throw new ArgumentNullException("IDs");

            foreach (String id in IDs)
            {
                this.Remove(id);
            }
        }

        // Remove
        /// <summary>
        /// Rempves the message (pops/dequeues it) from the exchange
        /// </summary>
        /// <param name="m"></param>
        public void Remove(Message m)
        {
            if (m == null)
                throw new ArgumentNullException("m");

            this.Remove(m.ID);
        }

        #region Obsolete IMessageExchange Interface

        // Get (PayloadOverride)
        /// <summary>
        /// Returns a message pointed to my the ID
        /// </summary>
        /// <param name="ID">ID for the message</param>
        /// <returns>message specified</returns>
        public Message Get(Type payloadType, string messageID)
        {
            return this.Get(messageID);
        }

        // Get (PayloadOverride)
        /// <summary>
        /// Matches messages based on submitted attributes and query type
        /// </summary>
        /// <param name="attributes">Array of attribute queries</param>
        /// <param name="queryType">Attribute queuing type</param>
        public Message[] Get(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            return this.Get(attributes, queryType);
        }

        // Get (PayloadOverride)
        /// <summary>
        /// Works as a queue... gets the last in first message
        /// </summary>
        /// <param name="count">Number of messages to return</param>        
        public Message[] Get(Type payloadType, int count)
        {
            return this.Get(count);
        }

        // Get (PayloadOverride)
        /// <summary>
        /// Gets messages matching based on an attribute order
        /// </summary>
        /// <param name="count">Number of messages to return</param>        
        /// <param name="attributeToOrderBy">Attribute name to order by</param>
        /// <param name="order">order</param>
        public Message[] Get(Type payloadType, int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
            return this.Get(count, attributeToOrderBy, order);
        }

        // Get (PayloadOverride)
        /// <summary>
        /// Gets messages matching a given set of attributes ordered by a given attribute in a desired order
        /// </summary>
        /// <param name="count">Number of messages to return</param>        
        /// <param name="attributes">Array of attribute queries</param>
        /// <param name="queryType">Attribute queuing type</param>
        /// <param name="attributeToOrderBy">Attribute name to order by</param>
        /// <param name="order">order</param>
        public Message[] Get(
            Type payloadType,
            int count,
            ExchangeAttributeQuery[] attributes,
            MessageQueryType queryType,
            string attributeToOrderBy,
            MessageExchangeOrder order)
        {
            return this.Get(count, attributes, queryType, attributeToOrderBy, order);
        }

        // Pop (PayloadOverride)
        /// <summary>
        /// Gets and removes the first message (queue behavior)
        /// </summary>
        public Message Pop(Type payloadType)
        {
            return this.Pop();
        }

        // Pop (PayloadOverride)
        /// <summary>
        /// Gets a removes a message by messageID (queue behavior)
        /// </summary>
        public Message Pop(Type payloadType, string messageID)
        {
            return this.Pop(messageID);
        }

        // Pop (PayloadOverride)
        /// <summary>
        /// Gets and removes the first queued messages (queue behavior)
        /// </summary>
        /// <param name="count">Number of messages to return</param>
        public Message[] Pop(Type payloadType, int count)
        {
            return this.Pop(count);
        }

        // Remove (PayloadOverride)
        /// <summary>
        /// Removes a message from the exchange
        /// </summary>
        /// <param name="ID">ID for a message</param>
        public void Remove(Type payloadType, string messageID)
        {
            this.Remove(messageID);
        }

        // Remove (PayloadOverride)
        /// <summary>
        /// Removes multiluple messages from the exchange
        /// </summary>
        /// <param name="IDs">String array of message IDs</param>
        public void Remove(Type payloadType, string[] messageIDs)
        {
            this.Remove(messageIDs);
        }

        // Count (PayloadOverride)
        /// <summary>
        /// Returns the number of messages in a exchange with given payload type
        /// </summary>
        public long GetCount(Type payloadType)
        {
            return this.Count;
        }

        // List (PayloadOverride)
        /// <summary>
        /// Returns the ids of all messages in a exchange with given payload type
        /// </summary>
        public string[] GetList(Type payloadType)
        {
            return this.List;
        }

        #endregion

    }


    /// <summary>
    /// Comparer for sorting file info by creation date
    /// </summary>
    public class FileInfoComparer : IComparer
    {
        #region IComparer Members

        // Compare
        /// <summary>
        /// IComparer compare
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(object x, object y)
        {
            FileInfo a = x as FileInfo;
            FileInfo b = y as FileInfo;

            return(a.CreationTime.CompareTo(b.CreationTime));
        }
        #endregion
    }
}
