namespace JalteZa.Core.Messaging {
    using System;

    using JalteZa.Core.Messaging.Remoting;
    using JalteZa.Core.Utilities;
    using JalteZa.Framework;

    /// <summary>
	/// Summary description for MessageExchangeListenerRegistration.
	/// </summary>
	public class MessageExchangeListenerRegistration : InvokeThis {


        /// <summary>
        /// Registers a listener declaration with the registration exchange on ipAddress, then
        /// re-queues itself so the registration is renewed every 60 seconds.
        /// </summary>
        private string _UniqueID;
        private string ipAddress;
        private MessageDeliveryListenerDeclaration declaration;

		/// <summary>
		/// Starts at now, until Invoke pushes it forward.
		/// </summary>
		private DateTime _InvokeWhen=DateTime.Now;

        public MessageExchangeListenerRegistration(string uniqueID, string ipAddress,
			MessageDeliveryListenerDeclaration declaration) {

			_UniqueID=uniqueID;
			this.ipAddress=ipAddress;
			this.declaration=declaration;
		}

        /// <summary>
        /// set up a listener to pop whatever is in the local queue so that forwards it to the given ipaddress.queue
        /// </summary>
        /// <param name="uniqueID"></param>
        /// <param name="ipAddress"></param>
        /// <param name="queueName"></param>
        /// <param name="localQueue"></param>
        public static void RegisterListener(string uniqueID, string ipAddress, string queueName, string localQueue) {

            // queueName is the queue being watched. localQueue is the queue in this process that
            // receives the copies.
            MessageDeliveryListenerDeclaration declaration = new MessageDeliveryListenerDeclaration(queueName, localQueue);
            new MessageExchangeListenerRegistration(uniqueID, ipAddress, declaration).Invoke();
        }

        ///<summary>
        ///set up a listener to pop whatever is in the local queue so that forwards it to the given ipaddress.queue
        ///</summary>
        /// <param name="localQueue">queue on which to listen</param> 
        /// <param name="messageQuery">messages to listen for</param>
        /// <param name="queryType">how to match for the messages in the query</param>
        public static void RegisterListener(string uniqueID, string ipAddress, string queueName, string localQueue, ExchangeAttributeQuery[] messageQuery, MessageQueryType queryType) {

            MessageDeliveryListenerDeclaration declaration = new MessageDeliveryListenerDeclaration(queueName, localQueue, messageQuery, queryType);
            new MessageExchangeListenerRegistration(uniqueID, ipAddress, declaration).Invoke();
        }

        /// <summary>
        /// set up a listener to pop whatever is in the local queue so that forwards it to localhost
        /// </summary>
        /// <param name="uniqueID"></param>
        /// <param name="queueName"></param>
        /// <param name="localQueue"></param>
        public static void RegisterListener(string uniqueID, string queueName, string localQueue) {

            // With no address given, registration goes to the server on this machine.
            string ipAddress = "localhost";
            MessageDeliveryListenerDeclaration declaration = new MessageDeliveryListenerDeclaration(queueName, localQueue);
            new MessageExchangeListenerRegistration(uniqueID, ipAddress, declaration).Invoke();

        }

        ///<summary>
        ///set up a listener to pop whatever is in the local queue so that forwards it to localhost
        ///</summary>
        /// <param name="localQueue">queue on which to listen</param> 
        /// <param name="messageQuery">messages to listen for</param>
        /// <param name="queryType">how to match for the messages in the query</param>
        public static void RegisterListener(string uniqueID, string queueName, string localQueue, ExchangeAttributeQuery[] messageQuery, MessageQueryType queryType) {

            string ipAddress = "localhost";
            MessageDeliveryListenerDeclaration declaration = new MessageDeliveryListenerDeclaration(queueName, localQueue, messageQuery, queryType);
            new MessageExchangeListenerRegistration(uniqueID, ipAddress, declaration).Invoke();

        }


        public void Invoke() {

			try {
                IMessageExchange exchange = MessageExchangeFactory.GetExchange("lme://" + ipAddress + "/" + MessageDeliveryRegistration.EXCHANGE_NAME);
			    // The caller's uniqueID is used as the message ID. The same declaration object is
			    // sent on every renewal.
			    exchange.Put(new Message(_UniqueID, declaration, (ExchangeAttribute[])null));
			} catch (Exception x) {
				// A failure is only logged. Rescheduling below still happens, so the registration
				// is retried next round.
				new Log("JalteZa.Messaging").LogError(this, x, "could not register for notifications");
			}

			// Next renewal 60 seconds from now.
			_InvokeWhen=DateTime.Now.AddSeconds(60);
			InvokeLater.AddToQueue(this);
		}
		
