using System;
using System.Reflection;

using JalteZa.Framework.Translation;

namespace JalteZa.Core.PropertySheets
{
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public class PropertyEditorAttribute : Attribute
	{
		protected PropertyEditorAttribute()
		{
		}

		/// <summary>
		/// Checks the type up front, so a bad editor type fails when the attribute is read rather
		/// than when the editor is built.
		/// </summary>
		public PropertyEditorAttribute(Type editorType)
		{
			if (editorType == null)
				throw new ArgumentNullException("editorType");
			if (!typeof(IEditor).IsAssignableFrom(editorType))
				throw new InvalidCastException("Specified type is not an IEditor.".This());

			this.editorType = editorType;
		}

		public PropertyEditorAttribute(Type editorType, int height) : this(editorType)
		{
			this.height = height;
		}

		public PropertyEditorAttribute(Type editorType, object editorParameter) : this(editorType)
		{
			if (editorParameter == null)
				throw new ArgumentNullException("editorParameter");
			this.editorParameter = editorParameter;
		}

		public PropertyEditorAttribute(string editorTypeName)
		{
			if (editorTypeName == null)
				throw new ArgumentNullException("editorTypeName");
			this.editorTypeName = editorTypeName;
		}

		public PropertyEditorAttribute(string editorTypeName, object editorParameter)
		{
			if (editorTypeName == null)
				throw new ArgumentNullException("editorTypeName");
			if (editorParameter == null)
				throw new ArgumentNullException("editorParameter");
			this.editorTypeName = editorTypeName;
			this.editorParameter = editorParameter;
		}

		// If the editorType property is not set, the attribute will try to create
		// a type by its name by calling Type.GetType(editorTypeName). If this type
		// can be created, it will return it; otherwise, it will return NULL. Usually
		// it is more efficient to pass the type directly in the constructor.

		private Type editorType;
		private string editorTypeName;
		/// <summary>
		/// Zero means unset; CreateEditor leaves the control height alone in that case.
		/// </summary>
		private int height;
		private object editorParameter;

		public virtual IEditor CreateEditor()
		{
			// The resolved type is cached, so the name lookup runs at most once successfully.
			if (this.editorType == null)
			{
				if (editorTypeName != null)
					this.editorType = Type.GetType(this.editorTypeName);
				if (this.editorType == null)
					return null;
			}
			
			IEditor editor = null;
			if (editorParameter != null)
			{
				// A parameter needs a constructor taking exactly one object; without one, null is
				// returned instead of an error.
				ConstructorInfo ci = this.editorType.GetConstructor(new Type[] {typeof(object)});
				if (ci != null)
					editor = (IEditor)ci.Invoke(new object[] {editorParameter});
			}
			else
			{
				// Without a parameter the editor type needs a public parameterless constructor.
				editor = (IEditor)Activator.CreateInstance(this.editorType);
			}
			if (editor == null)
				return null;

			if (this.height != 0)
				editor.EditorControl.Height = this.height;
			return editor;
		}
	}
}
