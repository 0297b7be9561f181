/*
 * Passes one fixed description text to the ComponentDescriptionAttribute base through a
 * parameterless constructor, so applying the attribute takes no arguments and every use carries
 * the same text.
 */
namespace JalteZa.Core.Utilities.DynamicType
{
	public class VirtuosoComponentDescriptionAttribute : ComponentDescriptionAttribute
	{
		public VirtuosoComponentDescriptionAttribute() : base("This component was created by Workflow Solution: Integration Library.  Workflow Solution allows you to generate components against many external sources of data.  These components are complete custom and created without writing any code!  To create more custom components, select \"Import Components\" from the bottom of your component tree, and from the window that pops up choose \"Create Integration Library\"")
		{
		}
	}
}
