using System;

namespace JalteZa.Core.Licensing.New
{
	/// <summary>
	/// This holds state information about a particular licensed service
	/// </summary>
	[Serializable]
	public class LicensedServiceData
	{
		/// <summary>
		/// The id of this service
		/// </summary>
		private string serviceId;

		/// <summary>
		/// The id of the service context to which this service belongs
		/// </summary>
		private string serviceContextName;

		/// <summary>
		/// Flag indicating whether or not this service utilizes concurrent use licenses
		/// </summary>
		private bool isConcurrent;

		#region Public Properties - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -

		/// <summary>
		/// The id of this service
		/// </summary>
		public string ServiceId
		{
			get { return serviceId; }
			// The class is mutable. LicensingCache stores the object by reference, so later
			// changes to it show through the cache.
			set { serviceId = value; }
		}

		/// <summary>
		/// The id of the service context to which this service belongs
		/// </summary>
		public string ServiceContextName
		{
			get { return serviceContextName; }
			set { serviceContextName = value; }
		}

		/// <summary>
		/// Flag indicating whether or not this service utilizes concurrent use licenses
		/// </summary>
		public bool IsConcurrent
		{
			get { return isConcurrent; }
			set { isConcurrent = value; }
		}

		#endregion - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - 

		/// <summary>
		/// Create a new object of this type for a particular service
		/// </summary>
		/// <param name="serviceId"></param>
		/// <param name="serviceContextName"></param>
		/// <param name="isConcurrent"></param>
		public LicensedServiceData(string serviceId, string serviceContextName, bool isConcurrent)
		{
			// Nothing ties ServiceId to the key under which LicensingCache stores this object,
			// because the cache takes its own key.
			this.serviceId = serviceId;
			this.serviceContextName = serviceContextName;
			this.isConcurrent = isConcurrent;
		}
	}
}
