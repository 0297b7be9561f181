/*
 * Collection editor for StringCollection properties. CreateCollectionItemType makes string the
 * item type, and CreateInstance gives each added item the initial value "".
 */
namespace JalteZa.Core.Data.TypeEditors
{
	using System;
	using System.ComponentModel.Design;
    using System.Collections.Specialized;
	/// <summary>
	/// Summary description for StringCollectionEditor.
	/// </summary>
	public class StringCollectionEditor : CollectionEditor
	{
		public StringCollectionEditor() : base(typeof(StringCollection))
		{
		}
		protected override object CreateInstance(Type itemType)
		{
			return "";
		}
		protected override Type CreateCollectionItemType()
		{
			return typeof(string);
		}
	}
}
