/*
 * Stores a message through the base Filter, then passes it on to one cluster member that has not
 * had it yet. Put finds which listed server is this machine and appends that address to the
 * message's "clusteredServersDeliveredTo" attribute. It then forwards the message to the
 * same-named exchange on the first listed server missing from that attribute.
 */
using System;
using JalteZa.Framework;
using JalteZa.Framework.Translation;
using JalteZa.Core.Messaging;
using System.Collections.Generic;

namespace JalteZa.Core.Messaging.Implementations
{
	public class ClusteredExchange : Filter
	{
		private string[] serversToDeliver;

		public ClusteredExchange(IMessageDeliveryTarget deliverTo) : base(deliverTo)
		{
		}

		public ClusteredExchange(IMessageDeliveryTarget deliveryTo, string[] servers) : base(deliveryTo)
		{
			serversToDeliver = servers;
		}

		public override string GetInfo()
		{
			return MessageExchangeFactory.GetNameForExchange(this) + "  " + Translate.This("Deliver To") + ":" + this.DeliverTo.GetInfo();
		}

		public override string Put(Message message)
		{
			string id = base.Put(message);

			List<string> myIPs = new List<string>();

			foreach (MachineInfo.NetworkCard nc in MachineInfo.GetMachineInformation().NICs)
			{
				myIPs.AddRange(nc.IPAddresses);
			}

			string thisMachine = null;
			bool found = false;
			foreach (string myIp in myIPs)
			{
				foreach (string serverInCluster in serversToDeliver)
				{
					// This is an exact string match, so servers must be listed by the addresses
					// that this machine's network cards report.
					if (serverInCluster == myIp)
					{
						thisMachine = myIp;
						found = true;
						break;
					}
				}
				if (found) break;
			}

			// This throws after base.Put, so the message is already stored locally.
			if (string.IsNullOrEmpty(thisMachine)) throw new Exception("This machine is not found in the cluster of servers");

			ExchangeAttribute deliveredTo = message.GetAttribute("clusteredServersDeliveredTo");
			if (deliveredTo == null)
			{
				deliveredTo = new ExchangeAttribute();
				deliveredTo.Key = "clusteredServersDeliveredTo";
				deliveredTo.Value = "";
			}

			deliveredTo.Value += thisMachine + ",";

			message.SetAttribute("clusteredServersDeliveredTo", deliveredTo.Value);

			//now if we have not delivered to all of the machines, do so
			string[] deliveredToNames = ((string)deliveredTo.Value).TrimEnd(',').Split(',');
			foreach (string serverToDeliverTo in serversToDeliver)
			{
				if (Array.IndexOf(deliveredToNames, serverToDeliverTo) < 0)
				{
					string target = string.Format("lme://{0}/{1}", serverToDeliverTo, MessageExchangeFactory.GetNameForExchange(this));
					MessageExchangeFactory.GetExchangeTarget(target).Put(message);
					// Only one server is sent to per Put. Example: with servers A, B and C and a
					// put on A, the attribute becomes "A," and the message goes to B. If B's
					// exchange does the same, the attribute becomes "A,B," and the message goes to
					// C.
					break;
				}
			}

			return id;
		}
	}
}
