/*
 * Wraps a delivery target so that each message put to one named queue is also pushed to processes
 * that registered as listeners for that queue. Put first hands the message to the wrapped target
 * through the base Filter, then reads declarations from the registration exchange and checks each
 * one's queue name and optional attribute query. A match is delivered by process ID through a
 * MessagingServer when the declared addresses match this machine, or else through the remote
 * server at each declared address. Declarations that could not be reached get their failure count
 * raised and are written back.
 */
using System;
using System.Collections.Generic;

using JalteZa.Core.Messaging.Remoting;
using JalteZa.Core.Utilities;
using JalteZa.Framework;
using JalteZa.Framework.Utilities;

namespace JalteZa.Core.Messaging {
	
	/// <summary>
	/// Summary description for LocalInterceptorFilter.
	/// </summary>
	public class LocalInterceptorFilter : Filter {

        private readonly string _name;

		public LocalInterceptorFilter(string name, IMessageDeliveryTarget deliverTo) : base( deliverTo) {
			_name=name;
		}

		public override String GetInfo() {
			return "local push target for "+DeliverTo.GetInfo();
		}

        public override String Put(Message message) {

			// The wrapped target receives the message before any listener is tried, and its
			// returned ID is what this method returns.
			String base_ID=base.Put(message);

            IMessageExchange exchange = MessageExchangeFactory.GetExchange(MessageDeliveryRegistration.EXCHANGE_NAME);
			// At most 100000 declarations are considered on each put.
			Message[] listeners=exchange.Get(100000);

			foreach (Message l in listeners) {
				MessageDeliveryListenerDeclaration declaration = l.PayLoad as MessageDeliveryListenerDeclaration;

				if (declaration == null) throw new Exception("message registration mechanism is corrupt");

				// More than three failures removes the declaration from the registration exchange,
				// though this pass still goes on to evaluate it.
				if (declaration.DeliveryFailureCount > 3) exchange.Remove(l);

                List<String> deliveries = new List<String>();

				bool shouldDeliver = false;

				// Queue names match case-insensitively.
				if (declaration.ListeningToQueue.Equals(_name, StringComparison.InvariantCultureIgnoreCase)) {

					// this declaration is interested in queue, should only deliver to interested ones

					if (declaration.MessageQuery == null || declaration.MessageQuery.Length == 0) {
						//no more include/exclude rules, not "interested" still wanted message
						shouldDeliver=true;
					} else {
                        // The message is matched on its own; a non-empty result means it satisfies
                        // the declaration's query.
                        Message[] interestedPopIn = ExchangeAttributeQuery.GetMatches(new Message[] { message },
                            declaration.MessageQuery, declaration.QueryType);

						if (interestedPopIn != null && interestedPopIn.Length > 0) {
							//satisfied all filter rules
							shouldDeliver=true;
						}
					}
				}

                if (shouldDeliver) {
					bool delivered=false;

                    string[] ipAddresses = MachineInfo.GetAllIpAddresses();

                    // Same addresses mean the listener runs on this machine, so delivery goes
                    // straight to its process ID.
                    if (ArrayUtilities.ArraysMatch(ipAddresses, declaration.IPAddress)) {
						try {

							if (deliveries.Contains(declaration.ProcessID)) {
								delivered=true;
							} else {
								(new MessagingServer()).DeliverTo(declaration.ProcessID, declaration.DeliverToQueueName, message);
								deliveries.Add(declaration.ProcessID);
								delivered=true;
							}

						} catch (Exception x) {
						}
					} else {
                        // Each declared address is tried in turn on the default server port; an
                        // exception moves on to the next address, and once one succeeds its key is
                        // found in deliveries on the next pass and the loop breaks.
                        foreach (string ipAddress in declaration.IPAddress) {

							try {
								if (deliveries.Contains(declaration.ProcessID+"||"+declaration.IPAddress)) {
									delivered=true;
									break;
								}

                                MessagingServerAccessor.GetServer(ipAddress, Constants.JalteZaServerExtensionsDefaultPortNumber).DeliverTo(declaration.ProcessID, declaration.DeliverToQueueName, message);
								deliveries.Add(declaration.ProcessID+"||"+declaration.IPAddress);
								delivered=true;
							} catch (Exception x) {

							}
						}
					}

					// Putting the same registration message back stores the raised failure count
					// in the exchange.
					if (!delivered) {
						declaration.DeliveryFailureCount++;
						l.PayLoad=declaration;

                        exchange.Put(l);

					}
				}
			}

			return base_ID;
		}

	}
}
