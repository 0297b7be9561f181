/*
 * Holds a library name with its purchase and expiry dates, stored as an IStorable under three
 * keys, and reports expiry by calendar date.
 */
namespace JalteZa.Licensing
{
	using System;

	public class CoreLicenseInfo: JalteZa.Framework.IStorable
	{
		public CoreLicenseInfo() {}
		public CoreLicenseInfo(string libraryName, DateTime purchaseDate, DateTime expireDate)
		{
			LibraryName  = libraryName;
			PurchaseDate = purchaseDate;
			ExpireDate   = expireDate;
		}
		public bool IsExpired
		{
			get
			{
				// Compares only the date parts in local time, so a license whose ExpireDate is
				// today still counts as valid until the day after.
				return this.ExpireDate.Date < DateTime.Now.Date;
			}
		}
		public void ReadFromStream(JalteZa.Framework.ObjectReadStream info)
		{
			this.LibraryName  = info.GetString  ("libraryName");
			this.PurchaseDate = info.GetDateTime("purchaseDate");
			this.ExpireDate   = info.GetDateTime("expireDate");
		}
		public void WriteToStream(JalteZa.Framework.ObjectWriteStream info)
		{
			info.AddValue("libraryName",  this.LibraryName);
			info.AddValue("purchaseDate", this.PurchaseDate);
			info.AddValue("expireDate",   this.ExpireDate);
		}

		public string   LibraryName;
		public DateTime PurchaseDate;
		public DateTime ExpireDate;
	}
}