		public DateTime InvokeWhen {
			get {
				return _InvokeWhen;
			}
		}
		
		public String UniqueID {
			get {
				return _UniqueID;
			}
		}


        #region Notification Messages Utility functions



        /// <summary>
        /// Publish a pop-up message to clients that are registered to receive notification messages, 
        /// in the server under the name <b>serverName</b>. For Windows clients - the message with "buzz" for X seconds and then disappear. 
        /// For Silverlight clients - the message is "static" - until closed by mouse.
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="message">the <b>HTML</b> message to show in the popup message</param>
        public static void SimplePostNotificationMessage(String serverName, String message) {

            // Shown for 3 seconds, to all clients.
            PostNotificationMessageToUser(serverName, message, null, null, null, 3, null);

        }

        /// <summary>
        /// Publish a pop-up message to clients that are registered to receive notification messages, 
        /// in the server under the name <b>serverName</b> and show an icon that is taken from a file.
        /// For Windows clients - the message with "buzz" for X seconds and then disappear. 
        /// For Silverlight clients - the message is "static" - until closed by mouse.
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="message">the <b>HTML</b> message to show in the popup message</param>
        public static void IconFilePostNotificationMessage(String serverName, String message, string url,
            JalteZa.Core.Data.DataTypes.FileDataType image, int seconds) {

            PostNotificationMessageToUser(serverName, message, url, image, null, seconds, null);

        }

        /// <summary>
        /// Same as IconFilePostNotificationMessage, but the icon is loaded from imageURL instead of
        /// file data.
        /// </summary>
        public static void IconUrlPostNotificationMessage(String serverName, String message, string url, string imageURL,
            int seconds) {

            PostNotificationMessageToUser(serverName, message, url, null, imageURL, seconds, null);

        }

        /// <summary>
        /// Publish a pop-up message to clients that are registered to receive notification messages, 
        /// in the server under the name <b>serverName</b>. For Windows clients - the message with "buzz" for X seconds and then disappear. 
        /// For Silverlight clients - the message is "static" - until closed by mouse.
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="message">the <b>HTML</b> message to show in the popup message</param>
        public static void SimplePostNotificationMessageToUser(String serverName, String message, String[] userEmailAddresses) {

            PostNotificationMessageToUser(serverName, message, null, null, null, 3, userEmailAddresses);

        }

        /// <summary>
        /// Publish a pop-up message to clients that are registered to receive notification messages, 
        /// in the server under the name <b>serverName</b> and show an icon that is taken from a file.
        /// For Windows clients - the message with "buzz" for X seconds and then disappear. 
        /// For Silverlight clients - the message is "static" - until closed by mouse.
        /// </summary>
        /// <param name="serverName"></param>
        /// <param name="message">the <b>HTML</b> message to show in the popup message</param>
        public static void IconFilePostNotificationMessageToUser(String serverName, String message, string url,
            JalteZa.Core.Data.DataTypes.FileDataType image, int seconds, String[] userEmailAddresses) {

            PostNotificationMessageToUser(serverName, message, url, image, null, seconds, userEmailAddresses);

        }

        public static void IconUrlPostNotificationMessageToUser(String serverName, String message, string url, string imageURL,
            int seconds, String[] userEmailAddresses) {

            PostNotificationMessageToUser(serverName, message, url, null, imageURL, seconds, userEmailAddresses);

        }


        /// <summary>
        /// Callers pass either image or imageURL, never both. Both are null for the simple
        /// variants.
        /// </summary>
        private static void PostNotificationMessageToUser(String serverName, String message, string url, JalteZa.Core.Data.DataTypes.FileDataType image, 
            string imageURL, int seconds, String[] users) {

            // A null or empty server name posts to this machine.
            if (serverName == null || serverName.Length == 0) serverName = "localhost";

            NotificationMessageStructure data = new NotificationMessageStructure();
            data.Message = message;
            data.UrlToRespond = url;
            data.SecondsToDisplay = seconds;
            data.IconData = image;
            data.IconFileURL = imageURL;

            IMessageExchange messageExchange = MessageExchangeFactory.GetExchange("lme://" + 
                serverName + "/" + MessagingServer.Q_Notifications);

            // With users given, one copy is posted per address, each tagged with a DeliverTo
            // attribute.
            if (users != null && users.Length > 0) {

                foreach (String userEmailAddress in users) {
                    ExchangeAttribute attribute = new ExchangeAttribute("DeliverTo", userEmailAddress);
                    messageExchange.Put(new Message(null, data, new ExchangeAttribute[] { attribute }));
                }

            } else { 
                messageExchange.Put(new Message(data)); // Notification messages needs not attribute to be sent to all!
            }
        }

        #endregion

    }
}
