/*
 * Holds one editor entry for a component: a display name, the editor type, an optional width and
 * height, and a flag for bringing the editor up on initial create. ComponentEditorAttribute builds
 * one of these from its name, editor type and autoShow flag.
 */
using System;

namespace JalteZa.Core
{	
	/// <summary>
	/// Content type for the EditorForm attribute
	/// </summary>
	public class EditorDefinition
	{
		/// <summary>
		/// exposed member: only used internally
		/// </summary>
		public Type ComponentEditorType;

		/// <summary>
		/// exposed member: only used internally
		/// </summary>
		public string ComponentEditorName;

		/// <summary>
		/// -1 means no size was given. Only the sizing constructors and the setters replace it.
		/// </summary>
		private int _Width = -1;
		private int _Height = -1;
		private bool bringUpOnInitialCreate = false;
		/// <summary>
		/// Every overload first chains to the two-argument constructor to set the name and type,
		/// then sets only the fields it takes. Overloads without autoShow leave the flag false, and
		/// those without a size keep -1.
		/// </summary>
		public EditorDefinition(string name, System.Type componentEditorType, int Width, int Height, bool autoShow) : this(name, componentEditorType)
		{
			_Width = Width;
			_Height = Height;
			bringUpOnInitialCreate = autoShow;
		}

		public EditorDefinition(string name, System.Type componentEditorType, int Width, int Height) : this(name, componentEditorType)
		{
			_Width = Width;
			_Height = Height;
		}
		public EditorDefinition(string name, System.Type componentEditorType, bool autoShow) : this(name, componentEditorType)
		{
			bringUpOnInitialCreate = autoShow;
		}

		public EditorDefinition(string name, System.Type componentEditorType)
		{
			this.ComponentEditorName = name;
			this.ComponentEditorType = componentEditorType;
		}

		public int Width
		{
			get { return _Width; }
			set { _Width = value; }
		}
		
		public int Height
		{
			get { return _Height; }
			set { _Height = value; }
		}

		public bool BringUpOnInitialCreate
		{
			get { return bringUpOnInitialCreate; }
			set { bringUpOnInitialCreate = value; }
		}
	}	
}
