/*
 * Describes one licensed machine: a display name, an encoded MachineID, a processor count and the
 * licenses issued to it. The static helpers decode MachineID from Base64 into a length-prefixed
 * string and pass it through DecryptText. They then read parts of the result that are split by
 * '|'. NICs repeats that decoding to parse network cards and caches the result. The license
 * lookups scan Licenses and skip null entries.
 */
namespace JalteZa.Licensing
{
	using System;
	using System.Collections;
	using JalteZa.Framework.Translation;

	/// <summary>
	/// Module licensing class
	/// </summary>
	public sealed class CoreMachineInfo : JalteZa.Framework.IStorable
	{

		public CoreMachineInfo() {}
		public CoreMachineInfo(string machineName, string machineID, uint numberOfProcs, CoreClientMachineLicense[] licenses)
		{
			MachineName   = machineName;
			MachineID     = machineID;
			NumberOfProcs = numberOfProcs;
			Licenses      = licenses;
		}
		public void ReadFromStream(JalteZa.Framework.ObjectReadStream info)
		{
			this.MachineName   = info.GetString("machineName");
			this.MachineID     = info.GetString("machineId");
			this.NumberOfProcs = info.GetUInt32("numberOfProcs");
			this.Licenses      = (CoreClientMachineLicense[])info.GetValue("licenses", typeof(CoreClientMachineLicense[]));
		}
		public void WriteToStream  (JalteZa.Framework.ObjectWriteStream info)
		{
			info.AddValue("machineName",   this.MachineName);
			info.AddValue("machineId",     this.MachineID);
			info.AddValue("numberOfProcs", this.NumberOfProcs);
			info.AddValue("licenses",      this.Licenses);
		}
		/// <summary>
		/// Returns the first match in array order, or null when Licenses is null or empty or
		/// nothing matches.
		/// </summary>
		public CoreClientMachineLicense GetMachineLicenseByID(string clientLicenseID)
		{
			CoreClientMachineLicense result = null;
			if(this.Licenses != null && this.Licenses.Length > 0)
				foreach(CoreClientMachineLicense license in this.Licenses)
					if(license != null && (license.ClientLicenseID == clientLicenseID || (license.Expires && license.LicenseID == clientLicenseID)))
					{
						result = license;
						break;
					}
			return result;
		}
		/// <summary>
		/// Names are compared without regard to case. A non-expiring match wins and stops the scan;
		/// otherwise the match with the latest ExpirationDate wins. For example, if licenses expire
		/// in 10 and 30 days, the 30-day one is returned, but a non-expiring one found anywhere is
		/// returned in its place.
		/// </summary>
		public CoreClientMachineLicense GetMachineLicenseByName(string name)
		{
			CoreClientMachineLicense result = null;
			if(this.Licenses != null && this.Licenses.Length > 0)
			{
				CoreClientMachineLicense r = null;
				foreach(CoreClientMachineLicense license in Licenses)
					if(license != null && license.LicenseName.ToLower() == name.ToLower())
					{
							// select license with long life
						if(r == null || !license.Expires || r.ExpirationDate < license.ExpirationDate)
							r = license;
						// choose infinite license, if it is available
						if(!r.Expires) 
							break;
					}
				result = r;
			}
			return result;
		}
		public static string GetMachineID(string machineID)
		{
			string result = "";
			try
			{
				System.IO.MemoryStream memStr = new System.IO.MemoryStream( Convert.FromBase64String(machineID) );
				System.IO.BinaryReader reader = new System.IO.BinaryReader(memStr);
				result = reader.ReadString();
				reader.Close();
				memStr.Close();
			}
			catch(Exception exc)
			{
				// Only Base64 and reading failures are wrapped as "Wrong MachineID."; the original
				// exception is kept as the inner exception.
				throw new Exception(Translate.This("Wrong MachineID."), exc);
			}
			return JalteZa.Framework.CeasarCypher.DecryptText(result, 'Z');
		}
		public static int GetProcCountFromMachineID(string machineID)
		{
			// Counts the '|' separators in the decoded ID; for example, "a|b|c" splits into 3
			// parts and gives 2.
			return CoreMachineInfo.GetMachineID(machineID).Split('|').Length - 1;
		}
		public static string GetMachineNameFromMachineID(string machineID)
		{
			machineID = GetMachineID(machineID);
			// Returns the text after the last '|'. With no '|', LastIndexOf gives -1, so the whole
			// decoded string is returned.
			return machineID.Substring(machineID.LastIndexOf("|")+1);
		}

