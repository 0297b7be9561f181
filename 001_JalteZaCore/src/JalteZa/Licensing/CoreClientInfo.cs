/*
 * Keeps one customer's license record: company name, site-license flag, license date, an optional
 * admin password and the registered machines as a CoreMachineInfo array. The record moves through
 * ObjectStorage via ReadFromStream and WriteToStream, which use the same keys in both directions.
 * Lookups scan Machines linearly and skip null entries. Some match on the raw MachineID, and some
 * match on data decoded from it through CoreMachineInfo. RegisterMachine and UnregisterMachine
 * never edit Machines in place; each builds a new array and assigns it back.
 */
namespace JalteZa.Licensing
{
	using System;
	using System.Collections;
	/// <summary>
	/// Module licensing class
	/// </summary>
	public sealed class CoreClientInfo: JalteZa.Framework.IStorable
	{

		public CoreClientInfo() {}

		public CoreClientInfo (string companyName, bool hasSiteLicense, CoreMachineInfo[] machines, 
		DateTime licenseDate)
		{
			this.CompanyName    = companyName;
			this.HasSiteLicense = hasSiteLicense;
			this.Machines       = machines;
			this.LicenseDate    = licenseDate;
		}

		public string AdminPassword
		{
			get
			{
				return adminPassword;
			}
			set
			{
				// A whitespace-only password is stored as null, so " " and null read back the
				// same; null itself passes through unchanged.
				if(value != null && value.Trim().Length == 0)
					adminPassword = null;
				else
					adminPassword  = value;
			}
		}
		/// <summary>
		/// Older data may lack "licenseDate"; then LicenseDate keeps its default value.
		/// </summary>
		public void ReadFromStream(JalteZa.Framework.ObjectReadStream info)
		{
			this.CompanyName    = info.GetString("companyName");
			this.HasSiteLicense = info.GetBoolean("hasSiteLicense");
			this.Machines       = (CoreMachineInfo[])info.GetValue("machines", typeof(CoreMachineInfo[]));
			if(info.ContainsValue("licenseDate"))
				this.LicenseDate    = info.GetDateTime("licenseDate");
			// "password" is optional, like "licenseDate", so records written without it still load
			// with adminPassword left null.
			if(info.ContainsValue("password"))
				adminPassword       = info.GetString("password");
		}
		public void WriteToStream(JalteZa.Framework.ObjectWriteStream info)
		{
			info.AddValue("companyName",    this.CompanyName);
			info.AddValue("hasSiteLicense", this.HasSiteLicense);
			info.AddValue("machines",       this.Machines);
			info.AddValue("licenseDate",    this.LicenseDate);
			// The null password is written under "password", the key that ReadFromStream looks
			// for.
			info.AddValue("password",       adminPassword);
		}
		/// <summary>
		/// Adds up NumberOfProcs for each machine holding a license that matches clientLicenseID
		/// under GetMachineLicenseByID. For example, machines with 2 and 4 processors that both
		/// hold it give 6, and a machine without it adds nothing.
		/// </summary>
		public int GetUsedLicensesCount(string clientLicenseID)
		{
			int iCounter = 0;
			if(this.Machines != null)
				foreach(CoreMachineInfo machInfo in this.Machines)
				{
					CoreClientMachineLicense license = machInfo.GetMachineLicenseByID(clientLicenseID);
					if(license != null)
						iCounter += (int)machInfo.NumberOfProcs;
				}
			return iCounter;
		}
		public CoreMachineInfo GetMachineByID(string machineID)
		{
			if(Machines != null)
				foreach(CoreMachineInfo mach in this.Machines)
				{
					// Compares the encoded MachineID strings exactly; nothing is decoded here.
					if(mach != null && mach.MachineID == machineID)
						return mach;
				}
			return null;
		}
		/// <summary>
		/// Retrieves machine info
		/// !!NOTE!! MachineID field must contain MachineName? Be aware!
		/// </summary>
		public CoreMachineInfo GetMachineByProcID(string procID)
		{
			if(Machines != null)
				foreach(CoreMachineInfo mach in this.Machines)
				{
					if(mach == null)
						continue;
					try
					{
						// Decodes the ID and compares the part ending two characters before its
						// last '|'. An ID that fails to decode, or has no '|', throws and is
						// skipped by the empty catch.
						string id = CoreMachineInfo.GetMachineID(mach.MachineID);
						string cmpId = id.Substring(0, id.LastIndexOf('|') - 1);
						if(cmpId == procID)
						{
							return mach;
						}
					}
					catch{}
				}
			return null;
		}
		/// <summary>
		/// Get machine by its MAC address (used once in BootService, in order to return nodes info)
		/// </summary>
		public CoreMachineInfo GetMachineByMAC(string macAddress)
		{
			if(Machines != null)
				foreach(CoreMachineInfo mach in this.Machines)
				{
					if(mach == null || mach.NICs == null)
						continue;
					// Reads the NICs property, which parses the cards from MachineID the first
					// time it is used on each machine.
					foreach(NetworkCard nic in mach.NICs)
						if(nic != null && nic.MACAddress == macAddress)
							return mach;
				}
			return null;
		}
		/// <summary>
		/// Find machine that own this specific ip address
		/// </summary>
		public CoreMachineInfo GetMachineByIP(string ipAddress)
		{
			if(Machines != null)
				foreach(CoreMachineInfo mach in this.Machines)
				{
					if(mach == null || mach.NICs == null)
						continue;
					foreach(NetworkCard nic in mach.NICs)
						if(nic.IPAddresses != null)
							foreach(string addr in nic.IPAddresses)
								if(addr == ipAddress)
									return mach;
				}
			return null;
		}
		/// <summary>
		/// Overwrites ID, name and processor count on the first entry whose ID matches. Its
		/// Licenses array is kept, and an unknown machID changes nothing.
		/// </summary>
		internal void UpdateMachineByID(string machID, MachInfo newmach)
		{
			if(Machines != null)
				for(int i=0; i < Machines.Length; i++)
					if(Machines[i].MachineID == machID)
					{
						Machines[i].MachineID = newmach.MachineID;
						Machines[i].MachineName = newmach.MachineName;
						Machines[i].NumberOfProcs = newmach.NumberOfProcessors;
						break;
					}
		}
		/// <summary>
		/// Register new computer in the license info
		/// </summary>
		public void RegisterMachine(IMachineInfo mach)
		{
			this.RegisterMachine( new MachInfo(mach) );
		}
		/// <summary>
		/// Register new computer in the license info
		/// </summary>
		public void RegisterMachine(MachInfo mach)
		{
			// The null check must come before GetMachineByID, which reads mach.MachineID.
			if(mach == null)
			{
				throw new Exception(JalteZa.Framework.Translation.Translate.This("Machine is null"));
			}
			if(this.GetMachineByID(mach.MachineID) != null)
			{
				throw new Exception(JalteZa.Framework.Translation.Translate.This("Machine already registered"));
			}
			ArrayList machList = new ArrayList();
			if(this.Machines != null)
				machList.AddRange(this.Machines);
			// A new machine starts with no licenses (null), which GetMachineLicenseByID treats as
			// holding none.
			machList.Add( new CoreMachineInfo( mach.MachineName, mach.MachineID, mach.NumberOfProcessors, null ) );
			this.Machines = (CoreMachineInfo[])machList.ToArray(typeof(CoreMachineInfo));
		}

