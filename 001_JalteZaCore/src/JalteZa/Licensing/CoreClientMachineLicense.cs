/*
 * Holds one license issued to one machine: its IDs, its name, the machine it belongs to and an
 * optional expiry. It is stored as an IStorable whose stream keys match the field names exactly.
 * All seven keys are read without a presence check, so data written without any of them cannot be
 * read back by ReadFromStream.
 */
namespace JalteZa.Licensing
{
	using System;

	/// <summary>
	/// License information class
	/// </summary>
	public class CoreClientMachineLicense : JalteZa.Framework.IStorable
	{
		public CoreClientMachineLicense() {}
		public CoreClientMachineLicense(string licenseID, string clientLicenseID, string licenseName,
			string machineID, string machineName, bool Expires, DateTime expirationDate)
		{
			LicenseID = licenseID;
			// CoreMachineInfo.GetMachineLicenseByID matches on ClientLicenseID for any license,
			// but on LicenseID only when Expires is true.
			ClientLicenseID = clientLicenseID;
			LicenseName = licenseName;
			MachineID = machineID;
			MachineName = machineName;
			this.Expires = Expires;
			ExpirationDate = expirationDate;
		}
                    
		public void ReadFromStream(JalteZa.Framework.ObjectReadStream stream)
		{
			this.LicenseID       = stream.GetString("LicenseID");
			this.ClientLicenseID = stream.GetString("ClientLicenseID");
			this.LicenseName     = stream.GetString("LicenseName");
			this.MachineID       = stream.GetString("MachineID");
			this.MachineName     = stream.GetString("MachineName");
			this.Expires         = stream.GetBoolean("Expires");
			this.ExpirationDate  = stream.GetDateTime("ExpirationDate");
		}
		public void WriteToStream(JalteZa.Framework.ObjectWriteStream stream)
		{
			stream.AddValue("LicenseID",       this.LicenseID);
			stream.AddValue("ClientLicenseID", this.ClientLicenseID);
			stream.AddValue("LicenseName",     this.LicenseName);
			stream.AddValue("MachineID",       this.MachineID);
			stream.AddValue("MachineName",     this.MachineName);
			stream.AddValue("Expires",         this.Expires);
			stream.AddValue("ExpirationDate",  this.ExpirationDate);
		}

		public string   LicenseID;
		public string   ClientLicenseID;
		public string   LicenseName;
		public string   MachineID;
		public string   MachineName;
		public DateTime ExpirationDate;
		/// <summary>
		/// When false, GetMachineLicenseByName takes this license over any expiring one with the
		/// same name, and RemoveExpiredLicense never removes it.
		/// </summary>
		public bool     Expires;
	}
}
