/*
 * Attribute that asks for a MergeEditorInPlaceEditor, passing a height only when one was given; it
 * is marked obsolete in favour of the general PropertyEditor attribute.
 */
using System;
using System.Windows.Forms;

using JalteZa.Core.PropertySheets;

namespace JalteZa.Core.Data.TypeEditors
{
	[Obsolete("This attribute is obsolete. Use [PropertyEditor(typeof(MergeEditorInPlaceEditor), height)]"), 
	 AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public class InPlaceMergeEditorAttribute : PropertyEditorAttribute
	{
		/// <summary>
		/// A value of -1 means no height was given, so the editor keeps its designer size.
		/// </summary>
		private int height = -1;
		public InPlaceMergeEditorAttribute()
		{
		}
		public InPlaceMergeEditorAttribute(int height)
		{
			this.height = height;
		}

		public override IEditor CreateEditor()
		{
			if (height != -1)
				return new MergeEditorInPlaceEditor(height);
			return new MergeEditorInPlaceEditor();
		}
	}
}