		/// <summary>
		/// Unregister computer from the license info
		/// </summary>
		public void UnregisterMachine(string machID)
		{
			// An unknown ID throws instead of being ignored, so callers learn that nothing was
			// removed.
			if(this.GetMachineByID(machID) != null)
			{
				ArrayList machList = new ArrayList(this.Machines);
				foreach(CoreMachineInfo mach in machList)
					if(mach.MachineID == machID)
					{
						machList.Remove(mach);
						// Returning right after Remove stops the foreach before it steps on the
						// changed list again, and only the first matching entry is dropped.
						this.Machines = (CoreMachineInfo[])machList.ToArray(typeof(CoreMachineInfo));
						return;
					}
			}
			else throw new Exception(JalteZa.Framework.Translation.Translate.This("Machine not found"));
		}
		/// <summary>
		/// Both static helpers wrap a fresh ObjectStorage, which in turn calls the IStorable read
		/// and write methods above.
		/// </summary>
		public static string SerializeToString(CoreClientInfo cci)
		{
			return new JalteZa.Framework.ObjectStorage().SerializeToString(cci);
		}
		public static CoreClientInfo DeserealizeFromString(string data)
		{
			var serializer = new JalteZa.Framework.ObjectStorage();
			return (CoreClientInfo)serializer.DeserializeFromString(data);
		}

		/// <summary>
		/// Company name
		/// </summary>
		public string CompanyName;

		/// <summary>
		/// Indicates the license for many computers under one license
		/// </summary>
		public bool HasSiteLicense;

		/// <summary>
		/// License export date
		/// </summary>
		public DateTime LicenseDate;

		/// <summary>
		/// Machines registered for this license
		/// </summary>
		public CoreMachineInfo[] Machines;

		/// <summary>
		/// Backing field for AdminPassword, persisted under the "password" key.
		/// </summary>
		private string adminPassword;

	}
}
