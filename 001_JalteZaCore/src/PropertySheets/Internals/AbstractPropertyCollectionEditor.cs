using System;
using System.Drawing.Design;
using System.ComponentModel;
using JalteZa.Framework.Translation;

namespace JalteZa.Core.PropertySheets.Internals
{
	/// <summary>
	/// This abstract UITypeEditor will allow you to use any type derrived from the supplied base type
	/// This can be used with or without the CollectionAttribute
	/// </summary>
	public abstract class AbstractPropertyCollectionEditor : UITypeEditor
	{
		/// <summary>
		/// Set once by the constructor and never null afterwards.
		/// </summary>
		private Type baseType;
		private Type[] createTypes;
		/// <summary>
		/// Base Condtructor for a deriving UITypeEditor
		/// </summary>
		/// <param name="baseType">The Base type of the items that will be in the collection / array</param>
		/// <param name="createTypes">Types the user can select to create (Can be just the baseType again)</param>
		public AbstractPropertyCollectionEditor(Type baseType, Type[] createTypes)
		{
			// Null is rejected here so deriving editors can rely on both values.
			if(baseType == null) throw new Exception(Translate.This("base type cannot be null"));
			if(createTypes == null) throw new Exception(Translate.This("create types cannot be null"));
			this.baseType = baseType;
			this.createTypes = createTypes;
		}

		/// <summary>
		/// By default we will use a model dialog style editor
		/// </summary>
		/// <param name="context"></param>
		/// <returns></returns>
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			// Modal makes property grids show a button that opens a dialog instead of a drop-down.
			return UITypeEditorEditStyle.Modal;
		}

		/// <summary>
		/// Called when the editor dialog should be invoked on the UITypeEditor
		/// </summary>
		/// <param name="context">The ITypeDescriptorContex object</param>
		/// <param name="provider">The provider to get services from the context</param>
		/// <param name="value">the object to edit</param>
		/// <returns></returns>
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
		{
			// Only forwards to UITypeEditor, so this editor does not open a dialog itself unless a
			// deriving class overrides it.
			return base.EditValue(context, provider, value);
		}
		/// <summary>
		/// The base type that this editor is used with
		/// </summary>
		public Type BaseType
		{
			get { return baseType; }
		}
		/// <summary>
		/// The create types that this collection editor is used with to create new items
		/// </summary>
		public Type[] CreateTypes
		{
			get { return createTypes; }
		}
	}
}
