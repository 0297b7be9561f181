using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace JalteZa.Core.Messaging {
	/// <summary>
	/// The network identity of this machine as messaging sees it: its network cards and their
	/// IPv4 addresses, read through System.Net.NetworkInformation.
	/// </summary>
	public class MachineInfo {
		/// <summary>
		/// One network card: the addresses bound to it.
		/// </summary>
		public class NetworkCard {
			private string[] iPAddresses;

			public string[] IPAddresses {
				get { return iPAddresses; }
				set { iPAddresses = value; }
			}
		}

		private NetworkCard[] nics;

		public NetworkCard[] NICs {
			get { return nics; }
		}

		public static MachineInfo GetMachineInformation() {
			List<NetworkCard> cards = new List<NetworkCard>();
			foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces()) {
				List<string> addresses = new List<string>();
				foreach (UnicastIPAddressInformation ua in ni.GetIPProperties().UnicastAddresses) {
					if (ua.Address.AddressFamily == AddressFamily.InterNetwork)
						addresses.Add(ua.Address.ToString());
				}
				NetworkCard card = new NetworkCard();
				card.IPAddresses = addresses.ToArray();
				cards.Add(card);
			}
			MachineInfo info = new MachineInfo();
			info.nics = cards.ToArray();
			return info;
		}

		/// <summary>
		/// Every IPv4 address of every network card of this machine.
		/// </summary>
		public static string[] GetAllIpAddresses() {
			List<string> all = new List<string>();
			foreach (NetworkCard card in GetMachineInformation().NICs)
				all.AddRange(card.IPAddresses);
			return all.ToArray();
		}
	}
}
