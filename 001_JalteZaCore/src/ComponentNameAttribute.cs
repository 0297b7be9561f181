namespace JalteZa.Core
{
	/// <summary>
	/// Base attribute for setting the component description and name used in the UI
	/// </summary>
	public class ComponentNameAttribute:ComponentDescriptionAttribute 
	{
		/// <summary>
		/// The one-argument constructor sets the base description to an empty string.
		/// </summary>
		private string name;
		/// <summary>
		/// Constructor sets the name for the component
		/// </summary>
		/// <param name="name">Name used in the UI</param>
		public ComponentNameAttribute(string name):base("")
		{
			this.name = name;
		}
		/// <summary>
		/// Constructor sets the name and description for the component
		/// </summary>
		/// <param name="name">Name used in the UI</param>
		/// <param name="description">Description for the component</param>
		public ComponentNameAttribute(string name,string description):base(description)
		{
			this.name = name;
		}
		/// <summary>
		/// Return the name for the component
		/// </summary>
		public string Name
		{
			get{return name;}
		}
	}
}
