using System;

namespace JalteZa.Core.Licensing.New
{
	/// <summary>
	/// LicensingCache keeps one status per service context name and holds this object by reference.
	/// Changing a status after caching changes what the cache returns.
	/// </summary>
	[Serializable]
	public class ServiceContextLicenseStatus
	{
		/// <summary>
		/// The name of the service context to which this status relates
		/// </summary>
        private string serviceContextName;
		
        /// <summary>
		/// determines if all services of this service context have been licensed for execution or not
		/// </summary>
		private bool licenseAvailable;

		/// <summary>
		/// the number of concurrent use licenses for this service context
		/// </summary>
		private int concurrentUseLicenseCount;

		#region serviceContextName Property - - - - - - - - - - - - - - - - - - - - - - - - - - -

		/// <summary>
		/// The name of the service context to which this status relates
		/// </summary>
		public string ServiceContextName
		{
            get { return serviceContextName; }
            set { serviceContextName = value; }
		}

		#endregion - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 

		#region licenseAvailable Property - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
	
		/// <summary>
		/// determines if all services of this service context have been licensed for execution or not
		/// </summary>
		public bool LicenseAvailable
		{
			get
			{
				return licenseAvailable;
			}
			set
			{
				licenseAvailable = value;
			}
		}

		#endregion - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 

		#region licenseCount Property - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

		/// <summary>
		/// the number of concurrent use licenses for this service context
		/// </summary>
		public int ConcurrentUseLicenseCount
		{
			get
			{
				return concurrentUseLicenseCount;
			}
			set
			{
				concurrentUseLicenseCount = value;
			}
		}

		#endregion

		/// <summary>
		/// No checks are made. The count may be zero or negative, and LicenseAvailable is not
		/// derived from it, so callers must set both consistently.
		/// </summary>
		public ServiceContextLicenseStatus(string serviceContextName,
                                                bool licenseAvailable,
                                                int concurrentUseLicenseCount)
		{
			this.serviceContextName = serviceContextName;
			this.licenseAvailable = licenseAvailable;
			this.concurrentUseLicenseCount = concurrentUseLicenseCount;
		}

        /// <summary>
        /// Leaves the name null, LicenseAvailable false and the count 0.
        /// </summary>
        public ServiceContextLicenseStatus()
        {
        }
	}
}
