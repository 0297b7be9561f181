namespace JalteZa.Core.Licensing.New.Attributes
{
	using System;

	/// <summary>
	/// Attribute that identifies properties that should be carried in the LicensingProfile object that is
	/// passed to the LicenseManager UI
	/// </summary>
	[AttributeUsage(AttributeTargets.Property), Serializable]
	public class LicensePolicyDetailAttribute : Attribute
	{
		/// <summary>
		/// The display name
		/// </summary>
		private string displayName;

		/// <summary>
		/// The name to be displayed in the LicenseManager User Interface
		/// </summary>
		public string DisplayName
		{
			get
			{
				return displayName;
			}
			set
			{
				displayName = value;
			}
		}

		/// <summary>
		/// Creates a new LicensePolicyDetailAttribute
		/// </summary>
        public LicensePolicyDetailAttribute()
            : base()
        {
        }

		/// <summary>
		/// Creates a new LicensePolicyDetailAttribute
		/// </summary>
		/// <param name="displayName">the name to be displayed in the LicenseManager User Interface</param>
		public LicensePolicyDetailAttribute(string displayName)
			: base()
		{
			// A null or empty name counts as absent, and PolicyDetails then shows the property
			// name instead. AttributeUsage limits it to properties, one per property.
			this.displayName = displayName;
		}

	}
}