		/// <summary>
		/// !! OBSOLETE !!
		/// </summary>
		[Obsolete]
		public NetworkCard[] NICs 
		{
			get
			{
				// The cards are parsed only once and cached in nics. Even when parsing fails, the
				// property returns a non-null array holding whatever cards were parsed before the
				// error.
				if(nics == null)
				{
					ArrayList arrList = new ArrayList();
					if(this.MachineID != null)
					{
						try
						{
							System.IO.MemoryStream memStr = new System.IO.MemoryStream( Convert.FromBase64String(MachineID) );
							System.IO.BinaryReader reader = new System.IO.BinaryReader(memStr);
							string data = reader.ReadString();
								reader.Close();
							memStr.Close();
							data = JalteZa.Framework.CeasarCypher.DecryptText(data, 'Z');
							log.LogInfo(this, "parising string"+data);
							// Only the text between the first '<' and the first '>' is parsed; its
							// entries are separated by ';'.
							int startIndx = data.IndexOf('<');
							int stopIndx  = data.IndexOf('>');
							if(startIndx != -1 && startIndx < stopIndx)
							{
								data = data.Substring(startIndx+1, stopIndx-startIndx-1);
								foreach(string nicString in data.Split(';'))
								{
									NetworkCard nic = new NetworkCard();
									// parsing
									string temp = nicString.Replace("`", "").Replace("$", "").Replace(" ", "");
									// After the backticks, '$' signs and spaces are removed, the
									// first 17 characters become the MAC address. The character at
									// index 17 is skipped, and the rest is a comma-separated list
									// of IP addresses. A shorter entry throws, and the catch block
									// logs the error.
									nic.MACAddress = temp.Substring(0, 17);
									string ipaddr = temp.Substring(18);
									ArrayList adrList = new ArrayList();
									foreach(string adrtmp in ipaddr.Split(','))
										adrList.Add( adrtmp.Trim() );

									nic.IPAddresses = (string[])adrList.ToArray(typeof(string));
									arrList.Add(nic);
								}
							}
						}
						catch(Exception exc)
						{
							log.LogException(this, exc, "Error parsing NIC's.");
						}
					}
					nics = (NetworkCard[])arrList.ToArray(typeof(NetworkCard));
				}
				return nics;
			}
		}
		/// <summary>
		/// Each instance creates its own logger, which is used only by NICs.
		/// </summary>
		private JalteZa.Framework.Log log = new JalteZa.Framework.Log("JalteZa.Licensing.CoreMachineInfo");

		/// <summary>
		/// Computer name
		/// </summary>
		public string MachineName;
		/// <summary>
		/// Unique machine code
		/// </summary>
		public string MachineID;
		/// <summary>
		/// The number of processors
		/// </summary>
		public uint NumberOfProcs;
		/// <summary>
		/// Cache for NICs; null means not parsed yet.
		/// </summary>
		private NetworkCard[] nics;

		/// <summary>
		/// License keys issued for this computer
		/// </summary>
		public CoreClientMachineLicense[] Licenses;
		
		public void RemoveExpiredLicense(string licName)
		{
			if(this.Licenses != null && this.Licenses.Length > 0)
			{
				// Removes items from a copy while looping over the original array, so the loop
				// never sees its own collection change.
				ArrayList licList = new ArrayList(this.Licenses);
				foreach(CoreClientMachineLicense license in Licenses)
				{
					if(license != null && license.LicenseName.ToLower() == licName.ToLower())
						if(license.Expires && license.ExpirationDate < DateTime.Now)
						{
							licList.Remove(license);
						}
				}
				// Licenses is rebuilt as a new array even when nothing was removed.
				this.Licenses = (CoreClientMachineLicense[])licList.ToArray(typeof(CoreClientMachineLicense));
			}
		}
	}
}
