namespace JalteZa.Core.Licensing.New.Attributes
{
	using System;

	/// <summary>
	/// Attribute used to link a service class with a service context.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class), Serializable()]
	public class ServiceContextAttribute : Attribute
	{
		/// <summary>
		/// The name of the service context
		/// </summary>
		private string name;

		/// <summary>
		/// The name of the service context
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
		/// Creates a new ServiceContextAttribute
		/// </summary>
		/// <param name="name">the name of the service context</param>
		public ServiceContextAttribute(string name)
		{
			// The name is stored as given, null or empty included. It applies to classes only, one
			// per class.
			this.name = name;
		}
	}
}
