/*
 * Pairs a required property name with the default value to use for it.
 */
namespace JalteZa.Core.Models.Workflow
{
	public struct PropertyRequirement
	{
		public string Name;
		public string DefaultValue;


		public PropertyRequirement(string _name, string _default)
		{
			Name = _name;
			DefaultValue = _default;
		}
	}
}
