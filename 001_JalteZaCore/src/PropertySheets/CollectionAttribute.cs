using System;
using System.Drawing.Design;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.PropertySheets
{
	/// <summary>
	/// This attribute is used to fill in a collection when the editor does not show up in the drop down list
	/// or specify what values can be entered into the collection
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class CollectionAttribute : AbstractCollectionAttribute
	{
		/// <summary>
		/// The params array keeps the order given, which the collection editor uses when matching
		/// and listing types.
		/// </summary>
		private Type[] itemTypes;

		/// <summary>
		/// Constructor takes the internal list of allowable collection values to use when placing a
		/// value in the collection
		/// </summary>
		/// <param name="itemTypes">the internal list of allowable collection values to use when placing a value in the collection</param>
		public CollectionAttribute(params Type[] itemTypes)
		{
			// With no arguments this is an empty array, which leaves the add button with an empty
			// menu.
			this.itemTypes = itemTypes;
		}
		/// <summary>
		/// Gets the internal list of allowable collection values to use when placing a value in the collection
		/// </summary>
		public override Type[] ItemTypes
		{
			get { return this.itemTypes; }
		}
	}
}
