namespace JalteZa.Core.Licensing.New.Attributes
{
	using System;

	/// <summary>
	/// Attribute used to specify the authority (e.g. the vendor) that is responsible for the validity
	/// of the authorization key, the brief name for the policy to be presented in the LicenseManager UI,
	/// and optional description to be displayed in the LicenseManager UI
	/// </summary>
	[Serializable()]
	public class LicensePolicyDescriptorAttribute : Attribute
	{
		/// <summary>
		/// the licensing authority
		/// </summary>
		private string licensingAuthority;

		/// <summary>
		/// The name of the license policy
		/// </summary>
		private string policyName;

		/// <summary>
		/// A brief description of the policy
		/// </summary>
		private string policyDescription;

		/// <summary>
		/// The Licensing authority
		/// </summary>
		public string LicensingAuthority
		{
			get
			{
				return licensingAuthority;
			}
			set
			{
				licensingAuthority = value;
			}
		}

		/// <summary>
		/// The name of the license policy
		/// </summary>
		public string PolicyName
		{
			get
			{
				return policyName;
			}
			set
			{
				policyName = value;
			}
		}

		/// <summary>
		/// A brief description of the policy
		/// </summary>
		public string PolicyDescription
		{
			get
			{
				return policyDescription;
			}
			// The public setters let an attribute usage pass any of the three values as a named
			// argument, which replaces the constructor's value.
			set
			{
				policyDescription = value;
			}
		}

		/// <summary>
		/// Creates a new LicensePolicyDescriptorAttribute
		/// </summary>
		/// <param name="licensingAuthority">the authority (vendor) that is responsible for the validity of the authorization key</param>
		/// <param name="policyName">the name of the license policy in the plugin; this name will be used to display the policy in the LicenseManager UI</param>
		public LicensePolicyDescriptorAttribute(string licensingAuthority, string policyName)
		{
			// This form leaves PolicyDescription null, so readers of PolicyDescription must handle
			// null. With no AttributeUsage declared, the attribute can be placed on any target, at
			// most once each.
			this.licensingAuthority = licensingAuthority;
			this.policyName = policyName;
		}

		/// <summary>
		/// Creates a new LicensePolicyDescriptorAttribute
		/// </summary>
		/// <param name="licensingAuthority">the authority (vendor) that is responsible for the validity of the authorization key</param>
		/// <param name="policyName">the name of the license policy in the plugin; this name will be used to display the policy in the LicenseManager UI</param>
		/// <param name="policyDescription">a description of the policy</param>
		public LicensePolicyDescriptorAttribute(string licensingAuthority, string policyName, string policyDescription)
		{
			this.licensingAuthority = licensingAuthority;
			this.policyName = policyName;
			this.policyDescription = policyDescription;
		}
	}
}
