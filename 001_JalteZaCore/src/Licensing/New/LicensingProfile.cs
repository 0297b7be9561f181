using System;

namespace JalteZa.Core.Licensing.New
{
	/// <summary>
	/// An object containing all of the information about the licensing profile for UI purposes
	/// </summary>
	[Serializable]
	public class LicensingProfile
	{
		/// <summary>
		/// the name of the plugin that is being used
		/// </summary>
		private string name;

		/// <summary>
		/// the description of the plugin that is being used
		/// </summary>
		private string description;

		/// <summary>
		/// The authority (vendor) that created the plugin
		/// </summary>
		private string authority;

		/// <summary>
		/// The details of the licensing plugin in place
		/// </summary>
		private LicensingPolicyDetail[] details;

		/// <summary>
		/// The name of the plugin that is being used
		/// </summary>
		public string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		/// <summary>
		/// The description of the plugin that is being used
		/// </summary>
		public string Description
		{
			get
			{
				return description;
			}
			set
			{
				description = value;
			}
		}

		/// <summary>
		/// The authority (vendor) that created the plugin
		/// </summary>
		public string Authority
		{
			get
			{
				return authority;
			}
			set
			{
				authority = value;
			}
		}

		/// <summary>
		/// The details of the licensing plugin in place
		/// </summary>
		public LicensingPolicyDetail[] Details
		{
			get
			{
				return details;
			}
			set
			{
				// The array is stored by reference, not copied. Changes to its elements after
				// assignment show through Details.
				details = value;
			}
		}

		/// <summary>
		/// Create a new LicensingProfile with no data
		/// </summary>
		public LicensingProfile()
		{
		}

		/// <summary>
		/// Create a new LicensingProfile with the specified data
		/// </summary>
		/// <param name="name"></param>
		/// <param name="description"></param>
		/// <param name="authority"></param>
		public LicensingProfile(string name, string description, string authority)
		{
			// Values are taken as given, null included. Details is set by neither constructor and
			// stays null until assigned, for example from AbstractLicenseProvider.PolicyDetails.
			this.name = name;
			this.description = description;
			this.authority = authority;
		}
	}
}
