/*
 * Serializable record describing one listener: which queue it watches, where matching messages go
 * (machine addresses, process ID, destination queue name), an optional attribute filter with its
 * match mode, and how many deliveries have failed. LocalInterceptorFilter reads these to decide
 * whom to deliver to and raises the failure count when delivery fails. The two-argument
 * constructor captures this machine's addresses and a HeartBeat unique ID, so a declaration
 * describes the process that built it.
 */
using System;

using JalteZa.Framework;

namespace JalteZa.Core.Messaging {
	
	/// <summary>
	///  Summary description for MessageDeliveryListenerDeclaration.
	/// </summary>
	[Serializable]
    public class MessageDeliveryListenerDeclaration {

		/// <summary>
		/// Compared case-insensitively with the intercepted queue's name.
		/// </summary>
		private String listeningToQueue;
		private String[] iPAddress;
		private String processID;
		private String deliverToQueueName;
        /// <summary>
        /// Null or empty means every message on the watched queue is delivered.
        /// </summary>
        private ExchangeAttributeQuery[] messageQuery;
		/// <summary>
		/// LocalInterceptorFilter removes the declaration once this exceeds three.
		/// </summary>
		private int deliveryFailureCount=0;

        private MessageQueryType queryType = MessageQueryType.All;

		/// <summary>
		/// Leaves addresses, process ID and queue names null.
		/// </summary>
		public MessageDeliveryListenerDeclaration() {
		}

        public MessageDeliveryListenerDeclaration(string listeningToQueue, string deliverToQueueName) {
			iPAddress=MachineInfo.GetAllIpAddresses();
			// Passed to MessagingServer.DeliverTo as the destination process.
			processID=new HeartBeat().UniqueID;
			this.listeningToQueue=listeningToQueue;
			this.deliverToQueueName=deliverToQueueName;
		}

        public MessageDeliveryListenerDeclaration(string listeningToQueue, string deliverToQueueName,
            ExchangeAttributeQuery[] messageQuery,
			MessageQueryType queryType) : this(listeningToQueue, deliverToQueueName) {
			
			this.messageQuery=messageQuery;
			this.queryType=queryType;
		}
		
		public String ListeningToQueue {
			get {
				return listeningToQueue;
			}
			set {
				listeningToQueue=value;
			}

		}

		public String DeliverToQueueName {
			get {
				return deliverToQueueName;
			}
			set {
				deliverToQueueName=value;
			}

		}

        public ExchangeAttributeQuery[] MessageQuery {
			get {
				return messageQuery;
			}
			set {
				messageQuery=value;
			}

		}

		public MessageQueryType QueryType {
			get {
				return queryType;
			}
			set {
				queryType=value;
			}

		}

		public String[] IPAddress {
			get {
				return iPAddress;
			}
			set {
				iPAddress=value;
			}
		}

		public String ProcessID {
			get {
				return processID;
			}
			set {
				processID=value;
			}
		}

		public int DeliveryFailureCount {
			get {
				return deliveryFailureCount;
			}
			set {
				deliveryFailureCount=value;
			}
		}
		
	}
}
