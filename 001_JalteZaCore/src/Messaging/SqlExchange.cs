using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace JalteZa.Core.Messaging
{
	public class SqlExchange : AbstractExchange, ITransactionalMessageExchange
	{
        private static Log log = new Log("JalteZa.Core.Messaging.SqlExchange");
        volatile bool isLeaseExpired = false;
		private readonly string sqlConnectionString;
		private readonly string exchangeName;
		private readonly string messagesTableName;
		private readonly string messagePropertiesTableName;
		private readonly TimeSpan leaseTimeout;
		private readonly IsolationLevel isolation;
		private enum AttributeSearchType { NumValue, CharValue }
		private const int CharAttributeLength = 255;
		private Hashtable _types = null;
		private const int NoMessageLimit = System.Int32.MaxValue;
		private const System.String SortByPostedDate = null; 


		/// <summary> Meant to be used by any agent that wants to put and/or get a message from the queue. </summary>
		/// <param name="config"> The configuration info for the SqlExchange constructed </param>
		public SqlExchange(SqlExchangeConfiguration config) :
			this(config, "DefaultQueue")
		{}
		
		/// <summary> Meant to be used by any agent that wants to put and/or get a message from the queue. </summary>
		/// <param name="config"> The configuration info for the SqlExchange constructed </param> 
		/// <param name="name"> The name for this queue </param>
		public SqlExchange(SqlExchangeConfiguration config, string name) : base(config.MessageKeyGenerationStrategy)
		{
			if(config == null)
			{
				throw new ArgumentNullException("config");
			}
			if(name == null)
			{
				throw new ArgumentNullException("name");
			}
			
			sqlConnectionString = config.ConnectionString;
			messagesTableName = config.MessagesTableName;
			messagePropertiesTableName = config.MessagePropertiesTableName;
			leaseTimeout = config.LeaseTimeout;
			isolation = config.SqlIsolationLevel;
			exchangeName = name;

			if(config.CreateTables)
			{
				CreateTables(config.CreateTablesDDL);
			}
		}

        #region Helpers Methods

        private SqlConnection Connection
		{
			get
            {
                SqlConnection connection = new SqlConnection(sqlConnectionString);
                connection.Open();
                return connection;
            }
		}

		private Stream SerializePayLoad(Message message)
		{
            if (message.PayloadData == null || message.PayloadData.Length == 0) return null;
			return new MemoryStream(message.PayloadData);
		}

		private Stream SerializeMessage(Message message)
		{
			MemoryStream memStream = new MemoryStream();
			BinaryFormatter formatter = new BinaryFormatter();
			formatter.Serialize(memStream, message);
			memStream.Position = 0;
			return memStream;
		}
   
        public int RunCommand(IExchangeCustomQuery query)
        {
            throw new Exception("Method not valid for this type of exchange");
        }

        public void RunCommand(IExchangeCustomQuery query, Boolean allowAsync)
        {
            throw new Exception("Method not valid for this type of exchange");
        }
        #endregion

        #region IReceivingMessageExchange Members

        ///<summary>
        /// Renews the lease, so that a single message can be leased for an extended time.
        ///</summary>
        ///<param name="leaseId">lease Id to renew </param>
        public void RenewLease(string leaseId)
        {
            if (leaseId == null)
            {
                throw new ArgumentNullException(leaseId);
            }

            using (SqlConnection cnn = Connection)
            using (SqlCommand command = new SqlCommand("UPDATE " + messagesTableName + " SET LeaseExpireTime = DATEADD(ms,@mseconds, GETDATE()) WHERE Lease = @lease AND QueueName=@exchangeName AND LeaseExpireTime>=GETDATE()", cnn))
            {
                command.Parameters.AddWithValue("@lease", leaseId);
                command.Parameters.AddWithValue("@mseconds", (long)leaseTimeout.TotalMilliseconds);
                command.Parameters.AddWithValue("@exchangeName", exchangeName);
                int count = command.ExecuteNonQuery();
                if (count == 0)
                {
                    throw new ArgumentOutOfRangeException("leaseID", leaseId, Translate.This("Failed to Renew Lease with ID specified. Lease does not exists or already leased."));
                }
                command.Connection.Close();
            }
        }

        #endregion

        #region IMessageExchange Members

        ///<summary>
        /// Pops a message from the queue with the specified ID, leases it for x seconds, returns the popped message, and consumes all expired leases.
        ///</summary>
        ///<param name="id"> The ID of the the message to pop</param>
        ///<returns>Returns the message corresponding to the specified ID</returns>
        ///<returns>Returns null if no message with the specified id is found</returns>
        public Message Pop(string ID)
        {
            if (ID == null)
            {
                throw new ArgumentNullException("ID");
            }

            Message message = null;

            using (SqlConnection connection = Connection)
            {
                using (SqlCommand command = new SqlCommand("SELECT TOP 1 MessageId, Lease, Message FROM " + messagesTableName + " WHERE MessageId=@messageId AND QueueName=@exchangeName AND (LeaseExpireTime IS NULL OR LeaseExpireTime<GETDATE()) ORDER BY MessagePostedDate, MessageId", connection))
                {
                    command.Parameters.AddWithValue("@exchangeName", exchangeName);
                    command.Parameters.AddWithValue("@messageId", ID);

                    using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SingleRow | CommandBehavior.SequentialAccess))
                    {
                        if (reader.Read())
                        {
                            message = ReadMessage(reader);
                        }
                        else
                        {
                            return null;
                        }
                    }
                }

                // Delete the message in this connection and transaction
                using (SqlTransaction transaction = connection.BeginTransaction(isolation))
                {
                    RemoveMessages(transaction, ID);
                    transaction.Commit();
                }
                connection.Close();
            }
            return message;
        }

        ///<summary>
		/// Pops a message from the queue, leases it for x seconds, returns the popped message, and consumes all expired leases.
		///</summary>
		///<returns>Returns the popped message or null if no message is found</returns>
		public Message Pop()
		{
			Message[] result = Pop(1);
			if(result.Length < 1)
			{
				return null;
			}
			return result[0];
		}

		///<summary>
		/// Pops up to the specified number of available messages from the queue, leases them for x seconds, and returns a list of popped messages.
		///</summary>
		///<param name="count"> The number of messages to attempt to pop from the queue, before returning the list of popped messages</param>
		///<returns>Returns an array of popped messages, with a length in the range [0, count], all of which have been leased for x seconds</returns>
		public Message[] Pop(int count)
		{
			if (count < 0)
			{
				throw new ArgumentOutOfRangeException("count", count, Translate.This("Message count to Pop must be non-negative"));
			}

			Message[] messages = new Message[count];
			if (count == 0)
			{
				return messages;
			}
			string[] ids = new string[count];
			int messageCount = 0;	// var to keep track of the total count later

			using (SqlConnection cnn = Connection)
			{
				// Retrieve the first 'count' unleased messages
				using (SqlCommand command = new SqlCommand("SELECT TOP " + count + " MessageId, Lease, Message FROM " + messagesTableName + " WHERE QueueName=@exchangeName AND (LeaseExpireTime IS NULL OR LeaseExpireTime<GETDATE()) ORDER BY MessagePostedDate, MessageId", cnn))
				{
					command.Parameters.AddWithValue("@exchangeName", exchangeName);

					using (SqlDataReader reader = command.ExecuteReader())
					{
						// read all of the messages and store their IDs for later deletion
						while (reader.Read())
						{
							messages[messageCount] = ReadMessage(reader);
							ids[messageCount] = messages[messageCount].ID;
							messageCount++;
						}
					}
				}

				if (messageCount != messages.Length)
				{
					// There were fewer than the requested messages, resize
					Array.Resize(ref messages, messageCount);
					Array.Resize(ref ids, messageCount);
				}

				// Delete the messages in this connection and transaction
				using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
				{
					RemoveMessages(transaction, ids);
					transaction.Commit();
				}
				cnn.Close();
			}

			ReleaseExpiredLeases();
			return messages;
		}

		///<summary> Consumes a single message from the queue, and any expired leases in the queue. References an already leased message, with 
		/// the specified lease ID. Queue will complain bitterly if attempt to Consume() a message without leasing it, first!.</summary> 
		///<param name="leaseID"> The lease ID of the messate to consume </param>
		public void Consume(string leaseID)
		{
            if (leaseID == null)
            {
                throw new ArgumentNullException("leaseID");
            }
			int rows;

			using (SqlConnection cnn = Connection) {

				using(SqlTransaction transaction = cnn.BeginTransaction(isolation)) {

					rows = ConsumeLease(transaction, leaseID);

					transaction.Commit();
				}
				cnn.Close();
			}

			if(rows == 0)
			{
				throw new ArgumentOutOfRangeException("leaseID", leaseID, Translate.This("Lease not found or expired"));
			}
		}

        public void Consume(System.Type payloadType, string ID)
        {
            Consume(ID);
        }

		///<summary>
		/// Consumes the specified leased message, and adds the specified message into the queue named in the exchangeName
		/// argument.   An exception will be thrown if the message to consume is not currently leased.
		/// Either both database operations will succeed (consume and add new message) or both will fail.
		///</summary>
		///<param name="leaseID"> The lease ID of the message </param>
		///<param name="messageToPost"> The message to post after consuming the referenced leased message.</param>
		///<param name="exchangeNameToPostTo"> The name of the exchange to post the new message to, on successful consume</param>
		public void ConsumeAndPost(string leaseID, Message messageToPost, string exchangeNameToPostTo)
		{
            if (leaseID == null)
            {
                throw new ArgumentNullException("messageToConsume");
            }
            if (messageToPost == null)
            {
                throw new ArgumentNullException("messageToPost");
            }
            if (exchangeNameToPostTo == null)
            {
                throw new ArgumentNullException("exchangeNameToPostTo");
            }
			IMessageDeliveryTarget exchangeToPostTo = MessageExchangeFactory.GetExchangeTargetInternal(exchangeNameToPostTo);
			if(exchangeToPostTo == null)
			{
				throw new ArgumentOutOfRangeException("exchangeNameToPostTo", exchangeNameToPostTo, Translate.This("Unable to find configured Queue with name specified"));
			}

			using(SqlConnection cnn = Connection) {

				using(SqlTransaction transaction = cnn.BeginTransaction(isolation)) {

					int count = ConsumeLease(transaction, leaseID);
					if(count == 0)
					{
						throw new ArgumentOutOfRangeException("leaseID", leaseID, Translate.This("Lease not found or expired"));
					}
					try {
						exchangeToPostTo.Put(messageToPost);
					}
					catch {
						transaction.Rollback();
						throw;
					}
					transaction.Commit();
				}

				cnn.Close();
			}
		}

        ///<summary>
        /// Consumes the specified leased message, and posts a new message into the queue.  Invalid if the message to consume is not leased.
        /// Either both database operations will succeed (consume and add new message) or both will fail.
        ///</summary>
        ///<param name="leaseID"> The lease ID of the message </param>
        ///<param name="messageToPost"> The new Message to post to the exchange</param>
        public void ConsumeAndPost(string leaseID, Message messageToPost) 
		{
            if (leaseID == null)
            {
                throw new ArgumentNullException("leaseID");
            }
            if (messageToPost == null)
            {
                throw new ArgumentNullException("messageToPost");
            }

			using (SqlConnection cnn = Connection) {
      
				using(SqlTransaction transaction = cnn.BeginTransaction(isolation)) {

					int count = ConsumeLease(transaction, leaseID);
					if(count == 0)
					{
						throw new ArgumentOutOfRangeException("leaseID", leaseID, Translate.This("Lease not found or expired"));
					}
					SaveMessages(transaction, messageToPost);
					transaction.Commit();
				}
				cnn.Close();
			}
		}

        #endregion

        #region IRecevingTransactionalMessageExchange Members

        ///<summary>
        /// Returns an array of LeasedMessages in the queue matching the specified query attributes, and leases them. 
        /// All matched messages are leased for x seconds.  
        /// This has a tendency to be very network intensive.
        /// Messages returned from this method are not deleted from the Database and must be marked as Consumed.
        ///</summary>
        ///<param name="attributes"> An array of exchange attributes used to look up messages, order returned messages from first matching 
        /// to last.  ID and POSTED_DATETIME are always candidates for ordering the results. </param>
        /// <returns> Returns a variable length arry of leased messages</returns>
        public LeasedMessage[] GetAndLease(ExchangeAttribute[] attributes)
        {
            if (attributes == null)
            {
                throw new ArgumentNullException("attributes");
            }

            ExchangeAttributeQuery[] attributeQuery = new ExchangeAttributeQuery[attributes.Length];
            for (int i = 0; i < attributes.Length; i++)
            {
                attributeQuery[i] = new ExchangeAttributeQuery(attributes[i], MessageQueryAttributeQueryType.Equals);
            }

            ArrayList leasedMessages;
            using (SqlConnection cnn = Connection)
            {
                using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
                {
                    ArrayList messages = MessageSearchAndSort(transaction, NoMessageLimit, attributeQuery, MessageQueryType.All, SortByPostedDate, MessageExchangeOrder.Ascending);
                    leasedMessages = new ArrayList(messages.Count);
                    foreach (Message message in messages)
                    {
                        LeasedMessage leasedMessage = new LeasedMessage();
                        leasedMessage.Message = message;
                        leasedMessage.LeaseID = LeaseMessage(transaction, message.ID);
                        leasedMessages.Add(leasedMessage);
                    }
                    transaction.Commit();
                }
                cnn.Close();
            }
            return (LeasedMessage[])leasedMessages.ToArray(typeof(LeasedMessage));
        }

        public LeasedMessage[] GetAndLease(System.Type payloadType, ExchangeAttribute[] attributes)
        {
            return GetAndLease(attributes);
        }

        ///<summary>
        /// Returns a leased message with a specified messageId. The message is leased and cannot be popped, consumed, 
        /// or leased (by another process) until the lease timeout duration has elapsed (or until the lease is released). 
        /// The returned message must be either consumed or the lease released when the lease timeout duration has elapsed. 
        /// This method is used to lease and read a message for local manipulation. Creates a throw-away queue reference (leased
        /// message holder).
        ///</summary>
        ///<param name="messageId"> The id of the Message to Get and Lease</param>
        ///<returns>Returns a leased message with the desired id</returns>
        public LeasedMessage GetAndLease(string messageId)
        {
            if (messageId == null)
            {
                throw new ArgumentNullException("messageId");
            }
            LeasedMessage leasedMessage = new LeasedMessage();
            using (SqlConnection cnn = Connection)
            {
                using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
                {
                    leasedMessage.LeaseID = LeaseMessage(transaction, messageId);

                    using (SqlCommand command = new SqlCommand("SELECT TOP 1 MessageId, Lease, Message FROM " + messagesTableName + " WHERE MessageId=@messageId AND QueueName=@exchangeName AND Lease=@leaseId", cnn, transaction))
                    {
                        command.Parameters.AddWithValue("@messageId", messageId);
                        command.Parameters.AddWithValue("@exchangeName", exchangeName);
                        command.Parameters.AddWithValue("@leaseId", leasedMessage.LeaseID);

                        using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SingleRow | CommandBehavior.SequentialAccess))
                        {
                            if (reader.Read())
                            {
                                leasedMessage.Message = ReadMessage(reader);
                            }
                            else
                            {
                                throw new ArgumentOutOfRangeException("ID", messageId, Translate.This("There is no message with such Id in the DB"));
                            }
                        }
                    }
                    transaction.Commit();
                }
                cnn.Close();
            }
            return leasedMessage;
        }

        public LeasedMessage GetAndLease(System.Type payloadType, string ID)
        {
            return GetAndLease(ID);
        }

        ///<summary>
        /// Sets the Lease on a Message already in the Queue.
        ///</summary>
        ///<param name="messageId"> The message Id to lease</param>
        ///<returns>Returns the lease Id if the Message is in the Database and is not currently leased</returns>
        public string Lease(string messageId)
        {
            if (messageId == null)
            {
                throw new ArgumentNullException("messageId");
            }
            string leaseID;
            using (SqlConnection cnn = Connection)
            {
                using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
                {
                    leaseID = LeaseMessage(transaction, messageId);
                    transaction.Commit();
                }
                cnn.Close();
            }
            return leaseID;
        }

        public string Lease(System.Type payloadType, string messageID)
        {
            return Lease(messageID);
        }

        ///<summary>
        /// Called to release an already leased messages, for example if a receiver encounters a processing error. The Message
        /// must already be leased before the lease can be released.  Releases the lock from an already leased message.
        ///</summary>
		///<param name="leaseId"> The lease Id of the message </param>
        public void ReleaseLease(string leaseId)
        {
            if (leaseId == null)
            {
                throw new ArgumentNullException(leaseId);
            }

            int count;
            using (SqlConnection cnn = Connection)
            {
                using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
                {
                    using (SqlCommand command = new SqlCommand("UPDATE " + messagesTableName + " SET Lease=NULL, LeaseExpireTime=NULL WHERE Lease=@leaseId AND QueueName=@exchangeName AND LeaseExpireTime>=GETDATE()", cnn, transaction))
                    {
                        command.Parameters.AddWithValue("@leaseId", leaseId);
                        command.Parameters.AddWithValue("@exchangeName", exchangeName);
                        count = command.ExecuteNonQuery();
                        transaction.Commit();
                    }
                }
                cnn.Close();
            }
            if (count == 0)
            {
                throw new ArgumentOutOfRangeException("leaseId", leaseId, Translate.This("Failed to release lease for message with ID specified. Message not leased or lease has expired."));
            }
        }

        public void ReleaseLease(System.Type payloadType, string ID)
        {
            ReleaseLease(ID);
        }

        #endregion


        #region ISendingMessageExchange Members

		///<summary> An efficient method of determining whether an available (not-leased) message with the specified ID is in the 
		/// exchange Database. </summary>               
        public bool Contains(string id)
        {
            bool contains = false;

            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            using (SqlConnection cnn = Connection)
            {
                using (SqlCommand command = new SqlCommand("SELECT TOP 1 MessageId FROM  " + messagesTableName + " WHERE MessageId=@messageId AND QueueName=@exchangeName AND (LeaseExpireTime IS NULL OR LeaseExpireTime<GETDATE())", cnn))
                {
                    command.Parameters.AddWithValue("@messageId", id);
                    command.Parameters.AddWithValue("@exchangeName", exchangeName);

                    using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SingleRow))
                    {
                        if (reader.Read())
                        {
                            contains = true;
                        }
                    }
                }
                cnn.Close();
            }
            return contains;
        }
        #endregion

        #region IMessageExchange Members

        /// <summary> The current number of available (not-leased) messages in this message exchange. In the case of SQL, this means the
        /// which have a null leaseTimestamp column or an expired one.</summary>
        public long Count
        {
            get
            {
                long count;
                using (SqlConnection cnn = Connection)
                {
                    using (SqlCommand command = new SqlCommand("SELECT COUNT(*) FROM " + messagesTableName + " WHERE QueueName=@exchangeName AND (LeaseExpireTime IS NULL OR LeaseExpireTime<GETDATE())", cnn))
                    {
                        command.Parameters.AddWithValue("@exchangeName", exchangeName);
                        count = Convert.ToInt64(command.ExecuteScalar());
                    }
                    cnn.Close();
                }
                return count;
            }
        }

        /// <summary>
        /// Returns the count most recent available (not-leased) messages in the queue, for which all requested attributes match the associated attribute 
        /// value in the message. Messages are returned but not leased, not deleted from the Database.  The returned messages are limited and ordered
        /// according to the specified attribute and order type; attributeToOrderBy may not be null.
        /// </summary>
        ///<param name="count">The maximum number of messages to return</param>
        /// <param name="queryType"> Specifies AND/OR functionality
        /// (MessageQueryType.All means all the queries must succeed for a message to match (AND),
        /// while MessageQueryType.Any means any one success in the query will result in a message matching the query (OR))
        ///</param>
        ///<param name="attributes">An array of attributes, all of which must be found, and whose value must 
        ///(can also use possible choices less than, greater than, exists and not equals) match the attribute values with identical 
        ///keys in the message exactly for a message to be returned</param>
        /// <param name="order"> Specifies an order for the returned messages, OLDEST messages are ordered first for MessageExchangeOrder.Ascending, 
        /// LATEST MESSAGES ARE ORDERED FIRST FOR "MessageExchangeOrder.Descending"</param> 
        ///<param name="attributeToOrderBy"> The attribute key used to determine which attribute's values are compared using the specified exchangeOrder to 
        /// determine which message is first and which is last</param> 
        /// <returns> Returns an array of max size count or the number of available messages which match the specified criteria.</returns> 
        public Message[] Get(int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count", count, Translate.This("Message count must be non-negative"));
            }
            if (attributes == null)
            {
                throw new ArgumentNullException("attributes");
            }
            if (attributeToOrderBy == null)
            {
                throw new ArgumentNullException("attributeToOrderBy");
            }

            ArrayList messages;

            using (SqlConnection cnn = Connection)
            {
                using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
                {
                    messages = MessageSearchAndSort(transaction, count, attributes, queryType, attributeToOrderBy, order);
                    transaction.Commit();
                }
                cnn.Close();
            }

            return (Message[])messages.ToArray(typeof(Message));
        }
        /// <summary> Returns The count most recent available (not-leased) messages in the queue.
        /// These are returned but not removed
        /// which have a null or expired leaseTimestamp.  They are ordered according to the exchangeOrder argument.  
        /// The attributeToOrder dictates which attribute will be compared using the specified message exchange order, to determine
        /// which message is first and which is last.
        /// </summary>
        /// <returns> Returns an array of max size [count] of available messages as specified order of attributeToOrd</returns>
        public Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order)
        {
            return Get(count, attributeToOrderBy, order, null);
        }

        private Message[] Get(int count, string attributeToOrderBy, MessageExchangeOrder order, ExchangeAttributeQuery[] attributeQuery)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count", count, Translate.This("Message count must be non-negative"));
            }
            if (attributeToOrderBy == null)
            {
                throw new ArgumentNullException("attributeToOrderBy");
            }

            ArrayList messages;

            using (SqlConnection cnn = Connection)
            {
                using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
                {
                    messages = MessageSearchAndSort(transaction, count, attributeQuery, MessageQueryType.Any, attributeToOrderBy, order);
                    transaction.Commit();
                }
                cnn.Close();
            }

            return (Message[])messages.ToArray(typeof(Message));
        }


        public Message[] Get(IExchangeCustomQuery query)
        {
            if (query is IProcessingExchangeCustomQuery)
            {
                return (query as IProcessingExchangeCustomQuery).GetResult(this);
            }
            else
            {
                throw new Exception(Translate.This("Not valid for this exchange type"));
            }
        }

        ///<summary>
        /// Returns the specified number of messages from the database, but only if they are availible  (not leased) 
        /// Messages are immediatly returned, no lease is obtained on them, and they are not removed from the queue.
        ///</summary>
        ///<param name="count">The maximum number of messages to return, barring a result with a smaller number of messages</param> 
        /// <returns> An array of size count containing the most recent messages with no leases as a maximum</returns>
        public Message[] Get(int count)
        {
            return Get(count, null);
        }

        private Message[] Get(int count, ExchangeAttributeQuery[] attributeQuery)
        {
            if (count < 0)
            {
                throw new ArgumentOutOfRangeException("count", count, Translate.This("Count must be non-negative value"));
            }
            if (count == 0)
            {
                return new Message[0];
            }

            ArrayList messages = new ArrayList();

            using (SqlConnection cnn = Connection)
            {
                using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
                {
                    messages = MessageSearchAndSort(transaction, count, attributeQuery, MessageQueryType.Any, SortByPostedDate, MessageExchangeOrder.Ascending);
                }
                cnn.Close();
            }

            ReleaseExpiredLeases();
            return (Message[])messages.ToArray(typeof(Message));
        }

        ///<summary>
        /// Returns the messages which meet the search criteria for the specified attributes.  Adding a payloadTypeAttribute to look for specific 
        /// payloads returned is simple.
        ///</summary>
        ///<param name="attributes">An array of attributes with matching which match insofar as the strings of the values are equal. 
        /// At least one must be specified for the query to return meaningful information. Call Get() if you only want more recent 
        /// messages in the queue ignoring matching criteria.And no queryType is also defaulted to: all labels specified must be true.</param> 
        ///<param name="queryType"> Specifies whether all or any attributes are required to match for a message to be
        ///included in the result.  all attributes in the array are required to match if queryType equals All, and only one
        /// matching attribute is needed if queryType equals Any. </param>
        public Message[] Get(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            if (attributes == null)
            {
                throw new ArgumentNullException("attributes");
            }

            ArrayList messages = new ArrayList();

            using (SqlConnection cnn = Connection)
            {
                using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
                {
                    messages = MessageSearchAndSort(transaction, NoMessageLimit, attributes, queryType, SortByPostedDate, MessageExchangeOrder.Ascending);
                }
                cnn.Close();
            }

            return (Message[])messages.ToArray(typeof(Message));
        }

        public string[] GetList(ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            List<string> messages = new List<string>();

            using (SqlConnection cnn = Connection)
            {
                using (SqlCommand command = cnn.CreateCommand())
                {
                    String filterPart = "";
                    if (attributes != null && attributes.Length > 0) filterPart = this.GetFilterQuery(attributes, command, queryType);
                    string query = "SELECT M.MessageId FROM " + messagesTableName + " AS M WHERE QueueName=@exchangeName AND (LeaseExpireTime IS NULL OR LeaseExpireTime<GETDATE())" + filterPart;
                    command.CommandText = query;
                    command.Connection = cnn;

                    
                    command.Parameters.AddWithValue("@exchangeName", exchangeName);

                    string text = query;
                        foreach (SqlParameter param in command.Parameters)
                        {
                            text += Environment.NewLine + param.ParameterName + ":" + param.Value;
                        }
                        log.LogDebug(this, "GetList :" + text);

                    using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                    {
                        while (reader.Read())
                        {
                            messages.Add(reader.GetValue(0) as String);
                        }
                        reader.Close();
                    }

                    command.Dispose();

                }
                cnn.Close();
            }

            return messages.ToArray();

        }


        public string[] GetList(System.Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            return GetList(attributes, queryType);
        }


        ///<summary>
        /// Gets the specified message in the exchange, by the message's ID. Returns the message 
        /// with the specified ID, if it is in the Database and NOT LEASED.
        ///</summary>
        ///<param name="messageId"> An Id of a particular message to retrieve from the Database </param>
        ///<returns> Returns the message with the specified ID, if it is in the Database and NOT LEASED.</returns>
        public Message Get(string ID)
        {
            return Get(ID, null);
        }

        private Message Get(string ID, ExchangeAttributeQuery[] attributeQuery)
        {
            if (ID == null)
            {
                throw new ArgumentNullException("ID");
            }

            Message message = null;

            using (SqlConnection cnn = Connection)
            {
                using (SqlCommand command = new SqlCommand())
                {
                    string filterPart;
                    if (attributeQuery == null || attributeQuery.Length == 0)
                    {
                        filterPart = "";
                    }
                    else
                    {
                        filterPart = GetFilterQuery(attributeQuery, command, MessageQueryType.Any);
                    }

                    string query = "SELECT TOP 1 M.MessageId, M.Lease, M.Message FROM " + messagesTableName + " AS M WHERE M.MessageId=@messageId AND M.QueueName=@exchangeName AND (M.LeaseExpireTime IS NULL OR M.LeaseExpireTime<GETDATE())" + filterPart;

                    command.Connection = cnn;
                    command.CommandText = query;
                    command.Parameters.AddWithValue("@messageId", ID);
                    command.Parameters.AddWithValue("@exchangeName", exchangeName);

                    using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SingleRow | CommandBehavior.SequentialAccess))
                    {
                        if (reader.Read())
                        {
                            message = ReadMessage(reader);
                        }
                    }
                }
                cnn.Close();

                if (message != null && message.ExpirationDate.HasValue && message.ExpirationDate.HasValue && message.ExpirationDate.Value <= System.DateTime.Now)
                {
                    log.LogInfo(this, "removing expired message");
                    this.Remove(message.ID);
                    message = null;
                }

            }

            ReleaseExpiredLeases();
            return message;
        }

        ///<summary> Returns a the available messages IDs in the exchange, in the order in which they should be retrieved (which is a typical queue FIFO order) </summary>         
        public string[] List
        {
            get
            {
                ArrayList ids = new ArrayList();

                using (SqlConnection cnn = Connection)
                {
                    using (SqlCommand command = new SqlCommand("SELECT MessageId, Lease FROM " + messagesTableName + " WHERE QueueName=@exchangeName AND (LeaseExpireTime IS NULL OR LeaseExpireTime<GETDATE()) ORDER BY MessagePostedDate, MessageId", cnn))
                    {
                        command.Parameters.AddWithValue("@exchangeName", exchangeName);
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                ids.Add(reader.GetString(0));
                                isLeaseExpired |= !reader.IsDBNull(1);
                            }
                        }
                    }
                    cnn.Close();
                }

                return (string[])ids.ToArray(typeof(string));
            }
        }

        ///<summary> Remove a message from this message exchange.</summary>
        ///<param name="message"> Message to remove </param>
        public void Remove(Message message)
        {
            if (message == null)
            {
                throw new ArgumentNullException("message");
            }
            Remove(message.ID);
        }

        ///<summary> Removes the message with the specified ID from the Database.  </summary>
        ///<param name="ID"> The ID of the message to remove </param>
        public void Remove(string ID)
        {
            if(ID == null)
            {
                throw new ArgumentNullException("ID");
            }
            Remove(new string[] {ID});
        }
        public void Remove(string[] IDs)
        {
            if (IDs == null)
            {
                throw new ArgumentNullException("IDs");
            }

            using (SqlConnection cnn = Connection)
            {
                using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
                {
                    RemoveMessages(transaction, IDs);
                    transaction.Commit();
                }
                cnn.Close();
            }
        }

		///<summary> Places a message on this message exchange.</summary>
		///<param name="message"> Message to place</param>
		override protected void DoPut(Message message)
		{
            if(message == null)
            {
                throw new ArgumentNullException("message");
            }

            using (SqlConnection cnn = Connection)
            {
                using (SqlTransaction transaction = cnn.BeginTransaction(isolation))
                {
                    SaveMessages(transaction, message);
                    transaction.Commit();
                }
                cnn.Close();
            }
        }
        #endregion

        #region Private Methods

        private int ConsumeLease(SqlTransaction transaction, string leaseId)
        {
            using (SqlCommand command = new SqlCommand("DELETE FROM " + messagesTableName + " WHERE QueueName=@exchangeName AND Lease=@leaseId AND LeaseExpireTime IS NOT NULL AND LeaseExpireTime>=GETDATE()", transaction.Connection, transaction))
            {
                command.Parameters.AddWithValue("@leaseId", leaseId);
                command.Parameters.AddWithValue("@exchangeName", exchangeName);

                return command.ExecuteNonQuery();
            }
        }

		private string LeaseMessage(SqlTransaction transaction, string messageId)
		{
			string leaseId;

			using (SqlCommand command = new SqlCommand("UPDATE " + messagesTableName + " SET Lease = @lease, LeaseExpireTime = DATEADD(ms,@mseconds, GETDATE()) WHERE MessageId=@messageId AND QueueName=@exchangeName AND (LeaseExpireTime IS NULL OR LeaseExpireTime<GETDATE())", transaction.Connection, transaction))
			{
				leaseId = Guid.NewGuid().ToString();
				command.Parameters.AddWithValue("@lease", leaseId);
				command.Parameters.AddWithValue("@mseconds", (long)leaseTimeout.TotalMilliseconds);
				command.Parameters.AddWithValue("@messageId", messageId);
				command.Parameters.AddWithValue("@exchangeName", exchangeName);

				int count = command.ExecuteNonQuery();
				if (count == 0)
				{
					throw new ArgumentOutOfRangeException("messageId", messageId, Translate.This("Failed to lease message with ID specified. Message does not exists or already leased."));
				}
			}
			return leaseId;
		}

		private int RemoveMessages(SqlTransaction transaction, params string[] IDs)
		{
            int count = 0;
			if (IDs != null && IDs.Length > 0)
			{
				string command = string.Empty;

				if (IDs.Length == 1)
				{
					command = "DELETE FROM [" + messagesTableName + "] WHERE QueueName=@exchangeName and MessageId=@messageId0";
				}
				else
				{
					command = "DELETE FROM [" + messagesTableName + "] WHERE QueueName=@exchangeName and MessageId in (";
					for (int i = 0; i < IDs.Length; i++)
						command += "@messageId" + i + ",";
					command = command.Remove(command.Length - 1, 1);
					command += ")";
				}
					
				using (SqlCommand c = new SqlCommand(command, transaction.Connection, transaction))
				{
					c.Parameters.AddWithValue("@exchangeName", exchangeName);
					for (int i = 0; i < IDs.Length; i++)
						c.Parameters.AddWithValue("@messageId" + i, IDs[i] ?? string.Empty);
					count = c.ExecuteNonQuery();
					c.Dispose();
				}

			}

            return count;
		}
		

		private Message ReadMessage(SqlDataReader reader)
		{
			string messageId = reader.GetString(0);
			isLeaseExpired |= !reader.IsDBNull(1);

            SqlBytes sqlbytes = reader.GetSqlBytes(2);
            byte[] buffer = null;
            if (sqlbytes != null)
                if (!sqlbytes.IsNull)
                    if (sqlbytes.Length != 0)
                        buffer = sqlbytes.Value;
			

			// read serialized binary object into the message
			try
			{
				if(buffer != null)
				{
					MemoryStream memStream = new MemoryStream();
					BinaryFormatter formatter = new BinaryFormatter();
					memStream.Write(buffer, 0, buffer.Length);
					memStream.Seek(0L, SeekOrigin.Begin);
					return (Message)formatter.Deserialize(memStream);
				}
			}
			catch
			{}

			ArrayList attributes = new ArrayList();
			// read attributes
			using (SqlConnection connection = Connection)
			{
				// Creates query to look for numeric attributes for message given messageId
				using (SqlCommand command = new SqlCommand("Select AttributeKey, AttributeNumValue, AttributeType from " + messagePropertiesTableName + " where MessageId=@MessageId and AttributeNumValue is not null", connection))
				{
					command.Parameters.AddWithValue("@MessageId", messageId);
					using (SqlDataReader attributeReader = command.ExecuteReader())
					{
						while (attributeReader.Read())
						{
							string attributeKey = attributeReader[0].ToString();
							object attributeValue = attributeReader[1];
							string type = attributeReader[2].ToString();
							Type dType = this.ConvertStringToType(type);
                            if (dType == typeof(DateTime))
                            {
                                DateTime time = new DateTime();
                                attributeValue = time.AddTicks((long)(decimal)attributeValue);
                            }
                            else if (dType == typeof(TimeSpan))
                            {
                                attributeValue = TimeSpan.FromTicks((long)(decimal)attributeValue);
                            }
                            else
                            {
                                attributeValue = Convert.ChangeType(attributeValue, dType);
                            }
							attributes.Add(new ExchangeAttribute(attributeKey, attributeValue) );
						}
					}
				}
			}

			// read attributes
			using (SqlConnection connection = Connection)
			{
				// Creates query to look for character attributes for message given messageId
					
				using (SqlCommand command = new SqlCommand("Select AttributeKey, AttributeCharValue, AttributeType from " + messagePropertiesTableName + " where MessageId=@MessageId and AttributeCharValue is not null", connection))
				{
					command.Parameters.AddWithValue("@MessageId", messageId);
					using (SqlDataReader attributeReader = command.ExecuteReader())
					{
						while (attributeReader.Read())
						{
							string attributeKey = attributeReader[0].ToString();
							object attributeValue = attributeReader[1];
							string type = attributeReader[2].ToString();
							Type dType = ConvertStringToType(type);
							attributeValue = Convert.ChangeType(attributeValue, dType);
							attributes.Add(new ExchangeAttribute(attributeKey, attributeValue) );
						}
					}
				}
			}

			ExchangeAttribute[] attributesArray = (ExchangeAttribute[])attributes.ToArray( typeof(ExchangeAttribute) );
			Message message = new Message(messageId, buffer, attributesArray);
			return message;
		}

		private System.Type ConvertStringToType(string stype)
		{
			if(_types == null)
			{
				_types = new Hashtable();
				_types.Add("DateTime", typeof(DateTime));
				_types.Add("TimeSpan", typeof(TimeSpan));
				_types.Add("String", typeof(String));
				_types.Add("Int16", typeof(Int16));
				_types.Add("Int32", typeof(Int32));
				_types.Add("Int64", typeof(Int64));
				_types.Add("Decimal", typeof(Decimal));
				_types.Add("Boolean", typeof(Boolean));

			}
			return (System.Type)_types[stype];
		}

		public override string GetInfo()
		{
			return "MessagesTableName: " + messagesTableName;
		}

		private void SaveMessages(SqlTransaction transaction, params Message[] messages)
		{
			foreach (Message message in messages)
			{
				string messageId = GenerateId(message);

				// check for StoredProcedure limiting total number of attributes
				if (message.Attributes == null || message.Attributes.Length < 10)
				{
					using (SqlCommand command = new SqlCommand("SP_SaveExchangeMessage", transaction.Connection, transaction))
					{
						command.CommandType = CommandType.StoredProcedure;

						using (Stream stream = this.SerializeMessage(message))
						{
							command.Parameters.AddWithValue("@messageTableName", messagesTableName);
							command.Parameters.AddWithValue("@messagePropertyTableName", messagePropertiesTableName);
							command.Parameters.AddWithValue("@messageID", messageId);
							command.Parameters.AddWithValue("@message", new SqlBytes(stream));
							command.Parameters.AddWithValue("@queueName", exchangeName);
							command.Parameters.AddWithValue("@messagePostedDate", message.DatePosted);
							command.Parameters.AddWithValue("@Lease", DBNull.Value);
							command.Parameters.AddWithValue("@LeaseExpireTime", DBNull.Value);

							// store up to 10 attributes
							for (int i = 0; i < 10; i++)
							{
								command.Parameters.AddWithValue("@attributeKey" + i, message.Attributes == null || message.Attributes.Length <= i ? DBNull.Value.ToString() : message.Attributes[i].Key);
								command.Parameters.AddWithValue("@attributeType" + i, message.Attributes != null && message.Attributes.Length > i ? GetValueType(message.Attributes[i].Value) : DBNull.Value);
                                
								if (message.Attributes != null && message.Attributes.Length > i)
								{
									AttributeSearchType type = SetAttributeValueWithIndex(command.Parameters, message.Attributes[i].Value, "@attribute", i);
									if (type == AttributeSearchType.CharValue)
									{
										command.Parameters.AddWithValue("@attributeNumValue" + i, DBNull.Value);
										command.Parameters.AddWithValue("@attributeValueType" + i, "Char");
									}
									else
									{
										command.Parameters.AddWithValue("@attributeCharValue" + i, DBNull.Value);
										command.Parameters.AddWithValue("@attributeValueType" + i, "Num");
									}
								}
								else
								{
									command.Parameters.AddWithValue("@attributeNumValue" + i, DBNull.Value);
									command.Parameters.AddWithValue("@attributeValueType" + i, DBNull.Value);
									command.Parameters.AddWithValue("@attributeCharValue" + i, DBNull.Value);
								}
							}
							int count = command.ExecuteNonQuery();
							stream.Close();
						}
					}
				}
				else
				{
					// check for more than 10 parameters

					// delete message
					RemoveMessages(transaction, message.ID);

					// insert message
					using (SqlCommand command = new SqlCommand("INSERT INTO " + messagesTableName + " (MessageId,QueueName,Message,MessagePostedDate,Lease, LeaseExpireTime) VALUES (@messageId,@exchangeName,@message,@messageTime,NULL,NULL)", transaction.Connection, transaction))
					{
						using (Stream stream = this.SerializeMessage(message))
						{
							command.Parameters.AddWithValue("@messageId", messageId);
							command.Parameters.AddWithValue("@message", new SqlBytes(stream));
							command.Parameters.AddWithValue("@exchangeName", exchangeName);
							command.Parameters.AddWithValue("@messageTime", message.DatePosted);
							int count = command.ExecuteNonQuery();
							stream.Close();
						}
					}

					// insert attributes
					foreach (ExchangeAttribute attribute in message.Attributes)
					{
						using (SqlCommand command = new SqlCommand())
						{
							command.Connection = transaction.Connection;
							command.Transaction = transaction;

							command.Parameters.AddWithValue("@messageId", messageId);
							command.Parameters.AddWithValue("@exchangeName", exchangeName);
							command.Parameters.AddWithValue("@attributeKey", attribute.Key);
							object value = attribute.Value;
							AttributeSearchType type =  SetAttributeValue(command.Parameters, value, "@attribute");
							command.Parameters.AddWithValue("@attributeType", this.GetValueType(value));

							switch (type)
							{
								case AttributeSearchType.NumValue:
									command.CommandText = "INSERT INTO " + messagePropertiesTableName + " (MessageId, QueueName, AttributeKey, AttributeNumValue, AttributeCharValue, AttributeType) VALUES (@messageId, @exchangeName, @attributeKey, @attributeNumValue, NULL, @attributeType)";
									break;
								case AttributeSearchType.CharValue:
									command.CommandText = "INSERT INTO " + messagePropertiesTableName + " (MessageId, QueueName, AttributeKey, AttributeNumValue, AttributeCharValue, AttributeType) VALUES (@messageId, @exchangeName, @attributeKey, NULL, @attributeCharValue, @attributeType)";
									break;
								default:
									throw new ArgumentException(Translate.This("Message attribute value is not supported by SqlExchange"));
							}
							int count = command.ExecuteNonQuery();
						}
					}
				}
			}
		}

		private object GetValueType(object value)
		{
			if (value == null) return "DBNull"; 
			return value.GetType().Name;
		}

		private AttributeSearchType SetAttributeValue(SqlParameterCollection parameters, object value, string prefix)
		{
			string charName = prefix + "CharValue";
			string numName = prefix + "NumValue";
			return SetValue(parameters, value, charName, numName);
		}

		private AttributeSearchType SetAttributeValueWithIndex(SqlParameterCollection parameters, object value, string prefix, int index)
		{
			string charName = prefix + "CharValue" + index;
			string numName = prefix + "NumValue" + index;
			return SetValue(parameters, value, charName, numName);
		}

		private static AttributeSearchType SetValue(SqlParameterCollection parameters, object value, string charName, string numName)
		{
			AttributeSearchType searchType;
			if (value is int || value is long || value is byte || value is short || value is char || value is uint || value is ushort)
			{
				parameters.AddWithValue(numName, Convert.ToInt64(value));
				searchType = AttributeSearchType.NumValue;
			}
			else if (value is ulong)
			{
				parameters.AddWithValue(numName, (Decimal)((ulong)value));
				searchType = AttributeSearchType.NumValue;
			}
			else if (value is Decimal)
			{
				parameters.AddWithValue(numName, value);
				searchType = AttributeSearchType.NumValue;
			}
			else if (value is Enum)
			{
				if (Enum.GetUnderlyingType(value.GetType()) == typeof(ulong))
				{
					parameters.AddWithValue(numName, (ulong)value);
				}
				else
				{
					parameters.AddWithValue(numName, Convert.ToInt64(value));
				}
				searchType = AttributeSearchType.NumValue;
			}
			else if (value is DateTime)
			{
				parameters.AddWithValue(numName, ((DateTime)value).Ticks);
                searchType = AttributeSearchType.NumValue;
			}
			else if (value is TimeSpan)
			{
				parameters.AddWithValue(numName, ((TimeSpan)value).Ticks);
                searchType = AttributeSearchType.NumValue;
			}
			else if (value == null)
			{
				parameters.AddWithValue(numName, System.DBNull.Value);
				searchType = AttributeSearchType.NumValue;
			}
			else
			{
				string sValue = value.ToString();
				if (sValue != null && sValue.Length > CharAttributeLength)
				{
					sValue = sValue.Substring(0, CharAttributeLength);
				}
				parameters.AddWithValue(charName, sValue);
				searchType = AttributeSearchType.CharValue;
			}
			return searchType;
		}
        private ArrayList MessageSearchAndSort(SqlTransaction transaction, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, string attributeToOrderBy, MessageExchangeOrder order)
        {
            if (count == 0)
            {
                return new ArrayList(0);
            }

            ArrayList messages;
            using (SqlCommand command = new SqlCommand())
            {
                string filterPart;
                if (attributes == null || attributes.Length == 0)
                {
                    filterPart = "";
                }
                else
                {
                    filterPart = GetFilterQuery(attributes, command, queryType);
                }

                string topPhrase = "";
                const System.Int32 NoMessageLimit = System.Int32.MaxValue;
                if (count != NoMessageLimit)
                {
                    topPhrase = " TOP " + count + " ";
                    messages = new ArrayList(count);
                }
                else
                {
                    messages = new ArrayList();
                }

                string direction;
                string orderFunction;
                switch (order)
                {
                    case MessageExchangeOrder.Ascending:
                        direction = "ASC";
                        orderFunction = "MIN";
                        break;
                    case MessageExchangeOrder.Decending:
                        direction = "DESC";
                        orderFunction = "MAX";
                        break;
                    default:
                        throw new ArgumentOutOfRangeException("order", order, "Unknown sort order");
                }



                string query;
                if (attributeToOrderBy == null)
                {
                    query = "SELECT " + topPhrase + " M.MessageId, M.Lease, M.Message FROM " + messagesTableName + " AS M WHERE QueueName=@exchangeName AND (LeaseExpireTime IS NULL OR LeaseExpireTime<GETDATE())" + filterPart + " ORDER BY MessagePostedDate " + direction + ", MessageId " + direction;
                }
                else
                {
                    query = "SELECT MD.MessageId, MD.Lease, MD.Message FROM " + messagesTableName + " AS MD INNER JOIN ( SELECT " + topPhrase + " M.MessageId, " + orderFunction + "(P.AttributeNumValue) AS N, " + orderFunction + "(P.AttributeCharValue) AS C FROM " + messagesTableName + " AS M INNER JOIN " + messagePropertiesTableName + " AS P ON M.MessageId = P.MessageId AND M.QueueName = P.QueueName WHERE (M.QueueName = @exchangeName) AND (P.AttributeKey = @attributeToOrderBy) AND (M.LeaseExpireTime IS NULL OR M.LeaseExpireTime < GETDATE()) " + filterPart + " GROUP BY M.MessageId ORDER BY N " + direction + ", C " + direction + ") AS Q ON MD.MessageId = Q.MessageId WHERE (MD.QueueName = @exchangeName) ORDER BY Q.N " + direction + ", Q.C " + direction;
                    command.Parameters.AddWithValue("@attributeToOrderBy", attributeToOrderBy);
                }

                command.CommandText = query;
                command.Connection = transaction.Connection;
                command.Transaction = transaction;
                command.Parameters.AddWithValue("@exchangeName", exchangeName);

                string text = query;
                foreach (SqlParameter param in command.Parameters)
                {
                    text += Environment.NewLine + param.ParameterName + ":" + param.Value;
                }
                log.LogDebug(this, "MessageSearchAndSort :" + text);

                using (SqlDataReader reader = command.ExecuteReader(CommandBehavior.SequentialAccess))
                {
                    while (reader.Read())
                    {
                        Message message = ReadMessage(reader);
                        messages.Add(message);
                    }
                }
                log.LogDebug(this, "MessageSearchAndSort Result:" + messages.Count);
            }
            
            //since all messages are not checked for expiration we need to remove expired messages and again place messages in another array
            ArrayList returnedMessages = new ArrayList();
            foreach (Object obj in messages)
            {
                Message message = (Message)obj;
                if (message != null)
                {
                    if (message.ExpirationDate.HasValue && message.ExpirationDate.HasValue && message.ExpirationDate.Value <= System.DateTime.Now)
                    {
                        this.Remove(message.ID);
                    }
                    else
                    {
                        returnedMessages.Add(message);
                    }
                }
            }

            return returnedMessages;

        }

		private string GetFilterQuery(ExchangeAttributeQuery[] attributes, SqlCommand command, MessageQueryType queryType)
		{
			string filterPart;

			string[] queryStrings = new string[attributes.Length];
			for (int index = 0; index < attributes.Length; index++)
			{
				ExchangeAttributeQuery query = attributes[index];
				if (query == null)
				{
					throw new ArgumentNullException("attributes[" + index + "]");
				}
				switch (query.QueryType)
				{
					case MessageQueryAttributeQueryType.DoesNotEqual:
						if (query.Attribute.Value == null)
						{
							queryStrings[index] =
								string.Format(
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND (AttributeCharValue IS NOT NULL OR AttributeNumValue IS NOT NULL)"
									, index);
						}
						else
						{
							AttributeSearchType sType =
								this.SetAttributeValue(command.Parameters, query.Attribute.Value, string.Format("@attr{0}", index));
							string[] queries = new string[]
								{"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeCharValue IS NULL AND AttributeNumValue<>@attr{0}NumValue" , 
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeCharValue<>@attr{0}CharValue AND AttributeNumValue IS NULL "};
							queryStrings[index] =
								string.Format(
									queries[(int) sType]
									, index);
						}
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					case MessageQueryAttributeQueryType.DoesNotExist:
						queryStrings[index] = string.Format( 		
							"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND MessageId NOT IN (SELECT MessageId FROM " 
							+ messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key)"
							, index);
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					case MessageQueryAttributeQueryType.Exists:
						queryStrings[index] =
							string.Format(
								"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key"
								, index);
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					case MessageQueryAttributeQueryType.IsNull:
						queryStrings[index] = string.Format(
							"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND MessageId NOT IN (SELECT MessageId FROM " 
							+ messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key)"
							, index);
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					case MessageQueryAttributeQueryType.IsNotNull:
						queryStrings[index] = string.Format("SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key", index);
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					case MessageQueryAttributeQueryType.Equals:
						if (query.Attribute.Value == null)
						{
							queryStrings[index] =
								string.Format(
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeCharValue IS NULL AND AttributeNumValue IS NULL "														, index);
						}
						else
						{
							AttributeSearchType sType =
								this.SetAttributeValue(command.Parameters, query.Attribute.Value, string.Format("@attr{0}", index));
							string[] queries = new string[]
								{"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeNumValue=@attr{0}NumValue", 
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND BINARY_CHECKSUM(AttributeCharValue)=BINARY_CHECKSUM(@attr{0}CharValue)"};
							queryStrings[index] =
								string.Format(queries[(int) sType]
									, index);
						}
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					case MessageQueryAttributeQueryType.EqualsWithoutCase:
						if (query.Attribute.Value == null)
						{
							queryStrings[index] =
								string.Format(
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeCharValue IS NULL AND AttributeNumValue IS NULL "														, index);
						}
						else
						{
							AttributeSearchType sType =
								this.SetAttributeValue(command.Parameters, query.Attribute.Value,  string.Format("@attr{0}", index));
							string[] queries = new string[]
								{"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeNumValue=@attr{0}NumValue",
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeCharValue=@attr{0}CharValue" };
							queryStrings[index] =
								string.Format(queries[(int)sType]
									, index);
						}
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					case MessageQueryAttributeQueryType.GreaterThan:
						if (query.Attribute.Value == null)
						{
							queryStrings[index] = string.Format("SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND (AttributeCharValue IS NOT NULL OR AttributeNumValue IS NOT NULL )", index);
						}
						else
						{
							AttributeSearchType sType =
								this.SetAttributeValue(command.Parameters, query.Attribute.Value, string.Format("@attr{0}", index));
							string[] queries = new string[]
								{"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeNumValue>@attr{0}NumValue",
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeCharValue>@attr{0}CharValue"};
							queryStrings[index] =
								string.Format(queries[(int) sType]
									, index);
						}
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					case MessageQueryAttributeQueryType.GreaterThanOrEqualTo:
						if (query.Attribute.Value == null)
						{
							queryStrings[index] =
								string.Format(
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key"
									, index);
						}
						else
						{
							AttributeSearchType searchType =
								this.SetAttributeValue(command.Parameters, query.Attribute.Value, string.Format("@attr{0}", index));
							string[] queries = new string[]
								{"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeNumValue>=@attr{0}NumValue", 
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeCharValue>=@attr{0}CharValue"};
							queryStrings[index] = string.Format(queries[(int) searchType], index);
						}
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					case MessageQueryAttributeQueryType.LessThan:
						if (query.Attribute.Value == null)
						{
							queryStrings[index] = string.Format("SELECT MessageId FROM " + messagePropertiesTableName + " WHERE 1=2",index);
						}
						else
						{
							AttributeSearchType sType =
								this.SetAttributeValue(command.Parameters, query.Attribute.Value, string.Format("@attr{0}", index));
							string[] queries = new string[]
								{"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeNumValue<@attr{0}NumValue AND AttributeCharValue IS NULL ",
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeCharValue<@attr{0}CharValue AND AttributeNumValue IS NULL "};
							queryStrings[index] =
								string.Format(queries[(int) sType]
									, index);
						}
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					case MessageQueryAttributeQueryType.LessThanOrEqualTo:
						if (query.Attribute.Value == null)
						{
							queryStrings[index] =
								string.Format(
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeCharValue IS NULL AND AttributeNumValue IS NULL "
									, index);
						}
						else
						{
							AttributeSearchType sType =
								this.SetAttributeValue(command.Parameters, query.Attribute.Value, string.Format("@attr{0}", index));
							string[] queries = new string[]
								{"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeNumValue<=@attr{0}NumValue AND AttributeCharValue IS NULL ",
									"SELECT MessageId FROM " + messagePropertiesTableName + " WHERE QueueName=@exchangeName AND AttributeKey=@attr{0}Key AND AttributeCharValue<=@attr{0}CharValue AND AttributeNumValue IS NULL "};
							queryStrings[index] =
								string.Format(queries[(int) sType]
									, index);
						}
						command.Parameters.AddWithValue(string.Format("@attr{0}Key", index), query.Attribute.Key);
						break;
					default:
						throw new ArgumentOutOfRangeException("attributes", query.QueryType, Translate.This("Unsupported queryType"));
				}
			}

			switch (queryType)
			{
				case MessageQueryType.All:
					filterPart = "AND M.MessageId IN (" + String.Join(") AND M.MessageId IN (", queryStrings) + ")";
					break;
				case MessageQueryType.Any:
					filterPart = "AND M.MessageId IN (" + String.Join(" UNION ALL ", queryStrings) + ")";
					break;
				default:
					throw new ArgumentOutOfRangeException("queryType", queryType, Translate.This("Unsupported queryType"));
			}

			return filterPart;
		}

		private void ReleaseExpiredLeases()
		{
			if (this.isLeaseExpired)
			{
				this.isLeaseExpired = false;

				using (SqlConnection cnn = Connection) {

					using(SqlTransaction transaction = cnn.BeginTransaction(isolation)) {

						using(SqlCommand command = new SqlCommand("UPDATE " + messagesTableName + " SET Lease=NULL, LeaseExpireTime=NULL WHERE LeaseExpireTime IS NOT NULL AND LeaseExpireTime<GETDATE()", cnn, transaction)) {
							int count = command.ExecuteNonQuery();
						}

						transaction.Commit();
					}
					cnn.Close();
				}
			}
		}

		protected string GenerateId(Message message)
		{
			string messageId = message.ID;
			if (messageId == null || messageId.Length == 0)
			{
				throw new Exception(Translate.This("Id must exist before calling GenerateId"));
			}
			return messageId;
		}

		private void CreateTables( string[] createDDL )
		{
			using (SqlConnection cnn = Connection) {
				foreach(string ddl in createDDL) {
                    if(!string.IsNullOrEmpty(ddl.Trim()))
                    {
                        using (SqlCommand command = new SqlCommand(ddl, cnn))
                        {
                            command.ExecuteNonQuery();
                        }
                    }
				}
				cnn.Close();
			}
		}

        #endregion


        #region IMessageExchange specific members

        public Message Get(Type payloadType, String messageID)
        {
            ExchangeAttributeQuery[] query = new ExchangeAttributeQuery[] 
            { 
                new ExchangeAttributeQuery(new ExchangeAttribute(Message.PAYLOAD_TYPE, payloadType.FullName), MessageQueryAttributeQueryType.Equals)
            };
            return Get(messageID, query);
        }

        public Message[] Get(Type payloadType, ExchangeAttributeQuery[] attributes, MessageQueryType queryType)
        {
            List<ExchangeAttributeQuery> myQueries = new List<ExchangeAttributeQuery>();
            if (attributes != null && attributes.Length > 0)
            {
                myQueries.AddRange(attributes);
            }
            myQueries.Add(new ExchangeAttributeQuery(new ExchangeAttribute(Message.PAYLOAD_TYPE, payloadType.FullName), MessageQueryAttributeQueryType.Equals));
            return Get(myQueries.ToArray(), queryType);
        }

        public Message[] Get(Type payloadType, int count)
        {
            ExchangeAttributeQuery[] query = new ExchangeAttributeQuery[] 
            { 
                new ExchangeAttributeQuery(new ExchangeAttribute(Message.PAYLOAD_TYPE, payloadType.FullName), MessageQueryAttributeQueryType.Equals)
            };
            return Get(count, query);
        }

        public Message[] Get(Type payloadType, int count, String attributeToOrderBy, MessageExchangeOrder order)
        {
            
            ExchangeAttributeQuery[] query = new ExchangeAttributeQuery[] 
            { 
                new ExchangeAttributeQuery(new ExchangeAttribute(Message.PAYLOAD_TYPE, payloadType.FullName), MessageQueryAttributeQueryType.Equals)
            };

            return Get(count, attributeToOrderBy, order, query);
        }

        public Message[] Get(Type payloadType, int count, ExchangeAttributeQuery[] attributes, MessageQueryType queryType, String attributeToOrderBy, MessageExchangeOrder order)
        {
            List<ExchangeAttributeQuery> myQueries = new List<ExchangeAttributeQuery>();
            if (attributes != null && attributes.Length > 0)
            {
                myQueries.AddRange(attributes);
            }
            myQueries.Add(new ExchangeAttributeQuery(new ExchangeAttribute(Message.PAYLOAD_TYPE, payloadType.FullName), MessageQueryAttributeQueryType.Equals));
            return Get(count, myQueries.ToArray(), queryType, attributeToOrderBy, order);
        }

        public Message Pop(Type payloadType)
        {
            return this.Pop();
        }

        public Message Pop(Type payloadType, String messageID)
        {
            return this.Pop(messageID);
        }

        public Message[] Pop(Type payloadType, Int32 count)
        {
            return this.Pop(count);
        }

        public void Remove(Type payloadType, String messageID)
        {
            this.Remove(messageID);
        }

        public void Remove(Type payloadType, String[] messageIDs)
        {
            this.Remove(messageIDs);
        }

        public Int64 GetCount(Type payloadType)
        {
            return this.Count;
        }

        public String[] GetList(Type payloadType)
        {
            return this.List;
        }

        
        #endregion
    }
}
