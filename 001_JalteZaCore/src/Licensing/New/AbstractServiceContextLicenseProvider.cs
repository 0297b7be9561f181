using JalteZa.Core.Licensing.New.Attributes;

namespace JalteZa.Core.Licensing.New
{
	/// <summary>
	/// Abstract class from which all <see cref="IServiceContextLicenseProvider"/> instances should inherit
	/// </summary> 
	public abstract class AbstractServiceContextLicenseProvider : AbstractLicenseProvider, IServiceContextLicenseProvider
	{
		/// <summary>
		/// Return a list of the prefixes that require concurrent use licenses to call
		/// </summary>
		public abstract string[] ConcurrentUseLicensedServiceIdPrefixes
		{
			get;
		}

		/// <summary>
		/// Return a list of the prefixes that do not require concurrent use licenses to call
		/// </summary>
		public abstract string[] NonConcurrentUseLicensedServiceIdPrefixes
		{
			get;
		}

		/// <summary>
		/// Return an array of authorized integration project Ids.  Any integration project ids
		/// listed in this array should be allowed to execute by unlimited numbers of users
		/// as long as they are all referenced in the same process.  This allows for the 
		/// use of the Integration Project Control Service by multiple users across the
		/// licensed process
		/// </summary>
		public abstract string[] AuthorizedIntegrationProjectIds
		{
			get;
		}

		/// <summary>
		/// Return all the licensed item types allowed to execute under this policy
		/// </summary>
		public abstract LicensedItemType[] AuthorizedItemTypes
		{
			get;
		}

		/// <summary>
		/// Authorized behaviors
		/// </summary>
		public abstract ServerLicensedBehavior[] AuthorizedBehaviors
		{
			get;
		}

		/// <summary>
		/// Both members below are abstract and read-only. Every derived policy must supply its own
		/// concurrent use license total and availability flag, and nothing here links the two.
		/// </summary>
		public abstract int ConcurrentUseLicenseTotalCount
		{
			get;
		}

		public abstract bool LicenseAvailable
		{
			get;
		}
	}
}
