namespace JalteZa.Core.PropertySheets
{
	using System;

	/// <summary>
	/// Order of a property in the property sheet; indexed properties sort before unindexed ones.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property)]
	public sealed class PropertyIndexAttribute : Attribute
	{
		int	index;

		public PropertyIndexAttribute(int index)
		{
			this.index = index;
		}

		public int Index
		{
			get{return index;}
		}
	}
}
