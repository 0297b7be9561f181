using System;

namespace JalteZa.Core.Licensing.New
{
	/// <summary>
	/// Contains all of the information about a licensing policy detail
	/// </summary>
	[Serializable]
	public class LicensingPolicyDetail
	{
		/// <summary>
		/// The property/detail name
		/// </summary>
		private string name;

		/// <summary>
		/// The property/detail value
		/// </summary>
		private object value;

		/// <summary>
		/// The property/detail name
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
		/// The property/detail value
		/// </summary>
		public object Value
		{
			get
			{
				return value;
			}
			set
			{
				// "this." is required because the setter's implicit parameter is also named value
				// and hides the field.
				this.value = value;
			}
		}
	}
}
